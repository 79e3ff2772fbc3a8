/*
 * Disables the Data and Reports menus and shows a new login dialog modally. Only
 * login_LoginCorrect turns them back on, so they stay off if the login is cancelled or the user is
 * not a facility user.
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
        private void loginLogoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatasToolStripMenuItem.Enabled = false;
            ReportsToolStripMenuItem.Enabled = false;
            Login login = new Login();
            login.LoginCorrect += new Login.LoginEventHandler(login_LoginCorrect);
            login.StartPosition = FormStartPosition.CenterScreen;
            login.ShowDialog(this);
        }
    }
}
