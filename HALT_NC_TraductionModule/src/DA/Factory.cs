/*
 * Reads translation sheets from Excel workbooks and stores them in the Traductions table of
 * HALT.mdb, the Access database in the application's startup folder, all through the Jet OLE DB
 * provider. SelectTraductionLanguage reads the language a workbook declares and reports whether
 * that language is already stored. Each Insert method fills a DataTable from one sheet and hands
 * it to InsertTraduction, which picks the field or value columns of each row and calls
 * InsertLocalDB once per row with a location tag. The Select methods read rows back through
 * SelectTraductions, keyed by language and the same location tag, while the Delete methods remove
 * rows by language or run a stored query on a given file. Only InsertLocalDB turns failures into
 * FactoryException; the other methods rethrow what they catch.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace HALT.TraductionModule.DA
{
    /// <summary>
    /// Exception type the data layer raises when a row insert fails; its detail text travels in
    /// SpecialMessage rather than in Message.
    /// </summary>
    public class FactoryException : Exception
    {
        /// <summary>
        /// Backing field for SpecialMessage; it stays null when the parameterless constructor is
        /// used.
        /// </summary>
        string message;

        public FactoryException()
        {
        }

        /// <summary>
        /// The base Exception constructor is not given this text, so Message keeps its default
        /// wording and callers must read SpecialMessage for the detail.
        /// </summary>
        public FactoryException(string message)
        {
            this.SpecialMessage = message;
        }

        public string SpecialMessage
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }
    }

    public static class Factory
    {
        /// <summary>
        /// Opens the Excel sheet with the FileName.
        /// Checks which language is the Traduction_Language Sheet
        /// And checks if there is already a transsaction loaded into the DB.
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string SelectTraductionLanguage(string FileName, out bool AlreadyExists)
        {
            string Language;
            OleDbDataReader reader;
            using (OleDbConnection cn = new OleDbConnection())
            {
            // Jet opens the workbook as an Excel 97-2003 file; a sheet is addressed as
            // [SheetName$] and, by default, its first row supplies the column names used in the
            // query.
            cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + FileName + ";" +
                      "Extended Properties=Excel 8.0;" +
                                "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "Select Traduction_Language from [Traduction_Language$]";
            cmd.Connection = cn;
            cn.Open();
            // The workbook connection is closed when the using block ends.
            reader = cmd.ExecuteReader();
            // Only the first data row's first cell is read; if the sheet has no data rows Read
            // returns false and GetString throws, and a non-text cell also makes GetString throw.
            reader.Read();
            Language = reader.GetString(0);
            reader.Close();
            }
            // With the language known, the Traductions table in the startup-folder database is
            // queried for it; only whether any row comes back matters, the selected columns are
            // never read.
            try
            {
                string sourcePath = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection srcAccessConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourcePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
                {
                    OleDbCommand srcAccessCommand = new OleDbCommand(
                        "Select [Traductions.ID], [Traductions.ControlName], [Traductions.Language]," +
                                " [Traductions.Traduction] from Traductions WHERE" +
                                        " ((([Traductions.Language])= ?))");
                    // OLE DB binds parameters by position, so the name is ignored and this value
                    // fills the single ? in the WHERE clause.
                    srcAccessCommand.Parameters.AddWithValue("@Language", Language);
                    srcAccessCommand.Connection = srcAccessConnection;
                    srcAccessConnection.Open();
                    OleDbDataReader readeralreadyExists = srcAccessCommand.ExecuteReader();
                    // True as soon as one row for this language exists, so a workbook naming a
                    // language imported earlier gives true and a new language gives false.
                    AlreadyExists = readeralreadyExists.HasRows;
                    reader.Close();
                    srcAccessConnection.Close();
                }

            }
            catch (Exception excp)
            {
                throw excp;
            }
            // The language is returned whether or not it already exists; the caller decides what
            // to do with AlreadyExists.
            return Language;
        }

        /// <summary>
        /// Groups all different trannsactions with the following fields:
        /// "Fields","Field_Control_Name","Values","Value_Control_Name","Traduction_Fields","Traduction_Values"
        /// and loads them into the DB.
        /// 
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Language"></param>
        public static void InsertInstitutionalTraductions(string FileName, string Language)
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection())
                {
                cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + FileName + ";" +
                          "Extended Properties=Excel 8.0;" +
                                    "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                OleDbCommand cmd = new OleDbCommand();
                // Every listed column must appear as a header in the Institutional_Part sheet or
                // the fill fails; the sibling methods read the same six columns from the
                // Resident_Part and Software_Menu sheets.
                cmd.CommandText = "Select Fields,	Field_Control_Name,	Values,	Value_Control_Name,	Traduction_Fields, Traduction_Values from [Institutional_Part$]";
                cmd.Connection = cn;
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataSet InstitutionalDs = new DataSet();
                cn.Open();
                // The workbook connection is opened and closed when the using block ends.
                da.Fill(InstitutionalDs, "Institutional");
                // The location tag passed here must equal the text SelectInstitutionalTraductions
                // later passes to the SelectTraductions query, or the imported rows are not found.
                InsertTraduction(InstitutionalDs.Tables["Institutional"], Language, "Institutional");
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Groups all different trannsactions with the following fields:
        /// "Fields","Field_Control_Name","Values","Value_Control_Name","Traduction_Fields","Traduction_Values"
        /// and loads them into the DB.
        /// 
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Language"></param>
        public static void InsertResidentTraductions(string FileName, string Language)
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection())
                {
                cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + FileName + ";" +
                          "Extended Properties=Excel 8.0;" +
                                    "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = "Select Fields,	Field_Control_Name,	Values,	Value_Control_Name,	Traduction_Fields, Traduction_Values from [Resident_Part$]";
                cmd.Connection = cn;
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataSet ResidentDs = new DataSet();
                cn.Open();
                da.Fill(ResidentDs, "Resident");
                // Rows are stored under the location Resident, which SelectResidentTraductions
                // uses to read them back.
                InsertTraduction(ResidentDs.Tables["Resident"], Language, "Resident");
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Groups all different trannsactions with the following fields:
        /// "Fields","Field_Control_Name","Values","Value_Control_Name","Traduction_Fields","Traduction_Values"
        /// and loads them into the DB.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Language"></param>
        public static void InsertSoftwareTraductions(string FileName, string Language)
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection())
                {
                cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + FileName + ";" +
                          "Extended Properties=Excel 8.0;" +
                                    "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = "Select Fields,	Field_Control_Name,	Values,	Value_Control_Name,	Traduction_Fields, Traduction_Values from [Software_Menu$]";
                cmd.Connection = cn;
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataSet SoftwareDs = new DataSet();
                cn.Open();
                da.Fill(SoftwareDs, "Software");
                // Rows are stored under the location Software, the tag SelectSoftwareTraductions
                // reads back.
                InsertTraduction(SoftwareDs.Tables["Software"], Language, "Software");
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Puts all traductions in the database with all th values of the different row.
        /// </summary>
        /// <param name="traductions"></param>
        /// <param name="Language"></param>
        /// <param name="location"></param>
        private static void InsertTraduction(DataTable traductions, string Language, string location)
        {
            // Each row yields at most one insert: a row with both a field and a value filled in
            // stores only the field translation, and a row with neither is skipped.
            foreach (DataRow row in traductions.Rows)
            {
                // Example: Fields 'Name', Field_Control_Name 'lblName', Traduction_Fields 'Nom'
                // inserts ControlName lblName and Traduction Nom plus the given language and
                // location; an empty Traduction_Fields cell is DBNull and ToString turns it into
                // an empty string.
                if (row["Fields"] != DBNull.Value && row["Field_Control_Name"] != DBNull.Value)
                {
                    // The four ? markers are filled by position from InsertLocalDB's values array
                    // in this order: control name, translation, language, location.
                    string Query = "Insert into Traductions ([ControlName], [Traduction], [Language], [Location]) values (?, ?, ?, ?)";
                    try
                    {
                        InsertLocalDB(Query, row["Field_Control_Name"].ToString(), row["Traduction_Fields"].ToString(), Language, location);
                    }
                    catch (Exception insertExc)
                    {
                        Exception excp = insertExc;
                        throw excp;
                    }
                }
                else
                {
                    // Reached only when the field pair is incomplete; the value pair then supplies
                    // the control name, and Traduction_Values the text.
                    if (row["Values"] != DBNull.Value && row["Value_Control_Name"] != DBNull.Value)
                    {
                        string Query = "Insert into Traductions ([ControlName], [Traduction], [Language], [Location]) values (?, ?, ?, ?)";
                        try
                        {
                            InsertLocalDB(Query, row["Value_Control_Name"].ToString(), row["Traduction_Values"].ToString(), Language, location);
                        }
                        catch (Exception insertExc)
                        {
                            Exception excp = insertExc;
                            throw excp;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every Traductions row in the startup-folder database whose language matches the
        /// argument with LIKE, so wildcard characters in the argument widen what is deleted; null
        /// is sent as an empty string.
        /// </summary>
        public static void DeleteTraductions(string language)
        {
            try
            {
                string sourcePath = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection srcAccessConnection = new OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourcePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
                {
                    OleDbCommand srcAccessCommand = new OleDbCommand(
                        "Delete from Traductions where language like ?");
                    srcAccessCommand.Parameters.AddWithValue("@language", (object)language ?? string.Empty);
                    srcAccessCommand.Connection = srcAccessConnection;
                    srcAccessConnection.Open();
                    srcAccessCommand.ExecuteNonQuery();
                    srcAccessConnection.Close();
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Works on the database file named by filePath rather than the startup-folder HALT.mdb,
        /// and runs the stored query DropTableTraductions saved in that file.
        /// </summary>
        public static void DeleteAllTraductions(string filePath)
        {
            try
            {
                OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                                + filePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                cn.Open();
                OleDbCommand cm = new OleDbCommand("DropTableTraductions", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.ExecuteNonQuery();
                cn.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Just a simple method to insert the traductions retrieved from the Exce files.
        /// </summary>
        /// <param name="Query"></param>
        /// <param name="values"></param>
        private static void InsertLocalDB(string Query, params object[] values)
        {
            try
            {
                // Each call opens and closes its own connection, so an import makes one round trip
                // per inserted row, and rows stored before a failing one stay in the database.
                string sourcePath = Application.StartupPath + "\\HALT.mdb";
                using (OleDbConnection srcAccessConnection = new OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourcePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
                {
                    OleDbCommand srcAccessCommand = new OleDbCommand(Query.ToString());
                    // Values are added in array order to match the ? markers by position; a null
                    // value is sent as an empty string.
                    foreach (object value in values)
                        srcAccessCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                    srcAccessCommand.Connection = srcAccessConnection;
                    srcAccessConnection.Open();
                    srcAccessCommand.ExecuteNonQuery();
                    srcAccessConnection.Close();
                }
            }
            catch (Exception exc)
            {
                // Any failure is wrapped in a FactoryException whose SpecialMessage holds the
                // provider's message, a newline and the query text; the original exception is not
                // attached as an inner exception.
                FactoryException newExc = new FactoryException(exc.Message + '\n' + Query.ToString());
                throw newExc;
            }
        }

        /// <summary>
        /// Selects all different traductions languages from the database.
        /// This gives the user the possibility to switch to another language
        /// when all Transsactions are already loaded into the database.
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Specialized.StringCollection SelectTraductionLanguages()
        {
            // Created before the query, so an empty Traductions table yields an empty collection
            // rather than null.
            System.Collections.Specialized.StringCollection traductions = new System.Collections.Specialized.StringCollection();
            try
            {
                string sourcePath = Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection srcAccessConnection = new OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourcePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
                {
                    // Each distinct Language value becomes one entry; a null language would be
                    // added as an empty string by ToString.
                    OleDbCommand srcAccessCommand = new OleDbCommand("Select distinct [Language] from Traductions");
                    srcAccessCommand.Connection = srcAccessConnection;
                    srcAccessConnection.Open();
                    OleDbDataReader reader = srcAccessCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        traductions.Add(reader[0].ToString());
                    }
                    reader.Close();
                    srcAccessConnection.Close();
                }

            }
            catch (Exception excp)
            {
                throw excp;
            }
            return traductions;
        }

        /// <summary>
        /// Gets all software Traductions belonging to this Language.
        /// And puts them into a Hashtable with his control name.
        /// </summary>
        /// <param name="Language"></param>
        /// <returns></returns>
        public static System.Collections.Hashtable SelectSoftwareTraductions(string Language)
        {
            // The two methods below follow the same pattern: only the location tag differs, and it
            // must equal the tag InsertTraduction stored for that sheet.
            try
            {
                return SelectTraductions(Language, "Software");
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Gets all resident traductions belonging to this Language.
        /// And puts them into a Hashtable with his control name.
        /// </summary>
        /// <param name="Language"></param>
        /// <returns></returns>
        public static System.Collections.Hashtable SelectResidentTraductions(string Language)
        {
            try
            {
                return SelectTraductions(Language, "Resident");
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Gets all institution traductions belonging to this Language.
        /// And puts them into a Hashtable with his control name.
        /// </summary>
        /// <param name="Language"></param>
        /// <returns></returns>
        public static System.Collections.Hashtable SelectInstitutionalTraductions(string Language)
        {
            try
            {
                return SelectTraductions(Language, "Institutional");
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Gets all traductions belonging to this Language and the location as parameters.
        /// And puts them into a Hashtable with his control name.
        /// </summary>
        /// <param name="Language"></param>
        /// <param name="Location"></param>
        private static System.Collections.Hashtable SelectTraductions(string Language, string Location)
        {
            try
            {
                string sourcePath = Application.StartupPath + "\\HALT.mdb";

                using (OleDbConnection srcAccessConnection = new OleDbConnection(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourcePath + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
                {
                    srcAccessConnection.Open();
                    // SelectTraductions is a query saved in HALT.mdb; its two parameters are bound
                    // by position, so language must be added before location to match the query's
                    // order.
                    OleDbCommand srcAccessCommand = new OleDbCommand("SelectTraductions", srcAccessConnection);
                    srcAccessCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    srcAccessCommand.Parameters.Add("@language", OleDbType.VarChar).Value = Language;
                    srcAccessCommand.Parameters.Add("@Location", OleDbType.VarChar).Value = Location;
                    System.Data.OleDb.OleDbDataAdapter data = new OleDbDataAdapter();
                    data.SelectCommand = srcAccessCommand;
                    System.Data.DataSet dtrds = new DataSet("Traductions");
                    data.Fill(dtrds);
                    // When no rows match the language and location, the loop below adds nothing
                    // and the returned Hashtable is empty.
                    DataTable dt = dtrds.Tables[0];
                    System.Collections.Hashtable traductions = new System.Collections.Hashtable();
                    // Rows are grouped by ControlName: rows (btnOk, 'OK') and (btnOk, 'Oui') give
                    // the key btnOk an ArrayList ['OK', 'Oui'] in row order, and a control with
                    // one row still gets a one-item ArrayList.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Traduction 1 : De Vertaling wordt opgezocht in Traductions
                        if (traductions.ContainsKey(dr["ControlName"]))
                        {
                            System.Collections.ArrayList temp = (System.Collections.ArrayList)traductions[dr["ControlName"]];
                            // The ArrayList is held by reference in the Hashtable, so adding to
                            // temp updates the stored entry without writing it back.
                            temp.Add(dr["Traduction"]);
                        }
                        else
                        {
                            traductions.Add(dr["ControlName"], new System.Collections.ArrayList { dr["Traduction"] });
                        }
                    }
                    return traductions;
                }

            }
            catch (Exception excp)
            {
                throw excp;
            }
        }
    }
}
