/*
 * Moves one resident's skin-form answers between callers and the DA.Skin data layer. Insert and
 * Update rebuild DA key objects from the nursing home's LTCFID, the study's PPSStudyDate and the
 * resident's ResidentID, copy the five answer codes, and hand off the write. Select reads by
 * resident ID and LTCFID and copies back only the answers.
 */
using System;

namespace HALT.BO
{
    public class Skin : Infection
    {
        #region Instance variable
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        #endregion
        #region Instance variables, data fields
        /// <summary>
        /// Symptoms in the last 72 hours
        /// </summary>
        private short _SKIN01;
        /// <summary>
        /// These answer codes are short values copied unchanged in both directions, no range is
        /// checked in this class, and an unanswered field stays 0.
        /// </summary>
        private short _SKIN03;
        private short _FUNG01;
        private short _HERPES01;
        private short _SCAB01;
        #endregion
        #region Properties
        public PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }
        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        public Resident Resident
        {
            get { return _Resident; }
            set { _Resident = value; }
        }
        public short SKIN01
        {
            get { return _SKIN01; }
            set { _SKIN01 = value; }
        }
        public short SKIN03
        {
            get { return _SKIN03; }
            set { _SKIN03 = value; }
        }
        public short FUNG01
        {
            get { return _FUNG01; }
            set { _FUNG01 = value; }
        }
        public short HERPES01
        {
            get { return _HERPES01; }
            set { _HERPES01 = value; }
        }
        public short SCAB01
        {
            get { return _SCAB01; }
            set { _SCAB01 = value; }
        }
        #endregion
        #region Data update
        /// <summary>
        /// Builds a fresh DA.Skin on each call, and NursingHome, PPSDate and Resident must be
        /// non-null because their keys are read before the try block.
        /// </summary>
        public void Insert()
        {
            DA.Skin Skin = new HALT.DA.Skin();
            Skin.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            Skin.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            Skin.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            Skin.SKIN01 = SKIN01;
            Skin.SKIN03 = SKIN03;
            Skin.FUNG01 = FUNG01;
            Skin.HERPES01 = HERPES01;
            Skin.SCAB01 = SCAB01;
            try
            {
                Skin.Insert();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Identical mapping to Insert apart from the final DA call, so the five answer copies must
        /// be kept in step across Insert, Update and Select.
        /// </summary>
        public void Update()
        {
            DA.Skin Skin = new HALT.DA.Skin();
            Skin.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            Skin.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            Skin.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            Skin.SKIN01 = SKIN01;
            Skin.SKIN03 = SKIN03;
            Skin.FUNG01 = FUNG01;
            Skin.HERPES01 = HERPES01;
            Skin.SCAB01 = SCAB01;
            try
            {
                Skin.Update();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        public static Skin Select(short residentId, short LTCFID)
        {
            // Only the five answers are filled from the database row and the key references stay
            // null, so set NursingHome, PPSDate and Resident before passing this object to Insert
            // or Update.
            Skin Skin = new Skin();
            try
            {
                // Any exception from the lookup or from reading dbSkin propagates to the caller,
                // so a partly filled Skin is never returned.
                DA.Skin dbSkin = DA.Skin.Select(residentId, LTCFID);
                Skin.SKIN01 =  dbSkin.SKIN01;
                Skin.SKIN03 = dbSkin.SKIN03;
                Skin.FUNG01 = dbSkin.FUNG01;
                Skin.HERPES01 = dbSkin.HERPES01;
                Skin.SCAB01 = dbSkin.SCAB01;
            }
            catch (Exception E)
            {
                throw E;
            }
            return Skin;
        }
        #endregion
    }
}
