/*
 * Shows survey data for checking in a read-only style grid inside one Windows Forms window. There
 * are two views: one row per resident, or one row per facility. InitialiseResident and
 * InitialiseInstitutionnal each reshape the shared DataGridView, clear its rows and reload every
 * facility from Factory. They then turn each business object into a fixed-width array of display
 * strings, whose indices must match the column headers set by the matching InitialiseDataGridFor
 * method. The form is kept as a single static instance returned by getInstance. Closing the form
 * clears that instance and raises ControlSystemClose, so the next getInstance call builds a fresh
 * window.
 */
namespace HALT.GUI
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using HALT;
    using HALT.BO;

    /// <summary>
    /// One form holds one grid that switches between a per-resident view and a per-facility view.
    /// Each view fills a string array position by position, and the grid shows the array as one
    /// row. Any change to a column's position has to be made in two places: the header list and the
    /// fill method for that view.
    /// </summary>
    public class ControlSystem : Form
    {
        /// <summary>
        /// Backing field for the ControlSystemClose event. It is null until a handler subscribes
        /// and goes back to null when the last handler is removed.
        /// </summary>
        private ControlSystemrEventHandler controlSystemrEvent;
        /// <summary>
        /// Replaced for each facility inside InitialiseResident, so after a full load it holds only
        /// the residents of the last facility in Facilitylist.
        /// </summary>
        private ArrayList Residentlist;
        /// <summary>
        /// Reloaded from Factory at the start of both InitialiseResident and
        /// InitialiseInstitutionnal, so each call reflects the current stored facilities.
        /// </summary>
        private ArrayList Facilitylist;

        /// <summary>
        /// Raised from the FormClosed handler after the static instance has been cleared, so
        /// subscribers can react to the window going away and get a new one from getInstance.
        /// </summary>
        public event ControlSystemrEventHandler ControlSystemClose
        {
            // Subscribes without a lock by swapping in a combined delegate with a compare-and-swap
            // retry loop.
            add
            {
                ControlSystemrEventHandler handler2;
                // Snapshot of the current handler chain; the loop works on this copy and only
                // publishes it if nobody changed the field in the meantime.
                ControlSystemrEventHandler controlSystemrEvent = this.controlSystemrEvent;
                // Repeats until the exchange succeeds. If another thread added or removed a
                // handler between the read and the exchange, CompareExchange returns that newer
                // chain, and the loop combines against it again.
                do
                {
                    handler2 = controlSystemrEvent;
                    // Delegate.Combine builds a new immutable chain rather than changing the
                    // existing one, which is what makes the swap approach work.
                    ControlSystemrEventHandler handler3 = (ControlSystemrEventHandler) Delegate.Combine(handler2, value);
                    // CompareExchange writes handler3 only if the field still equals handler2, and
                    // it always returns the value it found. Equality with handler2 therefore means
                    // the write took effect.
                    controlSystemrEvent = Interlocked.CompareExchange<ControlSystemrEventHandler>(ref this.controlSystemrEvent, handler3, handler2);
                }
                while (controlSystemrEvent != handler2);
            }
            // Unsubscribes with the same compare-and-swap retry loop as add, so concurrent add and
            // remove calls do not overwrite each other.
            remove
            {
                ControlSystemrEventHandler handler2;
                ControlSystemrEventHandler controlSystemrEvent = this.controlSystemrEvent;
                do
                {
                    handler2 = controlSystemrEvent;
                    // Delegate.Remove drops the last matching occurrence of value. It returns null
                    // when the chain becomes empty and returns the chain unchanged when value is
                    // not in it.
                    ControlSystemrEventHandler handler3 = (ControlSystemrEventHandler) Delegate.Remove(handler2, value);
                    // Same publish-if-unchanged step as in add: the loop ends only once the field
                    // held handler2 at the moment of the exchange.
                    controlSystemrEvent = Interlocked.CompareExchange<ControlSystemrEventHandler>(ref this.controlSystemrEvent, handler3, handler2);
                }
                while (controlSystemrEvent != handler2);
            }
        }

        /// <summary>
        /// Signature of the close notification. The sender is the closing ControlSystem, and the
        /// arguments are always a plain new EventArgs.
        /// </summary>
        public delegate void ControlSystemrEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Returns the shared window, creating it on first use and again after a close has cleared
        /// the static field.
        /// </summary>
        public static ControlSystem getInstance()
        {
            // The field is set back to null in ControlSystem_FormClosed, so this test also creates
            // a replacement window after the previous one was closed.
            if (controlSystem == null)
            {
                controlSystem = new ControlSystem();
            }
            return controlSystem;
        }

        /// <summary>
        /// Maps translation keys to the controls they label. UpdateLanguage only touches keys
        /// present here; keys in the incoming table that are absent from this map are skipped.
        /// </summary>
        private Hashtable ControlSystemTraductionsControls = new Hashtable();
        /// <summary>
        /// Single shared instance behind getInstance; it is reset to null when the form closes.
        /// </summary>
        private static ControlSystem controlSystem;
        /// <summary>
        /// Container disposed in Dispose. InitializeComponent never assigns it, so the null check
        /// in Dispose decides whether anything is disposed there.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The only data control on the form. Both views reuse it by resetting ColumnCount and the
        /// header names before adding rows.
        /// </summary>
        private DataGridView dataGridView1;

        /// <summary>
        /// Builds the window and its empty grid. Columns exist only after InitialiseResident or
        /// InitialiseInstitutionnal has run.
        /// </summary>
        public ControlSystem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads every resident of every facility and adds one grid row per resident. The grid is
        /// reshaped to 112 columns first, then emptied. For each facility, the residents are
        /// fetched and each one gets its facility and its eight infection-site records attached.
        /// Only after that are that facility's rows added, because FillInResidentGrid reads all of
        /// those records.
        /// </summary>
        public void InitialiseResident()
        {
            // Sets 112 named columns before any row is added; FillInResidentGrid always writes
            // 112-wide arrays and relies on this layout.
            this.InitialiseDataGridForResident();
            // Facilities are read fresh on every call.
            this.Facilitylist = Factory.NursingHomeCollection();

            // Removes rows from any earlier load or from the institutional view, so repeated calls
            // do not stack duplicate rows.
            dataGridView1.Rows.Clear();
            foreach (NursingHome LTCF in this.Facilitylist)
            {
                // Residents are fetched per facility, and this list is overwritten on each pass of
                // the outer loop.
                this.Residentlist = Factory.ResidentCollection(LTCF);
                foreach (BO.Resident resident in this.Residentlist)
                {
                    // Attaches the owning facility, which FillInResidentGrid later reads for the
                    // LTCFID column.
                    resident.NursingHome = LTCF;
                    // Each infection record is looked up by the pair of resident ID and facility
                    // ID, so the same resident ID in two facilities gets separate records. The
                    // eight lookups below follow the same pattern.
                    resident.GTI = GTI.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    resident.Other = Other.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    resident.ORL = ORL.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    resident.PBI = PBI.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    resident.RTI = RTI.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    resident.Skin = Skin.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    resident.UFE = UFE.Select(resident.ResidentID, (short)LTCF.LTCFID);
                    // FillInResidentGrid dereferences every one of these eight records without a
                    // null check, so each Select result must be an object for the row to be built.
                    resident.UTI = UTI.Select(resident.ResidentID, (short)LTCF.LTCFID);

                }
                // Rows are added only after the whole list has its records attached, so a failing
                // lookup stops before any row of that facility is added.
                foreach (BO.Resident resident in this.Residentlist)
                {
                    this.FillInResidentGrid(resident);
                }

            }

        }

        /// <summary>
        /// Shows one row per facility with its institutional questionnaire. The grid is reshaped to
        /// 108 columns and emptied, and then each facility's record is fetched and turned into a
        /// row.
        /// </summary>
        public void InitialiseInstitutionnal()
        {
            // Switching from the resident view drops columns 108 to 111 and renames the rest, so
            // both views can share the one grid.
            this.InitialiseDataGridForInstitutionnal();
            this.Facilitylist = Factory.NursingHomeCollection();
            // Clears rows from any earlier load so each call shows the current facility list
            // exactly once.
            dataGridView1.Rows.Clear();

            foreach (NursingHome LTCF in this.Facilitylist)
            {
                // The institutional record is fetched for the facility together with a
                // PointPrevalenceStudy built from that facility's PPSDate.
                // FillInInstitutionnalGrid reads the study date back from that object for column
                // 0.
                BO.Institutional Institutionnal = BO.Institutional.GetInstance(LTCF, new PointPrevalenceStudy(LTCF.PPSDate));
                this.FillInInstitutionnalGrid(Institutionnal);
            }
        }

        /// <summary>
        /// Applies translated texts to the registered controls. Each value in the table is an
        /// ArrayList of strings. With more than one entry, the strings are appended as items of a
        /// ComboBox. Otherwise, the first string becomes the control's Text.
        /// </summary>
        public void UpdateLanguage(Hashtable Traductions)
        {
            foreach (DictionaryEntry Traduction in Traductions)
            {
                // Keys without a registered control are ignored, so the incoming table may carry
                // texts for other forms.
                if (ControlSystemTraductionsControls.ContainsKey(Traduction.Key))
                {
                    // The count alone decides the target type: a key with two or more strings must
                    // map to a ComboBox, or the cast on the next line throws InvalidCastException.
                    if (((ArrayList)Traduction.Value).Count > 1) //Add in the combobox
                    {
                        // Items are appended to whatever the box already holds; nothing here
                        // clears it first.
                        ComboBox ComboBoxToSet = (ComboBox)ControlSystemTraductionsControls[Traduction.Key];
                        foreach (string Item in (ArrayList)Traduction.Value)
                        {
                            // Item is already a string from the typed foreach, so ToString returns
                            // the same text.
                            ComboBoxToSet.Items.Add(Item.ToString());
                        }
                    }
                    else
                    {
                        // Single-entry case: any Control works here because only Text is set.
                        Control ControlToSet = (Control)ControlSystemTraductionsControls[Traduction.Key];
                        ArrayList TmpTraduction = (ArrayList)Traduction.Value;
                        // Reads index 0, so this branch requires at least one string in the list;
                        // an empty list makes the indexer throw ArgumentOutOfRangeException.
                        ControlToSet.Text = TmpTraduction[0].ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Used to fill in the grid
        /// </summary>
        private void FillInInstitutionnalGrid(BO.Institutional Institutionnal)
        {
            // 108 cells, one per column from InitialiseDataGridForInstitutionnal. Cells left
            // unassigned stay null and show as blank, which is how unknown codes and unticked
            // boxes appear.
            string[] ListInstitutional = new string[108];
            // Column 0 is the study date and column 1 is the facility ID; both are converted with
            // default ToString formatting.
            ListInstitutional[0] = Institutionnal.PointPrevalenceStudy.PPSStudyDate.ToString();
            ListInstitutional[1] = Institutionnal.NursingHome.LTCFID.ToString();
            // Coded answers are mapped to display text only for the listed codes. For example,
            // GI01 = 2 shows "For Profit", and GI01 = 4 leaves the Ownership cell blank.
            if (Institutionnal.GI01 == 1) ListInstitutional[2] = "Public";
            else if (Institutionnal.GI01 == 2) ListInstitutional[2] = "For Profit";
            else if (Institutionnal.GI01 == 3) ListInstitutional[2] = "Not for profit";
            if (Institutionnal.GI06 == 0) ListInstitutional[3] = "No";
            else if (Institutionnal.GI06 == 1) ListInstitutional[3] = "Yes";
            // Counts GI07, GI08 and DD01 to DD16 are copied as plain numbers into columns 4 to 21,
            // in header order.
            ListInstitutional[4] = Institutionnal.GI07.ToString();
            ListInstitutional[5] = Institutionnal.GI08.ToString();
            ListInstitutional[6] = Institutionnal.DD01.ToString();
            ListInstitutional[7] = Institutionnal.DD02.ToString();
            ListInstitutional[8] = Institutionnal.DD03.ToString();
            ListInstitutional[9] = Institutionnal.DD04.ToString();
            ListInstitutional[10] = Institutionnal.DD05.ToString();
            ListInstitutional[11] = Institutionnal.DD06.ToString();
            ListInstitutional[12] = Institutionnal.DD07.ToString();
            ListInstitutional[13] = Institutionnal.DD08.ToString();
            ListInstitutional[14] = Institutionnal.DD09.ToString();
            ListInstitutional[15] = Institutionnal.DD10.ToString();
            ListInstitutional[16] = Institutionnal.DD11.ToString();
            ListInstitutional[17] = Institutionnal.DD12.ToString();
            ListInstitutional[18] = Institutionnal.DD13.ToString();
            ListInstitutional[19] = Institutionnal.DD14.ToString();
            ListInstitutional[20] = Institutionnal.DD15.ToString();
            ListInstitutional[21] = Institutionnal.DD16.ToString();
            // Medical care provider code 1 to 3 goes to column 22; coordination code 0 to 3
            // follows in column 23.
            if (Institutionnal.MC01 == 1) ListInstitutional[22] = "Personal GP";
            else if (Institutionnal.MC01 == 2) ListInstitutional[22] = "Medical staff";
            else if (Institutionnal.MC01 == 3) ListInstitutional[22] = "Both";
            if (Institutionnal.MC03 == 0) ListInstitutional[23] = "No medical coordination";
            else if (Institutionnal.MC03 == 1) ListInstitutional[23] = "Internal coordination";
            else if (Institutionnal.MC03 == 2) ListInstitutional[23] = "External coordination";
            else if (Institutionnal.MC03 == 3) ListInstitutional[23] = "Internal + external";
            // Multi-select task boxes: a value of 1 writes "True", and anything else leaves the
            // cell blank rather than writing "False". Columns 24 to 35 hold the twelve MC06 ticks.
            if (Institutionnal.MC0601 == 1) ListInstitutional[24] = "True";
            if (Institutionnal.MC0602 == 1) ListInstitutional[25] = "True";
            if (Institutionnal.MC0603 == 1) ListInstitutional[26] = "True";
            if (Institutionnal.MC0604 == 1) ListInstitutional[27] = "True";
            if (Institutionnal.MC0605 == 1) ListInstitutional[28] = "True";
            if (Institutionnal.MC0606 == 1) ListInstitutional[29] = "True";
            if (Institutionnal.MC0607 == 1) ListInstitutional[30] = "True";
            if (Institutionnal.MC0608 == 1) ListInstitutional[31] = "True";
            if (Institutionnal.MC0609 == 1) ListInstitutional[32] = "True";
            if (Institutionnal.MC0610 == 1) ListInstitutional[33] = "True";
            if (Institutionnal.MC0611 == 1) ListInstitutional[34] = "True";
            if (Institutionnal.MC0612 == 1) ListInstitutional[35] = "True";
            // Yes/no questions use 0 for "No" and 1 for "Yes"; any other stored value leaves a
            // blank cell.
            if (Institutionnal.MC07 == 0) ListInstitutional[36] = "No";
            else if (Institutionnal.MC07 == 1) ListInstitutional[36] = "Yes";
            if (Institutionnal.MC08 == 0) ListInstitutional[37] = "No";
            else if (Institutionnal.MC08 == 1) ListInstitutional[37] = "Yes";
            if (Institutionnal.ICP01 == 0) ListInstitutional[38] = "No";
            else if (Institutionnal.ICP01 == 1) ListInstitutional[38] = "Yes";
            // Practitioner type and place go to columns 39 and 40, each with a three-way code.
            if (Institutionnal.ICP0201 == 1) ListInstitutional[39] = "Nurse";
            else if (Institutionnal.ICP0201 == 2) ListInstitutional[39] = "Doctor";
            else if (Institutionnal.ICP0201 == 3) ListInstitutional[39] = "Both";
            if (Institutionnal.ICP0202 == 1) ListInstitutional[40] = "Working in the facility";
            else if (Institutionnal.ICP0202 == 2) ListInstitutional[40] = "External";
            else if (Institutionnal.ICP0202 == 3) ListInstitutional[40] = "Both internal and external";
            // The twelve ICP07 task ticks fill columns 41 to 52 with the same tick rule: 1 writes
            // "True", anything else stays blank.
            if (Institutionnal.ICP0701 == 1) ListInstitutional[41] = "True";
            if (Institutionnal.ICP0702 == 1) ListInstitutional[42] = "True";
            if (Institutionnal.ICP0703 == 1) ListInstitutional[43] = "True";
            if (Institutionnal.ICP0704 == 1) ListInstitutional[44] = "True";
            if (Institutionnal.ICP0705 == 1) ListInstitutional[45] = "True";
            if (Institutionnal.ICP0706 == 1) ListInstitutional[46] = "True";
            if (Institutionnal.ICP0707 == 1) ListInstitutional[47] = "True";
            if (Institutionnal.ICP0708 == 1) ListInstitutional[48] = "True";
            if (Institutionnal.ICP0709 == 1) ListInstitutional[49] = "True";
            if (Institutionnal.ICP0710 == 1) ListInstitutional[50] = "True";
            if (Institutionnal.ICP0711 == 1) ListInstitutional[51] = "True";
            if (Institutionnal.ICP0712 == 1) ListInstitutional[52] = "True";
            if (Institutionnal.ICP08 == 0) ListInstitutional[53] = "No";
            else if (Institutionnal.ICP08 == 1) ListInstitutional[53] = "Yes";
            // Meeting count ICP09 is copied as a number into column 54, between the yes/no answers
            // in columns 53 and 55.
            ListInstitutional[54] = Institutionnal.ICP09.ToString();
            if (Institutionnal.ICP10 == 0) ListInstitutional[55] = "No";
            else if (Institutionnal.ICP10 == 1) ListInstitutional[55] = "Yes";
            if (Institutionnal.ICP1101 == 0) ListInstitutional[56] = "No";
            else if (Institutionnal.ICP1101 == 1) ListInstitutional[56] = "Yes";
            if (Institutionnal.ICP1102 == 0) ListInstitutional[57] = "No";
            else if (Institutionnal.ICP1102 == 1) ListInstitutional[57] = "Yes";
            if (Institutionnal.ICP1103 == 0) ListInstitutional[58] = "No";
            else if (Institutionnal.ICP1103 == 1) ListInstitutional[58] = "Yes";
            if (Institutionnal.ICP1104 == 0) ListInstitutional[59] = "No";
            else if (Institutionnal.ICP1104 == 1) ListInstitutional[59] = "Yes";
            if (Institutionnal.ICP1105 == 0) ListInstitutional[60] = "No";
            else if (Institutionnal.ICP1105 == 1) ListInstitutional[60] = "Yes";
            if (Institutionnal.ICP12 == 0) ListInstitutional[61] = "No";
            else if (Institutionnal.ICP12 == 1) ListInstitutional[61] = "Yes";
            // ICP13 is copied as a number into column 62, under the AlcoholRub_Liters header.
            ListInstitutional[62] = Institutionnal.ICP13.ToString();
            if (Institutionnal.ICP14 == 0) ListInstitutional[63] = "No";
            else if (Institutionnal.ICP14 == 1) ListInstitutional[63] = "Yes";
            if (Institutionnal.ICP1501 == 0) ListInstitutional[64] = "No";
            else if (Institutionnal.ICP1501 == 1) ListInstitutional[64] = "Yes";
            if (Institutionnal.ICP1502 == 0) ListInstitutional[65] = "No";
            else if (Institutionnal.ICP1502 == 1) ListInstitutional[65] = "Yes";
            if (Institutionnal.ICP1503 == 0) ListInstitutional[66] = "No";
            else if (Institutionnal.ICP1503 == 1) ListInstitutional[66] = "Yes";
            if (Institutionnal.ICP1504 == 0) ListInstitutional[67] = "No";
            else if (Institutionnal.ICP1504 == 1) ListInstitutional[67] = "Yes";
            // Hand hygiene method uses codes 1 to 3, unlike the 0/1 questions around it.
            if (Institutionnal.ICP16 == 1) ListInstitutional[68] = "Hand disinfection with an alcohol solution";
            else if (Institutionnal.ICP16 == 2) ListInstitutional[68] = "Hand washing with water and a non antiseptic soap";
            else if (Institutionnal.ICP16 == 3) ListInstitutional[68] = "Hand washing with water and an antiseptic soap";
            // Four ICP17 ticks in columns 69 to 72, followed by five ICP18 yes/no answers in
            // columns 73 to 77.
            if (Institutionnal.ICP1701 == 1) ListInstitutional[69] = "True";
            if (Institutionnal.ICP1702 == 1) ListInstitutional[70] = "True";
            if (Institutionnal.ICP1703 == 1) ListInstitutional[71] = "True";
            if (Institutionnal.ICP1704 == 1) ListInstitutional[72] = "True";
            if (Institutionnal.ICP1801 == 0) ListInstitutional[73] = "No";
            else if (Institutionnal.ICP1801 == 1) ListInstitutional[73] = "Yes";
            if (Institutionnal.ICP1802 == 0) ListInstitutional[74] = "No";
            else if (Institutionnal.ICP1802 == 1) ListInstitutional[74] = "Yes";
            if (Institutionnal.ICP1803 == 0) ListInstitutional[75] = "No";
            else if (Institutionnal.ICP1803 == 1) ListInstitutional[75] = "Yes";
            if (Institutionnal.ICP1804 == 0) ListInstitutional[76] = "No";
            else if (Institutionnal.ICP1804 == 1) ListInstitutional[76] = "Yes";
            if (Institutionnal.ICP1805 == 0) ListInstitutional[77] = "No";
            else if (Institutionnal.ICP1805 == 1) ListInstitutional[77] = "Yes";
            // Antimicrobial policy section: ABP02 is a yes/no in column 78, ABP03 has eight ticks
            // in columns 79 to 86, and ABP04 has eleven ticks in columns 87 to 97.
            if (Institutionnal.ABP02 == 0) ListInstitutional[78] = "No";
            else if (Institutionnal.ABP02 == 1) ListInstitutional[78] = "Yes";
            if (Institutionnal.ABP0301 == 1) ListInstitutional[79] = "True";
            if (Institutionnal.ABP0302 == 1) ListInstitutional[80] = "True";
            if (Institutionnal.ABP0303 == 1) ListInstitutional[81] = "True";
            if (Institutionnal.ABP0304 == 1) ListInstitutional[82] = "True";
            if (Institutionnal.ABP0305 == 1) ListInstitutional[83] = "True";
            if (Institutionnal.ABP0306 == 1) ListInstitutional[84] = "True";
            if (Institutionnal.ABP0307 == 1) ListInstitutional[85] = "True";
            if (Institutionnal.ABP0308 == 1) ListInstitutional[86] = "True";
            if (Institutionnal.ABP0401 == 1) ListInstitutional[87] = "True";
            if (Institutionnal.ABP0402 == 1) ListInstitutional[88] = "True";
            if (Institutionnal.ABP0403 == 1) ListInstitutional[89] = "True";
            if (Institutionnal.ABP0404 == 1) ListInstitutional[90] = "True";
            if (Institutionnal.ABP0405 == 1) ListInstitutional[91] = "True";
            if (Institutionnal.ABP0406 == 1) ListInstitutional[92] = "True";
            if (Institutionnal.ABP0407 == 1) ListInstitutional[93] = "True";
            if (Institutionnal.ABP0408 == 1) ListInstitutional[94] = "True";
            if (Institutionnal.ABP0409 == 1) ListInstitutional[95] = "True";
            if (Institutionnal.ABP0410 == 1) ListInstitutional[96] = "True";
            if (Institutionnal.ABP0411 == 1) ListInstitutional[97] = "True";
            // ABP05 guideline answers are yes/no in columns 98 to 100; ABP06 is a frequency code
            // from 1 to 3 in column 101.
            if (Institutionnal.ABP0501 == 0) ListInstitutional[98] = "No";
            else if (Institutionnal.ABP0501 == 1) ListInstitutional[98] = "Yes";
            if (Institutionnal.ABP0502 == 0) ListInstitutional[99] = "No";
            else if (Institutionnal.ABP0502 == 1) ListInstitutional[99] = "Yes";
            if (Institutionnal.ABP0503 == 0) ListInstitutional[100] = "No";
            else if (Institutionnal.ABP0503 == 1) ListInstitutional[100] = "Yes";
            if (Institutionnal.ABP06 == 1) ListInstitutional[101] = "Routinely";
            else if (Institutionnal.ABP06 == 2) ListInstitutional[101] = "Sometimes";
            else if (Institutionnal.ABP06 == 3) ListInstitutional[101] = "Never";
            if (Institutionnal.ABP07 == 0) ListInstitutional[102] = "No";
            else if (Institutionnal.ABP07 == 1) ListInstitutional[102] = "Yes";
            if (Institutionnal.ABP08 == 0) ListInstitutional[103] = "No";
            else if (Institutionnal.ABP08 == 1) ListInstitutional[103] = "Yes";
            // Surveyor ticks go in columns 104 to 106; the final yes/no, DC07, fills column 107,
            // the last index of the 108-wide array.
            if (Institutionnal.DC0601 == 1) ListInstitutional[104] = "True";
            if (Institutionnal.DC0602 == 1) ListInstitutional[105] = "True";
            if (Institutionnal.DC0603 == 1) ListInstitutional[106] = "True";
            if (Institutionnal.DC07 == 0) ListInstitutional[107] = "No";
            else if (Institutionnal.DC07 == 1) ListInstitutional[107] = "Yes";
            // Rows.Add with a string array fills cells left to right, so index i lands in column
            // i.
            this.dataGridView1.Rows.Add(ListInstitutional);
        }

        /// <summary>
        /// Used to fill in the grid
        /// </summary>
        private void FillInResidentGrid(BO.Resident Resident)
        {
            // 112 cells matching InitialiseDataGridForResident. The layout is: 0 to 17 for the
            // resident, 18 to 89 for four blocks of 18 antimicrobial cells, and 90 to 111 for
            // infection flags. Unassigned cells stay null and appear blank.
            string[] ListResident = new string[112];
            // Reads PointPrevalenceStudy and NursingHome from the resident; InitialiseResident
            // sets NursingHome just before this call.
            ListResident[0] = Resident.PointPrevalenceStudy.PPSStudyDate.ToString();
            ListResident[1] = Resident.NursingHome.LTCFID.ToString();
            ListResident[2] = Resident.ResidentID.ToString();
            // Gender and length-of-stay codes map only the listed values; for example, RD03 = 2
            // gives "1 year or longer", and any other value leaves the cell blank.
            if (Resident.RD01 == 1) ListResident[3] = "Male";
            else if (Resident.RD01 == 2) ListResident[3] = "Female";
            // RD02 is copied as a number under the BirthYear header.
            ListResident[4] = Resident.RD02.ToString();
            if (Resident.RD03 == 1) ListResident[5] = "Less than 1 year";
            else if (Resident.RD03 == 2) ListResident[5] = "1 year or longer";
            // RD04 to RD11 are 1 for "Yes" and 0 for "No", filling columns 6 to 13; other codes
            // leave the cell blank.
            if (Resident.RD04 == 1) ListResident[6] = "Yes";
            else if (Resident.RD04 == 0) ListResident[6] = "No";
            if (Resident.RD05 == 1) ListResident[7] = "Yes";
            else if (Resident.RD05 == 0) ListResident[7] = "No";
            if (Resident.RD06 == 1) ListResident[8] = "Yes";
            else if (Resident.RD06 == 0) ListResident[8] = "No";
            if (Resident.RD07 == 1) ListResident[9] = "Yes";
            else if (Resident.RD07 == 0) ListResident[9] = "No";
            if (Resident.RD08 == 1) ListResident[10] = "Yes";
            else if (Resident.RD08 == 0) ListResident[10] = "No";
            if (Resident.RD09 == 1) ListResident[11] = "Yes";
            else if (Resident.RD09 == 0) ListResident[11] = "No";
            if (Resident.RD10 == 1) ListResident[12] = "Yes";
            else if (Resident.RD10 == 0) ListResident[12] = "No";
            if (Resident.RD11 == 1) ListResident[13] = "Yes";
            else if (Resident.RD11 == 0) ListResident[13] = "No";
            // Mobility code 1 to 3 goes to column 14.
            if (Resident.RD12 == 1) ListResident[14] = "Ambulant";
            else if (Resident.RD12 == 2) ListResident[14] = "Wheelchair";
            else if (Resident.RD12 == 3) ListResident[14] = "Bedridden";
            // These three use a conditional, so any value other than 1, including 0 and unset
            // codes, shows "No" instead of a blank.
            ListResident[15] = (Resident.RD13 == 1 ? "Yes" : "No");
            ListResident[16] = (Resident.RD14 == 1 ? "Yes" : "No");
            ListResident[17] = (Resident.RD15 == 1 ? "Yes" : "No");

            //Adding antiinfectives
            int k = 1;
            // j is the write cursor inside the current antimicrobial block; every branch below
            // moves it forward by exactly one, so each answer keeps its column even when a code is
            // unknown.
            int j;
            ABTreatment ABT;
            // k counts treatments from 1, so the number of blocks written equals
            // ABTreatmentList.Count.
            while (k <= Resident.ABTreatmentList.Count)
            {
                // Block k starts at column 18 times k: treatment 1 starts at 18, treatment 2 at
                // 36, treatment 3 at 54 and treatment 4 at 72, matching the "/1" to "/4" headers.
                j = 18 * k;
                // k is one-based, so the list is read at k - 1.
                ABT = (ABTreatment)Resident.ABTreatmentList[k - 1];

                // ABT01 is copied as text into the block's first cell, under AM_Name.
                ListResident[j] = ABT.ABT01;
                j++;
                // When the code matches, the text is written and j advances. When it does not, the
                // else branch advances j without writing. For example, ABT04 = 5 leaves the route
                // cell (19 in block 1) blank, and the indication still goes to cell 20.
                if (ABT.ABT04 == 1) { ListResident[j++] = "Oral"; }
                else if (ABT.ABT04 == 2) { ListResident[j++] = "Parenteral"; }
                else if (ABT.ABT04 == 3) { ListResident[j++] = "Other"; }
                else { j++; }

                // Indication: 1 for prophylactic, 2 for therapeutic, at block offset 2.
                if (ABT.ABT05 == 1) { ListResident[j++] = "Prophylactic"; }
                else if (ABT.ABT05 == 2) { ListResident[j++] = "Therapeutic"; }
                else { j++; }

                // Place where the treatment was started, codes 1 to 3, at block offset 3.
                if (ABT.ABT06 == 1) { ListResident[j++] = "in this facility"; }
                else if (ABT.ABT06 == 2) { ListResident[j++] = "in the hospital"; }
                else if (ABT.ABT06 == 3) { ListResident[j++] = "elsewhere"; }
                else { j++; }

                // Prescriber codes 1 to 4, at block offset 4.
                if (ABT.ABT07 == 1) { ListResident[j++] = "GP"; }
                else if (ABT.ABT07 == 2) { ListResident[j++] = "medical doctor employed by LTCF"; }
                else if (ABT.ABT07 == 3) { ListResident[j++] = "specialist"; }
                else if (ABT.ABT07 == 4) { ListResident[j++] = "other"; }
                else { j++; }

                // ABT08 and ABT09 are yes/no answers at block offsets 5 and 6, under the Culture
                // and Dipstick headers.
                if (ABT.ABT08 == 0) { ListResident[j++] = "No"; }
                else if (ABT.ABT08 == 1) { ListResident[j++] = "Yes"; }
                else { j++; }

                if (ABT.ABT09 == 0) { ListResident[j++] = "No"; }
                else if (ABT.ABT09 == 1) { ListResident[j++] = "Yes"; }
                else { j++; }

                // ABT10 is copied as text at block offset 7, under the ATCCode header.
                ListResident[j++] = ABT.ABT10;

                // Diagnosis site codes 1 to 10 go to block offset 8; any other code leaves it
                // blank.
                if (ABT.ABT11 == 1) { ListResident[j++] = "Urinary tract"; }
                else if (ABT.ABT11 == 2) { ListResident[j++] = "Genital tract"; }
                else if (ABT.ABT11 == 3) { ListResident[j++] = "Skin or wound"; }
                else if (ABT.ABT11 == 4) { ListResident[j++] = "Respiratory tract"; }
                else if (ABT.ABT11 == 5) { ListResident[j++] = "Gastrointestinal"; }
                else if (ABT.ABT11 == 6) { ListResident[j++] = "Eye"; }
                else if (ABT.ABT11 == 7) { ListResident[j++] = "Ear, nose, mouth"; }
                else if (ABT.ABT11 == 8) { ListResident[j++] = "Systemic infection"; }
                else if (ABT.ABT11 == 9) { ListResident[j++] = "Unexplained fever"; }
                else if (ABT.ABT11 == 10) { ListResident[j++] = "Other"; }
                else { j++; }

                // ABT12 free text goes to offset 9, under AM_DiagnSpecify, followed by the ABT13
                // yes/no at offset 10.
                ListResident[j++] = ABT.ABT12;

                if (ABT.ABT13 == 0) { ListResident[j++] = "No"; }
                else if (ABT.ABT13 == 1) { ListResident[j++] = "Yes"; }
                else { j++; }

                // Offset 11, the last fixed cell of the block, under the ab_code header, is filled
                // from ABT01.
                ListResident[j++] = ABT.ABT01;

                // Add microorganisms and resistances
                if ((ABT.Microorganisms != null) && (ABT.Microorganisms.Count > 0))
                {
                    // Each organism takes two cells, the name and the resistance text, starting at
                    // offset 12. With three organisms, block 1 fills columns 30 to 35, under the
                    // ResultIsolate and SIR headers.
                    foreach (Microorganism Org in ABT.Microorganisms)
                    {
                        // MO01 is copied as text.
                        ListResident[j++] = Org.MO01;

                        // Resistance codes 0 to 3 map to text; an unknown code advances j so the
                        // next organism still lands on its own pair of cells.
                        if (Org.RES01 == 0) { ListResident[j++] = "No resistance"; }
                        else if (Org.RES01 == 1) { ListResident[j++] = "Specific resistance 1 (see table)"; }
                        else if (Org.RES01 == 2) { ListResident[j++] = "Specific resistance 2 (see table)"; }
                        else if (Org.RES01 == 3) { ListResident[j++] = "Unknown resistance"; }
                        else { j++; }
                    }
                }
                // Advances to the next treatment; the next block starts fresh at 18 times k,
                // whatever j reached in this one.
                k++;
            }

            //Add in all infectious symptomes
            if (Resident.UTI.UTI01 > 0) ListResident[90] = "True"; else ListResident[90] = "False";
            // Each infection flag below is "True" when its stored value is greater than zero and a
            // written negative value otherwise, so these cells are never blank.
            if (Resident.UTI.UTI02 > 0) ListResident[91] = "True"; else ListResident[91] = "false";
            // Dipstick result is a three-way code (0 negative, 1 positive, 2 not done) in column
            // 92; other codes leave it blank.
            if (Resident.UTI.UTI03 == 0) ListResident[92] = "Negative";
            else if (Resident.UTI.UTI03 == 1) ListResident[92] = "Positive";
            else if (Resident.UTI.UTI03 == 2) ListResident[92] = "Not done";
            // Respiratory flags fill columns 93 to 96, followed by skin (97 to 101),
            // gastrointestinal (102 to 103), eye, ear, nose and mouth (104 to 108), bloodstream
            // (109) and fever (110).
            if (Resident.RTI.COLD01 > 0) ListResident[93] = "True"; else ListResident[93] = "False";
            if (Resident.RTI.FLU01 > 0) ListResident[94] = "True"; else ListResident[94] = "False";
            if (Resident.RTI.PNEU01 > 0) ListResident[95] = "True"; else ListResident[95] = "False";
            if (Resident.RTI.LRTI01 > 0) ListResident[96] = "True"; else ListResident[96] = "False";
            if (Resident.Skin.SKIN01 > 0) ListResident[97] = "True"; else ListResident[97] = "False";
            if (Resident.Skin.SKIN03 > 0) ListResident[98] = "True"; else ListResident[98] = "False";
            if (Resident.Skin.HERPES01 > 0) ListResident[99] = "True"; else ListResident[99] = "False";
            if (Resident.Skin.SCAB01 > 0) ListResident[100] = "True"; else ListResident[100] = "False";
            if (Resident.Skin.FUNG01 > 0) ListResident[101] = "True"; else ListResident[101] = "False";
            if (Resident.GTI.GASTRO01 > 0) ListResident[102] = "True"; else ListResident[102] = "False";
            if (Resident.GTI.CLOS01 > 0) ListResident[103] = "True"; else ListResident[103] = "False";
            if (Resident.ORL.EYE01 > 0) ListResident[104] = "True"; else ListResident[104] = "False";
            if (Resident.ORL.EYE03 > 0) ListResident[105] = "True"; else ListResident[105] = "False";
            if (Resident.ORL.SINUS01 > 0) ListResident[106] = "True"; else ListResident[106] = "False";
            if (Resident.ORL.MOUTH01 > 0) ListResident[107] = "True"; else ListResident[107] = "False";
            if (Resident.ORL.EAR01 > 0) ListResident[108] = "True"; else ListResident[108] = "False";
            if (Resident.PBI.BLOODST01 > 0) ListResident[109] = "True"; else ListResident[109] = "False";
            if (Resident.UFE.FEVER01 > 0) ListResident[110] = "True"; else ListResident[110] = "False";
            // Column 111 takes the free-text OI01 from the Other record as it is.
            ListResident[111] = Resident.Other.OI01;

            // The array is added as one row, with index i in column i.
            this.dataGridView1.Rows.Add(ListResident);
        }

        /// <summary>
        /// Runs on FormClosed, wired in InitializeComponent.
        /// </summary>
        private void ControlSystem_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field first means a handler that calls getInstance during the
            // event gets a new window rather than the closing one.
            controlSystem = null;
            // Raises the event through the field directly, passing this form as sender.
            controlSystemrEvent(this, new EventArgs());
        }

        /// <summary>
        /// Disposes the components container when present, then lets the Form base release the
        /// window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window. The grid sits at 13,16 with size 950 by 530 inside a 984 by 562
        /// client area. Copy to the clipboard always includes header text, so pasted data keeps the
        /// column names. The FormClosed handler is attached here. BeginInit, EndInit, SuspendLayout
        /// and ResumeLayout bracket the setup so the grid and the layout are not updated after each
        /// property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.Location = new Point(13, 0x10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(950, 530);
            this.dataGridView1.TabIndex = 15;

            this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;


            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(984, 562);
            base.Controls.Add(this.dataGridView1);
            base.Name = "ControlSystem";
            this.ShowIcon = false;
            this.Text = "Data Controller";
            this.FormClosed += new FormClosedEventHandler(this.ControlSystem_FormClosed);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reset all the Serch resident controls
        /// </summary>
        /// <param name="SearchResidentControls">List of controls</param>
        public void InitializeSearchResidentControls(ref Hashtable SearchResidentControls)
        {
            // Walks every entry in the table; each value must be a Control, or the cast throws.
            foreach (DictionaryEntry Control in SearchResidentControls)
            {
                Control ctrl = (Control)Control.Value;
                // Blanks the text of every registered control; the table itself is left unchanged.
                ctrl.Text = null;
            }
        }

        /// <summary>
        /// Used to initialise the grid.
        /// </summary>
        public void InitialiseDataGridForInstitutionnal()
        {
            // Setting ColumnCount adds or removes columns at the end, so calling this after the
            // 112-column resident view trims four columns and renames the remaining 108.
            this.dataGridView1.ColumnCount = 108;
            // Header style: white bold text on navy. Row headers are hidden and borders are single
            // black lines; the resident view uses identical settings.
            this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Navy;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
            // Row heights adjust only for rows on screen, which keeps resizing work limited when
            // many facilities are loaded.
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.dataGridView1.GridColor = Color.Black;
            this.dataGridView1.RowHeadersVisible = false;
            // Header names must stay in the same order as the indices written by
            // FillInInstitutionnalGrid; renaming or moving one here without changing the fill
            // method shifts the meaning of the column.
            this.dataGridView1.Columns[0].Name = "PPS Date";
            this.dataGridView1.Columns[1].Name = "LTCFID";
            this.dataGridView1.Columns[2].Name = "Ownership";
            this.dataGridView1.Columns[3].Name = "QualNurse";
            this.dataGridView1.Columns[4].Name = "NumRooms";
            this.dataGridView1.Columns[5].Name = "NumSingleRooms";
            this.dataGridView1.Columns[6].Name = "LtcfSize";
            this.dataGridView1.Columns[7].Name = "NumRes_Hosp";
            this.dataGridView1.Columns[8].Name = "SurveyBeds";
            this.dataGridView1.Columns[9].Name = "NumRes_Eligible";
            this.dataGridView1.Columns[10].Name = "NumRes_85";
            this.dataGridView1.Columns[11].Name = "NumRes_Male";
            this.dataGridView1.Columns[12].Name = "NumRes_AM";
            this.dataGridView1.Columns[13].Name = "NumRes_Inf";
            this.dataGridView1.Columns[14].Name = "NumRes_UrinCath";
            this.dataGridView1.Columns[15].Name = "NumRes_VascCath";
            this.dataGridView1.Columns[16].Name = "NumRes_PresSore";
            this.dataGridView1.Columns[17].Name = "NumRes_Wound";
            this.dataGridView1.Columns[18].Name = "NumRes_Disorient";
            this.dataGridView1.Columns[19].Name = "NumRes_Mobil";
            this.dataGridView1.Columns[20].Name = "NumRes_Surg";
            this.dataGridView1.Columns[21].Name = "NumRes_Incont";
            this.dataGridView1.Columns[22].Name = "MedCareProvider";
            this.dataGridView1.Columns[23].Name = "CoordPhys";
            this.dataGridView1.Columns[24].Name = "TaskCP_MedCare";
            this.dataGridView1.Columns[25].Name = "TaskCP_OnCall";
            this.dataGridView1.Columns[26].Name = "TaskCP_Records";
            this.dataGridView1.Columns[27].Name = "TaskCP_TrainingMed";
            this.dataGridView1.Columns[28].Name = "TaskCP_TrainingNurs";
            this.dataGridView1.Columns[29].Name = "TaskCP_AMPolicy";
            this.dataGridView1.Columns[30].Name = "TaskCP_CareStrat";
            this.dataGridView1.Columns[31].Name = "TaskCP_ICPPolicy";
            this.dataGridView1.Columns[32].Name = "TaskCP_VaccinPolicy";
            this.dataGridView1.Columns[33].Name = "TaskCP_HarmMedCare";
            this.dataGridView1.Columns[34].Name = "TaskCP_PeerReview";
            this.dataGridView1.Columns[35].Name = "TaskCP_None";
            this.dataGridView1.Columns[36].Name = "AccessMedRecordPhys";
            this.dataGridView1.Columns[37].Name = "AccessMedRecordNurse";
            this.dataGridView1.Columns[38].Name = "ICPract";
            this.dataGridView1.Columns[39].Name = "ICPract_Type";
            this.dataGridView1.Columns[40].Name = "ICPract_Place";
            this.dataGridView1.Columns[41].Name = "TaskICP_TrainingNurs";
            this.dataGridView1.Columns[42].Name = "TaskICP_TrainingMed";
            this.dataGridView1.Columns[43].Name = "TaskICP_CareProt";
            this.dataGridView1.Columns[44].Name = "TaskICP_MDRO";
            this.dataGridView1.Columns[45].Name = "TaskICP_Outbreak";
            this.dataGridView1.Columns[46].Name = "TaskICP_FbSurvRes";
            this.dataGridView1.Columns[47].Name = "TaskICP_DisinfSteril";
            this.dataGridView1.Columns[48].Name = "TaskICP_IsolPrecaut";
            this.dataGridView1.Columns[49].Name = "TaskICP_Flu";
            this.dataGridView1.Columns[50].Name = "TaskICP_HHFollowUp";
            this.dataGridView1.Columns[51].Name = "TaskICP_ProcFollowUp";
            this.dataGridView1.Columns[52].Name = "TaskICP_None";
            this.dataGridView1.Columns[53].Name = "ICC";
            this.dataGridView1.Columns[54].Name = "ICC_NumMeet";
            this.dataGridView1.Columns[55].Name = "ICAdvice";
            this.dataGridView1.Columns[56].Name = "ICProt_MrsaMdro";
            this.dataGridView1.Columns[57].Name = "ICProt_HH";
            this.dataGridView1.Columns[58].Name = "ICProt_UrinCath";
            this.dataGridView1.Columns[59].Name = "ICProt_VascCath";
            this.dataGridView1.Columns[60].Name = "ICProt_Enteral";
            this.dataGridView1.Columns[61].Name = "ICSurveillance";
            this.dataGridView1.Columns[62].Name = "AlcoholRub_Liters";
            this.dataGridView1.Columns[63].Name = "HHTraining";
            this.dataGridView1.Columns[64].Name = "HHProduct_AlcoholRub";
            this.dataGridView1.Columns[65].Name = "HHProduct_Wipes";
            this.dataGridView1.Columns[66].Name = "HHProduct_LiqSoap";
            this.dataGridView1.Columns[67].Name = "HHProduct_BarSoap";
            this.dataGridView1.Columns[68].Name = "HHMethod";
            this.dataGridView1.Columns[69].Name = "HHTraining_Med";
            this.dataGridView1.Columns[70].Name = "HHTraining_Nurs";
            this.dataGridView1.Columns[71].Name = "HHTraining_Paramed";
            this.dataGridView1.Columns[72].Name = "HHTraining_Clean";
            this.dataGridView1.Columns[73].Name = "Ppe_Gloves";
            this.dataGridView1.Columns[74].Name = "Ppe_Mask";
            this.dataGridView1.Columns[75].Name = "Ppe_Gown";
            this.dataGridView1.Columns[76].Name = "Ppe_Apron";
            this.dataGridView1.Columns[77].Name = "Ppe_Goggles";
            this.dataGridView1.Columns[78].Name = "RestrList";
            this.dataGridView1.Columns[79].Name = "RestrList_Carba";
            this.dataGridView1.Columns[80].Name = "RestrList_3rdGenCep";
            this.dataGridView1.Columns[81].Name = "RestrList_Fluoroq";
            this.dataGridView1.Columns[82].Name = "RestrList_Vanco";
            this.dataGridView1.Columns[83].Name = "RestrList_Mupiro";
            this.dataGridView1.Columns[84].Name = "RestrList_Glycopep";
            this.dataGridView1.Columns[85].Name = "RestrList_Broad";
            this.dataGridView1.Columns[86].Name = "RestrList_IV";
            this.dataGridView1.Columns[87].Name = "AMPol_Committee";
            this.dataGridView1.Columns[88].Name = "AMPol_TrainApproUse";
            this.dataGridView1.Columns[89].Name = "AMPol_WritGuide";
            this.dataGridView1.Columns[90].Name = "AMPol_DataConsump";
            this.dataGridView1.Columns[91].Name = "AMPol_MicrobSample";
            this.dataGridView1.Columns[92].Name = "AMPol_ResProfile";
            this.dataGridView1.Columns[93].Name = "AMPol_Permission";
            this.dataGridView1.Columns[94].Name = "AMPol_Pharmacist";
            this.dataGridView1.Columns[95].Name = "AMPol_Formulary";
            this.dataGridView1.Columns[96].Name = "AMPol_FbConsump";
            this.dataGridView1.Columns[97].Name = "AMPol_None";
            this.dataGridView1.Columns[98].Name = "AMGuide_RTI";
            this.dataGridView1.Columns[99].Name = "AMGuide_UTI";
            this.dataGridView1.Columns[100].Name = "AMGuide_Wound";
            this.dataGridView1.Columns[101].Name = "UrineDipstickUse";
            this.dataGridView1.Columns[102].Name = "SurvAMConsump";
            this.dataGridView1.Columns[103].Name = "SurvResMO";
            this.dataGridView1.Columns[104].Name = "SurveyorPhys";
            this.dataGridView1.Columns[105].Name = "SurveyorNurse";
            this.dataGridView1.Columns[106].Name = "SurveyorOther";
            this.dataGridView1.Columns[107].Name = "SurveyValidated";

            // Sizes each column to the width of its header text rather than its content, so long
            // cell values may be cut off visually, while clipboard copies still carry the full
            // text.
            for (int Counter = 0; Counter < dataGridView1.Columns.Count; Counter++)
            {
                dataGridView1.Columns[Counter].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }

        }
        /// <summary>
        /// Used to initialise the grid.
        /// </summary>
        public void InitialiseDataGridForResident()
        {
            // 112 columns, matching the array built by FillInResidentGrid.
            this.dataGridView1.ColumnCount = 112;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Navy;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.dataGridView1.GridColor = Color.Black;
            this.dataGridView1.RowHeadersVisible = false;
            // Columns 0 to 17 describe the resident and hold one value each.
            this.dataGridView1.Columns[0].Name = "PPS Date";
            this.dataGridView1.Columns[1].Name = "LTCFID";
            this.dataGridView1.Columns[2].Name = "Resident ID";
            this.dataGridView1.Columns[3].Name = "Gender";
            this.dataGridView1.Columns[4].Name = "BirthYear";
            this.dataGridView1.Columns[5].Name = "LoStay";
            this.dataGridView1.Columns[6].Name = "HospAdmission";
            this.dataGridView1.Columns[7].Name = "RecentSurgery";
            this.dataGridView1.Columns[8].Name = "UrinCatheter";
            this.dataGridView1.Columns[9].Name = "VascCatheter";
            this.dataGridView1.Columns[10].Name = "Incontinence";
            this.dataGridView1.Columns[11].Name = "PressureSore";
            this.dataGridView1.Columns[12].Name = "OtherWound";
            this.dataGridView1.Columns[13].Name = "Disorientation";
            this.dataGridView1.Columns[14].Name = "ImpairedMobility";
            this.dataGridView1.Columns[15].Name = "AMOnly";
            this.dataGridView1.Columns[16].Name = "InfectionOnly";
            this.dataGridView1.Columns[17].Name = "Both_AMInf";
            // Four repeated blocks of 18 columns, suffixed "/1" to "/4", one per antimicrobial
            // treatment. Each block has 12 fixed answers followed by three isolate and SIR pairs,
            // at columns 18, 36, 54 and 72 as computed by 18 times k.
            this.dataGridView1.Columns[18].Name = "AM_Name /1";
            this.dataGridView1.Columns[19].Name = "AM_Route /1";
            this.dataGridView1.Columns[20].Name = "AM_Indication /1";
            this.dataGridView1.Columns[21].Name = "AM_Place /1";
            this.dataGridView1.Columns[22].Name = "AM_Prescriber /1";
            this.dataGridView1.Columns[23].Name = "AM_Culture /1";
            this.dataGridView1.Columns[24].Name = "AM_Dipstick /1";
            this.dataGridView1.Columns[25].Name = "ATCCode /1";
            this.dataGridView1.Columns[26].Name = "AM_Diagnosis /1";
            this.dataGridView1.Columns[27].Name = "AM_DiagnSpecify /1";
            this.dataGridView1.Columns[28].Name = "AM_EndDate /1";
            this.dataGridView1.Columns[29].Name = "ab_code /1";
            this.dataGridView1.Columns[30].Name = "ResultIsolate1 /1";
            this.dataGridView1.Columns[31].Name = "SIR1 /1";
            this.dataGridView1.Columns[32].Name = "ResultIsolate2 /1";
            this.dataGridView1.Columns[33].Name = "SIR2 /1";
            this.dataGridView1.Columns[34].Name = "ResultIsolate3 /1";
            this.dataGridView1.Columns[35].Name = "SIR3 /1";
            this.dataGridView1.Columns[36].Name = "AM_Name /2";
            this.dataGridView1.Columns[37].Name = "AM_Route /2";
            this.dataGridView1.Columns[38].Name = "AM_Indication /2";
            this.dataGridView1.Columns[39].Name = "AM_Place /2";
            this.dataGridView1.Columns[40].Name = "AM_Prescriber /2";
            this.dataGridView1.Columns[41].Name = "AM_Culture /2";
            this.dataGridView1.Columns[42].Name = "AM_Dipstick /2";
            this.dataGridView1.Columns[43].Name = "ATCCode /2";
            this.dataGridView1.Columns[44].Name = "AM_Diagnosis /2";
            this.dataGridView1.Columns[45].Name = "AM_DiagnSpecify /2";
            this.dataGridView1.Columns[46].Name = "AM_EndDate /2";
            this.dataGridView1.Columns[47].Name = "ab_code /2";
            this.dataGridView1.Columns[48].Name = "ResultIsolate1 /2";
            this.dataGridView1.Columns[49].Name = "SIR1 /2";
            this.dataGridView1.Columns[50].Name = "ResultIsolate2 /2";
            this.dataGridView1.Columns[51].Name = "SIR2 /2";
            this.dataGridView1.Columns[52].Name = "ResultIsolate3 /2";
            this.dataGridView1.Columns[53].Name = "SIR3 /2";
            this.dataGridView1.Columns[54].Name = "AM_Name /3";
            this.dataGridView1.Columns[55].Name = "AM_Route /3";
            this.dataGridView1.Columns[56].Name = "AM_Indication /3";
            this.dataGridView1.Columns[57].Name = "AM_Place /3";
            this.dataGridView1.Columns[58].Name = "AM_Prescriber /3";
            this.dataGridView1.Columns[59].Name = "AM_Culture /3";
            this.dataGridView1.Columns[60].Name = "AM_Dipstick /3";
            this.dataGridView1.Columns[61].Name = "ATCCode /3";
            this.dataGridView1.Columns[62].Name = "AM_Diagnosis /3";
            this.dataGridView1.Columns[63].Name = "AM_DiagnSpecify /3";
            this.dataGridView1.Columns[64].Name = "AM_EndDate /3";
            this.dataGridView1.Columns[65].Name = "ab_code /3";
            this.dataGridView1.Columns[66].Name = "ResultIsolate1 /3";
            this.dataGridView1.Columns[67].Name = "SIR1 /3";
            this.dataGridView1.Columns[68].Name = "ResultIsolate2 /3";
            this.dataGridView1.Columns[69].Name = "SIR2 /3";
            this.dataGridView1.Columns[70].Name = "ResultIsolate3 /3";
            this.dataGridView1.Columns[71].Name = "SIR3 /3";
            this.dataGridView1.Columns[72].Name = "AM_Name /4";
            this.dataGridView1.Columns[73].Name = "AM_Route /4";
            this.dataGridView1.Columns[74].Name = "AM_Indication /4";
            this.dataGridView1.Columns[75].Name = "AM_Place /4";
            this.dataGridView1.Columns[76].Name = "AM_Prescriber /4";
            this.dataGridView1.Columns[77].Name = "AM_Culture /4";
            this.dataGridView1.Columns[78].Name = "AM_Dipstick /4";
            this.dataGridView1.Columns[79].Name = "ATCCode /4";
            this.dataGridView1.Columns[80].Name = "AM_Diagnosis /4";
            this.dataGridView1.Columns[81].Name = "AM_DiagnSpecify /4";
            this.dataGridView1.Columns[82].Name = "AM_EndDate /4";
            this.dataGridView1.Columns[83].Name = "ab_code /4";
            this.dataGridView1.Columns[84].Name = "ResultIsolate1 /4";
            this.dataGridView1.Columns[85].Name = "SIR1 /4";
            this.dataGridView1.Columns[86].Name = "ResultIsolate2 /4";
            this.dataGridView1.Columns[87].Name = "SIR2 /4";
            this.dataGridView1.Columns[88].Name = "ResultIsolate3 /4";
            this.dataGridView1.Columns[89].Name = "SIR3 /4";
            // Infection flags start at 90, directly after the fourth treatment block ends at 89.
            this.dataGridView1.Columns[90].Name = "UTI";
            this.dataGridView1.Columns[91].Name = "UTI_Prob";
            this.dataGridView1.Columns[92].Name = "UTI_Dipstick";
            this.dataGridView1.Columns[93].Name = "Cold";
            this.dataGridView1.Columns[94].Name = "Flu";
            this.dataGridView1.Columns[95].Name = "Pneum";
            this.dataGridView1.Columns[96].Name = "lowerRTI";
            this.dataGridView1.Columns[97].Name = "SkinWound";
            this.dataGridView1.Columns[98].Name = "SkinWound_AB";
            this.dataGridView1.Columns[99].Name = "Herpes";
            this.dataGridView1.Columns[100].Name = "Scabies";
            this.dataGridView1.Columns[101].Name = "Fungal";
            this.dataGridView1.Columns[102].Name = "GI";
            this.dataGridView1.Columns[103].Name = "CDiff";
            this.dataGridView1.Columns[104].Name = "Eye";
            this.dataGridView1.Columns[105].Name = "Eye_AB";
            this.dataGridView1.Columns[106].Name = "Sinusitis";
            this.dataGridView1.Columns[107].Name = "Mouth";
            this.dataGridView1.Columns[108].Name = "Ear";
            this.dataGridView1.Columns[109].Name = "SystInf";
            this.dataGridView1.Columns[110].Name = "Fever";
            this.dataGridView1.Columns[111].Name = "OtherInf";


            // Same header-width sizing as the institutional view, applied to all 112 columns.
            for (int Counter = 0; Counter < dataGridView1.Columns.Count; Counter++)
            {
                dataGridView1.Columns[Counter].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }
        }
    }
}
