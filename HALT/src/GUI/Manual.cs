/*
 * Shows a fixed help text in a read-only text box that fills the window and scrolls vertically.
 * Because the constructor is private, windows are made only through getInstance. getInstance hands
 * back the same form until Manual_FormClosed clears the static field. Manual_Shown runs when the
 * form is first displayed and moves the caret to the start of the text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HALT.GUI
{
    /// <summary>
    /// Read-only window with the short user manual. The text is a constant of this class, so it
    /// ships inside HALT.dll.
    /// </summary>
    public class Manual : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every caller of getInstance. Null means that no window has been built yet or
        /// that the last one was closed.
        /// </summary>
        private static Manual manual;

        private System.Windows.Forms.TextBox TxtManual;

        /// <summary>
        /// Lines end in \r\n because a multiline TextBox starts a new line only on that pair; a
        /// lone \n would not break the line.
        /// </summary>
        private const string ManualText =
            "HALT - user manual\r\n" +
            "\r\n" +
            "The menus stay disabled until you log in.\r\n" +
            "\r\n" +
            "Application\r\n" +
            "  Login/Logout : log in with your login and password, or log in as someone else.\r\n" +
            "  Language : pick the language of the screens.\r\n" +
            "  Quit : close the program.\r\n" +
            "\r\n" +
            "Data\r\n" +
            "  LTCF Name/Code : enter or change the facility, its code and the survey date.\r\n" +
            "    This must be done before any form can be filled in.\r\n" +
            "  Institutional Form : fill in the questionnaire about the facility.\r\n" +
            "  Resident Form : add, search, change or delete the questionnaire of a resident.\r\n" +
            "  Save Changes (or the Save button of the toolbar) stores the open form.\r\n" +
            "  Export (nursing home program) : write the data to a file for the national centre.\r\n" +
            "  Import LTCF Database (national centre program) : read a file sent by a facility.\r\n" +
            "  Export NC Database (national centre program) : write the data of all facilities.\r\n" +
            "  Data Controller (national centre program) : check the institutional and resident data.\r\n" +
            "\r\n" +
            "Reports\r\n" +
            "  View Report : show the reports on the data entered so far.\r\n" +
            "\r\n" +
            "Tools (national centre program)\r\n" +
            "  Translation Service : manage the translations of the screens.\r\n" +
            "  Archive Service : make the archive application for the facilities.\r\n" +
            "\r\n" +
            "Window : arrange the open windows (cascade, tile, arrange icons).\r\n" +
            "Help : open this manual, or show information about the program.\r\n";

        #region Windows form code

        /// <summary>
        /// Frees the component container, which nothing here ever fills, so components stays null.
        /// The base form then releases the text box and its other resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single text box, loads ManualText into it and wires the closed and shown
        /// handlers. It runs once per instance, from the private constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxtManual = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TxtManual
            // 
            this.TxtManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtManual.Multiline = true;
            this.TxtManual.Name = "TxtManual";
            this.TxtManual.ReadOnly = true;
            this.TxtManual.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtManual.TabIndex = 0;
            this.TxtManual.Text = ManualText;
            // 
            // Manual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.TxtManual);
            this.Name = "Manual";
            this.ShowIcon = false;
            this.Text = "::: Halt Help :::";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Manual_FormClosed);
            this.Shown += new System.EventHandler(this.Manual_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form code

        /// <summary>
        /// Private, so that a new window can come only from getInstance, which keeps at most one
        /// instance in the static field.
        /// </summary>
        private Manual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One Manual window at a time. The same instance is returned until Manual_FormClosed
        /// clears the static field.
        /// </summary>
        public static Manual getInstance()
        {
            if (manual == null)
            {
                manual = new Manual();
            }
            return manual;
        }

        private void Manual_Shown(object sender, EventArgs e)
        {
            // The text box gets the focus on showing, which selects the whole text. Only the caret
            // is left, at the top.
            TxtManual.Select(0, 0);
        }

        private void Manual_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed form is disposed, so the next getInstance builds a new one.
            manual = null;
        }

        #endregion
    }
}
