/*
 * Business-layer record of a resident's respiratory infection flags for one nursing home and point
 * prevalence study, built on the HALT.DA.RTI data-access class. Insert and Update build a new
 * data-access object from this object's keys and four flags and pass the write to it. Select reads
 * a data-access record by resident and facility and copies its flags into a new business object.
 * No state is kept between calls beyond the properties themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace HALT.BO
{
    public class RTI : Infection
    {
        private PointPrevalenceStudy _PPSDate;
        public PointPrevalenceStudy PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }
        private NursingHome _NursingHome;
        public NursingHome NursingHome
        {
            get { return _NursingHome; }
            set { _NursingHome = value; }
        }
        private Resident _Resident;
        public Resident Resident
        {
            get { return _Resident; }
            set { _Resident = value; }
        }
        private short _COLD01;
        public short COLD01
        {
            get { return _COLD01; }
            set { _COLD01 = value; }
        }
        private short _FLU01;
        public short FLU01
        {
            get { return _FLU01; }
            set { _FLU01 = value; }
        }
        private short _PNEU01;
        public short PNEU01
        {
            get { return _PNEU01; }
            set { _PNEU01 = value; }
        }
        private short _LRTI01;
        public short LRTI01
        {
            get { return _LRTI01; }
            set { _LRTI01 = value; }
        }

        /// <summary>
        /// NursingHome, PPSDate and Resident must be set, because their keys (LTCFID, PPSStudyDate,
        /// ResidentID) are read to build the data-access identifiers; if any of them is null, the
        /// method throws before anything is written.
        /// </summary>
        public void Insert()
        {
            HALT.DA.RTI rti = new HALT.DA.RTI();
            rti.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            rti.PPSDate = new HALT.DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
            rti.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            rti.COLD01 = COLD01;
            rti.FLU01 = FLU01;
            rti.PNEU01 = PNEU01;
            rti.LRTI01 = LRTI01;

            try
            {
                rti.Insert();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Copies the keys and flags the same way as Insert, then calls the data-access Update; the
        /// two methods differ only in that final call.
        /// </summary>
        public void Update()
        {
            HALT.DA.RTI rti = new HALT.DA.RTI();
            rti.NursingHome = new HALT.DA.NursingHome(this.NursingHome.LTCFID);
            rti.PPSDate = new HALT.DA.PointPrevalenceStudy(this.PPSDate.PPSStudyDate);
            rti.Resident = new HALT.DA.Resident(this.Resident.ResidentID);
            rti.COLD01 = COLD01;
            rti.FLU01 = FLU01;
            rti.PNEU01 = PNEU01;
            rti.LRTI01 = LRTI01;

            try
            {
                rti.Update();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Hides the inherited Select. Only the four flags are copied back, so NursingHome, PPSDate
        /// and Resident are left unset on the returned object.
        /// </summary>
        public static new RTI Select(short residentId, short LTCFID)
        {
            HALT.BO.RTI rti = new RTI();

            try
            {
                HALT.DA.RTI _rti = HALT.DA.RTI.Select(residentId, LTCFID);
                rti.COLD01 = _rti.COLD01;
                rti.FLU01 = _rti.FLU01;
                rti.PNEU01 = _rti.PNEU01;
                rti.LRTI01 = _rti.LRTI01;
            }
            catch (Exception e)
            {
                throw e;
            }
            return rti;
        }
    }
}
