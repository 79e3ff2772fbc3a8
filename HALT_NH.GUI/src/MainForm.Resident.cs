/*
 * Opens the resident form either empty (Add new) or loaded with a resident picked in the search
 * dialog, and sends Save Changes to it. Add new and Search/Modify stay disabled while a resident
 * form is open. resident_ResidentClose sets the resident field to null and re-enables both. Delete
 * opens the same search dialog with false as its second argument and sends the selection to the
 * same handler that opens the resident form.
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
        private void addNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Minimizes whichever child is active, institutional or otherwise, so the resident
            // form opens in front.
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.WindowState = FormWindowState.Minimized;

            resident = HALT.GUI.Resident.getInstance();
            resident.ResidentClose += new HALT.GUI.Resident.ResidentEventHandler(resident_ResidentClose);
            try
            {
                // Translations are reloaded on every open, so the form uses the language currently
                // selected.
                residentTraductions = Factory.SelectResidentTraductions(selectedLanguage);
                resident.MdiParent = this;
                resident.Initialise(NursingHome, PointPrevalenceStudy,applicationUser);
                resident.UpdateLanguage(residentTraductions);
                resident.StartPosition = FormStartPosition.CenterScreen;
                resident.WindowState = FormWindowState.Normal;
                resident.Show();

                // Both items stay disabled until resident_ResidentClose runs. If an exception was
                // thrown above, they stay enabled.
                AddNewToolStripMenuItem.Enabled = false;
                SearchModifyToolStripMenuItem.Enabled = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void resident_ResidentClose(object sender, EventArgs e)
        {
            resident = null;
            AddNewToolStripMenuItem.Enabled = true;
            SearchModifyToolStripMenuItem.Enabled = true;
        }


        private void searchModifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Translations are loaded outside the try block, so a failure there is not caught by
            // this handler.
            SearchResident search = new SearchResident(NursingHome,true);
            residentTraductions = Factory.SelectResidentTraductions(selectedLanguage);
            search.StartPosition = FormStartPosition.CenterScreen;
            search.WindowState = FormWindowState.Normal;
            search.SelectedResident += new SearchResident.SearchResidentEventHandler(searchResident_SelectedResident);
            try
            {
                search.UpdateLanguage(residentTraductions);
                search.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike Add new, this minimizes the active child only when it is the institutional form.
        /// </summary>
        private void searchResident_SelectedResident(object sender, SearchResidentEventArgs e)
        {
            HALT.BO.Resident resid = e.Resident;

            if (this.ActiveMdiChild != null && this.ActiveMdiChild is Institutional)
                this.ActiveMdiChild.WindowState = FormWindowState.Minimized;

            resident = HALT.GUI.Resident.getInstance();
            resident.ResidentClose += new HALT.GUI.Resident.ResidentEventHandler(resident_ResidentClose);
            try
            {
                residentTraductions = Factory.SelectResidentTraductions(selectedLanguage);
                resident.MdiParent = this;
                resident.StartPosition = FormStartPosition.CenterScreen;
                resident.WindowState = FormWindowState.Normal;
                // This Initialise overload takes the selected resident as well as the facility,
                // study and user.
                resident.Initialise(NursingHome, PointPrevalenceStudy, resid,applicationUser);
                resident.UpdateLanguage(residentTraductions);
                resident.Show();

                AddNewToolStripMenuItem.Enabled = false;
                SearchModifyToolStripMenuItem.Enabled = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Does nothing when no resident form is open.
        /// </summary>
        private void SaveResidentModifications_Click(object sender, EventArgs e)
        {
            if (resident != null)
            {
                resident.SaveChanges();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The only difference from Search/Modify is the false second argument; choosing a
                // resident still opens it in the resident form.
                SearchResident search = new SearchResident(NursingHome, false);
                search.StartPosition = FormStartPosition.CenterScreen;
                search.WindowState = FormWindowState.Normal;
                search.SelectedResident += new SearchResident.SearchResidentEventHandler(searchResident_SelectedResident);
                search.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
