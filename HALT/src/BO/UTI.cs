using System;

namespace HALT.BO
{
    /// <summary>
    /// Urinary tract infection form for one resident in one study at one facility. UTI01, UTI02
    /// and UTI03 are the stored answers.
    /// </summary>
    public class UTI : Infection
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
        short _UTI01;
        short _UTI02;
        short _UTI03;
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
        public short UTI01
        {
            get { return _UTI01; }
            set { _UTI01 = value; }
        }
        public short UTI02
        {
            get { return _UTI02; }
            set { _UTI02 = value; }
        }
        public short UTI03
        {
            get { return _UTI03; }
            set { _UTI03 = value; }
        }
        #endregion
        #region Data update
        /// <summary>
        /// Saves the form as a new row keyed by LTCFID, study date and ResidentID. NursingHome,
        /// PPSDate and Resident must all be set first, or building the key throws.
        /// </summary>
        public void Insert()
        {
            DA.UTI UTI = new HALT.DA.UTI();
            UTI.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            UTI.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            UTI.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            UTI.UTI01 = UTI01;
            UTI.UTI02 = UTI02;
            UTI.UTI03 = UTI03;
            try
            {
                UTI.Insert();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Overwrites the stored form using the same three-part key and the same fields as Insert.
        /// </summary>
        public void Update()
        {
            DA.UTI UTI = new HALT.DA.UTI();
            UTI.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            UTI.PPSDate = new HALT.DA.PointPrevalenceStudy(PPSDate.PPSStudyDate);
            UTI.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            UTI.UTI01 = UTI01;
            UTI.UTI02 = UTI02;
            UTI.UTI03 = UTI03;
            try
            {
                UTI.Update();
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// Get the UTI form corresponding to a certain resident and ltcf
        /// </summary>
        /// <param name="residentId"></param>
        ///<param name="LTCFID"></param>
        /// <returns></returns>
        public static UTI Select(short residentId, short LTCFID)
        {
            // The returned object has only the three answers filled in. NursingHome, PPSDate and
            // Resident stay null, so they must be set before this object is passed to Insert or
            // Update.
            UTI UTI = new UTI();
            try
            {
                // The lookup takes the resident and facility only, with no study date.
                DA.UTI dbUTI = DA.UTI.Select(residentId, LTCFID);
                UTI.UTI01 = dbUTI.UTI01;
                UTI.UTI02 = dbUTI.UTI02;
                UTI.UTI03 = dbUTI.UTI03;
            }
            catch (Exception E)
            {
                throw E;
            }
            return UTI;
        }
        #endregion
    }
}
