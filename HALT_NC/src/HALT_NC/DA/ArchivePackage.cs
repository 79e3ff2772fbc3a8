/*
 * Opens the Access database at a given file path through the Jet OLEDB provider and runs a fixed
 * sequence of fifteen stored procedures on one command object, one ExecuteNonQuery per procedure
 * name. The procedures run in the written order with no transaction around them, so a failure
 * stops the sequence, leaves the earlier ones applied, and passes the exception to the caller.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;


namespace HALT_NC.DA
{
    public class ArchivePackage
    {
        public static void EmptyDatabase(string filePath)
        {
            try
            {
                String sConnMdb;
                // filePath is concatenated into the connection string as is, so it must point to a
                // Jet database that accepts this password.
                sConnMdb = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + filePath +";"
                + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";

                OleDbConnection oDb = new OleDbConnection(sConnMdb);
                oDb.Open();

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = oDb;
                // The same command object is reused and only CommandText changes between calls, so
                // the connection and command type stay set for every procedure.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "DeleteDataImportNHDate";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataLTCF";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataLTCFList";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSInstitution";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentAntibiotic";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentData";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentMicroorganism";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsGTI";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsOI";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsORL";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsPBI";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsRTI";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsSI";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsUFE";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DeleteDataPPSResidentSignsAndSymptomsUTI";
                cmd.ExecuteNonQuery();

                // Close is reached only when all fifteen procedures have succeeded.
                oDb.Close();

            }
            catch (Exception exc)
            {
                // The exception is rethrown so the caller decides how to report a failed emptying.
                throw exc;
            }
        }    
    }
}
