using System;
using System.Windows.Forms;
using HALT.GUI;
using System.Collections;
using HALT.TraductionModule.BO;
using HALT.ReportingTool.GUI;
using HALT.ReportingTool.Rules;
using HALT.BO;

namespace HALT_NH.GUI
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components. They are disposed only on
            // an explicit Dispose, never from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.ViewReportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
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
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1176, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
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
            this.Text = "HALT 2 ::: Healthcare-associated infections and antimicrobial use in European " +
    "long-term care facilities :::";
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
        /// Registers each menu item that UpdateLanguage may retitle, keyed by the item's Name, so
        /// translation keys from Factory must match these names. Hashtable.Add throws on a
        /// duplicate key, so each item may appear once and the method may run only once per table.
        /// Items left out, such as saveToolStripButton and the per-language entries, keep their own
        /// text.
        /// </summary>
        private void InitializeSoftwareControls(ref Hashtable SoftwareTraductionsControls)
        {
            //Rajouter tous les contrôles à traduire
            SoftwareTraductionsControls.Add(ApplicationToolStripMenuItem.Name, ApplicationToolStripMenuItem);
            // Language is registered too, so its caption follows the chosen language while its
            // dropdown entries keep the language names from Factory.
            SoftwareTraductionsControls.Add(LanguageToolStripMenuItem.Name, LanguageToolStripMenuItem);
            SoftwareTraductionsControls.Add(LoginLogoutToolStripMenuItem.Name, LoginLogoutToolStripMenuItem);
            SoftwareTraductionsControls.Add(QuitToolStripMenuItem.Name, QuitToolStripMenuItem);
            SoftwareTraductionsControls.Add(DatasToolStripMenuItem.Name, DatasToolStripMenuItem);
            SoftwareTraductionsControls.Add(InstitutionalFormToolStripMenuItem.Name, InstitutionalFormToolStripMenuItem);
            SoftwareTraductionsControls.Add(FillInToolStripMenuItem.Name, FillInToolStripMenuItem);
            SoftwareTraductionsControls.Add(ResidentFormToolStripMenuItem.Name, ResidentFormToolStripMenuItem);
            SoftwareTraductionsControls.Add(AddNewToolStripMenuItem.Name, AddNewToolStripMenuItem);
            SoftwareTraductionsControls.Add(SearchModifyToolStripMenuItem.Name, SearchModifyToolStripMenuItem);
            SoftwareTraductionsControls.Add(ExportToolStripMenuItem.Name, ExportToolStripMenuItem);
            SoftwareTraductionsControls.Add(ReportsToolStripMenuItem.Name, ReportsToolStripMenuItem);
            SoftwareTraductionsControls.Add(WindowToolStripMenuItem.Name, WindowToolStripMenuItem);
            SoftwareTraductionsControls.Add(cascToolStripMenuItem.Name, cascToolStripMenuItem);
            SoftwareTraductionsControls.Add(tileHorizontalToolStripMenuItem.Name, tileHorizontalToolStripMenuItem);
            SoftwareTraductionsControls.Add(tileVerticalToolStripMenuItem.Name, tileVerticalToolStripMenuItem);
            SoftwareTraductionsControls.Add(arrangeIconsToolStripMenuItem.Name, arrangeIconsToolStripMenuItem);
            SoftwareTraductionsControls.Add(HelpToolStripMenuItem.Name, HelpToolStripMenuItem);
            SoftwareTraductionsControls.Add(manualToolStripMenuItem.Name, manualToolStripMenuItem);
            SoftwareTraductionsControls.Add(aboutToolStripMenuItem.Name, aboutToolStripMenuItem);
            SoftwareTraductionsControls.Add(LTCFStripMenuItem.Name, LTCFStripMenuItem);
            SoftwareTraductionsControls.Add(ModifyToolStripMenuItem.Name, ModifyToolStripMenuItem);
            SoftwareTraductionsControls.Add(SaveInstitutionalModificationsMenuItem.Name, SaveInstitutionalModificationsMenuItem);
            SoftwareTraductionsControls.Add(DeleteToolStripMenuItem.Name, DeleteToolStripMenuItem);
            SoftwareTraductionsControls.Add(SaveResidentModificationsMenuItem.Name, SaveResidentModificationsMenuItem);
            SoftwareTraductionsControls.Add(ViewReportToolStripMenuItem.Name, ViewReportToolStripMenuItem);
        }

        #endregion

        #region Components;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Inside this class, Menu refers to this MenuStrip field, not to the inherited Form.Menu
        /// property.
        /// </summary>
        private System.Windows.Forms.MenuStrip Menu;
        /// <summary>
        /// This item is also the MdiWindowListItem, so WinForms appends the open MDI child windows
        /// under it, after Language, Login/Logout and Quit.
        /// </summary>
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
        /// <summary>
        /// Starts empty, with zero width. It is filled with the facility name, LTCF id and country
        /// after login or facility registration.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelLTCF;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_arch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;

        #endregion
    }
}
