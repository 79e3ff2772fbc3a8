/*
 * Holds an Other infection entry's OI01 value with the facility, study and resident it belongs to,
 * and saves or loads it through HALT.DA.Other. Insert and Update rebuild the DA keys from LTCFID,
 * PPSStudyDate and ResidentID. NursingHome, PPSDate and Resident must therefore all be set first.
 */
using System;

namespace HALT.BO
{
    public class Other : Infection
    {
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        private string _OI01;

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
        public string OI01
        {
            get { return _OI01; }
            set { _OI01 = value; }
        }

        /// <summary>
        /// The DA object is filled outside the try block, so a null NursingHome, PPSDate or
        /// Resident throws before da.Insert is reached.
        /// </summary>
        public void Insert()
        {
            HALT.DA.Other da = new HALT.DA.Other();
            da.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
            da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
            da.Resident = new DA.Resident(this.Resident.ResidentID);
            da.OI01 = this.OI01;

            try
            {
                da.Insert();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public void Update()
        {
            HALT.DA.Other da = new HALT.DA.Other();
            da.NursingHome = new DA.NursingHome(this.NursingHome.LTCFID);
            da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
            da.Resident = new DA.Resident(this.Resident.ResidentID);
            da.OI01 = this.OI01;

            try
            {
                da.Update();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up by resident and facility only, without a study date. Only OI01 is copied into
        /// the returned object, so its NursingHome, PPSDate and Resident stay null and must be set
        /// before Insert or Update is called on it.
        /// </summary>
        static public Other Select(short residentId, short LTCFID)
        {
            Other ufe = new Other();

            try
            {
                HALT.DA.Other da = HALT.DA.Other.Select(residentId, LTCFID);
                ufe.OI01 = da.OI01;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return ufe;
        }
    }
}
