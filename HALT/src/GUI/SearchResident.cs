/*
 * Lists the residents of one nursing home in a five-column grid and lets the user either pick one
 * or delete one, depending on the mode set at construction. Each grid row keeps its Resident in
 * Tag, which Accept and a cell double-click read back. In pick mode the choice goes out through
 * the SelectedResident event; in delete mode the resident is deleted after a Yes confirmation. The
 * filter button narrows the grid using the list loaded once in the constructor. Two helpers
 * support swapping control texts for translations.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using HALT.BO;

namespace HALT.GUI
{
    public partial class SearchResident : Form
    {
        /// <summary>
        /// Maps translation keys to the controls UpdateLanguage may change; keys missing from this
        /// table are ignored.
        /// </summary>
        private Hashtable SearchResidentTraductionsControls = new Hashtable();
        /// <summary>
        /// Loaded once in the constructor. Filtering re-reads this list rather than the database.
        /// </summary>
        private ArrayList Residentlist;
        /// <summary>
        /// When true, Accept raises SelectedResident; when false, Accept deletes.
        /// </summary>
        private bool _IsModify;

        public SearchResident(NursingHome NursingHome, bool isModify)
        {
            InitializeComponent();
            // The columns must exist before FillInResidentGrid adds rows.
            InitialiseDataGrid();
            Residentlist = Factory.ResidentCollection(NursingHome);
            dataGridView1.Rows.Clear();
            foreach (BO.Resident Resident in Residentlist)
            {
                FillInResidentGrid(Resident);
            }
            IsModify = isModify;
        }

        #region private method
        private void BtnAccept_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current or the row carries no Resident, such as the
            // grid's empty new-row line.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Tag == null)
                return;
            if (IsModify)
            {
                try
                {

                    // Any exception from raising the event, including when no handler is attached,
                    // is caught below, and the form closes either way.
                    SearchResidentEventArgs Argsevent = new SearchResidentEventArgs((BO.Resident)dataGridView1.CurrentRow.Tag);

                    SelectedResident(this, Argsevent);
                    this.Close();
                }
                catch
                {
                    this.Close();
                }
            }
            else
            {
                BO.Resident Resident = (BO.Resident)dataGridView1.CurrentRow.Tag;
                // Only Yes deletes; No and Cancel leave the form open with the grid unchanged.
                DialogResult result = MessageBox.Show("Are you sure you want to delete this resident and all his datas ?", "Delete Resident", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        // The form closes only on success. On failure the message is shown and the
                        // form stays open.
                        Resident.Delete();
                        this.Close();
                    }
                    catch (Exception DbException)
                    {
                        MessageBox.Show(DbException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion //private method

        #region Properties

        private bool IsModify
        {
            get { return _IsModify; }
            set { _IsModify = value; }
        }
        #endregion //Properties
        #region public method

        /// <summary>
        /// Applies only keys also registered in SearchResidentTraductionsControls. A list of more
        /// than one string is appended as ComboBox items without clearing them first, so repeated
        /// calls add duplicates. A one-string list sets the control's Text. An empty list throws
        /// ArgumentOutOfRangeException at Trad[0].
        /// </summary>
        public void UpdateLanguage(Hashtable Traductions)
        {
            foreach (DictionaryEntry Item in Traductions)
            {
                if (SearchResidentTraductionsControls.ContainsKey(Item.Key))
                {
                    if (((ArrayList)Item.Value).Count > 1)
                    {
                        ComboBox ComboBox = (ComboBox)SearchResidentTraductionsControls[Item.Key];
                        foreach (String Trad in (ArrayList)Item.Value)
                            ComboBox.Items.Add(Trad.ToString());
                    }
                    else
                    {
                        Control Control = (Control)SearchResidentTraductionsControls[Item.Key];
                        ArrayList Trad = (ArrayList)Item.Value;
                        Control.Text = Trad[0].ToString();

                    }
                }
            }
        }

        /// <summary>
        /// Registers the three translatable controls by Name in the caller's table, then blanks the
        /// Text of every control in that table, including any the caller added earlier.
        /// Hashtable.Add throws ArgumentException on a name already present, so the same table
        /// cannot be passed twice.
        /// </summary>
        public void InitializeSearchResidentControls(ref Hashtable SearchResidentControls)
        {
            SearchResidentControls.Add(BtnFilter.Name, this.BtnFilter);
            SearchResidentControls.Add(LblResidentNumber.Name, this.LblResidentNumber);
            SearchResidentControls.Add(BtnAccept.Name, this.BtnAccept);
            Control Control;
            foreach (DictionaryEntry Item in SearchResidentControls)
            {
                Control = (Control)Item.Value;
                Control.Text = null;
            }
        }

        #endregion //public method
        
        #region events


        public delegate void SearchResidentEventHandler(object sender, SearchResidentEventArgs e);
        public event SearchResidentEventHandler SelectedResident;
        #endregion //events

        /// <summary>
        /// Builds five columns: software number, study number, gender, year of birth and length of
        /// stay. Single full-row selection makes CurrentRow the one chosen row that Accept reads.
        /// </summary>
        public void InitialiseDataGrid()
        {
            dataGridView1.ColumnCount = 5;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Navy;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font =
                new Font(dataGridView1.Font, FontStyle.Bold);
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dataGridView1.GridColor = Color.Black;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.Columns[0].Name = "Software number";
            dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridView1.Columns[1].Name = "Resident study number";
            dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridView1.Columns[2].Name = "Gender";
            dataGridView1.Columns[3].Name = "Year of Birth";
            dataGridView1.Columns[4].Name = "Length of stay in LTCF";
            dataGridView1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
        }

        private void FillInResidentGrid(BO.Resident Resident)
        {
            // Only indexes 0–4 are filled, matching the five columns; entries left null show as
            // empty cells.
            string[] Resident_Grid = new string[16];

            Resident_Grid[0] = Resident.ResidentID.ToString();
            Resident_Grid[1] = Resident.RESIDENT_ID_FREE.ToString();
            // Any code other than 1 or 2 leaves the gender cell blank.
            if (Resident.RD01.Equals((Int16)1))
            {
                Resident_Grid[2] = "Male";
            }
            else if (Resident.RD01.Equals((Int16)2))
            {
                Resident_Grid[2] = "Female";
            }

            // A value of -1 leaves the year cell blank; any other value, such as 1935, is shown as
            // it is.
            if (Resident.RD02.CompareTo((Int16)(-1)) != 0)
            {
                Resident_Grid[3] = Resident.RD02.ToString();
            }

            // Any code other than 1 or 2 leaves the length-of-stay cell blank.
            if (Resident.RD03.Equals((Int16)1))
            {
                Resident_Grid[4] = "Less than one year";
            }
            else if (Resident.RD03.Equals((Int16)2))
            {
                Resident_Grid[4] = "One year or longer";
            }
            int RowIndex = dataGridView1.Rows.Add(Resident_Grid);
            // The Tag lets Accept act on the Resident object itself instead of reparsing the cell
            // text.
            dataGridView1.Rows[RowIndex].Tag = Resident;
        }

        /// <summary>
        /// Matches by exact text: the up-down control shows the value 42 as "42", which equals
        /// ResidentID.ToString() for ID 42. Every match is added. If none match, a message is shown
        /// and the full list is put back.
        /// </summary>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            bool ResidentFound = false;
            BO.Resident Resident;
            foreach (Object Object in Residentlist)
            {
                Resident = (BO.Resident)Object;
                if (Resident.ResidentID.ToString().Equals(TxtResidentNumber.Text))
                {
                    ResidentFound = true;
                    FillInResidentGrid(Resident);
                }
            }
            if (!ResidentFound)
            {
                MessageBox.Show("Sorry, no resident found !", "Search Resident", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                foreach (Object Object in Residentlist)
                {
                    Resident = (BO.Resident)Object;
                    FillInResidentGrid(Resident);
                }
            }
        }

        /// <summary>
        /// Double-clicking any cell acts the same as Accept on the current row.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.BtnAccept_Click(sender, e);
        }
    }
}
