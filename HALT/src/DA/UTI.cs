/*
 * Reads and writes one resident's three UTI sign-and-symptom values in the application's Access
 * database, using saved Jet queries. Insert and Update send the same six parameters, keyed by
 * study date, facility ID and resident ID, so PPSDate, NursingHome and Resident must be set before
 * either call or a NullReferenceException is rethrown. Select builds a fresh object from a
 * resident ID and a facility ID and fills only the three values. Each method opens its own
 * connection to HALT.mdb, which sits in the startup folder, and the using block closes it on exit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using HALT.BO;

namespace HALT.DA
{
    public class UTI : Infection
    {
        #region Private Members
        private PointPrevalenceStudy _PPSDate;
        private NursingHome _NursingHome;
        private Resident _Resident;
        private Int16 _UTI01;
        private Int16 _UTI02;
        private Int16 _UTI03;
        #endregion

        #region Properties
        public PointPrevalenceStudy PPSDate
        {
            get { return this._PPSDate; }
            set { this._PPSDate = value; }
        }

        public NursingHome NursingHome
        {
            get { return this._NursingHome; }
            set { this._NursingHome = value; }
        }

        public Resident Resident
        {
            get { return this._Resident; }
            set { this._Resident = value; }
        }

        public Int16 UTI01
        {
            get { return this._UTI01; }
            set { this._UTI01 = value; }
        }

        public Int16 UTI02
        {
            get { return this._UTI02; }
            set { this._UTI02 = value; }
        }

        public Int16 UTI03
        {
            get { return this._UTI03; }
            set { this._UTI03 = value; }
        }
        #endregion

        #region Insert
        public void Insert()
        {
            try
            {
                // The database file must be in the folder the executable started from; if it is
                // missing, Open throws.
                string DBPath = Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection DBConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                          "Data Source=" + DBPath + @";Jet OLEDB:Database Password=<db-password>;"))
                {
                    string sQuery = "InsertResidentSignsAndSymptoms_UTI";
                    DBConnection.Open();

                    OleDbCommand SqlCmd = new OleDbCommand(sQuery, DBConnection);
                    // With the StoredProcedure type, the command text names a saved query in the
                    // database rather than holding SQL.
                    SqlCmd.CommandType = CommandType.StoredProcedure;

                    // OleDb binds parameters by position, not by name, so these adds must stay in
                    // the order the saved query declares them. Date drops the time of day, so only
                    // the calendar day is sent.
                    SqlCmd.Parameters.Add("@pps_date", OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    SqlCmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    SqlCmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.Resident.ResidentID;
                    SqlCmd.Parameters.Add("@uti01", OleDbType.VarChar).Value = this.UTI01;
                    SqlCmd.Parameters.Add("@uti02", OleDbType.VarChar).Value = this.UTI02;
                    SqlCmd.Parameters.Add("@uti03", OleDbType.TinyInt).Value = this.UTI03;

                    // The count of affected rows is discarded, so a call that changes no row
                    // passes silently.
                    SqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Update
        public void Update()
        {
            try
            {
                string DBPath = Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection DBConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                       "Data Source=" + DBPath + @";Jet OLEDB:Database Password=<db-password>;"))
                {
                    DBConnection.Open();

                    OleDbCommand SqlCmd = new OleDbCommand("UpdateResidentSignsAndSymptoms_UTI", DBConnection);
                    SqlCmd.CommandType = CommandType.StoredProcedure;

                    // The same positional order and the same three key values as Insert.
                    SqlCmd.Parameters.Add("@pps_date", OleDbType.Date).Value = this.PPSDate.PPSStudyDate.Date;
                    SqlCmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = this.NursingHome.LTCFID;
                    SqlCmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = this.Resident.ResidentID;
                    SqlCmd.Parameters.Add("@uti01", OleDbType.VarChar).Value = this.UTI01;
                    SqlCmd.Parameters.Add("@uti02", OleDbType.VarChar).Value = this.UTI02;
                    SqlCmd.Parameters.Add("@uti03", OleDbType.TinyInt).Value = this.UTI03;

                    SqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Select
        /// <summary>
        /// The returned object's PPSDate, NursingHome and Resident stay null, so they must be set
        /// before it is passed to Insert or Update.
        /// </summary>
        public static UTI Select(Int16 residentId, Int16 LTCFID)
        {
            UTI objUTI = new UTI();

            try
            {
                string DBPath = Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection DBConnection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                           "Data Source=" + DBPath + @";Jet OLEDB:Database Password=<db-password>;"))
                {
                    string sQuery1 = "SelectResidentSignsAndSymptoms_UTI";

                    OleDbCommand cmd = new OleDbCommand(sQuery1);
                    cmd.Connection = DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Here resident ID comes before facility ID, the reverse of Insert. Because
                    // binding is positional, this order has to match the select query's own
                    // parameter order.
                    cmd.Parameters.Add("@resident_id", OleDbType.Integer).Value = residentId;
                    cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;

                    DBConnection.Open();
                    OleDbDataReader reader = cmd.ExecuteReader();

                    // With no matching row, the object comes back with all three values at zero.
                    if (reader.HasRows)
                    {
                        // If several rows match, each one overwrites the values of the one before,
                        // so the last row read wins.
                        while (reader.Read())
                        {
                            // The unboxing cast needs the field to hold a 16-bit integer. A null
                            // field (DBNull) or any other numeric type throws
                            // InvalidCastException, which is then rethrown.
                            objUTI.UTI01 = (Int16)reader["uti01"];
                            objUTI.UTI02 = (Int16)reader["uti02"];
                            objUTI.UTI03 = (Int16)reader["uti03"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objUTI;
        }
        #endregion
    }
}
