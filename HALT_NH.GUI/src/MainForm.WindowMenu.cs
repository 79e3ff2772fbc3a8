/*
 * Handles the Window menu by calling LayoutMdi with the chosen layout, quits with
 * Application.Exit, and opens the manual as an MDI child. It also sends the toolbar Save button to
 * whichever of the resident and institutional forms are open.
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
        #region Gestion du menu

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

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application, including the MDI
            // children.
            Application.Exit();
        }

        /// <summary>
        /// Open the National Manual
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is fetched through getInstance and shown as a child of this window.
            Manual manual = Manual.getInstance();
            manual.MdiParent = this;
            manual.StartPosition = FormStartPosition.CenterScreen;
            manual.WindowState = FormWindowState.Normal;
            manual.Show();
        }

        /// <summary>
        /// When both forms are open, the resident form is saved first and then the institutional
        /// form. When neither is open, nothing happens.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            if (resident != null)
            {
                resident.SaveChanges();
            }
            if (institutional != null)
            {
                institutional.SaveChanges();
            }
        }
        #endregion
    }
}
