/*
 * Reads and writes one long-term care facility record (ID, name, country code, country name and
 * PPS date) in the Access database HALT.mdb beside the executable, through the Jet 4.0 OLE DB
 * provider. Each method builds the same connection string and opens its own connection, so calls
 * share no connection or transaction; the only state they share is the object's properties.
 * GetInstance builds an object from the LTCF table. The save methods take the PPS date as an
 * argument, while UpdateAllTables reads the PPSDate property, which the caller must set first. Any
 * database failure is rethrown to the caller.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;

namespace HALT.DA
{
    /// <summary>
    /// One instance stands for one facility; its properties supply the parameter values for every
    /// stored query below.
    /// </summary>
    public class NursingHome
    {
        private int _LTCFID;
        private string _Name;
        private string _Country;
        /// <summary>
        /// Only the four-argument constructor or the setter fills this; GetInstance leaves it null,
        /// so Save then writes a null country name.
        /// </summary>
        private string _CountryName;
        /// <summary>
        /// No constructor sets this, so it stays DateTime.MinValue until the property is assigned,
        /// and UpdateAllTables would then send that value.
        /// </summary>
        private DateTime _PPSDate;

        /// <summary>
        /// Returns a facility built from the first LTCF row, or null when the table has no rows;
        /// CountryName and PPSDate are left unset.
        /// </summary>
        public static NursingHome GetInstance()
        {
            try
            {
                // StartupPath is the folder of the running executable, so the database file must
                // sit next to it.
                string dbLocation = Application.StartupPath + "\\HALT.mdb";
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    // There is no WHERE or ORDER BY, so with several rows the one returned is
                    // whichever the engine yields first.
                    string sql = "Select [ID], [Name], [country] from LTCF";
                    OleDbCommand cmd = new OleDbCommand(sql);
                    cmd.Connection = conn;
                    conn.Open();
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    if (rdr.HasRows)
                    {
                        rdr.Read();
                        // The cast assumes ID is stored as a 32-bit integer, and GetString throws
                        // on a DBNull, so Name and country must not be empty (null) in that row or
                        // the call fails.
                        return new NursingHome((Int32)rdr.GetValue(0), rdr.GetString(1), rdr.GetString(2));
                    }
                    // Reached only when the table is empty; the using block still closes the
                    // connection on this path and on the return above.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The overloads fill progressively more properties; anything not passed stays null, and
        /// the ID is always required.
        /// </summary>
        public NursingHome(int LTCFID)
        {
            this.LTCFID = LTCFID;
        }

        public NursingHome(int LTCFID, string Name)
        {
            this.LTCFID = LTCFID;
            this.Name = Name;
        }

        public NursingHome(int LTCFID, string Name, string Country)
        {
            this.LTCFID = LTCFID;
            this.Name = Name;
            this.Country = Country;
        }

        public NursingHome(int LTCFID, string Name, string Country, string CountryName)
        {
            this.LTCFID = LTCFID;
            this.Name = Name;
            this.Country = Country;
            this.CountryName = CountryName;
        }

        public int LTCFID
        {
            get { return _LTCFID; }
            set { _LTCFID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        public string CountryName
        {
            get { return _CountryName; }
            set { _CountryName = value; }
        }

        public DateTime PPSDate
        {
            get { return _PPSDate; }
            set { _PPSDate = value; }
        }

        /// <summary>
        /// Inserts this facility through the stored query InsertLTCF, taking the PPS date from the
        /// argument, which hides the property of the same name, so the PPSDate property is neither
        /// read nor changed.
        /// </summary>
        public void Save(DateTime PPSDate)
        {
            string dbLocation = Application.StartupPath + "\\HALT.mdb";
            try
            {
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("InsertLTCF", conn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // OLE DB binds stored-query parameters by position, not by name, so these five
                    // Add calls must stay in the order InsertLTCF declares its parameters.
                    cmd.Parameters.Add("@Name", OleDbType.VarChar).Value = Name;
                    cmd.Parameters.Add("@ID", OleDbType.Integer).Value = LTCFID;
                    // .Date drops the time part, so 14:30 on a given day is stored as midnight of
                    // that day.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.Date;
                    // A null Country or CountryName is passed as a null parameter value rather
                    // than raising an error here.
                    cmd.Parameters.Add("@country", OleDbType.VarChar).Value = this.Country;
                    cmd.Parameters.Add("@countryName", OleDbType.VarChar).Value = CountryName;
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the facility to the facility list only if SelectNursingHomeFromLTCFList finds no
        /// matching row, so calling it twice with the same values inserts once.
        /// </summary>
        public void SaveLTCFList(DateTime PPSDate)
        {
            string dbLocation = Application.StartupPath + "\\HALT.mdb";
            try
            {
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();

                    // The lookup receives the same five values, in the same positional order, as
                    // the insert below; both queries must agree on what counts as a match.
                    OleDbCommand cmd = new OleDbCommand("SelectNursingHomeFromLTCFList", conn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Add("@name", OleDbType.VarChar).Value = Name;
                    cmd.Parameters.Add("@id", OleDbType.Integer).Value = LTCFID;
                    // As in Save, the time part is stripped so lookups and inserts compare whole
                    // days.
                    cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.Date;
                    cmd.Parameters.Add("@country", OleDbType.VarChar).Value = this.Country;
                    cmd.Parameters.Add("@countryName", OleDbType.VarChar).Value = CountryName;

                    OleDbDataReader rdr = cmd.ExecuteReader();
                    // Any returned row means the entry already exists and nothing is written.
                    if (!rdr.HasRows)
                    {
                        // The insert runs on a separate connection opened while the first one
                        // still holds the open reader.
                        using (OleDbConnection conn1 = new OleDbConnection(connectionString))
                        {
                            conn1.Open();
                            OleDbCommand cmd1 = new OleDbCommand("InsertLTCFList", conn1);
                            cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd1.Parameters.Add("@name", OleDbType.VarChar).Value = Name;
                            cmd1.Parameters.Add("@id", OleDbType.Integer).Value = LTCFID;
                            cmd1.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate.Date;
                            cmd1.Parameters.Add("@country", OleDbType.VarChar).Value = this.Country;
                            cmd1.Parameters.Add("@countryName", OleDbType.VarChar).Value = CountryName;
                            cmd1.ExecuteNonQuery();
                        }
                        
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the LTCF row whose ID equals this object's LTCFID; if no row has that ID the
        /// statement affects zero rows and no error is raised.
        /// </summary>
        public void Delete()
        {
            try
            {
                string dbLocation = Application.StartupPath + "\\HALT.mdb";
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    // The ? placeholder is positional, so the name given to the parameter below
                    // has no effect on binding.
                    StringBuilder deleteSQL = new StringBuilder("Delete from LTCF where ID = ?");
                    OleDbCommand cmd = new OleDbCommand(deleteSQL.ToString());
                    cmd.Parameters.Add("@ID", OleDbType.Integer).Value = LTCFID;
                    cmd.Connection = conn;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Update all tables that reference the LTCFID with the new LTCFID
        public void UpdateAllTables()
        {
            // Declared outside the try so the finally block can close whichever connection is open
            // when a step throws.
            OleDbConnection conn = null;
            try
            {
                //Update Institution LTCF_ID field
                string dbLocation = Application.StartupPath + "\\HALT.mdb";
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                // Twelve stored queries follow, each on a fresh connection and each given the
                // current LTCFID and PPSDate; they run with no transaction, so a failure partway
                // leaves the earlier updates applied and skips the rest.
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("UpdateLTCFIDForInstitution", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Parameter order must match each stored query's declaration: facility ID first,
                // then the PPS date.
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                // Unlike the save methods, the full DateTime is passed without .Date, so any time
                // part set on the property reaches the query.
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                // Closing before the variable is reassigned releases this connection; only the
                // last one is left for the finally block.
                conn.Close();
                //Update ResidentAntibiotic LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentAntibiotic", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //Update ResidentMicroorganism LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentMicroorganism", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //Update ResidentData LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                // The stored query name repeats "Resident" and must match the name stored in the
                // database exactly.
                cmd = new OleDbCommand("UpdateLTCFIDForResidentResidentData", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_GTI LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                // The signs-and-symptoms steps differ only in the query name; adding a table means
                // adding another block with the same two parameters.
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_GTI", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_OI LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_OI", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_ORL LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_ORL", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_PBI LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_PBI", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_RTI LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_RTI", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_SI LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_SI", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_UFE LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_UFE", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();

                conn.Close();
                //ResidentSignsAndSymptoms_UTI LTCF_ID field
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbLocation + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                // The last step; its connection is closed by the finally block rather than by an
                // explicit Close.
                cmd = new OleDbCommand("UpdateLTCFIDForResidentSignsAndSymptoms_UTI", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = LTCFID;
                cmd.Parameters.Add("@pps_date", OleDbType.Date).Value = PPSDate;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Covers both the normal end and a failure at any step; closing a connection that
                // is already closed does nothing.
                if (conn != null)
                    conn.Close();
            }
        }
    }
}
