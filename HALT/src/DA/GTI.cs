/*
 * Stores and loads a resident's GTI signs, GASTRO01 and CLOS01, in the HALT.mdb Access database
 * through Jet stored procedures. Each method opens its own OleDbConnection to that file in the
 * application's startup folder, runs one command, and disposes the connection when its using block
 * ends. Insert and Update read their keys from PPSDate, NursingHome and Resident, so those must be
 * set first. Select returns a new GTI that holds only the two sign values.
 */
using System;
using HALT.BO;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace HALT.DA
{
    public class GTI : Infection
    {
        /// <summary>
        /// Inside namespace HALT.DA, these type names resolve to the HALT.DA types before the
        /// imported HALT.BO ones, so the keys here are DA objects.
        /// </summary>
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        private short _GASTRO01;
        private short _CLOS01;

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

        public void Insert()
        {
            try
            {
                string database = Application.StartupPath + @"\HALT.mdb";
                using (OleDbConnection oleDbConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source=" + database + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    oleDbConnection.Open();
                    // The OleDb provider binds parameters by position, not by name. The Add calls
                    // must therefore follow the parameter order of the stored procedure, and the @
                    // names serve only as labels.
                    OleDbCommand cmd = new OleDbCommand("InsertResidentSignsAndSymptoms_GTI", oleDbConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // .Date drops the time of day, so only the calendar date is sent.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.Resident.ResidentID;
                    cmd.Parameters.Add("@gastro01", OleDbType.TinyInt).Value = GASTRO01;
                    cmd.Parameters.Add("@clos01", OleDbType.TinyInt).Value = CLOS01;
                    cmd.ExecuteNonQuery();
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public void Update()
        {
            try
            {
                string database = Application.StartupPath + @"\HALT.mdb";
                using (OleDbConnection oleDbConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;" + @"Data Source=" + database + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;"))
                {
                    oleDbConnection.Open();
                    // Uses the same parameters in the same order as Insert; only the stored
                    // procedure differs.
                    OleDbCommand cmd = new OleDbCommand("UpdateResidentSignsAndSymptoms_GTI", oleDbConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.PPSStudyDate.Date;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.Resident.ResidentID;
                    cmd.Parameters.Add("@gastro01", OleDbType.TinyInt).Value = GASTRO01;
                    cmd.Parameters.Add("@clos01", OleDbType.TinyInt).Value = CLOS01;
                    cmd.ExecuteNonQuery();
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up by resident and facility, with no study date. If no row is found, the returned
        /// GTI keeps GASTRO01 and CLOS01 at 0; if several rows are found, the last one read wins.
        /// The key properties of the result stay null.
        /// </summary>
        static public GTI Select(short residentId, short LTCFID)
        {
            GTI gti = new GTI();
            try
            {
                string database = Application.StartupPath + @"\HALT.mdb";
                string connString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";" + "Jet OLEDB:Database Password=DB_PASSWORD;";
                using (OleDbConnection conn = new OleDbConnection(connString))
                {
                    OleDbCommand cmd = new OleDbCommand("SelectResidentSignsAndSymptoms_GTI");
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Here resident_id comes before ltcf_id; because binding is positional, this
                    // order must match the select procedure's parameters.
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = residentId;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                    conn.Open();
                    OleDbDataReader dataReader = cmd.ExecuteReader();

                    if (dataReader.HasRows)
                    {
                        while (dataReader.Read())
                        {
                            // The unboxing cast needs the column to arrive as a 16-bit integer; a
                            // DBNull or any other stored type throws InvalidCastException.
                            gti.GASTRO01 = (short)dataReader["gastro01"];
                            gti.CLOS01 = (short)dataReader["clos01"];
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return gti;
        }
    }
}
