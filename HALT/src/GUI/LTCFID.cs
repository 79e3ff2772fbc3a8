/*
 * Registration form where the user picks a country, a facility code from 1 to 9999, a name and a
 * study date, then saves them. The constructor fills both drop-downs. Accept first deletes the
 * current facility record through NursingHome.GetInstance() and saves the chosen one with the
 * date, saving its list entry too for NC users. It then raises LTCFRegistered with the facility
 * and study. If anything in that sequence throws, the same save runs again without the delete, and
 * a second failure is shown as a message. A handler must be attached to LTCFRegistered before
 * Accept is pressed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


// LTCFID is for entering a users LTCFID information into the database.

namespace HALT.GUI
{
    public class LTCFID : Form
    {
        #region Delegates
        public delegate void LTCFEventHandler(object sender, LTCFEventArgs e);
        /// <summary>
        /// Backing field for LTCFRegistered; it stays null until a handler is added, and the click
        /// handler invokes it without a null check.
        /// </summary>
        private LTCFEventHandler LTCFE;

        #endregion Delegate

        #region Attributes
        private System.ComponentModel.IContainer components = null;
        private HALT.BO.User applicationUser;
        private ComboBox LTCFList;
        private Button LTCFBT;
        private Label LTCFCode;
        private Label LTCFCountry;
        private ComboBox CountryList;
        private DateTimePicker PPS_Date;
        private Label label1;
        private TextBox LTCFNameTxt;
        private Label LTCFName;
        #endregion

        #region Evenements
        public event LTCFEventHandler LTCFRegistered
        {
            add { LTCFE += value; }
            remove { LTCFE -= value; }
        }
        #endregion Evenements

        /// <summary>
        /// Initial form setup, components and loading countries
        /// </summary>
        public LTCFID(HALT.BO.User user)
        {
            InitializeComponent();
            applicationUser = user;

            // Loading the countries in the dropdown combo box
            ArrayList Countrylist = HALT.BO.Factory.CountriesCollection();
            foreach (HALT.BO.Country Country in Countrylist)
            {
                CountryList.Items.Add(Country);
            }

            CountryList.Select();
            // Selecting index 0 throws ArgumentOutOfRangeException if the country collection came
            // back empty.
            CountryList.SelectedIndex = 0;

            // Loading the LTTCFIDList in the dropdown combo boxes
            for (int i = 1; i < 10000; i++)
            {
                // Each code 1 to 9999 gets its own NursingHome entry; the loop stops before 10000,
                // so 9,999 items are added.
                HALT.BO.NursingHome lctfid = new HALT.BO.NursingHome(i);
                LTCFList.Items.Add(lctfid);
            }
            LTCFList.Select();
            LTCFList.SelectedIndex = 0;

        }

        #region Evenements
        /// <summary>
        /// Register the LTCFID in the db
        /// </summary>
        private void LTCFBT_Click(object sender, EventArgs e)
        {
            // A name of only spaces passes this check.
            if (LTCFNameTxt.Text != "" && LTCFNameTxt.Text != null)
            {
                try
                {
                    // If getting or deleting the current record throws, control goes to the catch
                    // block, which repeats the save without this delete.
                    HALT.BO.NursingHome lctid = HALT.BO.NursingHome.GetInstance();
                    lctid.Delete();
                    HALT.BO.NursingHome NewLTCFID;
                    // The selected combo item itself is changed and saved, so the list entry keeps
                    // the new name and country for later clicks.
                    NewLTCFID = (HALT.BO.NursingHome)LTCFList.SelectedItem;
                    NewLTCFID.Name = LTCFNameTxt.Text;
                    NewLTCFID.Country = ((HALT.BO.Country)CountryList.SelectedItem).IsoCode;
                    NewLTCFID.CountryName = ((HALT.BO.Country)CountryList.SelectedItem).Name;

                    // Only the picked day is saved, while the event below builds the study from
                    // the full picker value, time of day included.
                    NewLTCFID.Save(PPS_Date.Value.Date);
                    //If the user is NC they mush save the newLTCF
                    if (applicationUser.UserIsNC)
                    {
                        NewLTCFID.SaveLTCFList(PPS_Date.Value.Date);
                    }
                    MessageBox.Show("Operation complete, LTCF modified...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // With no subscriber this throws NullReferenceException after the save, which
                    // sends control to the catch block and saves a second time.
                    LTCFE(this, new LTCFEventArgs(NewLTCFID, new HALT.BO.PointPrevalenceStudy(PPS_Date.Value)));
                }
                catch
                {
                    try
                    {
                        HALT.BO.NursingHome NewLTCFID;
                        NewLTCFID = (HALT.BO.NursingHome)LTCFList.SelectedItem;
                        NewLTCFID.Name = LTCFNameTxt.Text;
                        NewLTCFID.Country = ((HALT.BO.Country)CountryList.SelectedItem).IsoCode;
                        NewLTCFID.CountryName = ((HALT.BO.Country)CountryList.SelectedItem).Name;

                        NewLTCFID.Save(PPS_Date.Value.Date);
                        //If the user is NC they mush save the newLTCF
                        if (applicationUser.UserIsNC)
                        {
                            NewLTCFID.SaveLTCFList(PPS_Date.Value.Date);
                        }
                        MessageBox.Show("Operation complete, you can start encoding...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        LTCFE(this, new LTCFEventArgs(NewLTCFID, new HALT.BO.PointPrevalenceStudy(PPS_Date.Value)));

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("LTCF Name is empty, please fill in", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion Evenements

        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LTCFList = new System.Windows.Forms.ComboBox();
            this.LTCFBT = new System.Windows.Forms.Button();
            this.LTCFCode = new System.Windows.Forms.Label();
            this.LTCFCountry = new System.Windows.Forms.Label();
            this.CountryList = new System.Windows.Forms.ComboBox();
            this.PPS_Date = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.LTCFNameTxt = new System.Windows.Forms.TextBox();
            this.LTCFName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LTCFList
            // 
            this.LTCFList.FormattingEnabled = true;
            this.LTCFList.Location = new System.Drawing.Point(182, 77);
            this.LTCFList.Name = "LTCFList";
            this.LTCFList.Size = new System.Drawing.Size(308, 21);
            this.LTCFList.TabIndex = 0;
            // 
            // LTCFBT
            // 
            this.LTCFBT.Location = new System.Drawing.Point(182, 276);
            this.LTCFBT.Name = "LTCFBT";
            this.LTCFBT.Size = new System.Drawing.Size(127, 30);
            this.LTCFBT.TabIndex = 1;
            this.LTCFBT.Text = "Accept";
            this.LTCFBT.UseVisualStyleBackColor = true;
            this.LTCFBT.Click += new System.EventHandler(this.LTCFBT_Click);
            // 
            // LTCFCode
            // 
            this.LTCFCode.AutoSize = true;
            this.LTCFCode.Location = new System.Drawing.Point(13, 83);
            this.LTCFCode.Name = "LTCFCode";
            this.LTCFCode.Size = new System.Drawing.Size(67, 13);
            this.LTCFCode.TabIndex = 2;
            this.LTCFCode.Text = "LTCF Code :";
            // 
            // LTCFCountry
            // 
            this.LTCFCountry.AutoSize = true;
            this.LTCFCountry.Location = new System.Drawing.Point(16, 33);
            this.LTCFCountry.Name = "LTCFCountry";
            this.LTCFCountry.Size = new System.Drawing.Size(49, 13);
            this.LTCFCountry.TabIndex = 3;
            this.LTCFCountry.Text = "Country :";
            // 
            // CountryList
            // 
            this.CountryList.FormattingEnabled = true;
            this.CountryList.Location = new System.Drawing.Point(182, 30);
            this.CountryList.Name = "CountryList";
            this.CountryList.Size = new System.Drawing.Size(308, 21);
            this.CountryList.TabIndex = 4;
            // 
            // PPS_Date
            // 
            this.PPS_Date.Location = new System.Drawing.Point(182, 183);
            this.PPS_Date.Name = "PPS_Date";
            this.PPS_Date.Size = new System.Drawing.Size(308, 20);
            this.PPS_Date.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Point prevalence study date :";
            // 
            // LTCFNameTxt
            // 
            this.LTCFNameTxt.Location = new System.Drawing.Point(182, 129);
            this.LTCFNameTxt.Name = "LTCFNameTxt";
            this.LTCFNameTxt.Size = new System.Drawing.Size(308, 20);
            this.LTCFNameTxt.TabIndex = 7;
            // 
            // LTCFName
            // 
            this.LTCFName.AutoSize = true;
            this.LTCFName.Location = new System.Drawing.Point(16, 129);
            this.LTCFName.Name = "LTCFName";
            this.LTCFName.Size = new System.Drawing.Size(70, 13);
            this.LTCFName.TabIndex = 8;
            this.LTCFName.Text = "LTCF Name :";
            // 
            // LTCFID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 344);
            this.Controls.Add(this.LTCFName);
            this.Controls.Add(this.LTCFNameTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PPS_Date);
            this.Controls.Add(this.CountryList);
            this.Controls.Add(this.LTCFCountry);
            this.Controls.Add(this.LTCFCode);
            this.Controls.Add(this.LTCFBT);
            this.Controls.Add(this.LTCFList);
            this.Name = "LTCFID";
            this.ShowIcon = false;
            this.Text = "Register yourself...";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 
    }
}
