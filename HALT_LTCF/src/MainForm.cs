/*
 * Hosts the program's other windows as MDI children and keeps them behind a login: the menu starts
 * disabled, and login_LoginCorrect enables it for an LTCF user. It then loads the NursingHome and
 * PointPrevalenceStudy singletons, or offers facility registration if that fails. Those two
 * objects and applicationUser are shared state, handed to each institutional, resident, search and
 * report form it opens. The open institutional and resident forms are kept in fields that their
 * close events set back to null, and these fields decide which menu items are enabled, what the
 * save commands reach and which forms get retranslated. Translation tables are fetched by language
 * name and applied to the menu and to the open forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HALT.BO;
using HALT.GUI;
using System.Collections.Specialized;
using System.Collections;
using System.IO;
using HALT.ReportingTool.GUI;
using Ionic.Zip;
using HALT.TraductionModule.BO;


namespace HALT_NH.GUI
{
    public class MainForm : System.Windows.Forms.Form
    {
        static int cpt = 0;

        /// <summary>
        /// Default language name. It is the key for all three translation queries and is compared
        /// with the Text of a clicked language item.
        /// </summary>
        private string selectedLanguage = "English - eng";
        /// <summary>
        /// Menu translations for selectedLanguage. Each key is a control Name and each value an
        /// ArrayList of strings, in the shape UpdateLanguage reads.
        /// </summary>
        private Hashtable SoftwareTraductions;
        /// <summary>
        /// Translation tables for the institutional and resident forms. They are fetched again on
        /// each language change and each time such a form opens, then passed to that form's
        /// UpdateLanguage.
        /// </summary>
        private Hashtable institutionalTraductions;
        private Hashtable residentTraductions;
        /// <summary>
        /// The resident form that is open, or null. It is set from Resident.getInstance and cleared
        /// by resident_ResidentClose, and the save commands, the language switch and the facility
        /// edit all test it.
        /// </summary>
        private HALT.GUI.Resident _htAddResident;
        /// <summary>
        /// The institutional form that is open, or null. It is set in fillInToolStripMenuItem_Click
        /// and cleared by institutional_InstitutionalClose.
        /// </summary>
        private HALT.GUI.Institutional _htLTCForm;
        /// <summary>
        /// The user from the last accepted login, passed to every data form and to each LTCFID
        /// form.
        /// </summary>
        private HALT.BO.User applicationUser;
        /// <summary>
        /// Report viewer opened by viewReportToolStripMenuItem_Click and reset to null by its close
        /// event.
        /// </summary>
        private ReportViewer report;
        
        /// <summary>
        /// Facility and study, loaded after login or replaced by LTCF_LTCFRegistered. They stay
        /// null until then, and Export returns at once while NursingHome is null.
        /// </summary>
        private HALT.BO.NursingHome NursingHome;
        private HALT.BO.PointPrevalenceStudy PointPrevalenceStudy;

        /// <summary>
        /// Backing field for ApplicationMenu. The constructor points it at Menu, and
        /// login_LoginCorrect enables it.
        /// </summary>
        private System.Windows.Forms.MenuStrip _applicationMenu;
        private Hashtable controls;

        /// <summary>
        /// Maps a control Name to its menu item and is filled once by InitializeSoftwareControls.
        /// UpdateLanguage only changes controls found here.
        /// </summary>
        private Hashtable SoftwareTraductionsControls = new Hashtable();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem ApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem QuitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InstitutionalFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FillInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ResidentFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SearchModifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cascToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoginLogoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LTCFStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveInstitutionalModificationsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveResidentModificationsMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelLTCF;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_arch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;

        /// <summary>
        /// Builds the window, registers the translatable items, shows the Welcome screen with a
        /// Login wired to login_LoginCorrect, then builds the language menu and applies the default
        /// language. Welcome is shown modeless, so the constructor returns before any login takes
        /// place.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent: the map is keyed by control Names, which are only
            // assigned while the designer code runs.
            InitializeSoftwareControls(ref SoftwareTraductionsControls);

            // The menu stays disabled until a login succeeds; login_LoginCorrect re-enables it
            // only for an LTCF user.
            this.Menu.Enabled = false;
            // Menu is also MainMenuStrip, which Welcome checks through MdiParent. Enabling
            // ApplicationMenu is therefore what lets Welcome close itself.
            this.ApplicationMenu = this.Menu;

            //Launch Login window at application launch.
            HALT.GUI.Login login = new Login();            
            // The handler is attached before Welcome receives the login, so a login accepted from
            // the Welcome button reaches this form.
            login.LoginCorrect += new HALT.GUI.Login.LoginEventHandler(login_LoginCorrect);

            HALT.GUI.Welcome welcom = new HALT.GUI.Welcome(login);
            // As an MDI child, Welcome can reach this form's MainMenuStrip through MdiParent to
            // decide whether to close after the login dialog.
            welcom.MdiParent = this;
            welcom.Initialise(ApplicationType.LTCF);
            welcom.StartPosition = FormStartPosition.CenterScreen;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            welcom.Show();

            // A failure in this block only costs the translations, because the menu and the
            // Welcome screen are already in place.
            try
            {
                //Set de la gestion de la traduction.
                StringCollection Traductions = HALT.TraductionModule.BO.Factory.SelectTraductionLanguages();
                // One menu item per available language. Its Text is the exact string later passed
                // back to the translation queries and compared with selectedLanguage, so it must
                // not be reworded.
                foreach (string strLanguage in Traductions)
                {
                    ToolStripMenuItem MenuItemlanguage = new ToolStripMenuItem();
                    this.LanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    MenuItemlanguage});
                    
                    // Name and Text both hold the language string, and the click handler reads it
                    // back from Text.
                    MenuItemlanguage.Name = strLanguage;
                    MenuItemlanguage.Size = new System.Drawing.Size(71, 20);
                    MenuItemlanguage.Text = strLanguage;
                    // Every language item shares one handler, which tells them apart by the
                    // sender's Text.
                    MenuItemlanguage.Click += new System.EventHandler(MenuItemlanguage_Click);
                }

                // This uses the default selectedLanguage. If that string is missing from the
                // translation data, the exception lands in the catch below and the designer texts
                // stay in place.
                this.SoftwareTraductions = HALT.TraductionModule.BO.Factory.SelectSoftwareTraductions(this.selectedLanguage);
                // Only the menu is translated now. No data form is open yet, so the resident and
                // institutional tables are just stored for later.
                this.UpdateLanguage(this.SoftwareTraductions);

                this.residentTraductions = HALT.TraductionModule.BO.Factory.SelectResidentTraductions(this.selectedLanguage);
                this.institutionalTraductions = HALT.TraductionModule.BO.Factory.SelectInstitutionalTraductions(this.selectedLanguage);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MenuItemlanguage_Click(object sender, EventArgs e)
        {
            // The sender is one of the items built in the constructor, the only items this handler
            // is attached to.
            ToolStripMenuItem MenuItemlanguage = (ToolStripMenuItem) sender;

            // Picking the language already in use does nothing, which avoids a reload and a second
            // round of combo box items.
            if (this.selectedLanguage.Equals(MenuItemlanguage.Text) == false)
            {
                this.selectedLanguage = MenuItemlanguage.Text;
                try
                {
                    // The menu texts are replaced in place. The stored form tables are refreshed
                    // next, so forms opened later use the new language even when none is open now.
                    this.SoftwareTraductions = HALT.TraductionModule.BO.Factory.SelectSoftwareTraductions(this.selectedLanguage);
                    this.UpdateLanguage(this.SoftwareTraductions);

                    this.residentTraductions = HALT.TraductionModule.BO.Factory.SelectResidentTraductions(this.selectedLanguage);
                    this.institutionalTraductions = HALT.TraductionModule.BO.Factory.SelectInstitutionalTraductions(this.selectedLanguage);

                    // These references are null whenever their forms are closed, because the close
                    // handlers clear them. Only forms that are open get retranslated; the rest
                    // pick up the new language when they are next opened.
                    if (this._htAddResident != null)
                    {
                        this._htAddResident.UpdateLanguage(this.residentTraductions);
                    }

                    if (this._htLTCForm != null)
                    {
                        this._htLTCForm.UpdateLanguage(this.institutionalTraductions);
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Raised by a Login form, either the one handed to Welcome or one created by
        /// loginLogoutToolStripMenuItem_Click. applicationUser is replaced on every accepted login,
        /// LTCF or not.
        /// </summary>
        private void login_LoginCorrect(object sender, HALT.GUI.LoginEventArgs e)
        {
            applicationUser = e.User;

            // A login by a user who is not LTCF changes nothing here, and the login window is not
            // closed by this handler.
            if (applicationUser.UserIsLTCF)
            {
                // Since ApplicationMenu is Menu, this is also the signal Welcome checks after its
                // login dialog returns.
                this.ApplicationMenu.Enabled = true;               

                try
                {
                    // If the facility is not registered yet, GetInstance throws and the catch
                    // below takes over. In that case the form menus stay disabled until
                    // LTCF_LTCFRegistered runs.
                    NursingHome = HALT.BO.NursingHome.GetInstance();
                    // Both GetInstance calls must succeed before the status text and menus are
                    // updated, because a throw from either one jumps to the catch.
                    PointPrevalenceStudy = HALT.BO.PointPrevalenceStudy.GetInstance();

                    
                    // NursingHome comes from the line above, so it is set whenever this line runs.
                    this.StatusLabelLTCF.Text = "You are currently logged in as Facility : " + NursingHome.Name + " - Ltcf Id : " + NursingHome.LTCFID + " - Country : " + NursingHome.Country;

                    // Only the two top-level menus are switched on here. The Institutional and
                    // Resident submenus keep their current state, and once the catch below has
                    // disabled them only LTCF_LTCFRegistered turns them back on.
                    this.DatasToolStripMenuItem.Enabled = true;
                    this.ReportsToolStripMenuItem.Enabled = true;
                    
                }
                catch
                {
                    // Disables the form submenus and Reports. DatasToolStripMenuItem is not
                    // changed here, so its LTCF Name/Code entry stays usable whenever Data is
                    // enabled.
                    InstitutionalFormToolStripMenuItem.Enabled = false;
                    ResidentFormToolStripMenuItem.Enabled = false;
                    ReportsToolStripMenuItem.Enabled = false;
                    
                    string messageBoxText = "Attention you must Complete your LTCF ID before any encoding operation !";
                    // Answering No skips registration. The menus stay disabled until Modify...
                    // under LTCF Name/Code registers the facility through the same handler.
                    DialogResult result = MessageBox.Show(messageBoxText, "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        HALT.GUI.LTCFID ltcfid = new HALT.GUI.LTCFID(applicationUser);
                        ltcfid.LTCFRegistered += new HALT.GUI.LTCFID.LTCFEventHandler(LTCF_LTCFRegistered);
                        ltcfid.StartPosition = FormStartPosition.CenterScreen;
                        ltcfid.WindowState = FormWindowState.Normal;
                        // The dialog is modal, so the Login form is closed only after it is gone.
                        // LTCF_LTCFRegistered closes it once a facility is registered.
                        ltcfid.ShowDialog();
                    }
                }

                // The sender is the Login form that raised the event. It is closed only after the
                // facility check, so the registration dialog opens while it is still present.
                HALT.GUI.Login sd = (HALT.GUI.Login)sender;
                sd.Close();
            }
        }

        /// <summary>
        /// Called once the facility ID form has registered the facility. The new NursingHome and
        /// study replace the current ones for every form opened afterwards.
        /// </summary>
        private void LTCF_LTCFRegistered(object sender, LTCFEventArgs e)
        {
            // The event carries the study under PPSDate. It becomes the PointPrevalenceStudy
            // handed to each form opened from now on.
            NursingHome = e.NursingHome;
            PointPrevalenceStudy = e.PPSDate;

            // Same status text that login_LoginCorrect builds, now taken from the registered
            // facility.
            this.StatusLabelLTCF.Text = "You are currently logged in as Facility : " + NursingHome.Name + " - Ltcf Id : " + NursingHome.LTCFID + " - Country : " + NursingHome.Country;

            try
            {
                // If saving fails, the error is shown but the menus below are still enabled, and
                // the in-memory facility data is kept.
                NursingHome.UpdateAll(PointPrevalenceStudy);                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.DatasToolStripMenuItem.Enabled = true;
            this.ReportsToolStripMenuItem.Enabled = true;
            InstitutionalFormToolStripMenuItem.Enabled = true;
            ResidentFormToolStripMenuItem.Enabled = true;

            // Closes the LTCFID form that raised the event, whether it was opened modally or
            // modeless.
            HALT.GUI.LTCFID sd = (HALT.GUI.LTCFID)sender;
            // The cast holds because this handler is attached only to LTCFID forms, in
            // login_LoginCorrect and modifyToolStripMenuItem_Click.
            sd.Close();

        }

        /// <summary>
        /// Opens the institutional form as an MDI child for the current facility, study and user.
        /// Fill in stays disabled while that form is open.
        /// </summary>
        private void fillInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Minimizes whichever child is in front, so the form about to open is not hidden
            // behind it.
            Form Active = this.ActiveMdiChild;
            if (Active != null) Active.WindowState = FormWindowState.Minimized;

            // The reference is stored before the try, so it stays set even if a setup step below
            // throws.
            _htLTCForm = HALT.GUI.Institutional.getInstance();
            // A close handler is added every time this runs. The handler only clears the reference
            // and re-enables the item, so running it more than once leaves the same state.
            _htLTCForm.InstitutionalClose += new HALT.GUI.Institutional.InstitutionalEventHandler(institutional_InstitutionalClose);

            try
            {
                // Fetched again on each open instead of reused, so the form gets the table for the
                // language selected now.
                this.institutionalTraductions = HALT.TraductionModule.BO.Factory.SelectInstitutionalTraductions(this.selectedLanguage);
                // Initialise runs before UpdateLanguage, and MdiParent is set after both, just
                // before Show.
                _htLTCForm.Initialise(NursingHome, PointPrevalenceStudy, applicationUser);
                _htLTCForm.UpdateLanguage(this.institutionalTraductions);
                _htLTCForm.MdiParent = this;
                _htLTCForm.StartPosition = FormStartPosition.CenterScreen;
                _htLTCForm.WindowState = FormWindowState.Normal;
                _htLTCForm.Show();

                // Disabled only after Show succeeds, so a failed open still lets the user try
                // again. institutional_InstitutionalClose turns it back on.
                this.FillInToolStripMenuItem.Enabled = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised when the institutional form closes. From then on the save commands and
        /// modifyToolStripMenuItem_Click skip that form.
        /// </summary>
        private void institutional_InstitutionalClose(object sender, EventArgs e)
        {
            this._htLTCForm = null;
            this.FillInToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Opens an empty resident form for a new entry, with the same shared facility, study and
        /// user as the institutional form.
        /// </summary>
        private void addNewToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Form Active = this.ActiveMdiChild;
            if (Active != null) Active.WindowState = FormWindowState.Minimized;               

            // As in the other openers, the reference is kept even if a setup step in the try
            // throws.
            _htAddResident = HALT.GUI.Resident.getInstance();
            // Same pattern as the institutional form: Add and Search stay disabled while a
            // resident form is open, and resident_ResidentClose turns them back on.
            _htAddResident.ResidentClose += new HALT.GUI.Resident.ResidentEventHandler(resident_ResidentClose);

            try
            {
                this.residentTraductions = HALT.TraductionModule.BO.Factory.SelectResidentTraductions(this.selectedLanguage);
                _htAddResident.MdiParent = this;
                // MdiParent is set before Initialise here, but after it in
                // fillInToolStripMenuItem_Click.
                _htAddResident.Initialise(NursingHome, PointPrevalenceStudy, applicationUser);
                _htAddResident.UpdateLanguage(this.residentTraductions);
                _htAddResident.StartPosition = FormStartPosition.CenterScreen;
                _htAddResident.WindowState = FormWindowState.Normal;
                _htAddResident.Show();

                // Add and Search are disabled together. Delete... stays enabled, and its selection
                // also reaches searchResident_SelectedResident, which opens the resident form
                // again.
                AddNewToolStripMenuItem.Enabled = false;
                SearchModifyToolStripMenuItem.Enabled = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised when the resident form closes, whichever of the three openers showed it.
        /// </summary>
        private void resident_ResidentClose(object sender, EventArgs e)
        {
            this._htAddResident = null;
            AddNewToolStripMenuItem.Enabled = true;
            SearchModifyToolStripMenuItem.Enabled = true;
        }        

        /// <summary>
        /// The Window layouts act on all MDI children, including Welcome, the manual and the report
        /// viewer when they are open.
        /// </summary>
        private void cascToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void tileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void arrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Shows the resident search modally with true as its second argument. Choosing a resident
        /// raises SelectedResident, which is handled below.
        /// </summary>
        private void searchModifyToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            SearchResident searchResident = new SearchResident(NursingHome, true);

            this.residentTraductions = HALT.TraductionModule.BO.Factory.SelectResidentTraductions(this.selectedLanguage);

            searchResident.StartPosition = FormStartPosition.CenterScreen;
            searchResident.WindowState = FormWindowState.Normal;
            searchResident.SelectedResident += new SearchResident.SearchResidentEventHandler(searchResident_SelectedResident);

            try
            {
                searchResident.UpdateLanguage(this.residentTraductions);                    
                searchResident.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the resident form on the chosen resident, for both Search/Modify and Delete.
        /// </summary>
        private void searchResident_SelectedResident(object sender, SearchResidentEventArgs e)
        {
            HALT.BO.Resident resident = e.Resident;

            Form ResidentForm = this.ActiveMdiChild;
            // Unlike the other openers, this minimizes the active child only when it is the
            // institutional form.
            if (ResidentForm != null && ResidentForm is HALT.GUI.Institutional) ResidentForm.WindowState = FormWindowState.Minimized;                    

            // The reference is stored before the try, the same as in
            // addNewToolStripMenuItem_Click.
            _htAddResident = HALT.GUI.Resident.getInstance();
            _htAddResident.ResidentClose += new HALT.GUI.Resident.ResidentEventHandler(resident_ResidentClose);

            try
            {

                this.residentTraductions = HALT.TraductionModule.BO.Factory.SelectResidentTraductions(this.selectedLanguage);
                _htAddResident.MdiParent = this;
                _htAddResident.StartPosition = FormStartPosition.CenterScreen;
                _htAddResident.WindowState = FormWindowState.Normal;

                // This overload loads an existing resident, while addNewToolStripMenuItem_Click
                // calls Initialise with no resident.
                _htAddResident.Initialise(NursingHome, PointPrevalenceStudy, resident, applicationUser);
                _htAddResident.UpdateLanguage(this.residentTraductions);

                _htAddResident.Show();
                AddNewToolStripMenuItem.Enabled = false;
                SearchModifyToolStripMenuItem.Enabled = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The manual comes from getInstance and is not kept in a field, so no close event is
        /// handled and this item stays enabled.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Manual manual = Manual.getInstance();
            manual.MdiParent = this;
            manual.StartPosition = FormStartPosition.CenterScreen;
            manual.WindowState = FormWindowState.Normal;
            manual.Show();
        }

        /// <summary>
        /// A new Login is created on each click and wired to the same handler, which replaces
        /// applicationUser.
        /// </summary>
        private void loginLogoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Data and Reports stay disabled until login_LoginCorrect runs for an LTCF user.
            // Cancelling the dialog leaves them disabled.
            DatasToolStripMenuItem.Enabled = false;
            ReportsToolStripMenuItem.Enabled = false;

            HALT.GUI.Login login = new Login();
            login.LoginCorrect += new HALT.GUI.Login.LoginEventHandler(login_LoginCorrect);

            login.StartPosition = FormStartPosition.CenterScreen;
            // Menu itself is not disabled here, so Application, Window and Help stay usable
            // whatever the outcome.
            login.ShowDialog(this);
        }

        /// <summary>
        /// Holds the same strip as Menu and MainMenuStrip, and login_LoginCorrect enables it
        /// through this property.
        /// </summary>
        public MenuStrip ApplicationMenu
        {
            get {return this._applicationMenu;}
            set {this._applicationMenu = value;}
        }


        /// <summary>
        /// Applies one language's menu texts. Each key must equal the Name of a control registered
        /// in SoftwareTraductionsControls; keys with no such control are skipped, so unknown
        /// entries in the table are harmless. Each value is an ArrayList of strings.
        /// </summary>
        public void UpdateLanguage(Hashtable SoftwareTraductions)
        {
            // Example: the entry "QuitToolStripMenuItem" with the ArrayList ["Exit"] sets the Quit
            // item's Text to "Exit". An entry whose key is not a registered Name is ignored.
            foreach (DictionaryEntry DE in SoftwareTraductions)
            {
                if (this.SoftwareTraductionsControls.ContainsKey(DE.Key))
                {
                    // Plusiers langues dans la collection pour un même objet=> ComboBox
                    if (((ArrayList)DE.Value).Count > 1)
                    {
                        // The strings are appended to whatever the combo box already holds.
                        ComboBox comboBoxTmp = (ComboBox)this.SoftwareTraductionsControls[DE.Key];
                        foreach (string str in (ArrayList) DE.Value)
                        {
                            comboBoxTmp.Items.Add(str.ToString());
                        }

                    }//Une langue dans la collection pour un même objet
                    else//TextBox, Label, Button...
                    {
                        ToolStripMenuItem control = (ToolStripMenuItem)this.SoftwareTraductionsControls[DE.Key];
                        ArrayList tmp = (ArrayList)DE.Value;
                        // Only the first string is read. An empty list makes tmp[0] throw
                        // ArgumentOutOfRangeException, which both callers' catch blocks show in a
                        // message box.
                        control.Text = tmp[0].ToString();
                    }
                 }                                   
            }
        }

        /// <summary>
        /// Open data forms are closed before the facility ID can be edited, so no form keeps
        /// working with the old facility.
        /// </summary>
        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(this._htAddResident != null)
            {
                this._htAddResident.Close();
            }

            if(this._htLTCForm != null)
            {
                this._htLTCForm.Close();
            }            

            // Same handler as at login, so a successful change replaces the facility and study and
            // then closes this LTCFID form.
            HALT.GUI.LTCFID ltcfid = new HALT.GUI.LTCFID(applicationUser);
            ltcfid.LTCFRegistered += new HALT.GUI.LTCFID.LTCFEventHandler(LTCF_LTCFRegistered);
            ltcfid.StartPosition = FormStartPosition.CenterScreen;
            // Shown modeless here, but modal in login_LoginCorrect. In both cases
            // LTCF_LTCFRegistered closes it.
            ltcfid.WindowState = FormWindowState.Normal; ltcfid.Show();
        }

        /// <summary>
        /// Saves through the open institutional form only. With none open, the click does nothing.
        /// </summary>
        private void SaveInstitutionalModifications_Click(object sender, EventArgs e)
        {
            if(this._htLTCForm != null)
            {
                this._htLTCForm.SaveChanges();
            }
        }

        /// <summary>
        /// Exports a copy of the database with the translation and ATC code tables emptied. The
        /// working database is never changed. Example: with LTCFID 12 and Name Oak, the file is
        /// &lt;folder&gt;\12.Oak.HALTDatabaseExport.zip.
        /// </summary>
        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NursingHome == null) return;
            // The live database and its temp copy both sit under the startup folder. The copy
            // overwrites any temp HALT.mdb left from before, because File.Copy is called with
            // overwrite set to true.
            string pathDatabase = Application.StartupPath + @"\HALT.mdb";
            string destinationpath;
            string pathTemp = Application.StartupPath + @"\temp\HALT.mdb";

            // Any result other than OK, such as Cancel, ends the export with nothing written.
            if (folderBrowserDialog_arch.ShowDialog() != DialogResult.OK) return;
            destinationpath = folderBrowserDialog_arch.SelectedPath + @"\" + NursingHome.LTCFID + "." + NursingHome.Name + ".HALTDatabaseExport.zip";
            if (folderBrowserDialog_arch.SelectedPath != "")
            {
                if (!File.Exists(destinationpath))
                {
                    // CreateDirectory does nothing when temp already exists.
                    Directory.CreateDirectory(Application.StartupPath + @"\temp");
                    // Everything is deleted from the copy in the temp folder, so the live HALT.mdb
                    // keeps its translations and ATC codes.
                    File.Copy(pathDatabase, pathTemp, true);
                    HALT.TraductionModule.BO.Factory.DeleteAllTraductions(pathTemp);
                    HALT.BO.ATCCode.DeleteAll(pathTemp);

                    using (ZipFile zip = new ZipFile())
                    {
                        // Inside the archive, the database is stored under an "Export" folder.
                        zip.AddFile(pathTemp, "Export");
                        // Writes the archive to destinationpath, which the check above found free.
                        zip.Save(destinationpath);
                    }
                    MessageBox.Show("Database compressed, file name is : " + destinationpath, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The temp folder is removed only after the zip has been saved and the message
                    // closed. If a step above throws, the temp folder stays behind.
                    Directory.Delete(Application.StartupPath + @"\temp", true);
                }
                else
                {
                    // The answer to this YesNoCancel prompt decides whether the old archive is
                    // replaced.
                    DialogResult formRes = MessageBox.Show("File already exist, file name is : " + destinationpath + "\n Do you want to erase this file ?", "Export", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Both No and Cancel leave the existing file untouched and export nothing.
                    if (formRes == DialogResult.Yes)
                    {
                        // From here the steps repeat the new-file branch: copy, empty the two
                        // tables in the copy, zip, then delete the temp folder.
                        File.Delete(destinationpath);
                        Directory.CreateDirectory(Application.StartupPath + @"\temp");
                        File.Copy(pathDatabase, pathTemp, true);
                        HALT.TraductionModule.BO.Factory.DeleteAllTraductions(pathTemp);
                        HALT.BO.ATCCode.DeleteAll(pathTemp);

                        using (ZipFile zip = new ZipFile())
                        {
                            zip.AddFile(pathTemp, "Export");
                            zip.Save(destinationpath);
                        }
                        MessageBox.Show("Operation succeeded, compressed database file name is : " + destinationpath, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Directory.Delete(Application.StartupPath + @"\temp", true);
                    }
                }
            }
        }

        /// <summary>
        /// Saves through the open resident form only. Nothing happens when none is open.
        /// </summary>
        private void SaveResidentModifications_Click(object sender, EventArgs e)
        {
            if(this._htAddResident != null)
            {
                this._htAddResident.SaveChanges();
            }
        }

        /// <summary>
        /// The search dialog here is built with false instead of true, but a selection still goes
        /// to searchResident_SelectedResident. That opens the chosen resident in the resident form.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike Search/Modify, no translation table is applied to this dialog.
                SearchResident searchResident = new SearchResident(NursingHome, false);
                searchResident.StartPosition = FormStartPosition.CenterScreen;
                searchResident.WindowState = FormWindowState.Normal;
                searchResident.SelectedResident += new SearchResident.SearchResidentEventHandler(searchResident_SelectedResident);

                searchResident.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the report for the facility's LTCFID and the study date. Both members are read
        /// inside the try, so a null facility or study ends in the error message box.
        /// </summary>
        private void viewReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The viewer is shown before Intitialise runs, so an error while initialising leaves
            // it open. report_ReportViewerClose clears the reference when it closes.
            report = ReportViewer.getInstance();

            try
            {
                report.MdiParent = this;
                report.StartPosition = FormStartPosition.CenterScreen;
                report.WindowState = System.Windows.Forms.FormWindowState.Normal;
                // The close handler is attached on every open, as for the other tracked forms.
                report.ReportViewerClose += new ReportViewer.ReportViewerEventHandler(report_ReportViewerClose);
                report.Show();

                report.Intitialise(NursingHome.LTCFID, PointPrevalenceStudy.PPSStudyDate);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised when the report viewer closes. report is written only here and in the opener
        /// above.
        /// </summary>
        private void report_ReportViewerClose(object sender, EventArgs e)
        {
            this.report = null;
        }
        /// <summary>
        /// Saves whichever of the two data forms is open. Closed forms have null references and are
        /// skipped.
        /// </summary>
        private void saveToolStripButton_Click(object sender, System.EventArgs e)
        {
            if (this._htAddResident != null)
            {
                this._htAddResident.SaveChanges();
            }

            if (this._htLTCForm != null)
            {
                this._htLTCForm.SaveChanges();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Menu is also MainMenuStrip, and its MdiWindowListItem is the
        /// Application item, so open child windows are listed under Application.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Menu = new System.Windows.Forms.MenuStrip();
            this.ApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoginLogoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.QuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DatasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LTCFStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InstitutionalFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FillInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveInstitutionalModificationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResidentFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchModifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveResidentModificationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabelLTCF = new System.Windows.Forms.ToolStripStatusLabel();
            this.folderBrowserDialog_arch = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Menu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu
            // 
            this.Menu.BackColor = System.Drawing.Color.LightGreen;
            this.Menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ApplicationToolStripMenuItem,
            this.DatasToolStripMenuItem,
            this.ReportsToolStripMenuItem,
            this.WindowToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.MdiWindowListItem = this.ApplicationToolStripMenuItem;
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(1176, 24);
            this.Menu.TabIndex = 0;
            this.Menu.Text = "menuStrip1";
            // 
            // ApplicationToolStripMenuItem
            // 
            this.ApplicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LanguageToolStripMenuItem,
            this.LoginLogoutToolStripMenuItem,
            this.QuitToolStripMenuItem});
            this.ApplicationToolStripMenuItem.Name = "ApplicationToolStripMenuItem";
            this.ApplicationToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.ApplicationToolStripMenuItem.Text = "Application";
            // 
            // LanguageToolStripMenuItem
            // 
            this.LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            this.LanguageToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.LanguageToolStripMenuItem.Text = "Language";
            // 
            // LoginLogoutToolStripMenuItem
            // 
            this.LoginLogoutToolStripMenuItem.Name = "LoginLogoutToolStripMenuItem";
            this.LoginLogoutToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.LoginLogoutToolStripMenuItem.Text = "Login/Logout";
            this.LoginLogoutToolStripMenuItem.Click += new System.EventHandler(this.loginLogoutToolStripMenuItem_Click);
            // 
            // QuitToolStripMenuItem
            // 
            this.QuitToolStripMenuItem.Name = "QuitToolStripMenuItem";
            this.QuitToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.QuitToolStripMenuItem.Text = "Quit";
            this.QuitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // DatasToolStripMenuItem
            // 
            this.DatasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LTCFStripMenuItem,
            this.InstitutionalFormToolStripMenuItem,
            this.ResidentFormToolStripMenuItem,
            this.ExportToolStripMenuItem});
            this.DatasToolStripMenuItem.Name = "DatasToolStripMenuItem";
            this.DatasToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.DatasToolStripMenuItem.Text = "Data";
            // 
            // LTCFStripMenuItem
            // 
            this.LTCFStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyToolStripMenuItem});
            this.LTCFStripMenuItem.Name = "LTCFStripMenuItem";
            this.LTCFStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.LTCFStripMenuItem.Text = "LTCF Name/Code";
            // 
            // ModifyToolStripMenuItem
            // 
            this.ModifyToolStripMenuItem.Name = "ModifyToolStripMenuItem";
            this.ModifyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ModifyToolStripMenuItem.Text = "Modify...";
            this.ModifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // InstitutionalFormToolStripMenuItem
            // 
            this.InstitutionalFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FillInToolStripMenuItem,
            this.SaveInstitutionalModificationsMenuItem});
            this.InstitutionalFormToolStripMenuItem.Name = "InstitutionalFormToolStripMenuItem";
            this.InstitutionalFormToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.InstitutionalFormToolStripMenuItem.Text = "Institutional Form";
            // 
            // FillInToolStripMenuItem
            // 
            this.FillInToolStripMenuItem.Name = "FillInToolStripMenuItem";
            this.FillInToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.FillInToolStripMenuItem.Text = "Fill in or change...";
            this.FillInToolStripMenuItem.Click += new System.EventHandler(this.fillInToolStripMenuItem_Click);
            // 
            // SaveInstitutionalModificationsMenuItem
            // 
            this.SaveInstitutionalModificationsMenuItem.Name = "SaveInstitutionalModificationsMenuItem";
            this.SaveInstitutionalModificationsMenuItem.Size = new System.Drawing.Size(167, 22);
            this.SaveInstitutionalModificationsMenuItem.Text = "Save Changes";
            this.SaveInstitutionalModificationsMenuItem.Click += new System.EventHandler(this.SaveInstitutionalModifications_Click);
            // 
            // ResidentFormToolStripMenuItem
            // 
            this.ResidentFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddNewToolStripMenuItem,
            this.SearchModifyToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.SaveResidentModificationsMenuItem});
            this.ResidentFormToolStripMenuItem.Name = "ResidentFormToolStripMenuItem";
            this.ResidentFormToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ResidentFormToolStripMenuItem.Text = "Resident Form";
            // 
            // AddNewToolStripMenuItem
            // 
            this.AddNewToolStripMenuItem.Name = "AddNewToolStripMenuItem";
            this.AddNewToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.AddNewToolStripMenuItem.Text = "Add new...";
            this.AddNewToolStripMenuItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
            // 
            // SearchModifyToolStripMenuItem
            // 
            this.SearchModifyToolStripMenuItem.Name = "SearchModifyToolStripMenuItem";
            this.SearchModifyToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.SearchModifyToolStripMenuItem.Text = "Search/Modify...";
            this.SearchModifyToolStripMenuItem.Click += new System.EventHandler(this.searchModifyToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.DeleteToolStripMenuItem.Text = "Delete...";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // SaveResidentModificationsMenuItem
            // 
            this.SaveResidentModificationsMenuItem.Name = "SaveResidentModificationsMenuItem";
            this.SaveResidentModificationsMenuItem.Size = new System.Drawing.Size(161, 22);
            this.SaveResidentModificationsMenuItem.Text = "Save Changes";
            this.SaveResidentModificationsMenuItem.Click += new System.EventHandler(this.SaveResidentModifications_Click);
            // 
            // ExportToolStripMenuItem
            // 
            this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
            this.ExportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ExportToolStripMenuItem.Text = "Export";
            this.ExportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
            // 
            // ReportsToolStripMenuItem
            // 
            this.ReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewReportToolStripMenuItem});
            this.ReportsToolStripMenuItem.Name = "ReportsToolStripMenuItem";
            this.ReportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ReportsToolStripMenuItem.Text = "Reports";
            // 
            // ViewReportToolStripMenuItem
            // 
            this.ViewReportToolStripMenuItem.Name = "ViewReportToolStripMenuItem";
            this.ViewReportToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.ViewReportToolStripMenuItem.Text = "View Report";
            this.ViewReportToolStripMenuItem.Click += new System.EventHandler(this.viewReportToolStripMenuItem_Click);
            // 
            // WindowToolStripMenuItem
            // 
            this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem});
            this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
            this.WindowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.WindowToolStripMenuItem.Text = "Window";
            // 
            // cascToolStripMenuItem
            // 
            this.cascToolStripMenuItem.Name = "cascToolStripMenuItem";
            this.cascToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.cascToolStripMenuItem.Text = "&Cascade";
            this.cascToolStripMenuItem.Click += new System.EventHandler(this.cascToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.tileHorizontalToolStripMenuItem.Text = "Tile &Horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.tileHorizontalToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.tileVerticalToolStripMenuItem.Text = "Tile &Vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.tileVerticalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.arrangeIconsToolStripMenuItem.Text = "Arrange &Icons";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.arrangeIconsToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.manualToolStripMenuItem.Text = "Ha&lt Help";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.LightGreen;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabelLTCF});
            this.statusStrip1.Location = new System.Drawing.Point(0, 451);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1176, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusLabelLTCF
            // 
            this.StatusLabelLTCF.Name = "StatusLabelLTCF";
            this.StatusLabelLTCF.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1176, 27);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // MainForm
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1176, 473);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Menu);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.Menu;
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.Text = "HALT 3 ::: Healthcare-associated infections and antimicrobial use in European long-term care facilities :::";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Menu.ResumeLayout(false);
            this.Menu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Registers every translatable menu item under its designer Name, which is the key
        /// UpdateLanguage looks up. It must run after InitializeComponent, because the Names are
        /// assigned there. Hashtable.Add throws on a duplicate key, so two items must never share a
        /// Name.
        /// </summary>
        private void InitializeSoftwareControls(ref Hashtable SoftwareTraductionsControls)
        {
            // Registers all 26 designer menu items. The toolbar save button and the language items
            // built in the constructor are not registered, so UpdateLanguage leaves their texts
            // unchanged.
            SoftwareTraductionsControls.Add(this.ApplicationToolStripMenuItem.Name, this.ApplicationToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.LanguageToolStripMenuItem.Name, this.LanguageToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.LoginLogoutToolStripMenuItem.Name, this.LoginLogoutToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.QuitToolStripMenuItem.Name, this.QuitToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.DatasToolStripMenuItem.Name, this.DatasToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.InstitutionalFormToolStripMenuItem.Name, this.InstitutionalFormToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.FillInToolStripMenuItem.Name, this.FillInToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.ResidentFormToolStripMenuItem.Name, this.ResidentFormToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.AddNewToolStripMenuItem.Name, this.AddNewToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.SearchModifyToolStripMenuItem.Name, this.SearchModifyToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.ExportToolStripMenuItem.Name, this.ExportToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.ReportsToolStripMenuItem.Name, this.ReportsToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.WindowToolStripMenuItem.Name, this.WindowToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.cascToolStripMenuItem.Name, this.cascToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.tileHorizontalToolStripMenuItem.Name, this.tileHorizontalToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.tileVerticalToolStripMenuItem.Name, this.tileVerticalToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.arrangeIconsToolStripMenuItem.Name, this.arrangeIconsToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.HelpToolStripMenuItem.Name, this.HelpToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.manualToolStripMenuItem.Name, this.manualToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.aboutToolStripMenuItem.Name, this.aboutToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.LTCFStripMenuItem.Name, this.LTCFStripMenuItem);
            SoftwareTraductionsControls.Add(this.ModifyToolStripMenuItem.Name, this.ModifyToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.SaveInstitutionalModificationsMenuItem.Name, this.SaveInstitutionalModificationsMenuItem);
            SoftwareTraductionsControls.Add(this.DeleteToolStripMenuItem.Name, this.DeleteToolStripMenuItem);
            SoftwareTraductionsControls.Add(this.SaveResidentModificationsMenuItem.Name, this.SaveResidentModificationsMenuItem);
            SoftwareTraductionsControls.Add(this.ViewReportToolStripMenuItem.Name, this.ViewReportToolStripMenuItem);
        }
     }
}
