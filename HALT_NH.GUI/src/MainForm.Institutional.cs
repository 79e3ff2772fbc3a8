/*
 * Opens the institutional form as an MDI child, set up with the current facility, study and user,
 * and sends Save Changes to it. The Fill in item stays disabled while that form is open. The close
 * handler re-enables it and sets the institutional field to null, which is the field the save and
 * language-change code checks.
 */
using System;
using System.Windows.Forms;
using HALT.GUI;
using HALT.BO;
using HALT.DAL;
using HALT.TraductionModule.BO;

namespace HALT_NH.GUI
{
    partial class MainForm
    {
        private void fillInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.WindowState = FormWindowState.Minimized;

            // The close handler is subscribed before the try block. If loading or Initialise
            // throws, the form is not shown and Fill in stays enabled.
            institutional = Institutional.getInstance();
            institutional.InstitutionalClose += new Institutional.InstitutionalEventHandler(institutional_InstitutionalClose);
            try
            {
                // The translations are read for the language selected at this moment, before
                // Initialise and UpdateLanguage use them.
                institutionalTraductions = Factory.SelectInstitutionalTraductions(selectedLanguage);
                institutional.Initialise(NursingHome, PointPrevalenceStudy, applicationUser);
                institutional.UpdateLanguage(institutionalTraductions);
                institutional.MdiParent = this;
                institutional.StartPosition = FormStartPosition.CenterScreen;
                institutional.WindowState = FormWindowState.Normal;
                institutional.Show();

                FillInToolStripMenuItem.Enabled = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void institutional_InstitutionalClose(object sender, EventArgs e)
        {
            institutional = null;
            FillInToolStripMenuItem.Enabled = true;
        }


        /// <summary>
        /// Does nothing when no institutional form is open.
        /// </summary>
        private void SaveInstitutionalModifications_Click(object sender, EventArgs e)
        {
            if (institutional != null)
            {
                institutional.SaveChanges();
            }
        }
    }
}
