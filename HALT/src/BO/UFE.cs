/*
 * Holds a UFE entry's FEVER01 value with the facility, study and resident it belongs to, and saves
 * or loads it through HALT.DA.UFE. Insert and Update copy the LTCFID, PPSStudyDate and ResidentID
 * keys into new DA objects. NursingHome, PPSDate and Resident must therefore be set before either
 * method is called.
 */
using System;

namespace HALT.BO
{
    public class UFE : Infection
    {
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        private short _FEVER01;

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
        public short FEVER01
        {
            get { return _FEVER01; }
            set { _FEVER01 = value; }
        }

        /// <summary>
        /// The key objects are built before the try block, so a null NursingHome, PPSDate or
        /// Resident throws before da.Insert runs.
        /// </summary>
        public void Insert()
        {
            HALT.DA.UFE da = new HALT.DA.UFE();
            da.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
            da.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            da.FEVER01 = this.FEVER01;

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
            HALT.DA.UFE da = new HALT.DA.UFE();
            da.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            da.PPSDate = new DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
            da.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            da.FEVER01 = this.FEVER01;

            try
            {
                da.Update();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up by resident and facility only; the study date is not part of the lookup. Only
        /// FEVER01 is copied, so the key properties of the result stay null.
        /// </summary>
        static public UFE Select(short residentId, short LTCFID)
        {
            UFE ufe = new UFE();
            try
            {
                HALT.DA.UFE da = HALT.DA.UFE.Select(residentId, LTCFID);
                ufe.FEVER01 = da.FEVER01;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return ufe;
        }
    }
}
