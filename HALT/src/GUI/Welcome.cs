using System;
using System.Windows.Forms;
using System.Drawing;

namespace HALT.GUI
{
    /// <summary>
    /// Start screen shown while the main menu is still disabled. Its only action opens the Login
    /// form it was handed, whose LoginCorrect the main form has already wired.
    /// </summary>
    public class Welcome : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnLogin;

        private Login login;

        #region Windows form code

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
            this.LblTitle = new System.Windows.Forms.Label();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LblTitle.Location = new System.Drawing.Point(20, 20);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(400, 50);
            this.LblTitle.TabIndex = 0;
            this.LblTitle.Text = "HALT";
            // 
            // LblText
            // 
            this.LblText.Location = new System.Drawing.Point(20, 80);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(400, 40);
            this.LblText.TabIndex = 1;
            this.LblText.Text = "The menus are available once you are logged in. Press the button below to log in.";
            // 
            // BtnLogin
            // 
            this.BtnLogin.Location = new System.Drawing.Point(20, 130);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.Size = new System.Drawing.Size(400, 30);
            this.BtnLogin.TabIndex = 2;
            this.BtnLogin.Text = "Login";
            this.BtnLogin.UseVisualStyleBackColor = true;
            this.BtnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 180);
            this.Controls.Add(this.BtnLogin);
            this.Controls.Add(this.LblText);
            this.Controls.Add(this.LblTitle);
            this.Name = "Welcome";
            this.ShowIcon = false;
            this.Text = "::: Welcome :::";
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form code

        public Welcome(Login login)
        {
            InitializeComponent();

            this.login = login;
        }

        /// <summary>
        /// Sets the title for the kind of program. NC names the national centre program; any other
        /// value names the nursing home (LTCF) program.
        /// </summary>
        public void Initialise(ApplicationType applicationType)
        {
            if (applicationType == ApplicationType.NC)
            {
                this.LblTitle.Text = "HALT - National centre program";
            }
            else
            {
                this.LblTitle.Text = "HALT - Nursing home (LTCF) program";
            }
        }

        #endregion

        #region Method bound to the button click event

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            login.StartPosition = FormStartPosition.CenterScreen;
            login.ShowDialog();

            // The main form's login handler does not know about this window. It enables the main
            // menu only for a login it accepts, so an enabled menu means this screen is done.
            if (this.MdiParent != null && this.MdiParent.MainMenuStrip != null && this.MdiParent.MainMenuStrip.Enabled)
            {
                this.Close();
            }
        }

        #endregion
    }
}
