/*
 * Drives the nursing-home main form end to end under xUnit. Each test builds MainForm, logs in and
 * registers a facility through the Welcome, login and LTCFID windows, then works menus, MDI child
 * forms and modal dialogs, and checks labels, stored answers, exported files and translations. A
 * modal dialog blocks the calling code, so every step that may open one runs through Ui.Dialogs,
 * where a timer hands each modal form in turn to the next answer handler. The tests share global
 * state: the facility NursingHome.GetInstance returns, the working database, Application.OpenForms
 * and Ui's static list of answered forms. For that reason each test ends in Ui.Finish. Helpers at
 * the end build translation workbooks, unzip exports and read SQLite files through a provider type
 * loaded by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HALT.BO;
using HALT.GUI;
using HALT.ReportingTool.GUI;
using Xunit;
using Institutional = HALT.GUI.Institutional;
using MainForm = HALT_NH.GUI.MainForm;
using TraductionFactory = HALT.TraductionModule.BO.Factory;

namespace HALT.Tests
{
    /// <summary>
    /// The nursing-home program (HALT_LTCF.exe) from its start, through its own menus and the forms
    /// they open. Each test registers its own facility first, which moves all survey data to it.
    /// </summary>
    public class NursingHomeProgramTests
    {
        /// <summary>
        /// A language loaded before MainForm is built must appear in the Language menu. The menu
        /// must keep the order SelectTraductionLanguages gives, while the welcome window shows and
        /// the main menu stays disabled until login.
        /// </summary>
        [Fact]
        public void StartsWithTheWelcomeWindowAndListsTheLanguages()
        {
            // Only the software sheet gets a row here; the institutional and resident sheets get
            // empty arrays, so Row writes just their header row.
            LoadLanguage("Test A - tsa", new[] { "FillInToolStripMenuItem=Remplir" }, new string[0], new string[0]);
            MainForm main = new MainForm();
            try
            {
                main.Show();
                Assert.True(Ui.Child<Welcome>(main).Visible);
                Assert.False(Ui.Get<MenuStrip>(main, "Menu").Enabled);
                ToolStripItemCollection languages = Ui.Get<ToolStripMenuItem>(main, "LanguageToolStripMenuItem").DropDownItems;
                // Assert.Equal on two sequences compares them item by item, so the menu fails the
                // test if it reorders, drops or repeats a language.
                Assert.Equal(TraductionFactory.SelectTraductionLanguages().Cast<string>(), languages.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Contains("Test A - tsa", languages.Cast<ToolStripItem>().Select(i => i.Text));
            }
            finally
            {
                Ui.Finish(main);
                // Runs in finally so the test language is removed even after a failed assertion;
                // later tests list languages too and would see it.
                TraductionFactory.DeleteTraductions("Test A - tsa");
            }
        }

        /// <summary>
        /// Walks the login path through every refusal before the successful registration, and
        /// checks that the menus open only after it.
        /// </summary>
        [Fact]
        public void LogsInFromTheWelcomeWindowAndRegistersTheFacility()
        {
            // Without this, a facility left by an earlier test would already be registered and
            // login would not ask to register one.
            ForgetFacility();
            MainForm main = new MainForm();
            try
            {
                main.Show();
                Welcome welcome = Ui.Child<Welcome>(main);
                bool menuAfterNationalCentreUser = true;
                // Handlers answer in order: a wrong password, then OK to its message, then the
                // national centre login, then the window that follows it. After that come Yes to
                // the next question, a registration with an empty name, then OK to its message,
                // then the real registration and OK. Said gathers the text of every handled form,
                // so the messages asserted below may come from any of them.
                string said = Ui.Dialogs(() => Ui.Click(welcome, "BtnLogin"),
                    LogIn(User._LTCFLogin, "wrong"), Ui.Say(DialogResult.OK),
                    LogIn(User._NCLogin, User._NCPassword),
                    f =>
                    {
                        // Read inside the handler, while the window after the national centre
                        // login is open. A read after Dialogs returns would see the menu as the
                        // final login left it.
                        menuAfterNationalCentreUser = Ui.Get<MenuStrip>(main, "Menu").Enabled;
                        LogIn(User._LTCFLogin, User._LTCFPassword)(f);
                    },
                    Ui.Say(DialogResult.Yes),
                    Register(201, ""), Ui.Say(DialogResult.OK),
                    Register(201, "Oak"), Ui.Say(DialogResult.OK));

                Assert.Contains("Login or Password failed", said);
                Assert.False(menuAfterNationalCentreUser);
                Assert.Contains("you must Complete your LTCF ID", said);
                Assert.Contains("LTCF Name is empty", said);
                // The country code BE comes from the "Belgium - BE" item that Register picks; name
                // and ID are the ones passed to Register.
                Assert.Equal("You are currently logged in as Facility : Oak - Ltcf Id : 201 - Country : BE",
                    Ui.Get<ToolStripStatusLabel>(main, "StatusLabelLTCF").Text);
                foreach (string menu in new[] { "DatasToolStripMenuItem", "InstitutionalFormToolStripMenuItem", "ResidentFormToolStripMenuItem", "ReportsToolStripMenuItem" })
                    Assert.True(Ui.Get<ToolStripMenuItem>(main, menu).Enabled, menu);
                Assert.True(welcome.IsDisposed);
                // NursingHome.GetInstance now returns the registered facility, which
                // StartRegistered and SaveInstitutional rely on in the other tests.
                Assert.Equal(201, NursingHome.GetInstance().LTCFID);
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void LogsInAgainFromTheMenuAndModifiesTheFacility()
        {
            MainForm main = StartRegistered(202, "Elm");
            try
            {
                // Answers are stored under ID 202 first so that, after Modify switches the
                // facility to 209, they can be found under the new ID.
                SaveInstitutional(33);
                ToolStripMenuItem data = Ui.Get<ToolStripMenuItem>(main, "DatasToolStripMenuItem");
                bool dataDuringLogin = true;
                // The login window here is modal, so the Data menu state is read from inside its
                // handler, while the program waits for it.
                Ui.Dialogs(() => Ui.Click(main, "LoginLogoutToolStripMenuItem"),
                    f =>
                    {
                        dataDuringLogin = data.Enabled;
                        LogIn(User._LTCFLogin, User._LTCFPassword)(f);
                    });
                Assert.False(dataDuringLogin);
                Assert.True(data.Enabled);

                // Modify opens the LTCFID window without waiting for it.
                Ui.Dialogs(() =>
                {
                    // Because the LTCFID window is not waited for, it is fetched from OpenForms
                    // and filled within the step itself. Only the message box that follows goes to
                    // the Say(OK) handler. Single throws if no LTCFID window or more than one is
                    // open.
                    Ui.Click(main, "ModifyToolStripMenuItem");
                    Register(209, "Birch")(Application.OpenForms.OfType<LTCFID>().Single());
                }, Ui.Say(DialogResult.OK));

                Assert.Equal("You are currently logged in as Facility : Birch - Ltcf Id : 209 - Country : BE",
                    Ui.Get<ToolStripStatusLabel>(main, "StatusLabelLTCF").Text);
                NursingHome home = NursingHome.GetInstance();
                Assert.Equal(209, home.LTCFID);
                Assert.Equal("Birch", home.Name);
                // The survey data moved to the new code.
                Assert.Equal(33, HALT.BO.Institutional.GetInstance(home, PointPrevalenceStudy.GetInstance()).DD04);
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void InstitutionalAnswersAreSavedAndShownAgain()
        {
            MainForm main = StartRegistered(203, "Beech");
            try
            {
                // Clears any row stored for 203 by an earlier run, so the form opens blank and the
                // answers checked later can only come from this test.
                new HALT.DA.Institutional(new HALT.DA.NursingHome(203)).Delete();
                ToolStripMenuItem fillIn = Ui.Get<ToolStripMenuItem>(main, "FillInToolStripMenuItem");
                // With no handlers, any modal form opened by Fill in makes Dialogs throw as an
                // unexpected dialog.
                Ui.Dialogs(() => Ui.Click(main, "FillInToolStripMenuItem"));
                Institutional form = Ui.Child<Institutional>(main);
                // Fill in is disabled while the form is open and enabled again once it closes, as
                // checked after the close below.
                Assert.False(fillIn.Enabled);
                // One answer or more on each tab, A to F.
                Ui.Check(form, "GI01_2", "MC03_2", "MC0603", "ICP01_1", "ABP02_1", "ABP0302", "DC0602", "DC07_2");
                Ui.Set(form, "GI07", "40");
                Ui.Set(form, "DD04", "37");
                // Saved once from the menu, then GI01 and DD04 are changed and saved from the
                // toolbar. The reload expects GI01_3 and 38, so the second save must overwrite the
                // first, and GI01_2 must end up unticked.
                Ui.Dialogs(() => Ui.Click(main, "SaveInstitutionalModificationsMenuItem"));
                Ui.Check(form, "GI01_3");
                Ui.Set(form, "DD04", "38");
                Ui.Dialogs(() => Ui.Click(main, "saveToolStripButton"));
                // Closing asks a question answered No, so the values seen after reopening are the
                // ones the toolbar button saved.
                Ui.Dialogs(() => form.Close(), Ui.Say(DialogResult.No));
                Assert.True(fillIn.Enabled);

                Ui.Dialogs(() => Ui.Click(main, "FillInToolStripMenuItem"));
                form = Ui.Child<Institutional>(main);
                foreach (string answer in new[] { "GI01_3", "MC03_2", "MC0603", "ICP01_1", "ABP02_1", "ABP0302", "DC0602", "DC07_2" })
                    Assert.True(Ui.Checked(form, answer), answer);
                Assert.False(Ui.Checked(form, "GI01_2"));
                Assert.Equal("40", Ui.Get<Control>(form, "GI07").Text);
                Assert.Equal("38", Ui.Get<Control>(form, "DD04").Text);
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void ResidentIsAddedFoundChangedAndDeleted()
        {
            // The tick count makes a study number unlikely to match a resident left by an earlier
            // run. ChooseResident needs exactly one grid row with it, and ListedResidents keys on
            // it.
            string tag = "R" + DateTime.Now.Ticks;
            MainForm main = StartRegistered(204, "Cedar");
            try
            {
                Ui.Dialogs(() => Ui.Click(main, "AddNewToolStripMenuItem"));
                HALT.GUI.Resident form = Ui.Child<HALT.GUI.Resident>(main);
                Ui.Set(form, "RESIDENT_ID_FREE", tag);
                Ui.Set(form, "RD02", "1931");
                // Ticking RD15_1 opens a message box, answered OK; the reload further down expects
                // the same box again.
                Ui.Dialogs(() => Ui.Check(form, "RD15_1"), Ui.Say(DialogResult.OK));
                // Saving on close waits for the Part 1 answers.
                string said = Ui.Dialogs(() => form.Close(), Ui.Say(DialogResult.Yes), Ui.Say(DialogResult.OK));
                Assert.Contains("Please don't forget \"Gender\"", said);
                // The close asked to save (Yes), then reported the missing Part 1 answer (OK), and
                // the form stayed open for the answers below.
                Assert.False(form.IsDisposed);
                Ui.Check(form, "RD01_2", "RD03_2", "RD04_1", "RD05_2", "RD06_1", "RD07_2", "RD08_1", "RD09_2", "RD10_2", "RD11_1", "RD12_3");
                Ui.Check(form, "UTI01", "COLD01");
                Ui.Set(form, "OI01", "Shingles");
                // The first treatment has a culture and a microorganism, the second none; they
                // come back as Link0 and Link1 in this order.
                AddTreatment(form, "Nitrofurantoin", "ESCHERICHIA COLI");
                AddTreatment(form, "Ciprofloxacin", null);
                Ui.Dialogs(() => Ui.Click(main, "SaveResidentModificationsMenuItem"));
                Ui.Dialogs(() => form.Close(), Ui.Say(DialogResult.No));

                // Reloading the "both" answer of Part 2 shows its message again.
                Ui.Dialogs(() => Ui.Click(main, "SearchModifyToolStripMenuItem"), ChooseResident(tag), Ui.Say(DialogResult.OK));
                // The search window is answered by ChooseResident, then the message box raised by
                // the reloaded RD15_1 answer is answered OK.
                form = Ui.Child<HALT.GUI.Resident>(main);
                Assert.Equal("1931", Ui.Get<Control>(form, "RD02").Text);
                foreach (string answer in new[] { "RD01_2", "RD03_2", "RD04_1", "RD05_2", "RD06_1", "RD07_2", "RD08_1", "RD09_2", "RD10_2", "RD11_1", "RD12_3", "RD15_1", "UTI01", "COLD01" })
                    Assert.True(Ui.Checked(form, answer), answer);
                Assert.Equal("Shingles", Ui.Get<Control>(form, "OI01").Text);
                Assert.Equal(new[] { "Nitrofurantoin", "Ciprofloxacin" }, new[] { "Link0", "Link1" }.Select(l => form.Controls.Find(l, true).Single().Text));
                string organism = null, code = null;
                bool resistance = false;
                // Following Link0 opens the first treatment's dialog; the handler reads it and
                // closes it, and the question that close raises is answered No.
                Ui.Dialogs(() => Ui.FollowLink(form, "Link0"),
                    f =>
                    {
                        organism = Ui.Get<ComboBox>(f, "MO01").Text;
                        resistance = Ui.Checked(f, "RES01_2");
                        code = Ui.Get<Control>(f, "ABT10").Text;
                        f.Close();
                    },
                    Ui.Say(DialogResult.No));
                Assert.Equal("ESCHERICHIA COLI", organism);
                Assert.True(resistance);
                // ABT10 is expected to show the ATC code stored for the antibiotic picked from
                // ABT01.
                Assert.Equal("J01XE01", code);

                Ui.Set(form, "RD02", "1932");
                Ui.Dialogs(() => Ui.Click(main, "saveToolStripButton"));
                Ui.Dialogs(() => form.Close(), Ui.Say(DialogResult.No));
                // ListedResidents maps study number to the year-of-birth column, so 1932 shows
                // that the toolbar save reached the stored resident.
                Assert.Equal("1932", ListedResidents(main)[tag]);

                // Delete opens the same search window; after the resident is chosen, Yes confirms
                // the deletion.
                Ui.Dialogs(() => Ui.Click(main, "DeleteToolStripMenuItem"), ChooseResident(tag), Ui.Say(DialogResult.Yes));
                Assert.False(ListedResidents(main).ContainsKey(tag));
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void ExportWritesTheSurveyWithoutTranslationsAndAtcCodes()
        {
            string folder = NewFolder();
            MainForm main = StartRegistered(205, "Maple");
            try
            {
                SaveInstitutional(37);
                // A copy left in temp by an export that failed does not stop this one.
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
                // A plain text file sits where the export builds its copy; the export must get
                // past it, and afterwards the temp folder must be gone.
                File.WriteAllText(Path.Combine(Application.StartupPath, "temp", "HALT.mdb"), "left behind");
                // ChooseFolder answers the folder chooser, and OK answers the closing message,
                // whose text holds "Database compressed".
                string said = Ui.Dialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), ChooseFolder(main, folder), Ui.Say(DialogResult.OK));

                Assert.Contains("Database compressed", said);
                // The zip is named from ID and facility name, for example 205 and Maple give
                // "205.Maple.HALTDatabaseExport.zip", with the database under Export/ inside it.
                string exported = Unzip(Path.Combine(folder, "205.Maple.HALTDatabaseExport.zip"), "Export/HALT.mdb");
                // Query opens the file with the SQLite provider, so the exported HALT.mdb must be
                // a SQLite database holding the answers SaveInstitutional stored.
                Assert.Equal(new[] { "37" }, Query(exported, "SELECT dd04 FROM PPS_Institution WHERE ltcf_id = 205"));
                Assert.DoesNotContain("Traductions", Tables(exported));
                Assert.DoesNotContain("ATCCodes", Tables(exported));
                // The translation and ATC tables are left out of the export only: the working
                // database must still hold both, and ATCCodes must still have rows.
                string working = Path.Combine(Application.StartupPath, "HALT.mdb");
                Assert.Contains("Traductions", Tables(working));
                Assert.NotEmpty(Query(working, "SELECT ATC_Code FROM ATCCodes"));
                Assert.False(Directory.Exists(Path.Combine(Application.StartupPath, "temp")));
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void ExportAsksBeforeReplacingAnEarlierExport()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "210.Holly.HALTDatabaseExport.zip");
            MainForm main = StartRegistered(210, "Holly");
            try
            {
                // The first export creates the zip, and the next line overwrites it with marker
                // text so a later replacement can be detected.
                Ui.Dialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), ChooseFolder(main, folder), Ui.Say(DialogResult.OK));
                File.WriteAllText(file, "earlier export");
                // Cancelling the folder chooser exports nothing, though a folder was chosen before.
                Ui.Dialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), Ui.Say(DialogResult.Cancel));

                // Answering No to the erase question must leave the marker text as it was.
                string said = Ui.Dialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), ChooseFolder(main, folder), Ui.Say(DialogResult.No));
                Assert.Contains("Do you want to erase this file", said);
                Assert.Equal("earlier export", File.ReadAllText(file));

                // Yes to the erase question, then OK; Unzip finding Export/HALT.mdb proves the
                // marker file was replaced by a real export.
                said = Ui.Dialogs(() => Ui.Click(main, "ExportToolStripMenuItem"), ChooseFolder(main, folder), Ui.Say(DialogResult.Yes), Ui.Say(DialogResult.OK));
                Assert.Contains("Operation succeeded", said);
                Assert.NotNull(Unzip(file, "Export/HALT.mdb"));
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void ViewReportShowsTheReportOfThisFacilityAndDate()
        {
            MainForm main = StartRegistered(206, "Larch");
            try
            {
                SaveInstitutional(41);
                // View report opens no modal form; the report comes up as a ReportViewer MDI child
                // showing the 41 eligible residents saved above.
                Ui.Dialogs(() => Ui.Click(main, "ViewReportToolStripMenuItem"));
                ReportViewer viewer = Ui.Child<ReportViewer>(main);
                Assert.True(viewer.Visible);
                Assert.Contains("Eligible residents (institutional form): 41", Ui.Get<TextBox>(viewer, "ReportText").Text);
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        [Fact]
        public void ChoosingALanguageRetranslatesTheMenusAndTheOpenForms()
        {
            // Two test languages with rows for all three sheets let the test switch from one to
            // the other, so a second translation of already open forms is checked, not just the
            // first.
            LoadLanguage("Test A - tsa", new[] { "FillInToolStripMenuItem=Remplir A" }, new[] { "LblGI01=Statut A" }, new[] { "LblRD01=Sexe A", "BtnAddAbTreatment=Ajouter A" });
            LoadLanguage("Test B - tsb", new[] { "FillInToolStripMenuItem=Remplir B" }, new[] { "LblGI01=Statut B" }, new[] { "LblRD01=Sexe B", "BtnAddAbTreatment=Ajouter B" });
            MainForm main = StartRegistered(207, "Yew");
            try
            {
                ChooseLanguage(main, "Test A - tsa");
                // Both forms are opened before switching, since the test checks that forms already
                // open are translated again.
                Ui.Dialogs(() => Ui.Click(main, "FillInToolStripMenuItem"));
                Ui.Dialogs(() => Ui.Click(main, "AddNewToolStripMenuItem"));

                ChooseLanguage(main, "Test B - tsb");
                Assert.Equal("Remplir B", Ui.Get<ToolStripMenuItem>(main, "FillInToolStripMenuItem").Text);
                Assert.Equal("Statut B", Ui.Get<Label>(Ui.Child<Institutional>(main), "LblGI01").Text);
                Assert.Equal("Sexe B", Ui.Get<Label>(Ui.Child<HALT.GUI.Resident>(main), "LblRD01").Text);

                // Switching to English brings back the built-in menu text; "English - eng" must
                // already be an item of the Language menu.
                ChooseLanguage(main, "English - eng");
                Assert.Equal("Fill in or change...", Ui.Get<ToolStripMenuItem>(main, "FillInToolStripMenuItem").Text);
            }
            finally
            {
                Ui.Finish(main);
                TraductionFactory.DeleteTraductions("Test A - tsa");
                TraductionFactory.DeleteTraductions("Test B - tsb");
            }
        }

        [Fact]
        public void HelpShowsTheManualWindowArrangesTheFormsAndQuitEnds()
        {
            MainForm main = StartRegistered(208, "Fir");
            try
            {
                // Called without Dialogs, so the manual window must not be modal; it opens as an
                // MDI child.
                Ui.Click(main, "manualToolStripMenuItem");
                Manual manual = Ui.Child<Manual>(main);
                Assert.True(manual.Visible);
                Assert.StartsWith("HALT - user manual", Ui.Get<TextBox>(manual, "TxtManual").Text);

                Ui.Dialogs(() => Ui.Click(main, "ViewReportToolStripMenuItem"));
                ReportViewer viewer = Ui.Child<ReportViewer>(main);
                // Tiling vertically sets the two windows side by side: same top, different left.
                Ui.Click(main, "tileVerticalToolStripMenuItem");
                Assert.Equal(viewer.Top, manual.Top);
                Assert.NotEqual(viewer.Left, manual.Left);
                // Tiling horizontally stacks them: same left, different top.
                Ui.Click(main, "tileHorizontalToolStripMenuItem");
                Assert.Equal(viewer.Left, manual.Left);
                Assert.NotEqual(viewer.Top, manual.Top);

                // Quit calls Application.Exit, which closes every form.
                Ui.Dialogs(() => Ui.Click(main, "QuitToolStripMenuItem"));
                // Application.Exit leaves a quit message that would end the next dialog at once.
                Application.DoEvents();
                Assert.True(main.IsDisposed);
            }
            finally
            {
                Ui.Finish(main);
            }
        }

        // Starting and answering the program ------------------------------------------------------

        /// <summary>Deletes the registered facility, as a first start finds it.</summary>
        static void ForgetFacility()
        {
            // GetInstance is called again after each Delete until it returns null, so every
            // facility it can return is removed, not only the first.
            for (NursingHome home = NursingHome.GetInstance(); home != null; home = NursingHome.GetInstance())
                home.Delete();
        }

        /// <summary>
        /// Starts the program with no facility and logs in from the Welcome window, registering
        /// the facility (in Belgium) when asked.
        /// </summary>
        static MainForm StartRegistered(int ltcfId, string name)
        {
            ForgetFacility();
            MainForm main = new MainForm();
            main.Show();
            // Same answers as the successful path of the login test: login, Yes to register, the
            // LTCFID window, then OK.
            Ui.Dialogs(() => Ui.Click(Ui.Child<Welcome>(main), "BtnLogin"),
                LogIn(User._LTCFLogin, User._LTCFPassword), Ui.Say(DialogResult.Yes), Register(ltcfId, name), Ui.Say(DialogResult.OK));
            return main;
        }

        static Action<Form> LogIn(string login, string password)
        {
            return f =>
            {
                // The returned handler works on any form with these three controls; it is used for
                // the login window opened from Welcome and from the menu.
                Ui.Set(f, "TxtLogin", login);
                Ui.Set(f, "TxtPassword", password);
                Ui.Click(f, "BtnLog");
            };
        }

        /// <summary>Fills in the LTCFID window and accepts it.</summary>
        static Action<Form> Register(int ltcfId, string name)
        {
            return f =>
            {
                // The list index is the ID minus one, for example 201 selects index 200, which the
                // login test then reads back as LTCFID 201. An ID past the end of the list throws.
                Ui.Get<ComboBox>(f, "LTCFList").SelectedIndex = ltcfId - 1;
                Ui.Pick(f, "CountryList", "Belgium - BE");
                Ui.Set(f, "LTCFNameTxt", name);
                Ui.Click(f, "LTCFBT");
            };
        }

        /// <summary>Answers the folder chooser of Data > Export (MainForm reads its SelectedPath).</summary>
        static Action<Form> ChooseFolder(MainForm main, string folder)
        {
            return f =>
            {
                // The path is set on MainForm's component, which MainForm reads after the chooser
                // closes; DialogResult OK closes the chooser window the timer found.
                Ui.Get<FolderBrowserDialog>(main, "folderBrowserDialog_arch").SelectedPath = folder;
                f.DialogResult = DialogResult.OK;
            };
        }

        static void ChooseLanguage(MainForm main, string language)
        {
            // Single throws unless exactly one menu item shows the language text.
            ToolStripItem item = Ui.Get<ToolStripMenuItem>(main, "LanguageToolStripMenuItem").DropDownItems
                .Cast<ToolStripItem>().Single(i => i.Text == language);
            // Run through Dialogs so that any modal form opened by the language switch fails the
            // test as unexpected.
            Ui.Dialogs(() => item.PerformClick());
        }

        /// <summary>
        /// Adds a treatment in the AntibioticTreatment dialog: the antibiotic from the ATC list,
        /// oral, therapeutic, for a urinary tract infection, with a culture that isolated the
        /// microorganism (resistance: second choice) or with none.
        /// </summary>
        static void AddTreatment(HALT.GUI.Resident form, string antibiotic, string microorganism)
        {
            // The button is found by name because it is drawn at run time. The handler fills the
            // treatment dialog and closes it, and Yes answers the question the close raises.
            Ui.Dialogs(() => Ui.Press(form.Controls.Find("BtnAddAbTreatment", true).Single()),
                f =>
                {
                    Ui.Pick(f, "ABT01", antibiotic);
                    Ui.Check(f, "ABT04_1", "ABT06_1", "ABT07_1", "ABT13_1");
                    // ABT05 takes its second item and ABT11 its first.
                    Ui.Get<ComboBox>(f, "ABT05").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "ABT11").SelectedIndex = 0;
                    Ui.Check(f, "ABT09_2");
                    // With no microorganism, ABT08_1 is ticked; otherwise ABT08_2, the
                    // microorganism from MO01 and resistance RES01_2.
                    if (microorganism == null)
                        Ui.Check(f, "ABT08_1");
                    else
                    {
                        Ui.Check(f, "ABT08_2");
                        Ui.Pick(f, "MO01", microorganism);
                        Ui.Check(f, "RES01_2");
                    }
                    f.Close();
                },
                Ui.Say(DialogResult.Yes));
        }

        /// <summary>Chooses the resident with this study number in the SearchResident window.</summary>
        static Action<Form> ChooseResident(string studyNumber)
        {
            return f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView1");
                // Column 1 holds the study number; string.Equals against the cell object matches
                // only a string cell with the same text. Setting the current cell to the row's
                // first cell selects that row for BtnAccept.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => studyNumber.Equals(r.Cells[1].Value)).Cells[0];
                Ui.Click(f, "BtnAccept");
            };
        }

        /// <summary>The residents Data > Resident Form > Search/Modify lists: study number to year of birth.</summary>
        static Dictionary<string, string> ListedResidents(MainForm main)
        {
            Dictionary<string, string> listed = new Dictionary<string, string>();
            Ui.Dialogs(() => Ui.Click(main, "SearchModifyToolStripMenuItem"),
                f =>
                {
                    // Rows with no Tag are skipped; column 1 gives the study number and column 3
                    // the year of birth, and a repeated study number keeps the later row.
                    foreach (DataGridViewRow row in Ui.Get<DataGridView>(f, "dataGridView1").Rows)
                        if (row.Tag != null)
                            listed[(string)row.Cells[1].Value] = (string)row.Cells[3].Value;
                    f.Close();
                });
            return listed;
        }

        // Data the tests set up or read --------------------------------------------------------------

        /// <summary>Saves institutional answers for the registered facility and study: all 0 but the eligible residents (DD04).</summary>
        static void SaveInstitutional(short eligibleResidents)
        {
            NursingHome home = NursingHome.GetInstance();
            // Deleting first leaves one stored row for the facility, so DD04 reads back as the
            // value given here.
            new HALT.DA.Institutional(new HALT.DA.NursingHome(home.LTCFID)).Delete();
            HALT.BO.Institutional answers = new HALT.BO.Institutional(home);
            answers.PointPrevalenceStudy = PointPrevalenceStudy.GetInstance();
            answers.DD04 = eligibleResidents;
            answers.Insert();
        }

        /// <summary>
        /// Loads a language into Traductions as the national centre does, from a workbook with
        /// the software, institutional and resident sheets; a row is "ControlName=Translation".
        /// </summary>
        static void LoadLanguage(string language, string[] software, string[] institutional, string[] resident)
        {
            // A new folder per call keeps the workbooks of the two languages loaded by the same
            // test apart.
            string file = Path.Combine(NewFolder(), "Traductions.xls");
            string[] sheets = { "Software_Menu", "Institutional_Part", "Resident_Part" };
            string[][] rows = { software, institutional, resident };
            const string sheetXml = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string packageXml = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string relationXml = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // Builds the workbook as a zip of XML parts: one worksheet per sheet, the workbook
            // listing them, the relationships from workbook to sheets, and the package
            // relationship to the workbook.
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                string list = "", links = "";
                for (int i = 0; i < sheets.Length; i++)
                {
                    // Sheet i gets sheetId i+1 and relationship id "s"+i, which the link below
                    // points at worksheets/sheet{i}.xml.
                    list += "<sheet name='" + sheets[i] + "' sheetId='" + (i + 1) + "' r:id='s" + i + "'/>";
                    links += "<Relationship Id='s" + i + "' Type='" + relationXml + "/worksheet' Target='worksheets/sheet" + i + ".xml'/>";
                    // Row 1 holds the six column headers A to F. Each translation row then starts
                    // at row 2, with the control name in A and B and its translation in E.
                    string data = Row(1, "A", "Fields", "B", "Field_Control_Name", "C", "Values", "D", "Value_Control_Name", "E", "Traduction_Fields", "F", "Traduction_Values");
                    for (int r = 0; r < rows[i].Length; r++)
                    {
                        // Each row must contain '='; without one, pair[1] throws, and text after a
                        // second '=' is dropped.
                        string[] pair = rows[i][r].Split('=');
                        data += Row(r + 2, "A", pair[0], "B", pair[0], "E", pair[1]);
                    }
                    zip.AddEntry("xl/worksheets/sheet" + i + ".xml", "<worksheet xmlns='" + sheetXml + "'><sheetData>" + data + "</sheetData></worksheet>", System.Text.Encoding.UTF8);
                }
                zip.AddEntry("xl/workbook.xml", "<workbook xmlns='" + sheetXml + "' xmlns:r='" + relationXml + "'><sheets>" + list + "</sheets></workbook>", System.Text.Encoding.UTF8);
                zip.AddEntry("xl/_rels/workbook.xml.rels", "<Relationships xmlns='" + packageXml + "'>" + links + "</Relationships>", System.Text.Encoding.UTF8);
                zip.AddEntry("_rels/.rels", "<Relationships xmlns='" + packageXml + "'><Relationship Id='w' Type='" + relationXml + "/officeDocument' Target='xl/workbook.xml'/></Relationships>", System.Text.Encoding.UTF8);
                zip.Save(file);
            }
            // Deleting first lets a rerun replace the language instead of adding its rows a second
            // time.
            TraductionFactory.DeleteTraductions(language);
            TraductionFactory.InsertSoftwareTraductions(file, language);
            TraductionFactory.InsertInstitutionalTraductions(file, language);
            TraductionFactory.InsertResidentTraductions(file, language);
        }

        /// <summary>A worksheet row of inline strings; cells are given as column, text, column, text...</summary>
        static string Row(int number, params string[] cells)
        {
            // Row(2, "A", "X", "E", "Y") gives a row r='2' with inline-string cells A2 holding X
            // and E2 holding Y. The text is XML-escaped, and an odd number of cell arguments
            // throws on cells[i + 1].
            string xml = "<row r='" + number + "'>";
            for (int i = 0; i < cells.Length; i += 2)
                xml += "<c r='" + cells[i] + number + "' t='inlineStr'><is><t>" + System.Security.SecurityElement.Escape(cells[i + 1]) + "</t></is></c>";
            return xml + "</row>";
        }

        static string NewFolder()
        {
            // Format "N" gives the GUID as 32 hex digits without hyphens, so each call gets its
            // own folder under the temp path.
            string folder = Path.Combine(Path.GetTempPath(), "HALT.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Extracts the entry of the zip file into a new folder and returns its path.</summary>
        static string Unzip(string zipFile, string entry)
        {
            string folder = NewFolder();
            // The zip indexer finds the entry by name, and Extract keeps the entry's folder path,
            // so the file lands at folder/Export/HALT.mdb, the path returned.
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipFile))
                zip[entry].Extract(folder);
            return Path.Combine(folder, entry);
        }

        /// <summary>
        /// Loaded by name with throwOnError true, so a provider that cannot be loaded throws
        /// instead of leaving the field null.
        /// </summary>
        static readonly Type Sqlite = Type.GetType(
            "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);

        /// <summary>The first column of the rows the query returns from a database file.</summary>
        static string[] Query(string database, string sql)
        {
            List<string> values = new List<string>();
            // FailIfMissing makes a wrong path throw instead of creating an empty database, which
            // would give Tables no rows and let DoesNotContain pass.
            using (DbConnection connection = (DbConnection)Activator.CreateInstance(Sqlite, "Data Source=" + database + ";FailIfMissing=True"))
            {
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    // Only the first column of each row is kept, as text; Convert.ToString turns a
                    // database null into an empty string.
                    using (DbDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            values.Add(Convert.ToString(reader.GetValue(0)));
                }
            }
            return values.ToArray();
        }

        static string[] Tables(string database)
        {
            // sqlite_master lists a SQLite file's schema; keeping type 'table' returns the table
            // names only.
            return Query(database, "SELECT name FROM sqlite_master WHERE type = 'table'");
        }
    }

    /// <summary>Answering the dialogs of a program and working its controls.</summary>
    public static partial class Ui
    {
        /// <summary>
        /// Every modal form any RunDialogs call has handed to a handler, kept until Finish disposes
        /// them.
        /// </summary>
        static readonly List<Form> answeredForms = new List<Form>();

        /// <summary>
        /// Closes the program and any form still open (a form left open would be handed to the
        /// next test by its getInstance), answering No to every question to save, and disposes
        /// the dialogs answered since (Mono's finalizer fails on a form left with an owner).
        /// </summary>
        public static void Finish(Form main)
        {
            try
            {
                // The rest handler answers No to any dialog raised while closing, and because it
                // is set, those dialogs are not reported as unexpected.
                RunDialogs(() =>
                {
                    // Children first, so each one's FormClosed lets its getInstance start anew.
                    foreach (Form child in main.MdiChildren)
                        child.Close();
                    main.Close();
                    // OpenForms is copied with ToArray because closing a form removes it from that
                    // collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        f.Close();
                }, f => f.DialogResult = DialogResult.No);
            }
            finally
            {
                // Runs in finally, so answered dialogs are disposed even when closing throws.
                foreach (Form f in answeredForms)
                    f.Dispose();
                answeredForms.Clear();
                ForgetDisposedWindows();
            }
        }

        public static T Child<T>(Form main) where T : Form
        {
            // Single throws unless the main form has exactly one MDI child of that type.
            return main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result, which is how each
        /// answer ends its dialog.
        /// </summary>
        public static Action<Form> Say(DialogResult answer)
        {
            return f => f.DialogResult = answer;
        }

        /// <summary>Ticks the owner's radio buttons or check boxes.</summary>
        public static void Check(object owner, params string[] fields)
        {
            foreach (string field in fields)
            {
                // The field is fetched untyped; anything other than a radio button fails the cast
                // to CheckBox.
                object box = Get<object>(owner, field);
                if (box is RadioButton)
                    ((RadioButton)box).Checked = true;
                else
                    ((CheckBox)box).Checked = true;
            }
        }

        public static bool Checked(object owner, string field)
        {
            object box = Get<object>(owner, field);
            // The same type test as Check, so the field must be a radio button or a check box.
            return box is RadioButton ? ((RadioButton)box).Checked : ((CheckBox)box).Checked;
        }

        /// <summary>Selects the item of the owner's combo box that shows the text.</summary>
        public static void Pick(object owner, string field, string text)
        {
            ComboBox box = Get<ComboBox>(owner, field);
            // Items are matched by exact ToString text, and the first match is selected.
            foreach (object item in box.Items)
                if (item.ToString() == text)
                {
                    box.SelectedItem = item;
                    return;
                }
            // Throws when no item matches, so a misspelt antibiotic or country stops the test at
            // once.
            throw new InvalidOperationException(field + " has no " + text);
        }

        /// <summary>Clicks a button that is no field of its form (one drawn at run time).</summary>
        public static void Press(Control button)
        {
            // A disabled button fails the test instead of the click doing nothing.
            Assert(button.Enabled, button.Name + " is disabled");
            // OnClick is protected, so it is reached by reflection and raises the button's Click
            // handlers as a user click would.
            typeof(Control).GetMethod("OnClick", Any).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>Follows a link label drawn at run time, found by name.</summary>
        public static void FollowLink(Control form, string name)
        {
            LinkLabel link = (LinkLabel)form.Controls.Find(name, true).Single();
            // OnLinkClicked is raised with the label's first link, as if that link were clicked.
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Runs the step; the newest modal form it opens goes to the next handler, which closes it
        /// or opens another one (answered while the handler runs). A modal form left with no
        /// handler is closed and reported as an error after the step, as is a handler's error.
        /// Returns the texts the modal forms showed.
        /// </summary>
        public static string Dialogs(Action step, params Action<Form>[] handlers)
        {
            // Passing no rest handler makes any modal form beyond the given handlers an unexpected
            // dialog.
            return RunDialogs(step, null, handlers);
        }

        static string RunDialogs(Action step, Action<Form> rest, params Action<Form>[] handlers)
        {
            List<string> said = new List<string>();
            List<string> unexpected = new List<string>();
            List<Exception> errors = new List<Exception>();
            HashSet<Form> busy = new HashSet<Form>();
            List<Timer> timers = new List<Timer>();
            // Index of the next handler, shared by every timer of this call, so nested dialogs get
            // the handlers that follow.
            int next = 0;
            Action watch = null;
            // Declared first, then assigned, so the delegate can call itself to start the next
            // timer.
            watch = delegate
            {
                // A timer does not tick while its own Tick runs, so each dialog hands the watch
                // to a new timer before its handler runs.
                Timer timer = new Timer();
                // Polls every 50 ms. While the step waits in a modal loop, that loop keeps pumping
                // messages, so Tick runs on the UI thread.
                timer.Interval = 50;
                timers.Add(timer);
                timer.Tick += delegate
                {
                    Form top = null;
                    // The last modal, visible form in OpenForms that is not already in a handler
                    // is taken as the newest dialog. Busy forms are skipped, so a handler that
                    // opens another modal form has that form answered by the next handler.
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal && f.Visible && !busy.Contains(f))
                            top = f;
                    if (top == null)
                        return;
                    // This timer stops and a new one starts before the handler runs, since the
                    // handler may block in another modal loop.
                    timer.Stop();
                    watch();
                    // A form seen again by a later call is listed once, so Finish disposes it
                    // once.
                    if (!answeredForms.Contains(top))
                        answeredForms.Add(top);
                    // With no handler left, the form is closed with rest or with Cancel. Only when
                    // rest is null is it recorded as unexpected, and in either case its text is
                    // not added to said.
                    if (next >= handlers.Length)
                    {
                        if (rest == null)
                            unexpected.Add(Text(top));
                        (rest ?? Say(DialogResult.Cancel))(top);
                        return;
                    }
                    said.Add(Text(top));
                    busy.Add(top);
                    try
                    {
                        // next advances before the handler runs, so a dialog the handler opens is
                        // answered by the following handler.
                        handlers[next++](top);
                    }
                    catch (Exception e)
                    {
                        errors.Add(e);
                        // Cancel closes the form after a failed handler, so the step can return
                        // and the error can be reported.
                        top.DialogResult = DialogResult.Cancel;
                    }
                    finally
                    {
                        busy.Remove(top);
                    }
                };
                timer.Start();
            };
            watch();
            try
            {
                step();
            }
            finally
            {
                // Every timer created by this call is stopped and disposed, even when the step
                // throws.
                foreach (Timer timer in timers.ToArray())
                {
                    timer.Stop();
                    timer.Dispose();
                }
            }
            string text = string.Join("\n", said.ToArray());
            // Errors are checked in this order: a handler's error first, with the first error kept
            // as the inner exception, then unexpected dialogs, then the count. For example, two
            // handlers with one dialog give "Only 1 of 2 dialogs came".
            if (errors.Count > 0)
                throw new InvalidOperationException("A dialog handler failed after: " + text, errors[0]);
            if (unexpected.Count > 0)
                throw new InvalidOperationException("Unexpected dialog: " + string.Join(" | ", unexpected.ToArray()) + "\nafter: " + text);
            Assert(next == handlers.Length, "Only " + next + " of " + handlers.Length + " dialogs came: " + text);
            return text;
        }
    }
}
