/*
 * Drives the national-centre MainForm end to end against the HALT.mdb beside the test binary: a
 * test shows the form, logs in through the Welcome window, works menu items and checks the results
 * both on screen and by SQL through Mono.Data.Sqlite. Modal dialogs are answered by handlers
 * passed to Ui.NcDialogs or Ui.NcDismiss. Their timer takes each modal form in turn and runs the
 * next handler from inside that dialog's own loop. LtcfExport builds a nursing-home export zip
 * from a copy of the database, so the import reads a real file. Tests that add facilities clear
 * their ids first, and most close the main form in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HALT.BO;
using HALT.GUI;
using Xunit;
using NcMain = HALT_NC.MainForm;

namespace HALT.Tests
{
    /// <summary>
    /// The national-centre program HALT_NC.exe, driven through its MainForm's menu items and the
    /// forms they open. Each test uses its own facility ids and clears them first, so the order of
    /// the tests does not matter.
    /// </summary>
    public class NationalCentreProgramTests
    {
        /// <summary>
        /// One survey date for every facility the tests write: both the Add-new form's PPS_Date and
        /// LtcfExport's rows use it.
        /// </summary>
        static readonly DateTime Survey = new DateTime(2024, 3, 5);

        // Start and login
        [Fact]
        public void NcUserUnlocksTheProgramAndLtcfUserDoesNot()
        {
            NcMain main = new NcMain();
            main.Show();
            try
            {
                // A fresh main form holds exactly one Welcome child, titled for the NC program,
                // and the menu stays disabled until a login is accepted.
                Welcome welcome = main.MdiChildren.OfType<Welcome>().Single();
                Assert.Equal("HALT - National centre program", Ui.Get<Label>(welcome, "LblTitle").Text);
                Assert.False(main.MainMenuStrip.Enabled);

                // The LTCF login is refused here, so the menu stays disabled and the dialog stays
                // open. The same handler can then log in as NC, which closes the dialog as a
                // handler must.
                Ui.NcDialogs(() => Ui.Click(welcome, "BtnLogin"), login =>
                {
                    LogIn(login, User._LTCFLogin, User._LTCFPassword);
                    Assert.False(main.MainMenuStrip.Enabled);
                    Assert.True(login.Visible);
                    LogIn(login, User._NCLogin, User._NCPassword);
                });

                Assert.True(main.MainMenuStrip.Enabled);
                // Welcome closes itself once ShowDialog returns with the menu enabled, and the
                // closed child is then disposed.
                Assert.True(welcome.IsDisposed);
                // These items need a current facility, so they stay disabled right after login.
                // AddFacility enables the institutional one.
                Assert.False(Item(main, "InstitutionalFormToolStripMenuItem").Enabled);
                Assert.False(Item(main, "ReportsToolStripMenuItem").Enabled);
            }
            finally
            {
                Close(main);
            }
        }

        // The login form is built at the start, hidden: it must not hold the mouse, or the
        // first click anywhere presses its Enter button ("Login or Password failed...") instead of
        // reaching the window under the mouse, such as the Welcome window's Login button.
        [Fact]
        public void HiddenLoginFormDoesNotTakeTheFirstClick()
        {
            NcMain main = new NcMain();
            main.Show();
            try
            {
                Welcome welcome = main.MdiChildren.OfType<Welcome>().Single();
                // The Login form kept in Welcome's login field is hidden but already built. Its
                // BtnLog must not hold mouse capture right after start.
                Assert.False(Ui.Get<Button>(Ui.Get<Login>(welcome, "login"), "BtnLog").Capture);
            }
            finally
            {
                Close(main);
            }
        }

        // Data > LTCF Name/Code > Add new and > Search/Modify
        [Fact]
        public void AddedFacilityIsListedAndTheChosenOneBecomesCurrent()
        {
            // Ids 9201 and 9202 belong to this test alone. Clearing them first lets it rerun after
            // a failed run that left rows behind.
            Forget(9201, 9202);
            NcMain main = StartNc();
            try
            {
                AddFacility(main, 9201, "Alder House");
                // The Add-new form writes straight into LTCF_List and makes the new facility
                // current. The status bar and the enabled institutional item both show this.
                Assert.Equal("Alder House", Scalar("SELECT name FROM LTCF_List WHERE id = 9201"));
                Assert.Contains("Alder House", Status(main));
                Assert.True(Item(main, "InstitutionalFormToolStripMenuItem").Enabled);

                AddFacility(main, 9202, "Birch House");
                ChooseFacility(main, 9201);
                Assert.Contains("Alder House - Ltcf Id : 9201", Status(main));
                // Sorted by code, largest first, the grid hands over the row chosen.
                Ui.NcDialogs(() => Ui.Click(main, "modifyToolStripMenuItem"), search =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(search, "dataGridView1");
                    grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Descending);
                    // Row searches by cell value rather than by index, so the pick stays right
                    // after the descending sort has moved 9202 above 9201.
                    grid.CurrentCell = Row(grid, 1, "9202").Cells[0];
                    Ui.Click(search, "BtnAccept");
                });
                Assert.Contains("Birch House - Ltcf Id : 9202", Status(main));
                // 9201 is made current again so that the institutional form opened next belongs to
                // it and not to 9202.
                ChooseFacility(main, 9201);

                Ui.NcDialogs(() => Ui.Click(main, "FillInToolStripMenuItem"));
                // The institutional form puts the current facility's id into its PPS_num box.
                Assert.Equal("9201", Ui.Get<TextBox>(Ui.Get<HALT.GUI.Institutional>(main, "institutional"), "PPS_num").Text);
            }
            finally
            {
                Close(main);
            }
        }

        // The institutional and resident forms of the current facility
        [Fact]
        public void InstitutionalAndResidentAnswersAreSavedForTheCurrentFacility()
        {
            Forget(9301);
            NcMain main = StartNc();
            try
            {
                AddFacility(main, 9301, "Cherry House");

                // With no handlers, any modal form opened by the step fails it. The institutional
                // form opens as a plain child window.
                Ui.NcDialogs(() => Ui.Click(main, "FillInToolStripMenuItem"));
                Ui.Set(Ui.Get<HALT.GUI.Institutional>(main, "institutional"), "GI07", "42");
                Ui.NcDialogs(() => Ui.Click(main, "saveToolStripButton"));
                // Closing asks whether to save, and No is answered. Reading 42 after reopening
                // therefore proves the earlier toolbar save stored it.
                Ui.NcDialogs(() => Ui.Get<Form>(main, "institutional").Close(), Ui.NcAnswer(DialogResult.No));
                Ui.NcDialogs(() => Ui.Click(main, "FillInToolStripMenuItem"));
                Assert.Equal("42", Ui.Get<Control>(Ui.Get<HALT.GUI.Institutional>(main, "institutional"), "GI07").Text);

                Ui.NcDialogs(() => Ui.Click(main, "AddNewToolStripMenuItem"));
                HALT.GUI.Resident resident = Ui.Get<HALT.GUI.Resident>(main, "resident");
                Ui.Set(resident, "RESIDENT_ID_FREE", "NC-1");
                Ui.Get<RadioButton>(resident, "RD01_2").Checked = true;
                Ui.Set(resident, "RD02", "1931");
                Ui.NcDialogs(() => Ui.Click(main, "saveToolStripButton"));
                // As with the institutional form, No to the save question means the values read
                // back below come only from the save above.
                Ui.NcDialogs(() => resident.Close(), Ui.NcAnswer(DialogResult.No));

                // Search/Modify lists the facility's saved residents. Accepting the NC-1 row,
                // found in column 1, reopens that resident with the saved year and gender.
                Ui.NcDialogs(() => Ui.Click(main, "SearchModifyToolStripMenuItem"), search =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(search, "dataGridView1");
                    grid.CurrentCell = Row(grid, 1, "NC-1").Cells[0];
                    Ui.Click(search, "BtnAccept");
                });
                resident = Ui.Get<HALT.GUI.Resident>(main, "resident");
                Assert.Equal("1931", Ui.Get<Control>(resident, "RD02").Text);
                Assert.True(Ui.Get<RadioButton>(resident, "RD01_2").Checked);
            }
            finally
            {
                Close(main);
            }
        }

        // Import LTCF Database
        [Fact]
        public void ImportedLtcfExportIsInTheDatabaseAndAReimportAsksBeforeReplacing()
        {
            Forget(9401);
            string dir = TempDir();
            NcMain main = StartNc();
            try
            {
                // The first import of a fresh id asks nothing beyond the file and the closing
                // message, which is answered OK.
                string said = Import(main, LtcfExport(dir, 9401, "Dogwood House", true, 1, 40), Ui.NcAnswer(DialogResult.OK));
                Assert.Contains("Operation succeeded", said);
                // Cancelling the file chooser imports nothing, though a file was chosen before.
                Ui.NcDialogs(() => Ui.Click(main, "importNHDatabaseToolStripMenuItem"), Ui.NcAnswer(DialogResult.Cancel));
                Assert.Equal("Dogwood House", Scalar("SELECT name FROM LTCF_List WHERE id = 9401"));
                Assert.Equal(40L, Long("SELECT gi07 FROM PPS_Institution WHERE ltcf_id = 9401"));
                Assert.Equal("R1", Scalar("SELECT resident_id_free FROM PPS_Resident_ResidentData WHERE ltcf_id = 9401"));
                Assert.Equal("J01CA04", Scalar("SELECT abt10 FROM PPS_Resident_Antibiotic WHERE ltcf_id = 9401"));
                Assert.Equal("ESCCOL", Scalar("SELECT mo01 FROM PPS_Resident_Microorganism WHERE ltcf_id = 9401"));
                Assert.Equal(1L, Long("SELECT uti01 FROM PPS_Resident_SignsAndSymptoms_UTI WHERE ltcf_id = 9401"));
                // Each signs-and-symptoms table must hold exactly one row for 9401, because
                // LtcfExport wrote one row per table for its single resident.
                foreach (string s in SignsAndSymptoms)
                    Assert.True(1L == Count(Db, "PPS_Resident_SignsAndSymptoms_" + s, 9401), s);

                // A second import of the same id asks before erasing. Yes replaces the data: gi07
                // becomes 55, the two new residents take the place of the one, and LTCF_List still
                // has a single row for the id.
                said = Import(main, LtcfExport(dir, 9401, "Dogwood House", true, 2, 55), Ui.NcAnswer(DialogResult.Yes), Ui.NcAnswer(DialogResult.OK));
                Assert.Contains("erase existing datas for this Nursing Home ID : 9401", said);
                Assert.Equal(55L, Long("SELECT gi07 FROM PPS_Institution WHERE ltcf_id = 9401"));
                Assert.Equal(1L, Long("SELECT count(*) FROM LTCF_List WHERE id = 9401"));
                Assert.Equal(2L, Count(Db, "PPS_Resident_ResidentData", 9401));
                Assert.Equal(2L, Count(Db, "PPS_Resident_Antibiotic", 9401));

                // No to the same question keeps what is there, so gi07 stays 55 and the two
                // residents remain.
                Import(main, LtcfExport(dir, 9401, "Dogwood House", true, 1, 40), Ui.NcAnswer(DialogResult.No), Ui.NcAnswer(DialogResult.OK));
                Assert.Equal(55L, Long("SELECT gi07 FROM PPS_Institution WHERE ltcf_id = 9401"));
                Assert.Equal(2L, Count(Db, "PPS_Resident_ResidentData", 9401));
            }
            finally
            {
                Close(main);
                Directory.Delete(dir, true);
            }
        }

        // An archive entry may not write outside the import's temp folder.
        [Fact]
        public void ArchiveEntryClimbingOutOfTheTempFolderIsRefused()
        {
            string dir = TempDir();
            // The two places an escaping entry could land are beside the program and one folder
            // above it. Both are checked after each import and deleted in finally.
            string[] escapes = { Path.Combine(Application.StartupPath, "escaped.txt"), Path.Combine(Path.GetDirectoryName(Application.StartupPath), "escaped.txt") };
            NcMain main = StartNc();
            try
            {
                // Both slash forms are tried as entry names, and each must be refused the same
                // way.
                foreach (string name in new[] { "../escaped.txt", "..\\escaped.txt" })
                {
                    string zip = Path.Combine(dir, "bad.zip");
                    File.Delete(zip);
                    using (var stream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zip)))
                    {
                        stream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(name));
                        // One byte of content, so the entry is a real file that extraction would
                        // write.
                        stream.Write(new byte[] { 65 }, 0, 1);
                    }
                    // The refusal is reported in the import's closing message, which is answered
                    // OK.
                    string said = Import(main, zip, Ui.NcAnswer(DialogResult.OK));
                    Assert.Contains("Invalid entry path", said);
                    foreach (string escape in escapes)
                        Assert.False(File.Exists(escape), name + " was written to " + escape);
                }
            }
            finally
            {
                Close(main);
                foreach (string escape in escapes)
                    File.Delete(escape);
                Directory.Delete(dir, true);
            }
        }

        // Export NC Database
        [Fact]
        public void NcExportHoldsTheDatabaseWithoutTranslationsAndAtcCodes()
        {
            Forget(9501);
            string dir = TempDir();
            NcMain main = StartNc();
            try
            {
                AddFacility(main, 9501, "Fir House");
                // The folder dialog picks dir, and OK then acknowledges the "Database compressed"
                // message.
                string said = Ui.NcDialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), Ui.NcFolder(dir), Ui.NcAnswer(DialogResult.OK));
                Assert.Contains("Database compressed", said);

                // The export holds the database as the entry Export/HALT.mdb. Unzip writes it to a
                // separate file so it can be queried.
                string db = Unzip(Path.Combine(dir, "HALTNationalCentreDatabase.zip"), "Export/HALT.mdb", dir);
                Assert.Equal("Fir House", ScalarIn(db, "SELECT name FROM LTCF_List WHERE id = 9501"));
                // The exported copy lacks both tables, while the live database still has ATC
                // codes. So the drop touched only the copy.
                Assert.Equal(0L, LongIn(db, "SELECT count(*) FROM sqlite_master WHERE name IN ('Traductions', 'ATCCodes')"));
                Assert.True(Long("SELECT count(*) FROM ATCCodes") > 0);
            }
            finally
            {
                Close(main);
                Directory.Delete(dir, true);
            }
        }

        // An export into a folder that already holds one asks first: No keeps it, Yes replaces it.
        [Fact]
        public void NcExportAsksBeforeReplacingAnEarlierExport()
        {
            string dir = TempDir();
            string zip = Path.Combine(dir, "HALTNationalCentreDatabase.zip");
            // A text file stands in for the earlier zip. If No kept it, its content reads back
            // unchanged.
            File.WriteAllText(zip, "earlier");
            NcMain main = StartNc();
            try
            {
                string said = Ui.NcDialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), Ui.NcFolder(dir), Ui.NcAnswer(DialogResult.No));
                Assert.Contains("File already exist", said);
                Assert.Equal("earlier", File.ReadAllText(zip));

                Ui.NcDialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), Ui.NcFolder(dir), Ui.NcAnswer(DialogResult.Yes), Ui.NcAnswer(DialogResult.OK));
                // After Yes the file is a real zip whose database holds LTCF_List. The "earlier"
                // text is gone.
                Assert.Equal(1L, LongIn(Unzip(zip, "Export/HALT.mdb", dir), "SELECT count(*) FROM sqlite_master WHERE name = 'LTCF_List'"));
            }
            finally
            {
                Close(main);
                Directory.Delete(dir, true);
            }
        }

        // Data Controller > Institutional and > Resident
        [Fact]
        public void DataControllerGridsShowTheImportedFacility()
        {
            Forget(9601);
            // The grids show every facility of LTCF_List: only this one is kept.
            Exec(Db, "DELETE FROM LTCF_List");
            string dir = TempDir();
            NcMain main = StartNc();
            try
            {
                Import(main, LtcfExport(dir, 9601, "Gorse House", true, 1, 40), Ui.NcAnswer(DialogResult.OK));

                // NcDismiss returns the texts of any dialogs that were shown, so an empty string
                // means opening the resident grid showed none.
                Assert.Equal("", Ui.NcDismiss(() => Ui.Click(main, "residentFormToolStripMenuItem1")));
                DataGridView grid = Ui.Get<DataGridView>(Ui.Get<ControlSystem>(main, "controlSystem"), "dataGridView1");
                DataGridViewRow row = Row(grid, 1, "9601");
                // The resident grid spreads the first antibiotic and isolate into columns numbered
                // /1. The UTI answer of 1 appears as the text "True".
                Assert.Equal("Amoxicillin", row.Cells["AM_Name /1"].Value);
                Assert.Equal("ESCCOL", row.Cells["ResultIsolate1 /1"].Value);
                Assert.Equal("True", row.Cells["UTI"].Value);

                Assert.Equal("", Ui.NcDismiss(() => Ui.Click(main, "institutionnalFormToolStripMenuItem")));
                grid = Ui.Get<DataGridView>(Ui.Get<ControlSystem>(main, "controlSystem"), "dataGridView1");
                // Column 4 of the facility's row must show 40. LtcfExport wrote 40 into both gi07
                // (beds) and dd01.
                Assert.Equal("40", Row(grid, 1, "9601").Cells[4].Value);
            }
            finally
            {
                Close(main);
                Directory.Delete(dir, true);
            }
        }

        // Reports > View Report
        [Fact]
        public void ReportShowsTheCurrentFacility()
        {
            Forget(9701);
            string dir = TempDir();
            NcMain main = StartNc();
            try
            {
                Import(main, LtcfExport(dir, 9701, "Holly House", true, 1, 40), Ui.NcAnswer(DialogResult.OK));
                ChooseFacility(main, 9701);

                Ui.NcDialogs(() => Ui.Click(main, "viewReportToolStripMenuItem"));
                string report = Ui.Get<TextBox>(Ui.Get<Form>(main, "report"), "ReportText").Text;
                // 35 comes only from dd04 in LtcfExport, since gi07 and dd01 are 40. So the
                // eligible count is read from dd04.
                Assert.Contains("Eligible residents (institutional form): 35", report);
                Assert.Contains("Completed resident forms: 1", report);
                // The one resident's UTI row has uti01 = 1, which gives 1.
                Assert.Contains("Urinary tract infections, confirmed or probable: 1", report);
                Assert.Contains("Antimicrobial treatments: 1", report);
            }
            finally
            {
                Close(main);
                Directory.Delete(dir, true);
            }
        }

        // Tools > Translation Service > Insert translations to database
        [Fact]
        public void TranslationWorkbookFillsTraductionsAndReloadingItsLanguageAsks()
        {
            const string language = "Testish - tst";
            string workbook = Path.Combine(Application.StartupPath, "data", "Translations_Testish.xls");
            // group_concat in ID order folds the language's rows into one string, so a single
            // comparison checks their content, order and count.
            string rows = "SELECT group_concat(Location || ':' || ControlName || '=' || Traduction, '|') FROM (SELECT * FROM Traductions WHERE Language = ? ORDER BY ID)";
            string expected = "Institutional:LblGI01=Ownership (tst)|Institutional:GI01_1=Public (tst)|Resident:LblRD01=Gender (tst)|Software:DatasToolStripMenuItem=Data (tst)";
            // Cleared first, so the first load meets no "already traductions" question.
            Exec(Db, "DELETE FROM Traductions WHERE Language = ?", language);
            NcMain main = StartNc();
            try
            {
                string said = Ui.NcDialogs(() => Ui.Click(main, "TraductionsToDatabase"), Ui.NcOpenFile(workbook), Ui.NcAnswer(DialogResult.OK));
                Assert.Contains("Operation succeeded", said);
                Assert.Equal(expected, Scalar(rows, language));

                // No to the "already translated" question aborts the load, and the rows stay
                // exactly as before.
                said = Ui.NcDialogs(() => Ui.Click(main, "TraductionsToDatabase"), Ui.NcOpenFile(workbook), Ui.NcAnswer(DialogResult.No), Ui.NcAnswer(DialogResult.OK));
                Assert.Contains("already traductions for language '" + language + "'", said);
                Assert.Contains("aborted", said);
                Assert.Equal(expected, Scalar(rows, language));

                // A stray row is added for the language. After Yes, only the workbook's rows may
                // remain, so the reload must delete the old rows rather than add to them.
                Exec(Db, "INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('Stale', ?, 'stale', 'Software')", language);
                Ui.NcDialogs(() => Ui.Click(main, "TraductionsToDatabase"), Ui.NcOpenFile(workbook), Ui.NcAnswer(DialogResult.Yes), Ui.NcAnswer(DialogResult.OK));
                Assert.Equal(expected, Scalar(rows, language));
            }
            finally
            {
                Close(main);
                Exec(Db, "DELETE FROM Traductions WHERE Language = ?", language);
            }
        }

        // Tools > Archive Service > Make LTCF Archive Application
        [Fact]
        public void ArchiveApplicationHoldsTheLtcfProgramAndAnEmptiedDatabaseThatStarts()
        {
            const string language = "Archivish - arc";
            Forget(9901);
            Exec(Db, "DELETE FROM Traductions WHERE Language = ?", language);
            // One translation row in a test language that the archive's database must keep, even
            // though its facility data is emptied.
            Exec(Db, "INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DatasToolStripMenuItem', ?, 'Data (arc)', 'Software')", language);
            string dir = TempDir();
            NcMain main = StartNc();
            Process ltcf = null;
            try
            {
                // The import makes sure the source database has facility data, so empty tables in
                // the archive prove the emptying.
                Import(main, LtcfExport(dir, 9901, "Juniper House", true, 1, 40), Ui.NcAnswer(DialogResult.OK));
                string said = Ui.NcDialogs(() => Ui.Click(main, "makeNHArchiveApplicationToolStripMenuItem"), Ui.NcFolder(dir), Ui.NcAnswer(DialogResult.OK));
                Assert.Contains("Operation succeeded", said);

                string zip = Path.Combine(dir, "Distribuable_Halt_Installation_Archive.zip");
                string[] expected = { "DotNetZip.dll", "HALT.ReportingTool.dll", "HALT.dll", "HALT.mdb", "HALT_LTCF.exe", "HALT_NC_TraductionModule.dll", "ReportTemplate.html" };
                using (Ionic.Zip.ZipFile archive = Ionic.Zip.ZipFile.Read(zip))
                {
                    // The names are sorted ordinally, so the comparison does not depend on the
                    // order in which entries were added.
                    Assert.Equal(expected, archive.EntryFileNames.OrderBy(n => n, StringComparer.Ordinal).ToArray());
                    archive.ExtractAll(Path.Combine(dir, "install"));
                }
                string db = Path.Combine(dir, "install", "HALT.mdb");
                // Every facility-data table is empty in the archived database, while translations
                // and ATC codes are carried over in full.
                foreach (string table in DataTables)
                    Assert.True(0L == LongIn(db, "SELECT count(*) FROM " + table), table + " is not empty");
                Assert.Equal(1L, LongIn(db, "SELECT count(*) FROM Traductions WHERE Language = ?", language));
                Assert.Equal(Long("SELECT count(*) FROM ATCCodes"), LongIn(db, "SELECT count(*) FROM ATCCodes"));
                // The live database still holds the facility, so the emptying was done on the
                // archived copy only.
                Assert.Equal(1L, Count(Db, "PPS_Institution", 9901));

                // Runs the extracted program under mono from the install folder. MONO_IOMAP=all is
                // Mono's setting for resolving Windows-style paths and filename case.
                ProcessStartInfo start = new ProcessStartInfo("mono", "HALT_LTCF.exe");
                start.WorkingDirectory = Path.Combine(dir, "install");
                start.UseShellExecute = false;
                start.RedirectStandardError = true;
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                ltcf = Process.Start(start);
                // The program counts as started if it is still running after 8 seconds. An exit
                // within that time fails the test and shows its standard error.
                bool exited = ltcf.WaitForExit(8000);
                Assert.False(exited, "HALT_LTCF.exe stopped at start: " + (exited ? ltcf.StandardError.ReadToEnd() : ""));
            }
            finally
            {
                // The program is still running when the test passes, so it is killed here.
                if (ltcf != null && !ltcf.HasExited)
                    ltcf.Kill();
                Close(main);
                Exec(Db, "DELETE FROM Traductions WHERE Language = ?", language);
                Directory.Delete(dir, true);
            }
        }

        // Help > Halt Help, the Window menu and Application > Quit, in the program's own loop.
        [Fact]
        public void HelpOpensWindowMenuArrangesAndQuitEnds()
        {
            Exception failure = null;
            NcMain main = null;
            Ui.ForgetDisposedWindows();
            // The program runs its own Application.Run on a new STA thread, so Quit ends a real
            // message loop. The checks run from Shown, inside that loop.
            Thread program = new Thread(() =>
            {
                main = new NcMain();
                main.Shown += delegate
                {
                    try
                    {
                        LogIn(main);
                        Ui.Click(main, "manualToolStripMenuItem");
                        Form manual = main.MdiChildren.Single(f => f is Manual);
                        Assert.Equal("::: Halt Help :::", manual.Text);
                        MdiClient client = main.Controls.OfType<MdiClient>().Single();

                        Ui.Click(main, "tileVerticalToolStripMenuItem");
                        // With a single child, tiling fills the MDI client area, while cascading
                        // leaves the child smaller than the area.
                        Assert.Equal(client.ClientSize, manual.Size);
                        Ui.Click(main, "cascToolStripMenuItem");
                        Assert.NotEqual(client.ClientSize, manual.Size);
                        Ui.Click(main, "tileHorizontalToolStripMenuItem");
                        Assert.Equal(client.ClientSize, manual.Size);
                        manual.WindowState = FormWindowState.Minimized;
                        Ui.Click(main, "arrangeIconsToolStripMenuItem");
                        // A minimized child arranged as an icon sits on the client area's bottom
                        // edge.
                        Assert.Equal(client.ClientSize.Height, manual.Bottom);

                        Ui.Click(main, "QuitToolStripMenuItem");
                    }
                    catch (Exception e)
                    {
                        // The failure is kept for the test thread and the form is closed, so
                        // Application.Run returns and Join does not wait the full minute.
                        failure = e;
                        main.Close();
                    }
                };
                Application.Run(main);
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            // Allows 60 seconds for Quit to end Application.Run and the thread with it.
            Assert.True(program.Join(60000), "Quit did not end the program");
            Ui.ForgetDisposedWindows();
            // Rethrown on the test thread, because an exception on the program thread would not
            // fail the test.
            if (failure != null)
                throw failure;
            Assert.True(main.IsDisposed);
        }

        #region The program's steps

        /// <summary>
        /// Each test that works the menus starts here with a fresh main form, shown and logged in
        /// as NC.
        /// </summary>
        static NcMain StartNc()
        {
            Ui.ForgetDisposedWindows();
            NcMain main = new NcMain();
            main.Show();
            LogIn(main);
            return main;
        }


        static void LogIn(NcMain main)
        {
            Welcome welcome = main.MdiChildren.OfType<Welcome>().Single();
            // The NC credentials are accepted, which closes the Login dialog and then the Welcome
            // window.
            Ui.NcDialogs(() => Ui.Click(welcome, "BtnLogin"), login => LogIn(login, User._NCLogin, User._NCPassword));
            Assert.True(main.MainMenuStrip.Enabled);
        }

        static void LogIn(Form login, string name, string password)
        {
            Ui.Set(login, "TxtLogin", name);
            Ui.Set(login, "TxtPassword", password);
            Ui.Click(login, "BtnLog");
        }

        /// <summary>Data > LTCF Name/Code > Add new, filled in and accepted.</summary>
        static void AddFacility(NcMain main, int id, string name)
        {
            Ui.NcDialogs(() => Ui.Click(main, "addNewToolStripMenuItem1"), form =>
            {
                // SelectedIndex is id - 1, so the combo's items are taken to be codes 1 upward in
                // order. For example, id 9201 selects index 9200.
                Ui.Get<ComboBox>(form, "LTCFList").SelectedIndex = id - 1;
                Ui.Set(form, "LTCFNameTxt", name);
                Ui.Get<DateTimePicker>(form, "PPS_Date").Value = Survey;
                Ui.Click(form, "LTCFBT");
            }, Ui.NcAnswer(DialogResult.OK));
        }

        /// <summary>Data > LTCF Name/Code > Search/Modify, the facility's row accepted.</summary>
        static void ChooseFacility(NcMain main, int id)
        {
            Ui.NcDialogs(() => Ui.Click(main, "modifyToolStripMenuItem"), search =>
            {
                DataGridView grid = Ui.Get<DataGridView>(search, "dataGridView1");
                // The row whose column 1 holds the id as text is made current before accepting.
                grid.CurrentCell = Row(grid, 1, id.ToString()).Cells[0];
                Ui.Click(search, "BtnAccept");
            });
        }

        /// <summary>Data > Import LTCF Database, the zip chosen, then the given answers.</summary>
        static string Import(NcMain main, string zip, params Action<Form>[] answers)
        {
            // The file chooser is the first modal form of every import, so its handler goes ahead
            // of the caller's answers.
            return Ui.NcDialogs(() => Ui.Click(main, "importNHDatabaseToolStripMenuItem"),
                new[] { Ui.NcOpenFile(zip) }.Concat(answers).ToArray());
        }

        /// <summary>Closes the program's windows, answering No to "save changes?".</summary>
        static void Close(Form main)
        {
            // Children close first, and each save question is answered No. Dispose follows, so the
            // form is gone even if a close was refused.
            Ui.NcDismiss(() =>
            {
                foreach (Form child in main.MdiChildren)
                    child.Close();
                main.Close();
            });
            main.Dispose();
        }

        static ToolStripMenuItem Item(Form main, string name)
        {
            return Ui.Get<ToolStripMenuItem>(main, name);
        }

        static string Status(NcMain main)
        {
            return Ui.Get<ToolStripStatusLabel>(main, "StatusLabelLTCF").Text;
        }

        static DataGridViewRow Row(DataGridView grid, int column, string value)
        {
            // value.Equals is string equality, so only a cell holding the same string matches. A
            // cell holding the number 9201 would never match "9201".
            foreach (DataGridViewRow row in grid.Rows)
                if (value.Equals(row.Cells[column].Value))
                    return row;
            throw new Xunit.Sdk.XunitException("No row with " + value + " in column " + grid.Columns[column].Name);
        }

        #endregion

        #region The nursing-home export

        /// <summary>
        /// Suffixes of the PPS_Resident_SignsAndSymptoms_ tables.
        /// </summary>
        static readonly string[] SignsAndSymptoms = { "GTI", "OI", "ORL", "PBI", "RTI", "SI", "UFE", "UTI" };

        /// <summary>
        /// The facility-data tables: LtcfExport empties them, Forget clears the PPS_ ones by
        /// ltcf_id, and the archive test expects them all empty.
        /// </summary>
        static readonly string[] DataTables = new[] { "LTCF", "LTCF_List", "ImportNHDate", "PPS_Institution", "PPS_Resident_ResidentData",
            "PPS_Resident_Antibiotic", "PPS_Resident_Microorganism", "PPS_Resident_Antibiotic_Infection" }
            .Concat(SignsAndSymptoms.Select(s => "PPS_Resident_SignsAndSymptoms_" + s)).ToArray();

        /// <summary>
        /// What HALT_LTCF's Export writes for a facility: its database (a copy of the schema holding
        /// only this facility's survey, as the nursing-home program stores it) goes through the
        /// Export handler's steps — translations and ATC codes dropped from the copy, zipped as
        /// Export/HALT.mdb into &lt;id&gt;.&lt;name&gt;.HALTDatabaseExport.zip.
        /// </summary>
        static string LtcfExport(string dir, int id, string name, bool institutional, int residents, int beds)
        {
            // A fresh folder per call, so several exports of the same id in one test do not
            // overwrite each other's database or zip.
            string work = Path.Combine(dir, "ltcf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            string db = Path.Combine(work, "HALT.mdb");
            // The copy starts from the live database's schema and rows, so translations and ATC
            // codes come along until they are deleted below.
            File.Copy(Db, db);
            using (DbConnection c = Open(db))
            {
                foreach (string table in DataTables)
                    Exec(c, "DELETE FROM " + table);
                Exec(c, "INSERT INTO LTCF (Name, ID, pps_date, country, countryName) VALUES (?, ?, ?, 'BE', 'Belgium')", name, id, Survey);
                if (institutional)
                {
                    Exec(c, "INSERT INTO PPS_Institution (pps_date, ltcf_id) VALUES (?, ?)", Survey, id);
                    // Skip(2) passes over the first two columns in table order, taken to be
                    // pps_date and ltcf_id. Every other answer is first set to -1, then a few are
                    // overwritten.
                    foreach (string column in Columns(c, "PPS_Institution").Skip(2))
                        Exec(c, "UPDATE PPS_Institution SET " + column + " = -1");
                    // beds becomes gi07, and dd04 = 35 is the eligible count the report test
                    // reads.
                    Exec(c, "UPDATE PPS_Institution SET gi01 = 1, gi07 = ?, dd01 = 40, dd04 = 35", beds);
                }
                for (int r = 1; r <= residents; r++)
                {
                    // Survey date, facility id and resident number, which are the first three
                    // columns of each resident table.
                    object[] key = { Survey, id, r };
                    // Positional values in the table's column order. Resident r gets the free-text
                    // id "R" + r, such as "R1".
                    Exec(c, "INSERT INTO PPS_Resident_ResidentData VALUES (?, ?, ?, ?, 1, 2, 1935, 2, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 1)", Survey, id, r, "R" + r);
                    Exec(c, "INSERT INTO PPS_Resident_Antibiotic VALUES (?, ?, ?, 'Amoxicillin', 1, 2, 1, 1, 1, 0, 'J01CA04', 1, '', 0)", key);
                    Exec(c, "INSERT INTO PPS_Resident_Microorganism VALUES (?, ?, ?, 'Amoxicillin', 1, 'ESCCOL', 0)", key);
                    Exec(c, "INSERT INTO PPS_Resident_SignsAndSymptoms_UTI VALUES (?, ?, ?, 1, -1, 1)", key);
                    Exec(c, "INSERT INTO PPS_Resident_SignsAndSymptoms_OI VALUES (?, ?, ?, '')", key);
                    foreach (string s in SignsAndSymptoms.Except(new[] { "UTI", "OI" }))
                    {
                        string table = "PPS_Resident_SignsAndSymptoms_" + s;
                        // The columns minus the three key values give the number of answers. For
                        // example, an 8-column table gets five "-1" values.
                        int answers = Columns(c, table).Length - 3;
                        Exec(c, "INSERT INTO " + table + " VALUES (?, ?, ?" + string.Concat(Enumerable.Repeat(", -1", answers)) + ")", key);
                    }
                }
            }
            // These steps match the LTCF export: translations and ATC codes are removed from the
            // copy before zipping.
            HALT.TraductionModule.BO.Factory.DeleteAllTraductions(db);
            HALT.BO.ATCCode.DeleteAll(db);
            // For example, 9401 and "Dogwood House" give "9401.Dogwood
            // House.HALTDatabaseExport.zip".
            string zip = Path.Combine(work, id + "." + name + ".HALTDatabaseExport.zip");
            using (Ionic.Zip.ZipFile archive = new Ionic.Zip.ZipFile())
            {
                // The directory name "Export" puts the file in the archive as Export/HALT.mdb, the
                // entry the import reads.
                archive.AddFile(db, "Export");
                archive.Save(zip);
            }
            return zip;
        }

        #endregion

        #region The database

        static string Db
        {
            // The database the programs under test open, beside the test binary.
            get { return Path.Combine(Application.StartupPath, "HALT.mdb"); }
        }

        /// <summary>Clears the facilities' rows, so a test starts from none of them.</summary>
        static void Forget(params int[] ids)
        {
            foreach (int id in ids)
            {
                Exec(Db, "DELETE FROM LTCF_List WHERE id = ?", id);
                Exec(Db, "DELETE FROM LTCF WHERE ID = ?", id);
                // Only the PPS_ tables are keyed by ltcf_id. LTCF and LTCF_List are cleared above
                // by their own id columns.
                foreach (string table in DataTables.Where(t => t.StartsWith("PPS_")))
                    Exec(Db, "DELETE FROM " + table + " WHERE ltcf_id = ?", id);
            }
        }

        static DbConnection Open(string path)
        {
            // Passing true makes GetType throw at once if the SQLite assembly cannot be loaded,
            // rather than failing later on null.
            Type type = Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
            // FailIfMissing=True makes a wrong path throw instead of quietly creating an empty
            // database.
            DbConnection connection = (DbConnection)Activator.CreateInstance(type, "Data Source=" + path + ";FailIfMissing=True");
            connection.Open();
            return connection;
        }

        static DbCommand Command(DbConnection connection, string sql, object[] args)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            // Each argument becomes an unnamed parameter in order, matched to the ? placeholders
            // from left to right.
            foreach (object arg in args)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.Value = arg;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        static void Exec(DbConnection connection, string sql, params object[] args)
        {
            using (DbCommand command = Command(connection, sql, args))
                command.ExecuteNonQuery();
        }

        static void Exec(string path, string sql, params object[] args)
        {
            using (DbConnection connection = Open(path))
                Exec(connection, sql, args);
        }

        static object ScalarIn(string path, string sql, params object[] args)
        {
            using (DbConnection connection = Open(path))
            using (DbCommand command = Command(connection, sql, args))
                return command.ExecuteScalar();
        }

        static object Scalar(string sql, params object[] args)
        {
            return ScalarIn(Db, sql, args);
        }

        static long LongIn(string path, string sql, params object[] args)
        {
            // ExecuteScalar gives null when the query returns no row, and Convert turns null into
            // 0.
            return Convert.ToInt64(ScalarIn(path, sql, args));
        }

        static long Long(string sql, params object[] args)
        {
            return LongIn(Db, sql, args);
        }

        static long Count(string path, string table, int id)
        {
            return LongIn(path, "SELECT count(*) FROM " + table + " WHERE ltcf_id = ?", id);
        }

        static string[] Columns(DbConnection connection, string table)
        {
            List<string> columns = new List<string>();
            using (DbCommand command = Command(connection, "PRAGMA table_info(" + table + ")", new object[0]))
            using (DbDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    columns.Add(reader.GetString(1));
            return columns.ToArray();
        }

        #endregion

        #region Files

        static string TempDir()
        {
            // A unique folder per call under the system temp path. Tests delete it in finally.
            string dir = Path.Combine(Path.GetTempPath(), "halt-nc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes the zip's entry to a new file in dir and returns its path.</summary>
        static string Unzip(string zip, string entry, string dir)
        {
            // A fresh name each time, so several extractions into one folder do not collide.
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".mdb");
            using (Ionic.Zip.ZipFile archive = Ionic.Zip.ZipFile.Read(zip))
            using (FileStream file = File.Create(path))
                archive[entry].Extract(file);
            return path;
        }

        #endregion
    }

    public static partial class Ui
    {
        /// <summary>
        /// Runs the step; each modal form it opens, also one opened by a handler, goes in turn to
        /// the next handler, which runs from the dialog's own loop and must close it. A modal form
        /// beyond the handlers fails the step (after it is closed with No). Returns the texts shown.
        /// </summary>
        public static string NcDialogs(Action step, params Action<Form>[] handlers)
        {
            // Gathers the texts of dialogs beyond the handlers. Any such dialog fails the step
            // after it has been answered No.
            List<string> extra = new List<string>();
            string said = NcRun(step, handlers, extra);
            if (extra.Count > 0)
                throw new Xunit.Sdk.XunitException("Unexpected dialog: " + string.Join("\n", extra.ToArray()));
            return said;
        }

        /// <summary>Runs the step, handing its dialogs in turn to the handlers, then No to any further one.</summary>
        public static string NcDismiss(Action step, params Action<Form>[] handlers)
        {
            // A null list means surplus dialogs are answered No without failing, which suits
            // closing windows whose save questions may or may not appear.
            return NcRun(step, handlers, null);
        }

        public static Action<Form> NcAnswer(DialogResult answer)
        {
            // Setting DialogResult on a modal form closes it and returns that value from its
            // ShowDialog.
            return f => f.DialogResult = answer;
        }

        /// <summary>
        /// An open-file dialog: goes to the Personal folder first (Mono's dialog refuses a path
        /// while it stands in a folder that no longer exists, such as the last one used), then
        /// types the path as the file name and presses Open.
        /// </summary>
        public static Action<Form> NcOpenFile(string path)
        {
            return f =>
            {
                // Mono's file dialog keeps its places bar in a PopupButtonPanel control, found by
                // type name.
                Control places = f.Controls.Cast<Control>().Single(c => c.GetType().Name == "PopupButtonPanel");
                NcPress(places.Controls.Cast<Control>().Single(c => c.Text == "Personal"));
                // The only editable combo box is the file-name box, so typing the full path there
                // selects the file.
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                NcPress(f.Controls.OfType<Button>().Single(b => b.Text == "Open"));
            };
        }

        /// <summary>A folder dialog: picks the folder and presses OK.</summary>
        public static Action<Form> NcFolder(string path)
        {
            return f =>
            {
                Get<FolderBrowserDialog>(f, "owner").SelectedPath = path;
                NcPress(f.Controls.OfType<Button>().Single(b => b.Text == "OK"));
            };
        }

        static void NcPress(Control control)
        {
            // Raises Click by calling the protected OnClick through reflection, as a press would,
            // without any mouse input.
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>True while a form that the given one owns is shown over it.</summary>
        static bool NcCovered(Form f)
        {
            // The owner test finds message boxes or dialogs opened over f, which must be dealt
            // with before f.
            return Application.OpenForms.Cast<Form>().Any(o => o != f && o.Visible && o.Owner == f);
        }

        static string NcRun(Action step, Action<Form>[] handlers, List<string> extra)
        {
            List<string> said = new List<string>();
            List<Exception> errors = new List<Exception>();
            List<Form> handled = new List<Form>();
            List<Form> all = new List<Form>();
            // Index of the next unused handler, shared by all ticks of this run, so handlers are
            // consumed in the order dialogs appear.
            int next = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // The timer polls every 50 ms. Its ticks keep coming while a modal dialog pumps
            // messages inside the step.
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Forms closed since they were handled are dropped. A dialog form reused later,
                // such as a file dialog's, is then handled again.
                handled.RemoveAll(f => f.IsDisposed || !f.Visible);
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Skips non-modal, hidden and already handled forms, and forms with an owned
                    // form over them. The covering form is taken first, so the innermost dialog is
                    // answered first.
                    if (!f.Modal || !f.Visible || handled.Contains(f) || NcCovered(f))
                        continue;
                    if (f.Owner is Form && f.Owner.GetType().DeclaringType == typeof(CommonDialog))
                    {
                        // The file dialog's own message (as "Desktop does not exist" when the
                        // folder it remembers is gone): acknowledged, as a user would.
                        f.DialogResult = DialogResult.OK;
                        // Only the file dialog's own messages are acknowledged here, without using
                        // up a handler or being counted among the texts.
                        return;
                    }
                    handled.Add(f);
                    all.Add(f);
                    string text = Text(f);
                    said.Add(text);
                    Action<Form> handler;
                    // Each handler is used once, for the next dialog seen.
                    if (next < handlers.Length)
                        handler = handlers[next++];
                    else
                    {
                        if (extra != null)
                            extra.Add(text);
                        // Dialogs beyond the handlers are answered No so the step can still
                        // return.
                        handler = NcAnswer(DialogResult.No);
                    }
                    // From the dialog's loop, so that a dialog the handler opens is seen too; and
                    // only once nothing covers the dialog.
                    MethodInvoker run = null;
                    run = delegate
                    {
                        if (NcCovered(f))
                        {
                            // If something opened over the dialog before the handler ran, the
                            // handler is posted again until the cover is gone.
                            f.BeginInvoke(run);
                            return;
                        }
                        try
                        {
                            handler(f);
                        }
                        catch (Exception e)
                        {
                            // The error is kept, and a dialog still open is cancelled, so the step
                            // returns instead of waiting on a dialog nobody will close.
                            errors.Add(e);
                            if (!f.IsDisposed && f.Visible)
                                f.DialogResult = DialogResult.Cancel;
                        }
                    };
                    // Posted to the message queue, so the handler runs from the dialog's own modal
                    // loop once the tick returns.
                    f.BeginInvoke(run);
                    // One dialog per tick. The next tick rescans with the updated handled list.
                    return;
                }
            };
            timer.Start();
            try
            {
                // The step runs on this thread, and any ShowDialog inside it pumps the messages
                // that drive the timer.
                step();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                // A dialog kept for reuse (a file dialog's form) is let go of its owner, which Mono's
                // finalizer would otherwise touch after the owner is gone.
                foreach (Form f in all.Where(f => !f.IsDisposed && !f.Visible))
                    f.Owner = null;
            }
            if (errors.Count > 0)
                throw new TargetInvocationException(errors[0]);
            // Texts of every handled dialog, in the order they appeared, one per line.
            return string.Join("\n", said.ToArray());
        }
    }
}
