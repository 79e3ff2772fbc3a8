/*
 * Sets up the main window and holds the state the other MainForm files share. The constructor
 * builds the controls, registers the translatable menu items, disables the menu until login, shows
 * a welcome form that holds a login form, and fills the Language submenu. After a successful login
 * the facility and study are loaded. If loading fails, the user is asked to register through the
 * LTCFID form, whose event replaces both and re-enables the menus. The resident and institutional
 * fields are null while those forms are closed, and every translation table is reloaded when the
 * language changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HALT.BO;
using HALT.GUI;
using HALT.ReportingTool.BO;
using HALT.ReportingTool.GUI;
using HALT.ReportingTool.Rules;
using HALT.TraductionModule.BO;
using Ionic.Zip;
using System.Collections.Specialized;

namespace HALT_NH.GUI
{
    partial class MainForm
    {
        private static int cpt = 0;
        /// <summary>
        /// Initial language key passed to each Factory.Select*Traductions call. It is compared with
        /// a language item's Text so that clicking the current language reloads nothing.
        /// </summary>
        private string selectedLanguage = "English - eng";
        /// <summary>
        /// Keyed by control Name and filled once by InitializeSoftwareControls. Hashtable.Add
        /// throws if two registered controls share a Name.
        /// </summary>
        private Hashtable SoftwareTraductionsControls = new Hashtable();
        private Hashtable SoftwareTraductions;
        private Hashtable institutionalTraductions;
        private Hashtable residentTraductions;
        private HALT.GUI.Resident resident;
        private HALT.GUI.Institutional institutional;
        private HALT.BO.User applicationUser;
        private HALT.ReportingTool.GUI.ReportViewer report;
        private HALT.BO.NursingHome NursingHome;
        private HALT.BO.PointPrevalenceStudy PointPrevalenceStudy;

        public MainForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the Name of each menu item
            // created there.
            InitializeSoftwareControls(ref SoftwareTraductionsControls);
            Menu.Enabled = false;
            // login_LoginCorrect re-enables the menu through this property, so it must be set
            // before any login can succeed.
            ApplicationMenu = Menu;

            Login login = new Login();
            // The handler is attached before the login form is handed to the welcome form, so a
            // login made through the welcome form reaches login_LoginCorrect.
            login.LoginCorrect += new Login.LoginEventHandler(login_LoginCorrect);

            Welcome welcome = new Welcome(login);
            welcome.MdiParent = this;
            welcome.Initialise(ApplicationType.NH);
            welcome.StartPosition = FormStartPosition.CenterScreen;
            welcome.Show();


            try
            {
                // If any lookup in this block fails, an error box is shown and the menus keep
                // their designer text.
                StringCollection LanguagesDisponibles = Factory.SelectTraductionLanguages();
                foreach (string Language in LanguagesDisponibles)
                {
                    ToolStripMenuItem MenuItemLanguage = new ToolStripMenuItem();

                    this.LanguageToolStripMenuItem.DropDownItems.AddRange(
                    new System.Windows.Forms.ToolStripItem[] { 
                    MenuItemLanguage});

                    MenuItemLanguage.Name = Language;
                    MenuItemLanguage.Size = new System.Drawing.Size(71, 20);
                    MenuItemLanguage.Text = Language;
                    // Every language item shares one click handler, which uses the item's Text as
                    // the language key.
                    MenuItemLanguage.Click += new System.EventHandler(MenuItemlanguage_Click);
                }

                SoftwareTraductions = Factory.SelectSoftwareTraductions(selectedLanguage);
                UpdateLanguage(SoftwareTraductions);
                residentTraductions = Factory.SelectResidentTraductions(selectedLanguage);
                institutionalTraductions = Factory.SelectInstitutionalTraductions(selectedLanguage);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keys not registered in SoftwareTraductionsControls are ignored. An entry holding more
        /// than one value is cast to a ComboBox whose items are replaced by its values. A single value
        /// becomes the menu item's text.
        /// </summary>
        public void UpdateLanguage(Hashtable SoftwareTraductions)
        {
            foreach (DictionaryEntry entry in SoftwareTraductions)
            {
                if (SoftwareTraductionsControls.ContainsKey(entry.Key))
                {
                    // Example: an entry whose list is ["Data"] sets the item's text to "Data".
                    // Every control registered by InitializeSoftwareControls is a
                    // ToolStripMenuItem, so a list of two or more values for one of those keys
                    // makes the ComboBox cast throw InvalidCastException.
                    if (((ArrayList)entry.Value).Count > 1)
                    {
                        ComboBox combo = (ComboBox)SoftwareTraductionsControls[entry.Key];
                        combo.Items.Clear();
                        foreach (string value in (ArrayList)entry.Value)
                        {
                            combo.Items.Add(value.ToString());
                        }
                    }
                    else
                    {
                        // An empty list also takes this branch, and values[0] then throws
                        // ArgumentOutOfRangeException.
                        ToolStripMenuItem item = (ToolStripMenuItem)SoftwareTraductionsControls[entry.Key];
                        ArrayList values = (ArrayList)entry.Value;
                        item.Text = values[0].ToString();
                    }
                }
            }
        }

        private void MenuItemlanguage_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem source = (ToolStripMenuItem)sender;
            // Clicking the language already selected skips the reload.
            if (!selectedLanguage.Equals(source.Text))
            {
                selectedLanguage = source.Text;
                try
                {
                    SoftwareTraductions = Factory.SelectSoftwareTraductions(selectedLanguage);
                    UpdateLanguage(SoftwareTraductions);
                    residentTraductions = Factory.SelectResidentTraductions(selectedLanguage);
                    institutionalTraductions = Factory.SelectInstitutionalTraductions(selectedLanguage);
                    // Forms already open are re-labelled in place; closed forms pick up the new
                    // tables the next time they open.
                    if (resident != null)
                    {
                        resident.UpdateLanguage(residentTraductions);
                    }
                    if (institutional != null)
                    {
                        institutional.UpdateLanguage(institutionalTraductions);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void login_LoginCorrect(object sender, LoginEventArgs e)
        {
            applicationUser = e.User;

            // For a user who is not a facility user, nothing changes: the menu stays disabled and
            // the login form is not closed.
            if (applicationUser.UserIsLTCF)// si le login n'est pas OK on ne continue pas
            {
                ApplicationMenu.Enabled = true;

                // On récupère la fiche du NH et de la PointPrevalenceStudy

                try
                {
                    // Any exception while loading the facility or study is treated as "not
                    // registered yet" by the catch below.
                    NursingHome = NursingHome.GetInstance();
                    PointPrevalenceStudy = PointPrevalenceStudy.GetInstance();

                    StatusLabelLTCF.Text = "You are currently logged in as Facility : " + NursingHome.Name + " - Ltcf Id : " + NursingHome.LTCFID + " - Country : " + NursingHome.Country;

                    DatasToolStripMenuItem.Enabled = true;
                    ReportsToolStripMenuItem.Enabled = true;
                }
                catch
                {
                    // The Data item itself keeps its current state: enabled on the first login,
                    // disabled after Login/Logout. It changes only when LTCF_LTCFRegistered
                    // enables it.
                    InstitutionalFormToolStripMenuItem.Enabled = false;
                    ResidentFormToolStripMenuItem.Enabled = false;
                    ReportsToolStripMenuItem.Enabled = false;
                    string message = "Attention you must Complete your LTCF ID before any encoding operation !";
                    DialogResult result = MessageBox.Show(message,
                        "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        LTCFID ltcf = new LTCFID(applicationUser);
                        ltcf.LTCFRegistered += new LTCFID.LTCFEventHandler(LTCF_LTCFRegistered);
                        ltcf.StartPosition = FormStartPosition.CenterScreen;
                        ltcf.WindowState = FormWindowState.Normal;
                        ltcf.ShowDialog();
                    }
                }

                // The sender is cast to Login, so this handler only works for events raised by a
                // Login form.
                Login login = (Login)sender;
                login.Close();
            }


        }

        private void LTCF_LTCFRegistered(object sender, LTCFEventArgs e)
        {
            NursingHome = e.NursingHome;
            PointPrevalenceStudy = e.PPSDate;

            // The status text is set before UpdateAll, so it shows the new facility even if saving
            // fails.
            StatusLabelLTCF.Text = "You are currently logged in as Facility : " + NursingHome.Name + " - Ltcf Id : " + NursingHome.LTCFID + " - Country : " + NursingHome.Country;

            try
            {
                // A failure here is only reported. The menus below are still re-enabled.
                NursingHome.UpdateAll(PointPrevalenceStudy);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DatasToolStripMenuItem.Enabled = true;
            ReportsToolStripMenuItem.Enabled = true;
            InstitutionalFormToolStripMenuItem.Enabled = true;
            ResidentFormToolStripMenuItem.Enabled = true;

            // The sender is cast to LTCFID and closed, whether the form was shown with Show or
            // ShowDialog.
            LTCFID source = (LTCFID)sender;
            source.Close();
        }
    }
}
