/*
 * Main MDI window of the HALT NC program: it gates the menu on a login, tracks the current
 * facility and point prevalence study, and opens the data-entry, control, report and help forms as
 * MDI children. The constructor shows a Welcome form holding a Login, and that Login's
 * LoginCorrect event enables the menu for NC users. Facility-dependent menus stay disabled until
 * LTCF_LTCFRegistered or searchNursingHome_SelectedNursingHome sets NursingHome and
 * PointPrevalenceStudy. The resident, institutional, report and control forms come from
 * getInstance calls, and their close events null the matching field; for resident and
 * institutional forms they also re-enable the items that opened them. Tools and Data items also
 * package a distributable archive, export the local HALT.mdb as a zip, and import a facility's
 * zipped database through a temp folder under the startup path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HALT_NC
{
	/// <summary>
	/// Acts as the MDI container (IsMdiContainer is set in InitializeComponent). Each non-modal
	/// child opened here sets MdiParent to this, while the search, login and LTCFID dialogs are
	/// shown modally with ShowDialog.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer menu strip. It is both MainMenuStrip and the strip whose MdiWindowListItem is
		/// the Window item, so open child windows are listed under Window.
		/// </summary>
		private System.Windows.Forms.MenuStrip Menu;
		private System.Windows.Forms.ToolStripMenuItem ApplicationToolStripMenuItem;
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
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem makeNHApplicationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lTCFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
		
		private System.Windows.Forms.StatusStrip statusStrip1;
		/// <summary>
		/// Empty until a facility is chosen; both LTCF handlers then write its name, LTCFID and
		/// country here.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel StatusLabelLTCF;
		private System.Windows.Forms.ToolStripMenuItem TraductionsToDatabase;
		private System.Windows.Forms.ToolStripMenuItem archiveServiceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem makeNHArchiveApplicationToolStripMenuItem;
		/// <summary>
		/// Shared by the archive and export commands to pick the folder the zip is written to.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_arch;
		/// <summary>
		/// Used only by the import command, which sets its filter to zip files before each show.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog_arch;
		private System.Windows.Forms.ToolStripMenuItem importNHDatabaseToolStripMenuItem;

		/// <summary>
		/// Open resident form from Resident.getInstance, or null. resident_ResidentClose clears it,
		/// and both the save button and the LTCF Add new command test it before acting.
		/// </summary>
		private HALT.GUI.Resident resident;
		/// <summary>
		/// Open institutional form from Institutional.getInstance, or null.
		/// institutional_InstitutionalClose clears it, and both the save button and the LTCF Add
		/// new command test it.
		/// </summary>
		private HALT.GUI.Institutional institutional;

		/// <summary>
		/// Data Controller form from ControlSystem.getInstance; cleared by
		/// controlSystem_ControlSystemClose.
		/// </summary>
		private HALT.GUI.ControlSystem controlSystem;
		/// <summary>
		/// Set from the LoginEventArgs on a successful NC or non-NC login, and passed to the
		/// institutional, resident and LTCFID forms.
		/// </summary>
		private HALT.BO.User applicationUser;
		
		// Report
		private HALT.ReportingTool.GUI.ReportViewer report;
		
		// For Creation of Resident and Institutionnal screens
		private HALT.BO.NursingHome NursingHome;
		/// <summary>
		/// With NursingHome above, this holds the current facility and study. Both stay null until
		/// an LTCF is registered or selected, and Institutional Form, Resident Form and Reports are
		/// kept disabled until then.
		/// </summary>
		private HALT.BO.PointPrevalenceStudy PointPrevalenceStudy;
		/// <summary>
		/// Backing field for ApplicationMenu. The constructor points it at Menu, so enabling
		/// ApplicationMenu enables the main strip.
		/// </summary>
		private System.Windows.Forms.MenuStrip _applicationMenu;
		private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewReportToolStripMenuItem;
		/// <summary>
		/// Calls SaveChanges on whichever resident and institutional forms are currently open.
		/// </summary>
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripMenuItem dataControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem institutionnalFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem residentFormToolStripMenuItem1;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed
		/// false otherwise</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Méthodes générées par le Concepteur Windows Form

		/// <summary>
		/// This method is required for the Windows Forms Designer.
		/// Do not modify it using the Code Editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.Menu = new System.Windows.Forms.MenuStrip();
			this.ApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LoginLogoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.QuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DatasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lTCFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InstitutionalFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FillInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ResidentFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SearchModifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importNHDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.institutionnalFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.residentFormToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.makeNHApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TraductionsToDatabase = new System.Windows.Forms.ToolStripMenuItem();
			this.archiveServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.makeNHArchiveApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
			this.openFileDialog_arch = new System.Windows.Forms.OpenFileDialog();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.Menu.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Menu
			// 
            this.Menu.BackColor = System.Drawing.Color.LightBlue;
			this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ApplicationToolStripMenuItem,
            this.DatasToolStripMenuItem,
            this.ReportsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.WindowToolStripMenuItem,
            this.HelpToolStripMenuItem});
			this.Menu.Location = new System.Drawing.Point(0, 0);
			this.Menu.MdiWindowListItem = this.WindowToolStripMenuItem;
			this.Menu.Name = "Menu";
			this.Menu.Size = new System.Drawing.Size(1176, 24);
			this.Menu.TabIndex = 0;
			this.Menu.Text = "menuStrip1";
			// 
			// ApplicationToolStripMenuItem
			// 
			this.ApplicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoginLogoutToolStripMenuItem,
            this.QuitToolStripMenuItem});
			this.ApplicationToolStripMenuItem.Name = "ApplicationToolStripMenuItem";
			this.ApplicationToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
			this.ApplicationToolStripMenuItem.Text = "Application";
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
            this.lTCFToolStripMenuItem,
            this.InstitutionalFormToolStripMenuItem,
            this.ResidentFormToolStripMenuItem,
            this.importNHDatabaseToolStripMenuItem,
            this.ExportToolStripMenuItem,
            this.dataControllerToolStripMenuItem});
			this.DatasToolStripMenuItem.Name = "DatasToolStripMenuItem";
			this.DatasToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
			this.DatasToolStripMenuItem.Text = "Data";
			// 
			// lTCFToolStripMenuItem
			// 
			this.lTCFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewToolStripMenuItem1,
            this.modifyToolStripMenuItem});
			this.lTCFToolStripMenuItem.Name = "lTCFToolStripMenuItem";
			this.lTCFToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.lTCFToolStripMenuItem.Text = "LTCF Name/Code";
			// 
			// addNewToolStripMenuItem1
			// 
			this.addNewToolStripMenuItem1.Name = "addNewToolStripMenuItem1";
			this.addNewToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
			this.addNewToolStripMenuItem1.Text = "Add new...";
			this.addNewToolStripMenuItem1.Click += new System.EventHandler(this.addNewToolStripMenuItem1_Click);
			// 
			// modifyToolStripMenuItem
			// 
			this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
			this.modifyToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.modifyToolStripMenuItem.Text = "Search/Modify...";
			this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
			// 
			// InstitutionalFormToolStripMenuItem
			// 
			this.InstitutionalFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FillInToolStripMenuItem});
			this.InstitutionalFormToolStripMenuItem.Name = "InstitutionalFormToolStripMenuItem";
			this.InstitutionalFormToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.InstitutionalFormToolStripMenuItem.Text = "Institutional Form";
			// 
			// FillInToolStripMenuItem
			// 
			this.FillInToolStripMenuItem.Name = "FillInToolStripMenuItem";
			this.FillInToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
			this.FillInToolStripMenuItem.Text = "Fill in...";
			this.FillInToolStripMenuItem.Click += new System.EventHandler(this.fillInToolStripMenuItem_Click);
			// 
			// ResidentFormToolStripMenuItem
			// 
			this.ResidentFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddNewToolStripMenuItem,
            this.SearchModifyToolStripMenuItem,
            this.deleteToolStripMenuItem});
			this.ResidentFormToolStripMenuItem.Name = "ResidentFormToolStripMenuItem";
			this.ResidentFormToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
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
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.deleteToolStripMenuItem.Text = "Delete...";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// importNHDatabaseToolStripMenuItem
			// 
			this.importNHDatabaseToolStripMenuItem.Name = "importNHDatabaseToolStripMenuItem";
			this.importNHDatabaseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.importNHDatabaseToolStripMenuItem.Text = "Import LTCF Database";
			this.importNHDatabaseToolStripMenuItem.Click += new System.EventHandler(this.importNHDatabaseToolStripMenuItem_Click);
			// 
			// ExportToolStripMenuItem
			// 
			this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
			this.ExportToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.ExportToolStripMenuItem.Text = "Export NC Database";
			this.ExportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
			// 
			// dataControllerToolStripMenuItem
			// 
			this.dataControllerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.institutionnalFormToolStripMenuItem,
            this.residentFormToolStripMenuItem1});
			this.dataControllerToolStripMenuItem.Name = "dataControllerToolStripMenuItem";
			this.dataControllerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.dataControllerToolStripMenuItem.Text = "Data Controller";
			// 
			// institutionnalFormToolStripMenuItem
			// 
			this.institutionnalFormToolStripMenuItem.Name = "institutionnalFormToolStripMenuItem";
			this.institutionnalFormToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.institutionnalFormToolStripMenuItem.Text = "Institutional";
			this.institutionnalFormToolStripMenuItem.Click += new System.EventHandler(this.institutionnalFormToolStripMenuItem_Click);
			// 
			// residentFormToolStripMenuItem1
			// 
			this.residentFormToolStripMenuItem1.Name = "residentFormToolStripMenuItem1";
			this.residentFormToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.residentFormToolStripMenuItem1.Text = "Resident";
			this.residentFormToolStripMenuItem1.Click += new System.EventHandler(this.residentFormToolStripMenuItem1_Click);
			// 
			// ReportsToolStripMenuItem
			// 
			this.ReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewReportToolStripMenuItem});
			this.ReportsToolStripMenuItem.Name = "ReportsToolStripMenuItem";
			this.ReportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.ReportsToolStripMenuItem.Text = "Reports";
			// 
			// viewReportToolStripMenuItem
			// 
			this.viewReportToolStripMenuItem.Name = "viewReportToolStripMenuItem";
			this.viewReportToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.viewReportToolStripMenuItem.Text = "View Report...";
			this.viewReportToolStripMenuItem.Click += new System.EventHandler(this.viewReportToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeNHApplicationToolStripMenuItem,
            this.archiveServiceToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(48, 20);
			this.toolStripMenuItem1.Text = "Tools";
			// 
			// makeNHApplicationToolStripMenuItem
			// 
			this.makeNHApplicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TraductionsToDatabase});
			this.makeNHApplicationToolStripMenuItem.Name = "makeNHApplicationToolStripMenuItem";
			this.makeNHApplicationToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.makeNHApplicationToolStripMenuItem.Text = "Translation Service";
			// 
			// TraductionsToDatabase
			// 
			this.TraductionsToDatabase.Name = "TraductionsToDatabase";
			this.TraductionsToDatabase.Size = new System.Drawing.Size(231, 22);
			this.TraductionsToDatabase.Text = "Insert translations to database";
			this.TraductionsToDatabase.Click += new System.EventHandler(this.insertTraductionsToDatabaseToolStripMenuItem_Click);
			// 
			// archiveServiceToolStripMenuItem
			// 
			this.archiveServiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeNHArchiveApplicationToolStripMenuItem});
			this.archiveServiceToolStripMenuItem.Name = "archiveServiceToolStripMenuItem";
			this.archiveServiceToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.archiveServiceToolStripMenuItem.Text = "Archive Service";
			// 
			// makeNHArchiveApplicationToolStripMenuItem
			// 
			this.makeNHArchiveApplicationToolStripMenuItem.Name = "makeNHArchiveApplicationToolStripMenuItem";
			this.makeNHArchiveApplicationToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
			this.makeNHArchiveApplicationToolStripMenuItem.Text = "Make LTCF Archive Application";
			this.makeNHArchiveApplicationToolStripMenuItem.Click += new System.EventHandler(this.makeNHArchiveApplicationToolStripMenuItem_Click);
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
            this.statusStrip1.BackColor = System.Drawing.Color.LightBlue;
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
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.Menu;
			this.Name = "MainForm";
			this.ShowIcon = false;
            this.Text = "HALT 2 ::: Healthcare-associated infections and antimicrobial use in European long-term care facilities :::";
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
		#endregion

		/// <summary>
		/// Stays null because the designer code here creates no component container, so Dispose
		/// only reaches base.Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;	

		/// <summary>
		/// The menu is disabled right after the designer setup, so no command works until
		/// login_LoginCorrect runs. ApplicationMenu must be set here, because that handler enables
		/// the strip through the property rather than the field.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			Menu.Enabled = false;
            ApplicationMenu = this.Menu;

			// Creation and initialization of the login screen
			HALT.GUI.Login login = new HALT.GUI.Login();
			// The handler is attached before the Login is passed to the Welcome form, so the event
			// is wired whenever that login succeeds.
			login.LoginCorrect+= new HALT.GUI.Login.LoginEventHandler(login_LoginCorrect);
			
			// Display the welcome Screen
			HALT.GUI.Welcome welcomeForm = new HALT.GUI.Welcome(login);
            // The Welcome form is an MDI child shown non-modally, so the constructor returns and
            // the main window can appear behind it.
            welcomeForm.MdiParent = this;
            welcomeForm.Initialise(HALT.GUI.ApplicationType.NC);
            welcomeForm.StartPosition = FormStartPosition.CenterScreen;
            welcomeForm.Show();
		}

		/// <summary>
		/// Stores the user first, then acts only for NC users. For any other user nothing is
		/// enabled and the Login form is left open.
		/// </summary>
		private void login_LoginCorrect(object sender, HALT.GUI.LoginEventArgs e)
		{
			// Application User 
			this.applicationUser = e.User;
			
			if (applicationUser.UserIsNC)
			{
                // Re-enables the strip disabled in the constructor, and Data in case Login/Logout
                // disabled it. The facility-dependent items are switched off and stay off until an
                // LTCF is registered or selected, even if NursingHome still holds an earlier
                // facility.
                ApplicationMenu.Enabled = true;						
                this.DatasToolStripMenuItem.Enabled = true;
				this.InstitutionalFormToolStripMenuItem.Enabled = false;
				this.ResidentFormToolStripMenuItem.Enabled = false;
				this.ReportsToolStripMenuItem.Enabled = false;

                // Closing Login Form
                HALT.GUI.Login login = (HALT.GUI.Login)sender;
                // sender is cast to Login, so this handler expects to be raised only by a Login
                // form; any other sender would throw InvalidCastException.
                login.Close();

			}
		}

		/// <summary>
		/// Raised by the LTCFID dialog opened from LTCF Add new. It takes the facility and study
		/// from the event args, shows them in the status bar and unlocks the facility-dependent
		/// menus.
		/// </summary>
		private void LTCF_LTCFRegistered(object sender, HALT.GUI.LTCFEventArgs e)
		{
			// Initialise Global variables for the application
			this.NursingHome = e.NursingHome;
            // e.PPSDate carries a PointPrevalenceStudy object, as the assignment's type shows, not
            // a bare date.
            this.PointPrevalenceStudy = e.PPSDate;

            this.StatusLabelLTCF.Text = "You are currently logged in as Facility : "
                + this.NursingHome.Name + " - Ltcf Id : " + this.NursingHome.LTCFID + " - Country : " + this.NursingHome.Country;
            this.InstitutionalFormToolStripMenuItem.Enabled = true;
            this.ResidentFormToolStripMenuItem.Enabled = true;
            this.ReportsToolStripMenuItem.Enabled = true;

            // Closing LTCF Id Form
            HALT.GUI.LTCFID ltcfId = (HALT.GUI.LTCFID)sender;
            // Closing the sender ends the ShowDialog call in addNewToolStripMenuItem1_Click.
            ltcfId.Close();
		}

		/// <summary>
		/// Opens the institutional form for the current facility and study. Fill in is disabled
		/// only after Show succeeds, so an exception leaves it available to try again.
		/// </summary>
		private void fillInToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// First minimize the current Mdi Child
			if (this.ActiveMdiChild != null) this.ActiveMdiChild.WindowState= FormWindowState.Minimized;
			
			// Initialises the screen to 0
			this.institutional = HALT.GUI.Institutional.getInstance();
			// institutional_InstitutionalClose is what clears the field and re-enables Fill in
			// when this form closes.
			this.institutional.InstitutionalClose+=new HALT.GUI.Institutional.InstitutionalEventHandler(institutional_InstitutionalClose);
			try
			{
				// Initialise runs before the form becomes an MDI child, so an exception from it
				// reaches the catch before anything is shown.
				this.institutional.Initialise(this.NursingHome,PointPrevalenceStudy,this.applicationUser);
				
				// Initialise the Mdi Management
				this.institutional.MdiParent = this;
				this.institutional.StartPosition = FormStartPosition.CenterScreen;
				this.institutional.WindowState = FormWindowState.Normal;
				
				// Show the Institutionalform
				this.institutional.Show();
				this.FillInToolStripMenuItem.Enabled = false;
			}
			catch(Exception exception)
			{
                // The error is only reported; this.institutional still refers to the instance
                // returned by getInstance.
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// Clearing the field makes the save button skip the institutional form and lets Fill in
		/// open it again.
		/// </summary>
		private void institutional_InstitutionalClose(object sender, System.EventArgs e)
		{
			this.institutional = null;
			this.FillInToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Opens the resident form with no resident passed to Initialise. It disables Add new and
		/// Search/Modify until resident_ResidentClose re-enables them.
		/// </summary>
		private void addNewToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// First minimize the current Mdi Child
			if (this.ActiveMdiChild != null) this.ActiveMdiChild.WindowState= FormWindowState.Minimized;
			
			// Initialises the screen to 0
			this.resident = HALT.GUI.Resident.getInstance();
			this.resident.ResidentClose+=new HALT.GUI.Resident.ResidentEventHandler(resident_ResidentClose);
			try
			{
				// Initialise the Mdi Management
				this.resident.MdiParent = this;
				this.resident.Initialise(this.NursingHome,this.PointPrevalenceStudy,this.applicationUser);
				this.resident.StartPosition = FormStartPosition.CenterScreen;
				this.resident.WindowState = FormWindowState.Normal;
				
				// Show the Resident form
				this.resident.Show();
				this.AddNewToolStripMenuItem.Enabled = false;
				this.SearchModifyToolStripMenuItem.Enabled = false;
			}
			catch(Exception exception)
			{
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// Clears the field so the save button skips the resident form, and re-enables the two
		/// items disabled when the form was opened.
		/// </summary>
		private void resident_ResidentClose(object sender, System.EventArgs e)
		{
			this.resident = null;
			this.AddNewToolStripMenuItem.Enabled = true;
			this.SearchModifyToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// The four Window items only rearrange the MDI children through LayoutMdi. ArrangeIcons
		/// acts on minimized children, which the open commands create by minimizing the active
		/// child.
		/// </summary>
		private void cascToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.Cascade);
		}

		private void tileHorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void tileVerticalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.TileVertical);
		}

		private void arrangeIconsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.LayoutMdi(MdiLayout.ArrangeIcons);
		}

		/// <summary>
		/// Opens SearchResident modally with the current facility and true as the second argument.
		/// A resident chosen there is opened by searchResident_SelectedResident.
		/// </summary>
		private void searchModifyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Display a Search Resident form in Modal Mode
			try
			{
				HALT.GUI.SearchResident searchResident = new HALT.GUI.SearchResident(this.NursingHome, true);
				searchResident.StartPosition = FormStartPosition.CenterScreen;
				searchResident.WindowState = FormWindowState.Normal;
				searchResident.SelectedResident += new HALT.GUI.SearchResident.SearchResidentEventHandler(this.searchResident_SelectedResident);
				searchResident.ShowDialog();
			}
			catch(Exception exception)
			{                
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// The local resident is the business object picked in the search, distinct from the
		/// this.resident form field. It is passed as the extra argument to Initialise so the form
		/// opens on that resident.
		/// </summary>
		private void searchResident_SelectedResident(object sender, HALT.GUI.SearchResidentEventArgs e)
		{
			// Creates the Resident Form
			// First minimize the current Mdi Child if it is the institutional form
			 HALT.BO.Resident resident = e.Resident;
			// Only an active institutional form is minimized here, whereas the Add new path
			// minimizes any active child.
			if ((this.ActiveMdiChild != null)&&(this.ActiveMdiChild is HALT.GUI.Institutional)) this.ActiveMdiChild.WindowState= FormWindowState.Minimized;
			
			// Initialises the screen to 0
			this.resident = HALT.GUI.Resident.getInstance();
			this.resident.ResidentClose+=new HALT.GUI.Resident.ResidentEventHandler(resident_ResidentClose);
			try
			{
				// Initialise the Mdi Management
				this.resident.MdiParent = this;
				this.resident.StartPosition = FormStartPosition.CenterScreen;
				this.resident.WindowState = FormWindowState.Normal;
				this.resident.Initialise(this.NursingHome,this.PointPrevalenceStudy,resident,this.applicationUser);
				
				// Show the Resident form
				this.resident.Show();
				// As in the Add new path, both items stay disabled until resident_ResidentClose
				// runs.
				this.AddNewToolStripMenuItem.Enabled = false;
				this.SearchModifyToolStripMenuItem.Enabled = false;
			}
			catch(Exception exception)
			{
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
			}
		}

		/// <summary>
		/// Exits the whole application, closing every open form.
		/// </summary>
		private void quitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Manual.getInstance supplies the form. No close handler is attached, so this window keeps
		/// no reference to it.
		/// </summary>
		private void manualToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            HALT.GUI.Manual manual = HALT.GUI.Manual.getInstance();
			
			// Open form in Mdi etc ...
			manual.MdiParent = this;
			manual.StartPosition = FormStartPosition.CenterScreen;
			manual.WindowState = FormWindowState.Normal;
			manual.Show();
		}

		/// <summary>
		/// Locks Data and Reports before showing Login modally. They come back only through
		/// login_LoginCorrect, and only for NC users, so a non-NC or abandoned login leaves them
		/// disabled while Application and the other menus stay usable.
		/// </summary>
		private void loginLogoutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Disable Datas and Reports menus
			DatasToolStripMenuItem.Enabled = false;
			ReportsToolStripMenuItem.Enabled = false;
			// Creation and initialization of the login screen
			HALT.GUI.Login login = new HALT.GUI.Login();
			login.LoginCorrect+= new HALT.GUI.Login.LoginEventHandler(login_LoginCorrect);
			login.StartPosition = FormStartPosition.CenterScreen;
			login.ShowDialog(this);
		}

		/// <summary>
		/// Public access to the menu strip the constructor stores; login_LoginCorrect enables the
		/// strip through it.
		/// </summary>
		public System.Windows.Forms.MenuStrip ApplicationMenu
		{
			get
			{
				return this._applicationMenu;
			}
			set
			{
				this._applicationMenu = value;
			}
		}

		/// <summary>
		/// Opens SearchNursingHome modally; a facility chosen there is handled by
		/// searchNursingHome_SelectedNursingHome.
		/// </summary>
		private void modifyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Display a Search Nursing Home form in Modal Mode
			try
			{
				HALT.GUI.SearchNursingHome searchNursingHome = new HALT.GUI.SearchNursingHome();
				searchNursingHome.StartPosition = FormStartPosition.CenterScreen;
				searchNursingHome.WindowState = FormWindowState.Normal;
				searchNursingHome.SelectedNursingHome+=new HALT.GUI.SearchNursingHome.SearchNursingHomeEventHandler(this.searchNursingHome_SelectedNursingHome);
				searchNursingHome.ShowDialog();
			}
			catch(Exception exception)
			{
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

		}

        /// <summary>
        /// Makes the chosen facility current: it replaces the stored nursing home instance, builds
        /// the study from the facility's PPSDate and unlocks the same menus as LTCF_LTCFRegistered.
        /// </summary>
        private void searchNursingHome_SelectedNursingHome(object sender, HALT.GUI.SearchNursingHomeEventArgs e)
		{
			// First delete existing instance if the institution has changed
			this.NursingHome = e.NursingHome;
			// The delete runs before Save, so GetInstance returns the instance stored before this
			// selection. A null result means none is stored and nothing is deleted.
			HALT.BO.NursingHome nursingHome = HALT.BO.NursingHome.GetInstance();
			if (nursingHome != null)
			{
				nursingHome.Delete();
			}
			// Save the new Nursing Home and get the instance of it
			this.NursingHome.Save(e.NursingHome.PPSDate);

            // Create the PointPrevalenceStudy
            this.PointPrevalenceStudy = new HALT.BO.PointPrevalenceStudy( e.NursingHome.PPSDate );

            // By this point PointPrevalenceStudy has been rebuilt from the same PPSDate passed to
            // Save, so the facility and study share one date.
            this.StatusLabelLTCF.Text = "You are currently logged in as Facility : "
                + this.NursingHome.Name + " - Ltcf Id : " + this.NursingHome.LTCFID + " - Country : " + this.NursingHome.Country;
            this.InstitutionalFormToolStripMenuItem.Enabled = true;
            this.ResidentFormToolStripMenuItem.Enabled = true;
            this.ReportsToolStripMenuItem.Enabled = true;
		}

        /// <summary>
        /// Loads one language's translations from an .xls file. SelectTraductionLanguage reports
        /// the file's language and whether the database already holds it, and the three Insert
        /// calls load the institutional, resident and software texts from the same file.
        /// </summary>
        private void insertTraductionsToDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e) 
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			bool alreadyExist;
			
			fileDialog.InitialDirectory = Application.StartupPath;
			fileDialog.Filter = "xls files (*.xls)|*.xls";	
			fileDialog.FilterIndex = 1;
			fileDialog.RestoreDirectory = true;

			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// alreadyExist is set through the out parameter. When it is true, the user
					// must confirm before the language's existing rows are removed.
					String languageOfSelectedFile = HALT.TraductionModule.BO.Factory.SelectTraductionLanguage(fileDialog.FileName,out alreadyExist);
					if (alreadyExist)
					{
						String message = "The database contains already traductions for language '" + languageOfSelectedFile + "'";
						message += "\n Do you want to erase those traductions and insert new file ?";
						if (MessageBox.Show(message,"Warning",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.Yes)
						{
							// Existing rows for the language are deleted before the three inserts.
							// If any insert throws, the catch reports it with the deletion already
							// done and nothing in this method undoing it.
							HALT.TraductionModule.BO.Factory.DeleteTraductions(languageOfSelectedFile);
							HALT.TraductionModule.BO.Factory.InsertInstitutionalTraductions(fileDialog.FileName,languageOfSelectedFile);
							HALT.TraductionModule.BO.Factory.InsertResidentTraductions(fileDialog.FileName,languageOfSelectedFile);
							HALT.TraductionModule.BO.Factory.InsertSoftwareTraductions(fileDialog.FileName,languageOfSelectedFile);
							MessageBox.Show("Operation succeeded...","Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
						else
						{
							MessageBox.Show("Operation aborted...","Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
						}
					}
					else
					{
						HALT.TraductionModule.BO.Factory.InsertInstitutionalTraductions(fileDialog.FileName,languageOfSelectedFile);
						HALT.TraductionModule.BO.Factory.InsertResidentTraductions(fileDialog.FileName,languageOfSelectedFile);
						HALT.TraductionModule.BO.Factory.InsertSoftwareTraductions(fileDialog.FileName,languageOfSelectedFile);
						MessageBox.Show("Operation succeeded...","Message",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
				}
				catch (HALT.TraductionModule.DA.FactoryException exception)
				{
                    // FactoryException is caught first so its SpecialMessage is shown; C# requires
                    // the more specific catch to come before catch(Exception).
                    MessageBox.Show(exception.SpecialMessage + "\n Operation could not be completed...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch(Exception exception)
				{
                    MessageBox.Show(exception.Message + "\n Operation could not be completed...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Builds a zip of an LTCF installation with an emptied database. It stages fixed files
		/// from the startup folder in a working folder, clears the data in the copied HALT.mdb,
		/// zips the folder into the chosen location and deletes the working copy.
		/// </summary>
		private void makeNHArchiveApplicationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				//Paths to Directories
				string PathSource;
				string PathDest;

				// Init Zip object
				ICSharpCode.SharpZipLib.Zip.FastZip fastzip = new ICSharpCode.SharpZipLib.Zip.FastZip();

				//getting destination folder for Installation Package Archive
				string directoryname_install_package_arch = "Distribuable_Halt_Installation_Archive";
				// Cancelling the folder dialog returns before any file is touched; an empty
				// SelectedPath also skips all work without a message.
				if (this.folderBrowserDialog_arch.ShowDialog() != DialogResult.OK) return;
				if (this.folderBrowserDialog_arch.SelectedPath != "")
				{
					//init directory for distribuable NC
					if (System.IO.Directory.Exists(Application.StartupPath + "\\" + directoryname_install_package_arch)) 
					{
						// Erase existing directory (TEMP USE)
						System.IO.Directory.Delete(Application.StartupPath + "\\" + directoryname_install_package_arch, true);
					}
					// A staging folder left by an earlier run, for example one that failed midway
					// and skipped the final delete, is removed above first. The copies below
					// therefore never meet existing files.
					System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + directoryname_install_package_arch);

					//copy database and erase the datas
					PathSource = Application.StartupPath + "\\HALT.mdb";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\HALT.mdb";
					System.IO.File.Copy(PathSource, PathDest);
					// EmptyDatabase is given the copy at PathDest, so the running installation's
					// HALT.mdb keeps its data.
					HALT_NC.BO.ArchivePackage.EmptyDatabase(PathDest);

					//copy exe file
					PathSource=Application.StartupPath + "\\HALT_LTCF.exe";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\HALT_LTCF.exe";
					// Each File.Copy has no overwrite flag and throws if its source is missing.
					// The catch then reports it, and the staging folder stays until the next run
					// deletes it.
					System.IO.File.Copy(PathSource, PathDest);

					//copy dll file
					PathSource=Application.StartupPath + "\\HALT.dll";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\HALT.dll";
					System.IO.File.Copy(PathSource, PathDest);
                    
					//copy dll file
					PathSource=Application.StartupPath + "\\HALT_NC_TraductionModule.dll";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\HALT_NC_TraductionModule.dll";
					System.IO.File.Copy(PathSource, PathDest);
					
					//copy HALT.ReportingTool.dll
					PathSource=Application.StartupPath + "\\HALT.ReportingTool.dll";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\HALT.ReportingTool.dll";
					System.IO.File.Copy(PathSource, PathDest);
					
					//copy ReportTemplate.html
					PathSource=Application.StartupPath + "\\ReportTemplate.html";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\ReportTemplate.html";
					System.IO.File.Copy(PathSource, PathDest);
					
                    //copy ionic.zip.dll
					PathSource=Application.StartupPath + "\\DotNetZip.dll";
					PathDest = Application.StartupPath + "\\" + directoryname_install_package_arch + "\\DotNetZip.dll";
					System.IO.File.Copy(PathSource, PathDest);

					//Zip files to Destination Directory
					PathSource = Application.StartupPath + "\\" + directoryname_install_package_arch;
					PathDest = this.folderBrowserDialog_arch.SelectedPath + "\\" + directoryname_install_package_arch + ".zip";
					// CreateZip takes the zip path, the source folder, true to include subfolders
					// and an empty file filter. The zip is named after the staging folder, so the
					// output is Distribuable_Halt_Installation_Archive.zip in the selected folder.
					fastzip.CreateZip(PathDest, PathSource, true, "");
					// Erase existing directory (TEMP USE)
					System.IO.Directory.Delete(Application.StartupPath + "\\" + directoryname_install_package_arch, true);
					MessageBox.Show("Operation succeeded !\n LTCF distribuable application ready.", "Installation Package", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception exception)
			{
                MessageBox.Show(exception.Message + "Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Unpacks a chosen zip into StartupPath\temp and checks it with Importation.verif_import.
		/// It imports directly or, after confirmation, removes existing data with del_old_datas
		/// first.
		/// </summary>
		private void importNHDatabaseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Open the dialog box to select Zip file
			openFileDialog_arch.Filter = "zip files (*.zip)|*.zip";
			if (openFileDialog_arch.ShowDialog() != DialogResult.OK) return;
			string ZipFile = openFileDialog_arch.FileName;

			//there is any file opened
			if (!string.IsNullOrEmpty(ZipFile))
			{
				try
				{
					//new directory (delete if already exist)
					if (System.IO.Directory.Exists(Application.StartupPath + "\\temp"))
						System.IO.Directory.Delete(Application.StartupPath + "\\temp", true);
					// temp is wiped and recreated so files from an earlier import or export cannot
					// mix with this archive's entries.
					System.IO.Directory.CreateDirectory(Application.StartupPath + "\\temp");
					//Path to Database
					string db_path = Application.StartupPath + "\\temp\\";
					// The Export command stores HALT.mdb under an Export folder inside the zip, so
					// extraction puts such a database at this path.
					string db_name_extraction = Application.StartupPath + "\\temp\\Export\\HALT.mdb";

					// Extract file in temp folder
					string db_full_path = System.IO.Path.GetFullPath(db_path);
					using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(ZipFile)) 
						foreach (Ionic.Zip.ZipEntry ze in zip)
						{
							// Each entry is resolved to a full path and must start with the temp
							// folder's full path, which ends in a backslash. Example: an entry
							// ..\HALT.mdb resolves to StartupPath\HALT.mdb and is rejected, and
							// the IOException stops the import in the catch with earlier entries
							// left in temp.
							string entry_full_path = System.IO.Path.GetFullPath(System.IO.Path.Combine(db_path, ze.FileName));
							if (!entry_full_path.StartsWith(db_full_path, StringComparison.OrdinalIgnoreCase))
								throw new System.IO.IOException("Invalid entry path in archive : " + ze.FileName);
							ze.Extract(db_path, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
						}
					
					//verification there is no databases with the same nhid
					//if exist then ask question if you want erase datas ; if not process importation
					string nhid;
					// A true result imports straight away. False leads to a prompt showing the
					// nhid returned through the out parameter, and del_old_datas runs only if the
					// user accepts.
					if (HALT_NC.BO.Importation.verif_import(out nhid))
					{
						//process Importation
						HALT_NC.BO.Importation.import();
					}
					else
					{
						//ask question
						DialogResult result_import = MessageBox.Show("Do you want erase existing datas for this Nursing Home ID : " + nhid + " ? \n If you accept, all datas for this LTCFID will be lost, please be carefull...\n Check if there is a difference between names", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

						// Answering No skips the import but still falls through to the temp
						// cleanup and the success message.
						if (result_import == DialogResult.Yes)
						{
							//delete old datas and do the Importation
							HALT_NC.BO.Importation.del_old_datas();
							HALT_NC.BO.Importation.import();
						}
					}
					//delete temp folder
					System.IO.Directory.Delete(Application.StartupPath + "\\temp",true);
					MessageBox.Show("Operation succeeded !", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception exception)
				{
					MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
		}

		/// <summary>
		/// Writes HALTNationalCentreDatabase.zip into a chosen folder. It copies HALT.mdb to
		/// StartupPath\temp, strips translations and ATC codes from the copy, and zips it under an
		/// Export folder, the layout the import command extracts.
		/// </summary>
		private void ExportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//source database
			string source_db = Application.StartupPath + "\\HALT.mdb";
			string source_zip_db;

			//export database Path
			string export_path = Application.StartupPath + "\\temp\\HALT.mdb";

			//Dialog box to select directory for export
			if (this.folderBrowserDialog_arch.ShowDialog() != DialogResult.OK) return;
			// The zip name is fixed, so a second export to the same folder finds the earlier file;
			// the else branch below handles that case.
			source_zip_db = this.folderBrowserDialog_arch.SelectedPath + "\\HALTNationalCentreDatabase.zip";

			//test if directory selected
			if (this.folderBrowserDialog_arch.SelectedPath != "")
			{	//verification if zip file with same name already exist
				if (!System.IO.File.Exists(source_zip_db))
				{
					//creation du repository temp pour la base exportable, suppression des infos(reference etc..)
					System.IO.Directory.CreateDirectory(Application.StartupPath + "\\temp");
					// File.Copy overwrites a temp\HALT.mdb left behind by an export that failed.
					System.IO.File.Copy(source_db, export_path, true);
					//delete all traductions in temp base
					HALT.TraductionModule.BO.Factory.DeleteAllTraductions(export_path);
					// Both deletions take the copy's path, so the live HALT.mdb keeps its
					// translations and ATC codes.
					HALT.BO.ATCCode.DeleteAll(export_path);

					//zip the file into export directory
					using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
					{
						// The second argument is the folder inside the zip, giving the entry
						// Export/HALT.mdb.
						zip.AddFile(export_path, "Export");
						zip.Save(source_zip_db);
					}
					//message export OK !
					MessageBox.Show("Database compressed, file name is : " + source_zip_db, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Erase existing directory (TEMP USE)
					System.IO.Directory.Delete(Application.StartupPath + "\\temp", true);
				}
				else
				{
					//file already exist, erase or cancel export
					DialogResult result_erase_zip = MessageBox.Show("File already exist, file name is : " + source_zip_db + "\n Do you want to erase this file ?", "Export", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
					//if yes erase and continue export -> if no return to main menu -> if cancel return to main menu
					if (result_erase_zip == DialogResult.Yes)
					{
						// Only Yes deletes the old zip and repeats the export steps; No and Cancel
						// both leave the file and return without a message.
						System.IO.File.Delete(source_zip_db);
						//creation du repository temp pour la base exportable, suppression des infos(reference etc..)
						System.IO.Directory.CreateDirectory(Application.StartupPath + "\\temp");
						System.IO.File.Copy(source_db, export_path, true);
						//delete all traductions in temp base
						HALT.TraductionModule.BO.Factory.DeleteAllTraductions(export_path);
						HALT.BO.ATCCode.DeleteAll(export_path);
                        
						//zip the file into export directory
						using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
						{
							zip.AddFile(export_path,"Export");
							zip.Save(source_zip_db);
						}
						//message export OK !
						MessageBox.Show("Operation succeeded, compressed database file name is : " + source_zip_db, "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
						// Erase existing directory (TEMP USE)
						System.IO.Directory.Delete(Application.StartupPath + "\\temp", true);
					}
				}
			}
		}

		/// <summary>
		/// Before a new LTCF is registered, any open resident or institutional form is closed. Each
		/// was initialised with the NursingHome and PointPrevalenceStudy that LTCF_LTCFRegistered
		/// is about to replace.
		/// </summary>
		private void addNewToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
            // If residents form is open close it
            if (this.resident != null)
                this.resident.Close();
            // If institutional form is open close it
            if (this.institutional != null)
                this.institutional.Close();

			// LTCFID gets the logged-in user. A registered facility comes back through
			// LTCFRegistered, whose handler also closes this dialog.
			HALT.GUI.LTCFID ltcfId = new HALT.GUI.LTCFID(this.applicationUser);
			ltcfId.LTCFRegistered += new HALT.GUI.LTCFID.LTCFEventHandler(this.LTCF_LTCFRegistered);

			ltcfId.StartPosition = FormStartPosition.CenterScreen;
			ltcfId.WindowState = FormWindowState.Normal;
			ltcfId.ShowDialog();
		}

		private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Display a Search Resident form in Modal Mode
			try
			{
				// Differs from Search/Modify only in passing false as the second argument. A
				// selected resident still opens in the resident form through
				// searchResident_SelectedResident and locks Add new and Search/Modify.
				HALT.GUI.SearchResident searchResident = new HALT.GUI.SearchResident(this.NursingHome, false);
				searchResident.StartPosition = FormStartPosition.CenterScreen;
				searchResident.WindowState = FormWindowState.Normal;
				searchResident.SelectedResident += new HALT.GUI.SearchResident.SearchResidentEventHandler(this.searchResident_SelectedResident);
				searchResident.ShowDialog();
			}
			catch(Exception exception)
			{
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// Shows the report viewer, then calls Intitialise with the facility's LTCFID and study
		/// date. If NursingHome or PointPrevalenceStudy is still null, the resulting exception is
		/// reported by the catch.
		/// </summary>
		private void viewReportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Create Instance of the report
			this.report = HALT.ReportingTool.GUI.ReportViewer.getInstance();
			// Open form in Mdi etc ...
			try
			{
				this.report.MdiParent = this;
				this.report.StartPosition = FormStartPosition.CenterScreen;
				this.report.WindowState = FormWindowState.Normal;
				this.report.ReportViewerClose += new HALT.ReportingTool.GUI.ReportViewer.ReportViewerEventHandler(this.report_ReportViewerClose);
				this.report.Show();
				this.report.Intitialise(this.NursingHome.LTCFID, this.PointPrevalenceStudy.PPSStudyDate);
			}
			catch(Exception exception)
			{
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// Only clears the field; no menu item is disabled while the report is open, so View Report
		/// can be chosen again.
		/// </summary>
		private void report_ReportViewerClose(object sender, System.EventArgs e)
		{
			this.report = null;
		}

		/// <summary>
		/// Each open form saves its own changes; with neither open the button does nothing.
		/// </summary>
		private void saveToolStripButton_Click(object sender, System.EventArgs e)
		{
			if (this.resident!=null) 
			{
				resident.SaveChanges();
			}
			if (this.institutional!=null) 
			{
				this.institutional.SaveChanges();
			}
		}

        /// <summary>
        /// Data Controller needs no facility, since its item stays enabled after login. The form
        /// from ControlSystem.getInstance is initialised here for institutional data.
        /// </summary>
        private void institutionnalFormToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // First minimize the current Mdi Child
            if (this.ActiveMdiChild != null) this.ActiveMdiChild.WindowState = FormWindowState.Minimized;

            this.controlSystem = HALT.GUI.ControlSystem.getInstance();
            try
            {
                // Initialise runs before the MDI setup, so a failure leaves the form unshown and
                // reported by the catch.
                this.controlSystem.InitialiseInstitutionnal();
                this.controlSystem.MdiParent = this;
                this.controlSystem.StartPosition = FormStartPosition.CenterScreen;
                this.controlSystem.WindowState = FormWindowState.Normal;
                this.controlSystem.ControlSystemClose += new HALT.GUI.ControlSystem.ControlSystemrEventHandler(this.controlSystem_ControlSystemClose);
                this.controlSystem.Show();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the institutional Data Controller item, but with InitialiseResident; both
        /// take the form from ControlSystem.getInstance.
        /// </summary>
        private void residentFormToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // First minimize the current Mdi Child
            if (this.ActiveMdiChild != null) this.ActiveMdiChild.WindowState = FormWindowState.Minimized;

            this.controlSystem = HALT.GUI.ControlSystem.getInstance();
            try
            {
                this.controlSystem.InitialiseResident();
                this.controlSystem.MdiParent = this;
                this.controlSystem.StartPosition = FormStartPosition.CenterScreen;
                this.controlSystem.WindowState = FormWindowState.Normal;
                this.controlSystem.ControlSystemClose += new HALT.GUI.ControlSystem.ControlSystemrEventHandler(this.controlSystem_ControlSystemClose);
                this.controlSystem.Show();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the reference only; the Data Controller items stay enabled while the form is
        /// open.
        /// </summary>
        private void controlSystem_ControlSystemClose(object sender, System.EventArgs e)
        {
            this.controlSystem = null;
        }
        
	}
}
