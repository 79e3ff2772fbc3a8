/*
 * Holds five short-valued sign and symptom codes for one resident in one facility at one study
 * date. It saves and loads them through stored procedures in HALT.mdb, which sits beside the
 * running executable. Insert and Update each open their own Jet connection and read their keys
 * from PPSDate, NursingHome and Resident, so those must be set first. Select needs only resident
 * and facility IDs and fills a new instance whose key references stay null. No connection is held
 * between calls.
 */
using System;
using HALT.BO;
using System.Data.OleDb;

namespace HALT.DA
{
    public class ORL : Infection
    {
        /// <summary>
        /// Read only by Insert and Update to build the row key; Select never sets them.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;

        /// <summary>
        /// Sent as TinyInt parameters and read back by unboxing the column value to short, so the
        /// column must come back as Int16 or Select throws InvalidCastException.
        /// </summary>
        private short _EYE01;
        private short _EYE03;
        private short _EAR01;
        private short _MOUTH01;
        private short _SINUS01;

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

        public short EYE01
        {
            get { return _EYE01; }
            set { _EYE01 = value; }
        }
        public short EYE03
        {
            get { return _EYE03; }
            set { _EYE03 = value; }
        }
        public short EAR01
        {
            get { return _EAR01; }
            set { _EAR01 = value; }
        }
        public short MOUTH01
        {
            get { return _MOUTH01; }
            set { _MOUTH01 = value; }
        }
        public short SINUS01
        {
            get { return _SINUS01; }
            set { _SINUS01 = value; }
        }

        /// <summary>
        /// Keys the row by the study date without its time, the facility ID and the resident ID; a
        /// null key reference throws before any parameter is sent.
        /// </summary>
        public void Insert()
        {
            try
            {
                // The path is built from the executable's folder, so a program started from folder
                // X opens X\HALT.mdb.
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    cnn.Open();

                    // The OLE DB provider binds procedure parameters by position rather than name,
                    // so their order must match the procedure's declaration. Here sinus01 is added
                    // third among the codes, right after eye03.
                    OleDbCommand cmd = new OleDbCommand("InsertResidentSignsAndSymptoms_ORL", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // Taking .Date drops the time of day, so a study date of 10:30 on a given day
                    // is sent as midnight of that day.
                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = this.Resident.ResidentID;
                    cmd.Parameters.Add("@eye01", System.Data.OleDb.OleDbType.TinyInt).Value = this.EYE01;
                    cmd.Parameters.Add("@eye03", System.Data.OleDb.OleDbType.TinyInt).Value = this.EYE03;
                    cmd.Parameters.Add("@sinus01", System.Data.OleDb.OleDbType.TinyInt).Value = this.SINUS01;
                    cmd.Parameters.Add("@ear01", System.Data.OleDb.OleDbType.TinyInt).Value = this.EAR01;
                    cmd.Parameters.Add("@mouth01", System.Data.OleDb.OleDbType.TinyInt).Value = this.MOUTH01;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Sends the same keys and codes as Insert; which rows change is decided by the update
        /// procedure.
        /// </summary>
        public void Update()
        {
            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("UpdateResidentSignsAndSymptoms_ORL", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.Add("@pps_date", System.Data.OleDb.OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = this.Resident.ResidentID;
                    cmd.Parameters.Add("@eye01", System.Data.OleDb.OleDbType.TinyInt).Value = this.EYE01;
                    cmd.Parameters.Add("@eye03", System.Data.OleDb.OleDbType.TinyInt).Value = this.EYE03;
                    // Here ear01 and mouth01 come before sinus01, an order unlike Insert's, and it
                    // matters because binding is positional.
                    cmd.Parameters.Add("@ear01", System.Data.OleDb.OleDbType.TinyInt).Value = this.EAR01;
                    cmd.Parameters.Add("@mouth01", System.Data.OleDb.OleDbType.TinyInt).Value = this.MOUTH01;
                    cmd.Parameters.Add("@sinus01", System.Data.OleDb.OleDbType.TinyInt).Value = this.SINUS01;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Filters only by resident and facility, with no study date. If several rows come back,
        /// each pass of the loop overwrites the codes, so the last row read wins.
        /// </summary>
        public static ORL Select(short residentId, short LTCFID)
        {
            ORL infection = new ORL();

            try
            {
                string connectionString = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + connectionString + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;"))
                {
                    OleDbCommand cmd = new OleDbCommand("SelectResidentSignsAndSymptoms_ORL");
                    cmd.Connection = cnn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    // The short arguments are widened to int for the Integer parameters, so any
                    // short value fits.
                    cmd.Parameters.Add("@resident_id", System.Data.OleDb.OleDbType.Integer).Value = residentId;
                    cmd.Parameters.Add("@ltcf_id", System.Data.OleDb.OleDbType.Integer).Value = LTCFID;

                    cnn.Open();

                    OleDbDataReader res = cmd.ExecuteReader();

                    // With no rows the loop never runs and all five codes keep their default of 0.
                    if (res.HasRows)
                    {
                        while (res.Read())
                        {
                            infection.EYE01 = (short)res["eye01"];
                            infection.EYE03 = (short)res["eye03"];
                            infection.EAR01 = (short)res["ear01"];
                            infection.MOUTH01 = (short)res["mouth01"];
                            infection.SINUS01 = (short)res["sinus01"];
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            // Returned even when nothing matched, so a caller cannot tell a missing row from one
            // whose codes are all 0.
            return infection;
        }
    }
}
