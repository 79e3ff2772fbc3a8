/*
 * Carries one resident's gastrointestinal-form answers between callers and the DA.GTI data layer.
 * Insert and Update copy the nursing home's LTCFID, the study's PPSStudyDate and the resident's
 * ResidentID into new DA key objects, copy the two answer codes and hand off the write. Select
 * works the other way and fills in only the answers.
 */
using System;

namespace HALT.BO
{
    public class GTI : Infection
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
        short _GASTRO01;
        /// <summary>
        /// Like _GASTRO01, this is a raw answer code passed unchanged to and from the data layer,
        /// and an unset answer stays 0.
        /// </summary>
        short _CLOS01;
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
        public short GASTRO01
        {
            get { return _GASTRO01; }
            set { _GASTRO01 = value; }
        }
        public short CLOS01
        {
            get { return _CLOS01; }
            set { _CLOS01 = value; }
        }
        #endregion
        #region Data update
        /// <summary>
        /// The key objects are built before the try, so a null NursingHome, PPSDate or Resident
        /// throws NullReferenceException before the data layer is reached.
        /// </summary>
        public void Insert()
        {
            DA.GTI GTI = new HALT.DA.GTI();
            GTI.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            GTI.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            GTI.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            GTI.GASTRO01 = GASTRO01;
            GTI.CLOS01 = CLOS01;
            try
            {
                GTI.Insert();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Same mapping as Insert apart from the final DA call, so a field added to one must be
        /// added to both.
        /// </summary>
        public void Update()
        {
            DA.GTI GTI = new HALT.DA.GTI();
            GTI.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            GTI.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            GTI.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            GTI.GASTRO01 = GASTRO01;
            GTI.CLOS01 = CLOS01;
            try
            {
                GTI.Update();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Get the GTI form corresponding to a certain resident and ltcf
        /// </summary>
        /// <param name="residentId"></param>
        ///<param name="LTCFID"></param>
        /// <returns></returns>
        public static GTI Select(short residentId, short LTCFID)
        {
            // The returned object carries only the two answers, and its NursingHome, PPSDate and
            // Resident stay null, so a caller must set them before calling Insert or Update on it.
            GTI GTI = new GTI();
            try
            {
                DA.GTI dbGTI = DA.GTI.Select(residentId, LTCFID);
                GTI.GASTRO01 = dbGTI.GASTRO01;
                GTI.CLOS01 = dbGTI.CLOS01;
            }
            catch (Exception E)
            {
                throw E;
            }
            return GTI;
        }
        #endregion
    }
}
