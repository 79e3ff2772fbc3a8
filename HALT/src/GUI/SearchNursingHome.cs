/*
 * Shows every facility from NursingHomeCollection in a four-column grid of name, id, study date
 * and country, and lets the user pick one with Accept or a double-click. Either way the chosen
 * facility is sent to SelectedNursingHome subscribers and the form closes. Any failure on the way,
 * including no subscriber or no usable row, just closes the form. InitialiseDataGrid must set up
 * the grid before rows are added, since FillInNursingHomeGrid supplies exactly four cell values.
 * UpdateLanguage copies translated text onto controls registered in
 * SearchNursingHomeTraductionsControls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HALT.GUI
{
    public class SearchNursingHome : Form
    {
        #region Delegates
        public delegate void SearchNursingHomeEventHandler(object sender, SearchNursingHomeEventArgs e);
        private SearchNursingHomeEventHandler SearchNursingHomeEvent;

        #endregion Delegates
        #region Attributes
        private System.ComponentModel.IContainer components = null;
        private Button BtnAccept;
        private DataGridView dataGridView1;
        /// <summary>
        /// Maps translation keys to controls; UpdateLanguage touches only keys found here, and the
        /// control must be a ComboBox whenever its key has several strings.
        /// </summary>
        private Hashtable SearchNursingHomeTraductionsControls = new Hashtable();
        ArrayList NursingHomelist;
        #endregion Attributes
        #region Constructor & Destructor & InitialFormSetup
        public SearchNursingHome()
        {
            InitializeComponent();
            // Must run before any row is added, because it creates the four columns the row arrays
            // fill.
            InitialiseDataGrid();
            // Rows are added in list order and each row keeps its index into NursingHomelist in its
            // Tag, so both click handlers still find the right facility after the grid is sorted.
            NursingHomelist = HALT.BO.Factory.NursingHomeCollection();

            dataGridView1.Rows.Clear();

            foreach (HALT.BO.NursingHome nh in NursingHomelist)
            {
                FillInNursingHomeGrid(nh);
            }
        }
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
            this.BtnAccept = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.GreenYellow;
            this.BtnAccept.Location = new System.Drawing.Point(439, 341);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(119, 40);
            this.BtnAccept.TabIndex = 16;
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.UseVisualStyleBackColor = false;
            this.BtnAccept.Click += new System.EventHandler(this.BtnAccept_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 18);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(556, 301);
            this.dataGridView1.TabIndex = 17;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // SearchNursingHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 400);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.dataGridView1);
            this.Name = "SearchNursingHome";
            this.ShowIcon = false;
            this.Text = "Search LTCF";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Constructor & Destructor & InitialFormSetup
        #region Methods

        public void InitialiseDataGrid()
        {
            #region DataGridParameters
            // Column order here must match the order of values in FillInNursingHomeGrid: name, id,
            // date, country.
            dataGridView1.ColumnCount = 4;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Navy;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font =
                new Font(dataGridView1.Font, FontStyle.Bold);
            dataGridView1.AutoSizeRowsMode =
                DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dataGridView1.GridColor = System.Drawing.Color.Black;
            dataGridView1.RowHeadersVisible = false;
            #endregion DataGridParameters
            #region Name
            // Set the column header names.
            dataGridView1.Columns[0].Name = "Name";
            dataGridView1.Columns[0].AutoSizeMode =
                DataGridViewAutoSizeColumnMode.DisplayedCells;
            #endregion Name
            #region ID
            // Set the column header names.
            dataGridView1.Columns[1].Name = "ID";
            #endregion ID
            #region PPSDate
            // Set the column header names.
            dataGridView1.Columns[2].Name = "PPS Date";
            #endregion PPSDate
            #region Country
            // Set the column header names.
            dataGridView1.Columns[3].Name = "Country";
            #endregion Country

            #region SelectionMode
            // Whole-row, single selection keeps CurrentRow on one facility for both pick handlers.
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
            #endregion SelectionMode
        }
        #region Translations
        /// <summary>
        /// For each key that has a registered control, a list of two or more strings is appended to
        /// the ComboBox's items, keeping the old ones, so repeated calls duplicate them. A single
        /// string replaces the control's Text. An empty list throws ArgumentOutOfRangeException at
        /// values[0].
        /// </summary>
        public void UpdateLanguage(Hashtable Traductions)
        {
            foreach (DictionaryEntry dientry in Traductions)
            {
                if (SearchNursingHomeTraductionsControls.ContainsKey(dientry.Key))
                {
                    if (((ArrayList)dientry.Value).Count > 1)
                    {
                        ComboBox comp = (ComboBox)SearchNursingHomeTraductionsControls[dientry.Key];
                        foreach (String value in ((ArrayList)dientry.Value))
                        {
                            comp.Items.Add(value.ToString());
                        }
                    }
                    else
                    {
                        Control comp = (Control)SearchNursingHomeTraductionsControls[dientry.Key];
                        ArrayList values = (ArrayList)dientry.Value;
                        comp.Text = values[0].ToString();
                    }
                }
            }
        }

        #endregion Translations
        #region DataGridFilling

        private void FillInNursingHomeGrid(HALT.BO.NursingHome NursingHome)
        {
            // The date is written day/month/year with no zero padding, so single-digit days and
            // months show as one digit.
            int row = dataGridView1.Rows.Add(new String[] { NursingHome.Name,
                NursingHome.LTCFID.ToString(),NursingHome.PPSDate.Day.ToString() + "/"+NursingHome.PPSDate.Month.ToString() + "/" + NursingHome.PPSDate.Year.ToString(),NursingHome.Country});
            dataGridView1.Rows[row].Tag = row;
        }
        #endregion DataGridFilling
        #endregion Methods

        #region Evenements
        /// <summary>
        /// An exception occurs and is swallowed when there is no current row, when the grid's blank
        /// new-row line is selected (its Tag is null), or when there is no subscriber, so the form
        /// closes without reporting a selection.
        /// </summary>
        private void BtnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                SearchNursingHomeEventArgs myargs = new SearchNursingHomeEventArgs((HALT.BO.NursingHome)NursingHomelist[(int)dataGridView1.CurrentRow.Tag]);
                SearchNursingHomeEvent(this, myargs);
                this.Close();
            }
            catch 
            {
                this.Close();
            }
        }

        #endregion Evenements

        #region EventListener
        /// <summary>
        /// Without a subscriber a pick is silently dropped, because both handlers invoke it without
        /// a null check and swallow the exception.
        /// </summary>
        public event SearchNursingHomeEventHandler SelectedNursingHome
        {
            add { SearchNursingHomeEvent += value; }
            remove { SearchNursingHomeEvent -= value; }
        }
        #endregion EventListener

        /// <summary>
        /// Uses CurrentRow rather than e.RowIndex, so a double-click anywhere, header included,
        /// picks whichever row is current, with the same swallowed failures as Accept.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SearchNursingHomeEventArgs myargs = new SearchNursingHomeEventArgs((HALT.BO.NursingHome)NursingHomelist[(int)dataGridView1.CurrentRow.Tag]);
                SearchNursingHomeEvent(this, myargs);
                this.Close();
            }
            catch
            {
                this.Close();
            }
        }
    }
}
