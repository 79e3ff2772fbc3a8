/*
 * Each click on Enter builds a fresh User from the two text boxes, and nothing is kept on the form
 * between clicks. The rest of the program only hears from this form through the LoginCorrect
 * event, so whoever shows the form must subscribe before the user can click. BtnLog_Click never
 * closes or hides the form; that is left to the handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using HALT.BO;

namespace HALT.GUI
{
    /// <summary>
    /// Builds a User from the typed login and password. Users flagged LTCF or NC raise LoginCorrect
    /// with that user. Anyone else gets an error box.
    /// </summary>
    public class Login : System.Windows.Forms.Form
    {
        public delegate void LoginEventHandler(object sender, LoginEventArgs e);

        private System.Windows.Forms.Label LblLogin;
        private System.Windows.Forms.TextBox TxtLogin;
        private System.Windows.Forms.Label LblPassword;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.Button BtnLog;

        private event LoginEventHandler LoginCorrectEvent;
        /// <summary>
        /// The explicit accessors add and remove handlers on the private delegate field that
        /// BtnLog_Click invokes.
        /// </summary>
        public event LoginEventHandler LoginCorrect
        {
            add
            {
                // Combine with a null field simply returns value, so the first handler needs no
                // special case.
                LoginCorrectEvent = (LoginEventHandler)System.Delegate.Combine(LoginCorrectEvent, value);
            }
            remove
            {
                // Once the last handler is removed, Remove returns null, and a click then throws
                // as noted in BtnLog_Click.
                LoginCorrectEvent = (LoginEventHandler)System.Delegate.Remove(LoginCorrectEvent, value);
            }
        }

        #region Windows form code

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.LblLogin = new System.Windows.Forms.Label();
            this.TxtLogin = new System.Windows.Forms.TextBox();
            this.LblPassword = new System.Windows.Forms.Label();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.BtnLog = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblLogin
            // 
            this.LblLogin.AutoSize = true;
            this.LblLogin.BackColor = System.Drawing.Color.Transparent;
            this.LblLogin.Location = new System.Drawing.Point(25, 32);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(42, 13);
            this.LblLogin.TabIndex = 0;
            this.LblLogin.Text = "Login : ";
            // 
            // TxtLogin
            // 
            this.TxtLogin.Location = new System.Drawing.Point(94, 29);
            this.TxtLogin.Name = "TxtLogin";
            this.TxtLogin.Size = new System.Drawing.Size(150, 20);
            this.TxtLogin.TabIndex = 1;
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(25, 75);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(62, 13);
            this.LblPassword.TabIndex = 2;
            this.LblPassword.Text = "Password : ";
            // 
            // TxtPassword
            // 
            this.TxtPassword.Location = new System.Drawing.Point(94, 75);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(150, 20);
            this.TxtPassword.TabIndex = 3;
            // 
            // BtnLog
            // 
            this.BtnLog.Location = new System.Drawing.Point(28, 126);
            this.BtnLog.Name = "BtnLog";
            this.BtnLog.Size = new System.Drawing.Size(216, 23);
            this.BtnLog.TabIndex = 4;
            this.BtnLog.Text = "Enter";
            this.BtnLog.UseVisualStyleBackColor = true;
            this.BtnLog.Click += new System.EventHandler(this.BtnLog_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 202);
            this.Controls.Add(this.BtnLog);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.LblPassword);
            this.Controls.Add(this.TxtLogin);
            this.Controls.Add(this.LblLogin);
            this.Name = "Login";
            this.ShowIcon = false;
            this.Text = "::: Login :::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form code

        public Login()
        {
            InitializeComponent();
        }

        #endregion

        #region Method bound to the button click event

        private void BtnLog_Click(object sender, EventArgs e)
        {
            User LoginUser = new User(TxtLogin.Text, TxtPassword.Text);

            // LTCF is tested first, so a user flagged both LTCF and NC raises the event once, not
            // twice.
            if (LoginUser.UserIsLTCF == true)
            {                
                LoginEventArgs eArgs = new LoginEventArgs(LoginUser);
                // Invoked without a null check, so a handler must be attached to LoginCorrect
                // before the button is clicked. Otherwise a NullReferenceException is thrown.
                LoginCorrectEvent(this, eArgs);
            }
            else if (LoginUser.UserIsNC == true)
            {
                LoginEventArgs eArgs = new LoginEventArgs(LoginUser);
                // Handlers get the same kind of args as in the LTCF branch and must read the User
                // to tell the two cases apart.
                LoginCorrectEvent(this, eArgs);
            }
            else
            {
                // Neither text box is cleared, so the user can correct the entry and click again.
                MessageBox.Show("Login or Password failed...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
