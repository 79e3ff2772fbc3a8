/*
 * Copies a survey archive into the application's local Access database. The archive is
 * temp\Export\HALT.mdb under the application startup folder, the local database is HALT.mdb in
 * that folder, and both are opened through the Jet 4.0 OLE DB provider. verif_import reads the
 * archive's institution identifier into the shared static field nhId_NH and reports whether the
 * local database already holds it. del_old_datas deletes the local rows that carry that
 * identifier, and import runs the per-table methods, each of which streams every row of one
 * archive table into a named insert query of the local database. Because del_old_datas reads
 * nhId_NH, it depends on verif_import having run first in the same process.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace HALT_NC.DA
{
    /// <summary>
    /// All members are static, and the only state kept between calls is nhId_NH. del_old_datas
    /// therefore always deletes the identifier left by the most recent verif_import call, whichever
    /// archive that was.
    /// </summary>
    public class Importation
    {
        /// <summary>
        /// Institution identifier of the archive as text, taken from the second column of the first
        /// archive PPS_Institution row. It is null until verif_import has found such a row, and it
        /// keeps its previous value when a later archive has no rows.
        /// </summary>
        private static string nhId_NH;
        #region Verification
        /// <summary>
        /// Returns true when the archive's institution identifier is not yet in the local
        /// PPS_Institution table, and false when a local row already has it. LtcfId receives the
        /// identifier in both cases. With an empty archive table a message box is shown, the result
        /// is true, and LtcfId gets whatever nhId_NH held before, which is null on a first call.
        /// </summary>
        public static bool verif_import(out string LtcfId)
        {
            try
            {
                // Starts as "not present locally"; only a matching local row turns it false, so
                // every path that finds no match returns true.
                bool verif = true;
                // In this method thisConnectionIn is the archive being checked and
                // thisConnectionOut is the local database, the opposite of the naming used by the
                // import_ methods below.
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                string EbcId2;
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionOut = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                // ouverture des connexions
                thisConnectionOut.Open();
                // Both files must open before any query runs; a missing file or a failed open
                // throws here and goes to the caller through the catch below.
                thisConnectionIn.Open();
                OleDbCommand tt = new OleDbCommand();
                OleDbCommand t = new OleDbCommand();
                //commande et connexion sur la bdd
                tt.Connection = thisConnectionOut;
                // The archive side is read first, because its identifier is the value the local
                // table is searched for.
                t.Connection = thisConnectionIn;
                // Only the first archive row is used; if the archive holds several institutions,
                // the rows after the first are not compared.
                t.CommandText = "Select * from PPS_Institution";
                OleDbDataReader res = t.ExecuteReader();
                // This advances to the first row. HasRows below reports whether the query returned
                // any row at all, and when it did, the current row is that first one.
                res.Read();
                if (res.HasRows)
                {

                    // The column is taken by index 1, not by name, both here and in the local scan
                    // below, so both tables must keep the identifier in their second column.
                    nhId_NH = res[1].ToString();
                    tt.CommandText = "Select * from PPS_Institution";
                    // The local table is scanned row by row in the client, not filtered with a
                    // WHERE clause, so the whole local PPS_Institution table is read in the worst
                    // case.
                    OleDbDataReader mydreader = tt.ExecuteReader();
                    while (mydreader.Read())
                    {
                        // The comparison is an ordinal comparison of the text forms. A local value
                        // of 7 matches an archive value of 7, but a value whose text differs, such
                        // as "07" against "7", does not match.
                        EbcId2 = mydreader[1].ToString();
                        if (EbcId2 == nhId_NH)
                        {
                            // One match is enough to mark the archive as already present; break
                            // stops at the first one, so duplicate local rows make no difference.
                            verif = false;
                            break;

                        }
                    }
                }
                else
                {
                    // With no archive institution row, nothing is compared: verif stays true and
                    // nhId_NH is left as an earlier call set it.
                    System.Windows.Forms.MessageBox.Show("Sorry, no datas in the selected archived database", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                // on ferme les connexions
                thisConnectionOut.Close();
                // on ferme les connexions
                thisConnectionIn.Close();

                // The out value is assigned only on this normal path; when an exception is thrown,
                // the caller receives no identifier.
                LtcfId = nhId_NH;
                return verif;

            }

            catch (Exception ex)
            {

                // Any failure, such as a missing file or a failing query, reaches the caller as an
                // exception instead of a true or false result.
                throw ex;
            }
        }
        #region exports
        /// <summary>
        /// Import export PPS
        /// </summary>
        public static bool import()
        {
            // Each step opens and closes its own pair of connections, and nothing wraps them in a
            // transaction. A failure in a later step stops the sequence and leaves the tables
            // copied by earlier steps in place.
            try
            {
                // Institution and facility-list rows are copied before any resident table. Every
                // step copies all rows of its archive table, whatever their ltcf_id.
                import_PPS_Institution();
                import_LTCF_List();
                import_PPS_Resident_Antibiotic();
                import_PPS_Resident_ResidentData();
                import_PPS_Resident_Microorganism();
                import_PPS_Resident_SignsAndSymptoms_GTI();
                import_PPS_Resident_SignsAndSymptoms_OI();
                import_PPS_Resident_SignsAndSymptoms_ORL();
                import_PPS_Resident_SignsAndSymptoms_PBI();
                import_PPS_Resident_SignsAndSymptoms_RTI();
                import_PPS_Resident_SignsAndSymptoms_SI();
                import_PPS_Resident_SignsAndSymptoms_UFE();
                import_PPS_Resident_SignsAndSymptoms_UTI();


                // The method reaches this return only when every step has finished; callers learn
                // of failures only through the rethrown exception, not through the returned value.
                return false;

            }
            catch (Exception ex)
            {

                // The exception from the first failing step is passed on, and the steps after it
                // are not run.
                throw ex;
            }

        }
        #endregion

        /// <summary>
        /// Deletes the local rows that belong to the institution in nhId_NH: rows with a matching
        /// ltcf_id in PPS_Institution and in the eleven resident tables, plus the LTCF_List row
        /// whose id matches. For example, if verif_import stored "7", every DELETE below runs with
        /// 7 as its only parameter.
        /// </summary>
        public static bool del_old_datas()
        {
            try
            {
                // Only the local database is opened; the archive is not needed to decide what to
                // remove.
                string folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionOut = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                thisConnectionOut.Open();
                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnectionOut;
                // The parameter is added once and reused. OleDb binds the single ? of each
                // statement to it by position, so every statement below must keep exactly one
                // placeholder. The value is the text held in nhId_NH, declared as an integer
                // parameter.
                command.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = nhId_NH;

                // Each DELETE runs and commits on its own. If one fails, the rows removed by the
                // earlier statements stay removed and the later tables keep their rows.
                command.CommandText = "Delete FROM PPS_Institution where ltcf_id = ?";
                command.ExecuteNonQuery();
                // Resident tables are filtered on the same ltcf_id column as the institution
                // table, so every survey row of that facility goes, whatever its pps_date.
                command.CommandText = "Delete FROM PPS_Resident_Antibiotic where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_ResidentData where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_Microorganism where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_GTI where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_OI where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_ORL where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_PBI where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_RTI where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_SI where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_UFE where ltcf_id = ?";
                command.ExecuteNonQuery();
                command.CommandText = "Delete FROM PPS_Resident_SignsAndSymptoms_UTI where ltcf_id = ?";
                command.ExecuteNonQuery();
                // LTCF_List names its key column id rather than ltcf_id, but it is filtered with
                // the same value as the other tables.
                command.CommandText = "Delete FROM LTCF_List where id = ?";
                command.ExecuteNonQuery();

                // The connection is closed only on the normal path; an exception leaves through
                // the catch below.
                thisConnectionOut.Close();
                // This is the value returned whenever all thirteen deletes complete.
                return false;
            }
            catch (Exception ex)
            {

                // A failing DELETE ends the method here, and the statements after it are not run.
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Copies every archive PPS_Institution row into the local database through the
        /// InsertInstitutional query, one execution per row, and returns true once the reader is
        /// exhausted. It copies all archive rows, not only the one verif_import checked.
        /// </summary>
        public static bool import_PPS_Institution()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                // Here thisConnection is the archive being read and thisConnectionIn is the local
                // database being written; every import_ method below uses the same naming.
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                // The local database is opened first, then the archive, and both stay open for the
                // whole row loop.
                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;

                command.CommandText = "Select * from PPS_Institution";
                // The reader on the archive stays open while the inserts run on the second
                // connection. Because these are separate files, the loop never reads rows it has
                // just written.
                OleDbDataReader res = command.ExecuteReader();

                // With an empty archive table the loop body never runs, and the method still
                // returns true.
                while (res.Read())
                {


                    // A new command with a fresh parameter list is built for each row, so no value
                    // from the previous row can carry over.
                    OleDbCommand command2 = new OleDbCommand("InsertInstitutional", thisConnectionIn);
                    // The command text names a query stored in the local database, not an SQL
                    // statement.
                    command2.CommandType = CommandType.StoredProcedure;

                    // OleDb matches these parameters to the query by position, not by the @ names,
                    // so the Add order must follow the parameter order of InsertInstitutional. For
                    // example, icp16 comes before icp13 and icp14 and must stay there unless the
                    // query changes with it.
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    // Values are read by column name, so the archive's column order does not
                    // matter here. A null field arrives as DBNull and is passed on as a null
                    // parameter value.
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@gi01", OleDbType.Integer).Value = res["gi01"];
                    command2.Parameters.Add("@gi06", OleDbType.Integer).Value = res["gi06"];
                    command2.Parameters.Add("@gi07", OleDbType.Integer).Value = res["gi07"];
                    command2.Parameters.Add("@gi08", OleDbType.Integer).Value = res["gi08"];
                    command2.Parameters.Add("@dd01", OleDbType.Integer).Value = res["dd01"];
                    command2.Parameters.Add("@dd02", OleDbType.Integer).Value = res["dd02"];
                    command2.Parameters.Add("@dd03", OleDbType.Integer).Value = res["dd03"];
                    command2.Parameters.Add("@dd04", OleDbType.Integer).Value = res["dd04"];
                    command2.Parameters.Add("@dd05", OleDbType.Integer).Value = res["dd05"];
                    command2.Parameters.Add("@dd06", OleDbType.Integer).Value = res["dd06"];
                    command2.Parameters.Add("@dd07", OleDbType.Integer).Value = res["dd07"];
                    command2.Parameters.Add("@dd08", OleDbType.Integer).Value = res["dd08"];
                    command2.Parameters.Add("@dd09", OleDbType.Integer).Value = res["dd09"];
                    command2.Parameters.Add("@dd10", OleDbType.Integer).Value = res["dd10"];
                    command2.Parameters.Add("@dd11", OleDbType.Integer).Value = res["dd11"];
                    command2.Parameters.Add("@dd12", OleDbType.Integer).Value = res["dd12"];
                    command2.Parameters.Add("@dd13", OleDbType.Integer).Value = res["dd13"];
                    command2.Parameters.Add("@dd14", OleDbType.Integer).Value = res["dd14"];
                    command2.Parameters.Add("@dd15", OleDbType.Integer).Value = res["dd15"];
                    command2.Parameters.Add("@dd16", OleDbType.Integer).Value = res["dd16"];
                    // The mc, icp, abp and dc groups all use the same integer declaration as the
                    // gi and dd groups above, so a text column placed in this list would need its
                    // OleDbType changed too.
                    command2.Parameters.Add("@mc01", OleDbType.Integer).Value = res["mc01"];
                    command2.Parameters.Add("@mc03", OleDbType.Integer).Value = res["mc03"];
                    command2.Parameters.Add("@mc0601", OleDbType.Integer).Value = res["mc0601"];
                    command2.Parameters.Add("@mc0602", OleDbType.Integer).Value = res["mc0602"];
                    command2.Parameters.Add("@mc0603", OleDbType.Integer).Value = res["mc0603"];
                    command2.Parameters.Add("@mc0604", OleDbType.Integer).Value = res["mc0604"];
                    command2.Parameters.Add("@mc0605", OleDbType.Integer).Value = res["mc0605"];
                    command2.Parameters.Add("@mc0606", OleDbType.Integer).Value = res["mc0606"];
                    command2.Parameters.Add("@mc0607", OleDbType.Integer).Value = res["mc0607"];
                    command2.Parameters.Add("@mc0608", OleDbType.Integer).Value = res["mc0608"];
                    command2.Parameters.Add("@mc0609", OleDbType.Integer).Value = res["mc0609"];
                    command2.Parameters.Add("@mc0610", OleDbType.Integer).Value = res["mc0610"];
                    command2.Parameters.Add("@mc0611", OleDbType.Integer).Value = res["mc0611"];
                    command2.Parameters.Add("@mc0612", OleDbType.Integer).Value = res["mc0612"];
                    command2.Parameters.Add("@mc07", OleDbType.Integer).Value = res["mc07"];
                    command2.Parameters.Add("@mc08", OleDbType.Integer).Value = res["mc08"];
                    command2.Parameters.Add("@icp01", OleDbType.Integer).Value = res["icp01"];
                    command2.Parameters.Add("@icp0201", OleDbType.Integer).Value = res["icp0201"];
                    command2.Parameters.Add("@icp0202", OleDbType.Integer).Value = res["icp0202"];
                    command2.Parameters.Add("@icp0701", OleDbType.Integer).Value = res["icp0701"];
                    command2.Parameters.Add("@icp0702", OleDbType.Integer).Value = res["icp0702"];
                    command2.Parameters.Add("@icp0703", OleDbType.Integer).Value = res["icp0703"];
                    command2.Parameters.Add("@icp0704", OleDbType.Integer).Value = res["icp0704"];
                    command2.Parameters.Add("@icp0705", OleDbType.Integer).Value = res["icp0705"];
                    command2.Parameters.Add("@icp0706", OleDbType.Integer).Value = res["icp0706"];
                    command2.Parameters.Add("@icp0707", OleDbType.Integer).Value = res["icp0707"];
                    command2.Parameters.Add("@icp0708", OleDbType.Integer).Value = res["icp0708"];
                    command2.Parameters.Add("@icp0709", OleDbType.Integer).Value = res["icp0709"];
                    command2.Parameters.Add("@icp0710", OleDbType.Integer).Value = res["icp0710"];
                    command2.Parameters.Add("@icp0711", OleDbType.Integer).Value = res["icp0711"];
                    command2.Parameters.Add("@icp0712", OleDbType.Integer).Value = res["icp0712"];
                    command2.Parameters.Add("@icp08", OleDbType.Integer).Value = res["icp08"];
                    command2.Parameters.Add("@icp09", OleDbType.Integer).Value = res["icp09"];
                    command2.Parameters.Add("@icp10", OleDbType.Integer).Value = res["icp10"];
                    command2.Parameters.Add("@icp1101", OleDbType.Integer).Value = res["icp1101"];
                    command2.Parameters.Add("@icp1102", OleDbType.Integer).Value = res["icp1102"];
                    command2.Parameters.Add("@icp1103", OleDbType.Integer).Value = res["icp1103"];
                    command2.Parameters.Add("@icp1104", OleDbType.Integer).Value = res["icp1104"];
                    command2.Parameters.Add("@icp1105", OleDbType.Integer).Value = res["icp1105"];
                    command2.Parameters.Add("@icp12", OleDbType.Integer).Value = res["icp12"];
                    command2.Parameters.Add("@icp1501", OleDbType.Integer).Value = res["icp1501"];
                    command2.Parameters.Add("@icp1502", OleDbType.Integer).Value = res["icp1502"];
                    command2.Parameters.Add("@icp1503", OleDbType.Integer).Value = res["icp1503"];
                    command2.Parameters.Add("@icp1504", OleDbType.Integer).Value = res["icp1504"];
                    command2.Parameters.Add("@icp16", OleDbType.Integer).Value = res["icp16"];
                    command2.Parameters.Add("@icp13", OleDbType.Integer).Value = res["icp13"];
                    command2.Parameters.Add("@icp14", OleDbType.Integer).Value = res["icp14"];
                    command2.Parameters.Add("@icp1701", OleDbType.Integer).Value = res["icp1701"];
                    command2.Parameters.Add("@icp1702", OleDbType.Integer).Value = res["icp1702"];
                    command2.Parameters.Add("@icp1703", OleDbType.Integer).Value = res["icp1703"];
                    command2.Parameters.Add("@icp1704", OleDbType.Integer).Value = res["icp1704"];
                    command2.Parameters.Add("@icp1801", OleDbType.Integer).Value = res["icp1801"];
                    command2.Parameters.Add("@icp1802", OleDbType.Integer).Value = res["icp1802"];
                    command2.Parameters.Add("@icp1803", OleDbType.Integer).Value = res["icp1803"];
                    command2.Parameters.Add("@icp1804", OleDbType.Integer).Value = res["icp1804"];
                    command2.Parameters.Add("@icp1805", OleDbType.Integer).Value = res["icp1805"];
                    command2.Parameters.Add("@abp02", OleDbType.Integer).Value = res["abp02"];
                    command2.Parameters.Add("@abp0301", OleDbType.Integer).Value = res["abp0301"];
                    command2.Parameters.Add("@abp0302", OleDbType.Integer).Value = res["abp0302"];
                    command2.Parameters.Add("@abp0303", OleDbType.Integer).Value = res["abp0303"];
                    command2.Parameters.Add("@abp0304", OleDbType.Integer).Value = res["abp0304"];
                    command2.Parameters.Add("@abp0305", OleDbType.Integer).Value = res["abp0305"];
                    command2.Parameters.Add("@abp0306", OleDbType.Integer).Value = res["abp0306"];
                    command2.Parameters.Add("@abp0307", OleDbType.Integer).Value = res["abp0307"];
                    command2.Parameters.Add("@abp0308", OleDbType.Integer).Value = res["abp0308"];
                    command2.Parameters.Add("@abp0401", OleDbType.Integer).Value = res["abp0401"];
                    command2.Parameters.Add("@abp0402", OleDbType.Integer).Value = res["abp0402"];
                    command2.Parameters.Add("@abp0403", OleDbType.Integer).Value = res["abp0403"];
                    command2.Parameters.Add("@abp0404", OleDbType.Integer).Value = res["abp0404"];
                    command2.Parameters.Add("@abp0405", OleDbType.Integer).Value = res["abp0405"];
                    command2.Parameters.Add("@abp0406", OleDbType.Integer).Value = res["abp0406"];
                    command2.Parameters.Add("@abp0407", OleDbType.Integer).Value = res["abp0407"];
                    command2.Parameters.Add("@abp0408", OleDbType.Integer).Value = res["abp0408"];
                    command2.Parameters.Add("@abp0409", OleDbType.Integer).Value = res["abp0409"];
                    command2.Parameters.Add("@abp0410", OleDbType.Integer).Value = res["abp0410"];
                    command2.Parameters.Add("@abp0411", OleDbType.Integer).Value = res["abp0411"];
                    command2.Parameters.Add("@abp0501", OleDbType.Integer).Value = res["abp0501"];
                    command2.Parameters.Add("@abp0502", OleDbType.Integer).Value = res["abp0502"];
                    command2.Parameters.Add("@abp0503", OleDbType.Integer).Value = res["abp0503"];
                    command2.Parameters.Add("@abp06", OleDbType.Integer).Value = res["abp06"];
                    command2.Parameters.Add("@abp07", OleDbType.Integer).Value = res["abp07"];
                    command2.Parameters.Add("@abp08", OleDbType.Integer).Value = res["abp08"];
                    command2.Parameters.Add("@dc0601", OleDbType.Integer).Value = res["dc0601"];
                    command2.Parameters.Add("@dc0602", OleDbType.Integer).Value = res["dc0602"];
                    command2.Parameters.Add("@dc0603", OleDbType.Integer).Value = res["dc0603"];
                    command2.Parameters.Add("@dc07", OleDbType.Integer).Value = res["dc07"];
                    // Each row is inserted and committed on its own. If one insert fails, the loop
                    // stops and the rows already inserted stay in the local database.
                    command2.ExecuteNonQuery();

                }

                // The connections are closed only after the whole table has been copied; on an
                // exception the catch below rethrows without reaching this line.
                thisConnectionIn.Close();
                thisConnection.Close();
                // True is returned for any number of rows, including zero.
                return true;

            }
            catch (Exception ex)
            {
                // A failure while opening, reading or inserting is passed to the caller, which for
                // import means that the later tables are not copied.
                throw ex;
            }
        }

        /// <summary>
        /// Copies every archive PPS_Resident_Antibiotic row into the local database through
        /// InsertResidentAntibiotic. Each row is identified by pps_date, ltcf_id and resident_id,
        /// followed by the abt columns, and the method returns true when all rows are done.
        /// </summary>
        public static bool import_PPS_Resident_Antibiotic()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                // All rows are copied, so an archive holding several residents or facilities
                // brings all of them across.
                command.CommandText = "Select * from PPS_Resident_Antibiotic";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {
                    // As in the institution copy, a fresh command per row keeps the parameter list
                    // at exactly the fourteen entries the query expects.
                    OleDbCommand command2 = new OleDbCommand("InsertResidentAntibiotic", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    // The three key parameters lead every resident insert in this class, in the
                    // order date, facility, resident, and their position matters because OleDb
                    // binds by order.
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // LongVarChar is the OleDb type for long text, so abt01 is sent as a long text
                    // value rather than as a short VarChar.
                    command2.Parameters.Add("@abt01", OleDbType.LongVarChar).Value = res["abt01"];
                    // Declared types vary by column here: TinyInt for most flags, SmallInt for
                    // abt05 and abt11, and VarChar for abt10 and abt12. The declared OleDbType
                    // sets how each value is sent to the provider.
                    command2.Parameters.Add("@abt04", OleDbType.TinyInt).Value = res["abt04"];
                    command2.Parameters.Add("@abt05", OleDbType.SmallInt).Value = res["abt05"];
                    command2.Parameters.Add("@abt06", OleDbType.TinyInt).Value = res["abt06"];
                    command2.Parameters.Add("@abt07", OleDbType.TinyInt).Value = res["abt07"];
                    command2.Parameters.Add("@abt08", OleDbType.TinyInt).Value = res["abt08"];
                    command2.Parameters.Add("@abt09", OleDbType.TinyInt).Value = res["abt09"];
                    command2.Parameters.Add("@abt10", OleDbType.VarChar).Value = res["abt10"];
                    command2.Parameters.Add("@abt11", OleDbType.SmallInt).Value = res["abt11"];
                    command2.Parameters.Add("@abt12", OleDbType.VarChar).Value = res["abt12"];

                    command2.Parameters.Add("@abt13", OleDbType.TinyInt).Value = res["abt13"];

                    // The insert runs once per archive row; a failure on one row ends the copy of
                    // this table with the earlier rows kept.
                    command2.ExecuteNonQuery();
                }

                thisConnectionIn.Close();
                thisConnection.Close();
                // True is returned whatever the row count, including zero.
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies the archive's facility list into the local database through InsertLTCFList. The
        /// source table is named LTCF in the archive, while del_old_datas removes entries from a
        /// local table named LTCF_List.
        /// </summary>
        public static bool import_LTCF_List()
        {

            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                // Unlike most methods here, the values are read by column position, so the
                // archive's LTCF column order is part of the contract.
                command.CommandText = "Select * from LTCF";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {
                    OleDbCommand command2 = new OleDbCommand("InsertLTCFList", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    // Positions 0 to 4 are taken as name, id, pps_date, country and countryName.
                    // If the archive put id first, a facility name would be sent as the integer id
                    // parameter.
                    command2.Parameters.Add("@name", OleDbType.VarChar).Value = res[0];
                    command2.Parameters.Add("@id", OleDbType.Integer).Value = res[1];
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res[2];
                    command2.Parameters.Add("@country", OleDbType.VarChar).Value = res[3];
                    command2.Parameters.Add("@countryName", OleDbType.VarChar).Value = res[4];

                    // One facility row is inserted per execution, with the same positional binding
                    // rule as the other inserts.
                    command2.ExecuteNonQuery();
                }

                thisConnectionIn.Close();
                thisConnection.Close();

                // True is returned after the last facility row, or at once when the table is
                // empty.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Copies every archive PPS_Resident_ResidentData row into the local database through
        /// InsertResidentData, keyed by pps_date, ltcf_id and resident_id, and returns true when
        /// the reader is exhausted.
        /// </summary>
        public static bool import_PPS_Resident_ResidentData()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;


                // The extra space inside the SQL text is ignored by the provider.
                command.CommandText = "Select * from  PPS_Resident_ResidentData";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {
                    OleDbCommand command2 = new OleDbCommand("InsertResidentData", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // resident_id_free is the only text value in this row; ward_id and rd02 are
                    // integers, and rd01 and rd03 to rd15 are TinyInt.
                    command2.Parameters.Add("@resident_id_free", OleDbType.VarChar).Value = res["resident_id_free"];
                    command2.Parameters.Add("@ward_id", OleDbType.Integer).Value = res["ward_id"];
                    command2.Parameters.Add("@rd01", OleDbType.TinyInt).Value = res["rd01"];
                    command2.Parameters.Add("@rd02", OleDbType.Integer).Value = res["rd02"];
                    command2.Parameters.Add("@rd03", OleDbType.TinyInt).Value = res["rd03"];
                    command2.Parameters.Add("@rd04", OleDbType.TinyInt).Value = res["rd04"];
                    command2.Parameters.Add("@rd05", OleDbType.TinyInt).Value = res["rd05"];
                    command2.Parameters.Add("@rd06", OleDbType.TinyInt).Value = res["rd06"];
                    command2.Parameters.Add("@rd07", OleDbType.TinyInt).Value = res["rd07"];
                    command2.Parameters.Add("@rd08", OleDbType.TinyInt).Value = res["rd08"];
                    command2.Parameters.Add("@rd09", OleDbType.TinyInt).Value = res["rd09"];
                    command2.Parameters.Add("@rd10", OleDbType.TinyInt).Value = res["rd10"];
                    command2.Parameters.Add("@rd11", OleDbType.TinyInt).Value = res["rd11"];
                    command2.Parameters.Add("@rd12", OleDbType.TinyInt).Value = res["rd12"];
                    command2.Parameters.Add("@rd13", OleDbType.TinyInt).Value = res["rd13"];
                    command2.Parameters.Add("@rd14", OleDbType.TinyInt).Value = res["rd14"];
                    command2.Parameters.Add("@rd15", OleDbType.TinyInt).Value = res["rd15"];


                    // Each resident row is committed on its own, as in the other copies.
                    command2.ExecuteNonQuery();
                }

                thisConnectionIn.Close();
                thisConnection.Close();
                // True is returned even when no resident rows exist.
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies every archive PPS_Resident_Microorganism row into the local database through
        /// InsertResidentMicroorganism, with the same key parameters as the other resident tables,
        /// and returns true at the end.
        /// </summary>
        public static bool import_PPS_Resident_Microorganism()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_Microorganism";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {
                    OleDbCommand command2 = new OleDbCommand("InsertResidentMicroorganism", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // ab_code, ab_route and mo01 are text, while res01 is a TinyInt. Each resident
                    // can have several rows here, and each one becomes a separate insert.
                    command2.Parameters.Add("@ab_code", OleDbType.VarChar).Value = res["ab_code"];
                    command2.Parameters.Add("@ab_route", OleDbType.VarChar).Value = res["ab_route"];
                    command2.Parameters.Add("@mo01", OleDbType.VarChar).Value = res["mo01"];
                    command2.Parameters.Add("@res01", OleDbType.TinyInt).Value = res["res01"];
                    // A failing insert stops this table and, through import, every table after it.
                    command2.ExecuteNonQuery();
                }

                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies PPS_Resident_Antibiotic_Infection rows through InsertResidentAntibioticInfection.
        /// The source is import_HALT.mdb directly in the startup folder, not the temp\Export
        /// archive used by the other import_ methods, and the method returns true after the last
        /// row.
        /// </summary>
        public static bool import_PPS_Resident_Antibiotic_Infection()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\import_HALT.mdb";
                // The source path is import_HALT.mdb in the startup folder, so this method needs
                // that file to exist there, independent of the temp\Export archive.
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                // Columns are read by position, so the source table must keep pps_date, ltcf_id,
                // resident_id, abi01 and abi02 as its first five columns.
                command.CommandText = "Select * from PPS_Resident_Antibiotic_Infection";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentAntibioticInfection", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    // Index 0 to 4 map to the five parameters in this order. If two source columns
                    // were swapped, their values would go into each other's parameters without any
                    // error unless the types clash.
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res[0];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res[1];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res[2];
                    command2.Parameters.Add("@abi01", OleDbType.VarChar).Value = res[3];
                    command2.Parameters.Add("@abi02", OleDbType.VarChar).Value = res[4];
                    command2.ExecuteNonQuery();
                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_GTI row through
        /// InsertResidentSignsAndSymptoms_GTI and returns true at the end.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_GTI()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                // All rows of the archive table are copied, so duplicates already present in the
                // local table are not detected here; del_old_datas is the step that clears them
                // beforehand.
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_GTI";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_GTI", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // gastro01 and clos01 are both passed as text, in this order after the three
                    // key parameters.
                    command2.Parameters.Add("@gastro01", OleDbType.VarChar).Value = res["gastro01"];
                    command2.Parameters.Add("@clos01", OleDbType.VarChar).Value = res["clos01"];

                    // Each execution inserts one row of signs and symptoms for one resident.
                    command2.ExecuteNonQuery();
                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_OI row through
        /// InsertResidentSignsAndSymptoms_OI. This is the only copy here that substitutes a value
        /// for a missing field.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_OI()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                // The archive table is read in full, with the same connection naming as the other
                // import_ methods.
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_OI";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_OI", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // A DBNull field has an empty text form, so this test catches both a null and
                    // an empty oi01. In both cases "" is sent, so the local row stores an empty
                    // string instead of a null.
                    if (String.IsNullOrEmpty(res["oi01"].ToString()))
                    {
                        // For example, an archive row with oi01 null reaches
                        // InsertResidentSignsAndSymptoms_OI with oi01 = "".
                        command2.Parameters.Add("@oi01", OleDbType.VarChar).Value = "";
                    }
                    else
                    {
                        // Any non-empty value is passed through unchanged as text.
                        command2.Parameters.Add("@oi01", OleDbType.VarChar).Value = res["oi01"];
                    }

                    // One insert per archive row, committed on its own.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_ORL row through
        /// InsertResidentSignsAndSymptoms_ORL and returns true at the end.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_ORL()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_ORL";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_ORL", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // All five sign fields, eye01, eye03, sinus01, ear01 and mouth01, are sent as
                    // TinyInt, in this order after the key parameters.
                    command2.Parameters.Add("@eye01", OleDbType.TinyInt).Value = res["eye01"];
                    command2.Parameters.Add("@eye03", OleDbType.TinyInt).Value = res["eye03"];
                    command2.Parameters.Add("@sinus01", OleDbType.TinyInt).Value = res["sinus01"];
                    command2.Parameters.Add("@ear01", OleDbType.TinyInt).Value = res["ear01"];
                    command2.Parameters.Add("@mouth01", OleDbType.TinyInt).Value = res["mouth01"];

                    // A null field passes through as DBNull, since, unlike the OI copy, no value
                    // is substituted here.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_PBI row through
        /// InsertResidentSignsAndSymptoms_PBI, with bloodst01 as the only value after the three key
        /// parameters.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_PBI()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_PBI";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_PBI", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // bloodst01 is sent as text, so the query's fourth parameter has to accept
                    // text.
                    command2.Parameters.Add("@bloodst01", OleDbType.VarChar).Value = res["bloodst01"];


                    // Each row is inserted on its own; an exception ends this table and reaches
                    // import.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_RTI row through
        /// InsertResidentSignsAndSymptoms_RTI and returns true at the end.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_RTI()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_RTI";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_RTI", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // cold01 and flu01 go as text, while pneu01 and lrti01 go as TinyInt. The
                    // order of these four must match the query's parameters after the key fields.
                    command2.Parameters.Add("@cold01", OleDbType.VarChar).Value = res["cold01"];
                    command2.Parameters.Add("@flu01", OleDbType.VarChar).Value = res["flu01"];
                    command2.Parameters.Add("@pneu01", OleDbType.TinyInt).Value = res["pneu01"];
                    command2.Parameters.Add("@lrti01", OleDbType.TinyInt).Value = res["lrti01"];


                    // One execution per archive row, as in every resident copy.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_SI row through
        /// InsertResidentSignsAndSymptoms_SI and returns true at the end.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_SI()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_SI";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_SI", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // skin01, skin03 and scab01 are text, while fung01 and herpes01 are TinyInt.
                    // Because scab01 comes after the two TinyInt values, a text and a number
                    // parameter alternate in the query's order.
                    command2.Parameters.Add("@skin01", OleDbType.VarChar).Value = res["skin01"];
                    command2.Parameters.Add("@skin03", OleDbType.VarChar).Value = res["skin03"];
                    command2.Parameters.Add("@fung01", OleDbType.TinyInt).Value = res["fung01"];
                    command2.Parameters.Add("@herpes01", OleDbType.TinyInt).Value = res["herpes01"];
                    command2.Parameters.Add("@scab01", OleDbType.VarChar).Value = res["scab01"];


                    // Rows already inserted stay if a later row fails.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_UFE row through
        /// InsertResidentSignsAndSymptoms_UFE, with fever01 as a TinyInt after the key parameters,
        /// and returns true at the end.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_UFE()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_UFE";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_UFE", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // This is the only value beyond the key; a null is passed on as DBNull.
                    command2.Parameters.Add("@fever01", OleDbType.TinyInt).Value = res["fever01"];

                    // Each archive row becomes one local insert.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Copies every archive PPS_Resident_SignsAndSymptoms_UTI row through
        /// InsertResidentSignsAndSymptoms_UTI. It is the last step of import, so a true result here
        /// means every table in that sequence was copied.
        /// </summary>
        public static bool import_PPS_Resident_SignsAndSymptoms_UTI()
        {
            try
            {
                //connexion a la table access
                string folder = System.Windows.Forms.Application.StartupPath + "\\temp\\Export\\HALT.mdb";
                OleDbConnection thisConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                folder = System.Windows.Forms.Application.StartupPath + "\\HALT.mdb";
                OleDbConnection thisConnectionIn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folder + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");

                thisConnectionIn.Open();
                thisConnection.Open();

                OleDbCommand command = new OleDbCommand();
                command.Connection = thisConnection;
                command.CommandText = "Select * from PPS_Resident_SignsAndSymptoms_UTI";
                OleDbDataReader res = command.ExecuteReader();
                while (res.Read())
                {

                    OleDbCommand command2 = new OleDbCommand("InsertResidentSignsAndSymptoms_UTI", thisConnectionIn);
                    command2.CommandType = CommandType.StoredProcedure;
                    command2.Parameters.Add("@pps_date", OleDbType.Date).Value = res["pps_date"];
                    command2.Parameters.Add("@ltcf_id", OleDbType.Integer).Value = res["ltcf_id"];
                    command2.Parameters.Add("@resident_id", OleDbType.Integer).Value = res["resident_id"];
                    // uti01 and uti02 are text and uti03 is TinyInt, bound in this order after
                    // date, facility and resident.
                    command2.Parameters.Add("@uti01", OleDbType.VarChar).Value = res["uti01"];
                    command2.Parameters.Add("@uti02", OleDbType.VarChar).Value = res["uti02"];
                    command2.Parameters.Add("@uti03", OleDbType.TinyInt).Value = res["uti03"];


                    // One insert per row, committed as it runs.
                    command2.ExecuteNonQuery();

                }
                thisConnectionIn.Close();
                thisConnection.Close();
                // Reached after the final row; on an empty table it is reached at once.
                return true;

            }
            catch (Exception ex)
            {

                // A failure here ends import after all the earlier tables have already been
                // copied.
                throw ex;
            }
        }
    }
}
