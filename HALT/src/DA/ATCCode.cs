/*
 * Holds one ATC code and its AB_Name. A static DeleteAll runs the stored query DropTableATCCodes
 * against an Access database file that the caller names, rather than against the application's own
 * HALT.mdb.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace HALT.DA
{
    public class ATCCode
    {
        private string _Code;
        private string _AB_Name;

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string AB_Name
        {
            get { return _AB_Name; }
            set { _AB_Name = value; }
        }

        /// <summary>
        /// Text shown for the object is AB_Name, not Code, and it is null until AB_Name is set.
        /// </summary>
        public override string ToString()
        {
            return AB_Name;
        }

        public static void DeleteAll(string filePath)
        {
            try
            {
                // The database path comes from the caller here, whereas the Resident methods
                // always open HALT.mdb in the startup folder.
                string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                OleDbConnection con = new OleDbConnection(cs);
                con.Open();
                OleDbCommand cmd = new OleDbCommand("DropTableATCCodes", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
