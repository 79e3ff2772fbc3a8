/*
 * Holds four short-valued respiratory sign codes for one resident in one facility at one study
 * date. It writes and reads them through stored procedures in HALT.mdb beside the executable.
 * Insert and Update each open a fresh Jet connection and read their keys from PPSDate, NursingHome
 * and Resident, so all three must be assigned first. Select needs only resident and facility IDs
 * and returns a new instance whose key references stay null.
 */
using System;
using HALT.BO;
using System.Data.OleDb;

namespace HALT.DA
{
    public class RTI : Infection
    {
        /// <summary>
        /// Used only by Insert and Update to build the key; Select never fills them.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;

        /// <summary>
        /// Sent as TinyInt and read back by unboxing to short, so the columns must come back as
        /// Int16 or Select throws InvalidCastException.
        /// </summary>
        private short _COLD01;
        private short _FLU01;
        private short _PNEU01;
        private short _LRTI01;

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

        public short COLD01
        {
            get { return _COLD01; }
            set { _COLD01 = value; }
        }
        public short FLU01
        {
            get { return _FLU01; }
            set { _FLU01 = value; }
        }
        public short PNEU01
        {
            get { return _PNEU01; }
            set { _PNEU01 = value; }
        }
        public short LRTI01
        {
            get { return _LRTI01; }
            set { _LRTI01 = value; }
        }

        /// <summary>
        /// Keys the row by the study date's date part, the facility ID and the resident ID; any
        /// null key reference throws before the procedure runs.
        /// </summary>
        public void Insert()
        {
            try
            {
                // HALT.mdb is looked up in the folder the executable started from, not in the
                // working directory.
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    cnn.Open();

                    // Parameters bind by position in OLE DB, so the order cold01, flu01, pneu01,
                    // lrti01 must match the procedure's declaration.
                    OleDbCommand cmd = new OleDbCommand("InsertResidentSignsAndSymptoms_RTI", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // .Date strips the time, so a study date of 09:15 on a day is sent as midnight
                    // of that day.
                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = this.Resident.ResidentID;
                    cmd.Parameters.Add("@cold01", System.Data.OleDb.OleDbType.TinyInt).Value = this.COLD01;
                    cmd.Parameters.Add("@flu01", System.Data.OleDb.OleDbType.TinyInt).Value = this.FLU01;
                    cmd.Parameters.Add("@pneu01", System.Data.OleDb.OleDbType.TinyInt).Value = this.PNEU01;
                    cmd.Parameters.Add("@lrti01", System.Data.OleDb.OleDbType.TinyInt).Value = this.LRTI01;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Sends the same keys and the same code order as Insert; which rows change is decided by
        /// the update procedure.
        /// </summary>
        public void Update()
        {
            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("UpdateResidentSignsAndSymptoms_RTI", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = this.Resident.ResidentID;
                    cmd.Parameters.Add("@cold01", System.Data.OleDb.OleDbType.TinyInt).Value = this.COLD01;
                    cmd.Parameters.Add("@flu01", System.Data.OleDb.OleDbType.TinyInt).Value = this.FLU01;
                    cmd.Parameters.Add("@pneu01", System.Data.OleDb.OleDbType.TinyInt).Value = this.PNEU01;
                    cmd.Parameters.Add("@lrti01", System.Data.OleDb.OleDbType.TinyInt).Value = this.LRTI01;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Filters by resident and facility with no study date, so rows from different studies can
        /// match. Each loop pass overwrites all four codes, so the last row read wins.
        /// </summary>
        public static RTI Select(short residentId, short LTCFID)
        {
            RTI infection = new RTI();

            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    OleDbCommand cmd = new OleDbCommand("SelectResidentSignsAndSymptoms_RTI");
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // The short arguments widen to int for the Integer parameters without loss.
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = residentId;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = LTCFID;

                    cnn.Open();

                    OleDbDataReader res = cmd.ExecuteReader();

                    // When nothing matches, the loop is skipped and all four codes stay at their
                    // default of 0.
                    if (res.HasRows)
                    {
                        while (res.Read())
                        {
                            infection.COLD01 = (short)res["cold01"];
                            infection.FLU01 = (short)res["flu01"];
                            infection.PNEU01 = (short)res["pneu01"];
                            infection.LRTI01 = (short)res["lrti01"];
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            // Returned in every non-throwing case, so a missing row looks the same as one with all
            // codes 0.
            return infection;
        }
    }
}
