/*
 * Drives a dialog that records one antimicrobial treatment and up to three isolated
 * microorganisms, and raises AntibioticTreatmentClose with the result when the user saves on
 * closing. The constructor loads the ATC and microorganism lists and disables the dependent
 * controls. Callers then fill the combo lists (InitialiseLists or UpdateLanguage) and optionally
 * load an existing treatment through Initialise, which goes through UpdateControls. Event handlers
 * keep dependent controls in step: culture Yes/No gates the microorganism tab, MO01 gates MO02
 * which gates MO03, and the chosen microorganism decides whether its resistance panel shows. On
 * closing, TabsValidation checks the required answers and UpdateTreatment copies the controls back
 * into the shared Treatment object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections;

namespace HALT.GUI
{
    /// <summary>
    /// Classe correspond to AntibioticTreatment dialog
    /// </summary>
    public partial class AntibioticTreatment : Form
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AntibioticTreatment()
        {
            // InitializeComponent must run first, because the two list loaders below add items to
            // combo boxes that it creates.
            InitializeComponent();
            InitialiseMicroorganismList();
            InitialiseATCCode();
            // The urine dipstick answer stays disabled until ABT11_SelectedIndexChanged sees index
            // 0 selected in ABT11.
            ABT09_1.Enabled = false;
            ABT09_2.Enabled = false;
            // The "specify" box stays disabled until ABT11_SelectedIndexChanged sees index 9
            // selected in ABT11.
            ABT12.Enabled = false;
            // The microorganism tab stays locked until ABT08_2_CheckedChanged enables it when a
            // culture sample is answered Yes.
            AntibioticTreatmentlTabControl.TabPages["TabAntibioticTreatmentIsoMicro"].Enabled = false;
            // Each resistance panel is shown only by its MO handler, and only for a microorganism
            // whose Mandatory flag is set.
            PanelRES01.Visible = false;
            PanelRES02.Visible = false;
            PanelRES03.Visible = false;
            // MO02 and MO03 are unlocked one after the other by the selection handlers of the
            // combo above each of them.
            MO02.Enabled = false;
            MO03.Enabled = false;
        }

        /// <summary>
        /// Singleton pattern: get AntibioticTreatment instance
        /// </summary>
        /// <returns>AntibioticTreatment</returns>
        public static AntibioticTreatment getInstance()
        {
            // The single instance is created lazily and reused until
            // AntibioticTreatment_FormClosing sets ABTreatment back to null. After that, the next
            // call builds a new form.
            if (ABTreatment == null)
                ABTreatment = new AntibioticTreatment();
            return ABTreatment;
        }

        /// <summary>
        /// Initialize antibiotic treatment controls' names.
        /// </summary>
        /// <param name="AntibioticTreatmentControls"></param>
        public void InitializeAntibioticTreatmentControls(ref Hashtable AntibioticTreatmentControls)
        {
            // Each control is keyed by its Name so that translation keys can be matched to
            // controls. Hashtable.Add throws on a key that is already present, so the table passed
            // in must not already hold any of these names.
            AntibioticTreatmentControls.Add(TabAntibioticTreatmentPart1.Name, TabAntibioticTreatmentPart1);
            AntibioticTreatmentControls.Add(ABT04_3.Name, ABT04_3);
            AntibioticTreatmentControls.Add(ABT04_2.Name, ABT04_2);
            AntibioticTreatmentControls.Add(ABT04_1.Name, ABT04_1);
            AntibioticTreatmentControls.Add(LblABT04.Name, LblABT04);
            AntibioticTreatmentControls.Add(LblABT01.Name, LblABT01);
            AntibioticTreatmentControls.Add(TabAntibioticTreatmentPart2.Name, TabAntibioticTreatmentPart2);
            AntibioticTreatmentControls.Add(ABT07_3.Name, ABT07_3);
            AntibioticTreatmentControls.Add(ABT07_2.Name, ABT07_2);
            AntibioticTreatmentControls.Add(ABT07_1.Name, ABT07_1);
            AntibioticTreatmentControls.Add(LblABT07.Name, LblABT07);
            AntibioticTreatmentControls.Add(ABT06_3.Name, ABT06_3);
            AntibioticTreatmentControls.Add(ABT06_2.Name, ABT06_2);
            AntibioticTreatmentControls.Add(ABT06_1.Name, ABT06_1);
            AntibioticTreatmentControls.Add(LblABT06.Name, LblABT06);
            AntibioticTreatmentControls.Add(LblABT05.Name, LblABT05);
            AntibioticTreatmentControls.Add(TabAntibioticTreatmentPart3.Name, TabAntibioticTreatmentPart3);
            AntibioticTreatmentControls.Add(LblABT10.Name, LblABT10);
            AntibioticTreatmentControls.Add(ABT08_2.Name, ABT08_2);
            AntibioticTreatmentControls.Add(ABT08_1.Name, ABT08_1);
            AntibioticTreatmentControls.Add(LblABT08.Name, LblABT08);
            AntibioticTreatmentControls.Add(TabAntibioticTreatmentIsoMicro.Name, TabAntibioticTreatmentIsoMicro);
            AntibioticTreatmentControls.Add(LblMO.Name, LblMO);
            AntibioticTreatmentControls.Add(LblABT11.Name, LblABT11);
            AntibioticTreatmentControls.Add(LblABT12.Name, LblABT12);
            AntibioticTreatmentControls.Add(ABT05.Name, ABT05);
            AntibioticTreatmentControls.Add(ABT11.Name, ABT11);
            AntibioticTreatmentControls.Add(LblABT09.Name, LblABT09);
            AntibioticTreatmentControls.Add(ABT09_2.Name, ABT09_2);
            AntibioticTreatmentControls.Add(ABT09_1.Name, ABT09_1);
            AntibioticTreatmentControls.Add(LblABT01_1.Name, LblABT01_1);
            AntibioticTreatmentControls.Add(LblABT10_1.Name, LblABT10_1);
            AntibioticTreatmentControls.Add(LblABT13.Name, LblABT13);
            AntibioticTreatmentControls.Add(ABT13_1.Name, ABT13_1);
            AntibioticTreatmentControls.Add(ABT13_2.Name, ABT13_2);
            AntibioticTreatmentControls.Add(ABT07_4.Name, ABT07_4);
            AntibioticTreatmentControls.Add(RES01_1.Name, RES01_1);
            AntibioticTreatmentControls.Add(RES01_2.Name, RES01_2);
            AntibioticTreatmentControls.Add(RES01_3.Name, RES01_3);
            AntibioticTreatmentControls.Add(RES01_4.Name, RES01_4);

            AntibioticTreatmentControls.Add(RES02_1.Name, RES02_1);
            AntibioticTreatmentControls.Add(RES02_2.Name, RES02_2);
            AntibioticTreatmentControls.Add(RES02_3.Name, RES02_3);
            AntibioticTreatmentControls.Add(RES02_4.Name, RES02_4);

            AntibioticTreatmentControls.Add(RES03_1.Name, RES03_1);
            AntibioticTreatmentControls.Add(RES03_2.Name, RES03_2);
            AntibioticTreatmentControls.Add(RES03_3.Name, RES03_3);
            AntibioticTreatmentControls.Add(RES03_4.Name, RES03_4);

            // Blanks the Text of every registered control, including the tab pages and both combo
            // boxes, so only text supplied by UpdateLanguage is shown afterwards.
            foreach (DictionaryEntry de in AntibioticTreatmentControls)
            {
                Control c = (Control)de.Value;
                c.Text = null;
            }
        }

        /// <summary>
        /// Called when in AM dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AntibioticTreatment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt appears only when an antimicrobial name was chosen from the list or
            // typed in. A dialog left without a name closes without asking.
            if (ABT01.SelectedItem != null || !String.IsNullOrEmpty(ABT01Txt.Text))
            {
                DialogResult res = MessageBox.Show("Do you want to save changes ?", "Halt-2 Antimicrobial treatment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                // Yes validates and saves, Cancel keeps the dialog open, and No falls through so
                // the form closes without saving.
                if (res == DialogResult.Yes)
                {
                    String org = TabsValidation();
                    if (!String.IsNullOrEmpty(org))
                    {
                        // Setting e.Cancel keeps the form open with its contents, so the user can
                        // fill in the fields listed in the message.
                        e.Cancel = true;
                        MessageBox.Show(org, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // With no Treatment held, a new object is built and the event's flag is
                        // false. When Initialise stored an existing object, that same object is
                        // refilled and the flag is true.
                        if (Treatment == null)
                        {
                            Treatment = new HALT.BO.ABTreatment();
                            // The list is replaced before UpdateTreatment runs, because
                            // UpdateTreatment inserts at fixed positions 0, 1 and 2 and expects to
                            // start from an empty list.
                            Treatment.Microorganisms = new ArrayList();
                            UpdateTreatment();
                            AntibioticTreatmentClose(this, new AntibioticTreatmentEventArgs(Treatment, false));
                        }
                        else
                        {
                            Treatment.Microorganisms = new ArrayList();
                            UpdateTreatment();
                            AntibioticTreatmentClose(this, new AntibioticTreatmentEventArgs(Treatment, true));
                        }
                    }

                }
                else if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                }
            }

            // Clears the singleton reference so the next getInstance call builds a fresh form.
            ABTreatment = null;
        }

        /// <summary>
        /// Called when our dialog is activated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AntibioticTreatment_Shown(object sender, EventArgs e)
        {
            // Switching to Manual placement keeps the Location set below.
            StartPosition = FormStartPosition.Manual;
            // This needs an Owner with an active MDI child; its bounds are used to centre this
            // dialog.
            Form activeForm = Owner.ActiveMdiChild;

            // Centres the dialog horizontally over the child. For example, a child at X=100 and
            // 1000 wide, with this form 900 wide, gives x = 100 + (1000 - 900) / 2 = 150.
            int x = activeForm.Location.X + (activeForm.Width - Width) / 2;
            int y = activeForm.Location.Y + (activeForm.Height - Height) / 2;
            // The vertical centre is moved 60 pixels further down.
            Location = new System.Drawing.Point(x, y + 60);
        }

        #region public methods

        /// <summary>
        /// Update AM dialog' controls according to other dialogs
        /// </summary>
        /// <param name="Traductions">List of controls</param>
        public void UpdateLanguage(Hashtable Traductions)
        {
            // Registers the controls that can be translated into the shared field table, then
            // blanks their text.
            InitializeAntibioticTreatmentControls(ref AntibioticTreatmentTraductionsControls);
            foreach (DictionaryEntry de in Traductions)
            {
                // Keys with no registered control are skipped, so one translation table can also
                // hold entries for other dialogs.
                if (AntibioticTreatmentTraductionsControls.ContainsKey(de.Key))
                {
                    // is ComboBox control
                    if (((ArrayList)de.Value).Count > 1)
                    {
                        // A value holding more than one string is taken as combo box items, and
                        // the registered control is cast to ComboBox. Items are appended to the
                        // existing ones. InitialiseLists adds its English defaults only to lists
                        // that are still empty.
                        ComboBox comboBox = (ComboBox)AntibioticTreatmentTraductionsControls[de.Key];
                        foreach (String itemStr in (ArrayList)de.Value)
                        {
                            comboBox.Items.Add(itemStr.ToString());
                        }
                    }
                    else
                    {
                        // A single-string value becomes the control's text. For example, a key of
                        // "LblABT05" with one entry relabels the treatment-type label.
                        Control control = (Control)AntibioticTreatmentTraductionsControls[de.Key];
                        ArrayList array = (ArrayList)de.Value;
                        control.Text = array[0].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Initialize antibiotic treatment list
        /// </summary>
        public void InitialiseLists()
        {
            // Each list is filled only when empty, so lists already filled by UpdateLanguage or an
            // earlier call are not added to twice.
            if (ABT05.Items.Count == 0)
            {
                // The position of each item matters: UpdateTreatment stores SelectedIndex + 1, so
                // Prophylactic is saved as 1 and Therapeutic as 2.
                ABT05.Items.Add("Prophylactic");
                ABT05.Items.Add("Therapeutic");
            }

            if (ABT11.Items.Count == 0)
            {
                // Handlers and validation rely on these positions: index 0, Urinary tract, enables
                // the dipstick question, and index 9, Other, enables the "specify" box.
                ABT11.Items.Add("Urinary tract");
                ABT11.Items.Add("Genital tract");
                ABT11.Items.Add("Skin or wound");
                ABT11.Items.Add("Respiratory tract");
                ABT11.Items.Add("Gastrointestinal");
                ABT11.Items.Add("Eye");
                ABT11.Items.Add("Ear, nose, mouth");
                ABT11.Items.Add("Systemic infection");
                ABT11.Items.Add("Unexplained fever");
                ABT11.Items.Add("Other");
            }            
        }

        /// <summary>
        /// Stores or displays an existing treatment. The combo lists must already hold their items,
        /// because restoring a stored code sets SelectedIndex, and an index past the item count
        /// throws.
        /// </summary>
        public void Initialise(HALT.BO.ABTreatment treatment, bool forChecking)
        {
            // In normal mode the object is kept in Treatment, so saving on close updates it and
            // reports true. In checking mode the controls are filled from the argument, and that
            // object is not kept in Treatment.
            if (!forChecking)
            {
                Treatment = treatment;
                UpdateControls();
            }
            else
            {
                UpdateControls(treatment);
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Initialize microorganism
        /// </summary>
        private void InitialiseMicroorganismList()
        {
            // Each of the three combo boxes gets its own new Microorganism built from the factory
            // entry's MO01, FullName and Mandatory values. Selecting or editing an item in one box
            // therefore does not touch the item objects of the other boxes.
            MicroorganismList = BO.Factory.MicroorganismCollection();
            BO.Microorganism m;
            foreach (Object o in MicroorganismList)
            {
                m = (HALT.BO.Microorganism)o;
                MO01.Items.Add(new HALT.BO.Microorganism(m.MO01, m.FullName, m.Mandatory));
            }
            // Starts each box with no selection, so the cascade handlers begin from the empty
            // state.
            MO01.SelectedIndex = -1;

            foreach (Object o in MicroorganismList)
            {
                m = (HALT.BO.Microorganism)o;
                MO02.Items.Add(new HALT.BO.Microorganism(m.MO01, m.FullName, m.Mandatory));
            }
            MO02.SelectedIndex = -1;

            foreach (Object o in MicroorganismList)
            {
                m = (HALT.BO.Microorganism)o;
                MO03.Items.Add(new HALT.BO.Microorganism(m.MO01, m.FullName, m.Mandatory));
            }
            MO03.SelectedIndex = -1;
        }

        /// <summary>
        /// Initialize ATC code list
        /// </summary>
        private void InitialiseATCCode()
        {
            // The ATCCode objects themselves are the items, so ABT01_SelectedIndexChanged can cast
            // SelectedItem back to ATCCode to read its Code.
            ATCCodeList = BO.Factory.ATCCollection();
            foreach (HALT.BO.ATCCode code in ATCCodeList)
            {
                ABT01.Items.Add(code);
            }
        }

        /// <summary>
        /// Update antimicrobial treatment object according to dialog
        /// </summary>
        private void UpdateTreatment()
        {
            // A typed free-text name takes precedence over a list selection. ABT01Txt_TextChanged
            // already clears the list selection while free text is present.
            if (!String.IsNullOrEmpty(ABT01Txt.Text))
            {
                Treatment.ABT01 = ABT01Txt.Text;
            }
            else if (ABT01.SelectedItem != null)
            {
                Treatment.ABT01 = ABT01.SelectedItem.ToString();
            }

            // Radio groups are stored as 1 to N in panel order, and -1 means no button is checked.
            if (ABT04_1.Checked)
            {
                Treatment.ABT04 = 1;
            }
            else if (ABT04_2.Checked)
            {
                Treatment.ABT04 = 2;
            }
            else if (ABT04_3.Checked)
            {
                Treatment.ABT04 = 3;
            }
            else
            {
                Treatment.ABT04 = -1;
            }

            // SelectedIndex + 1 gives 0 when nothing is selected, for example -1 + 1 = 0.
            // UpdateControls reverses this with - 1, so 0 restores as no selection.
            Treatment.ABT05 = (short)(ABT05.SelectedIndex + 1);
            Treatment.ABT11 = (short)(ABT11.SelectedIndex + 1);

            // The text is stored only when present; otherwise an empty string is stored, so the
            // field is never left null.
            if (!String.IsNullOrEmpty(ABT12.Text))
            {
                Treatment.ABT12 = ABT12.Text;
            }
            else
            {
                Treatment.ABT12 = "";
            }
            if (ABT06_1.Checked)
            {
                Treatment.ABT06 = 1;
            }
            else if (ABT06_2.Checked)
            {
                Treatment.ABT06 = 2;
            }
            else if (ABT06_3.Checked)
            {
                Treatment.ABT06 = 3;
            }
            else
            {
                Treatment.ABT06 = -1;
            }

            if (ABT07_1.Checked)
            {
                Treatment.ABT07 = 1;
            }
            else if (ABT07_2.Checked)
            {
                Treatment.ABT07 = 2;
            }
            else if (ABT07_3.Checked)
            {
                Treatment.ABT07 = 3;
            }
            else if (ABT07_4.Checked)
            {
                Treatment.ABT07 = 4;
            }
            else
            {
                Treatment.ABT07 = -1;
            }

            // The Yes/No questions (ABT08, ABT09, ABT13) are stored as 0 for No and 1 for Yes,
            // which is not the 1-based scheme of the other radio groups. -1 still means
            // unanswered.
            if (ABT08_1.Checked)
            {
                Treatment.ABT08 = 0;
            }
            else if (ABT08_2.Checked)
            {
                Treatment.ABT08 = 1;
            }
            else
            {
                Treatment.ABT08 = -1;
            }

            // ABT11_SelectedIndexChanged unchecks both dipstick buttons whenever Urinary tract is
            // not chosen, so any other purpose stores -1 here.
            if (ABT09_1.Checked)
            {
                Treatment.ABT09 = 0;
            }
            else if (ABT09_2.Checked)
            {
                Treatment.ABT09 = 1;
            }
            else
            {
                Treatment.ABT09 = -1;
            }

            // A typed ATC code wins over the read-only code filled in from the list selection, and
            // an empty string is stored when neither has text.
            if (!String.IsNullOrEmpty(ABT10txt.Text))
            {
                Treatment.ABT10 = ABT10txt.Text;
            }
            else if (!String.IsNullOrEmpty(ABT10.Text))
            {
                Treatment.ABT10 = ABT10.Text;
            }
            else
            {
                Treatment.ABT10 = "";
            }

            if (ABT13_1.Checked)
            {
                Treatment.ABT13 = 0;
            }
            else if (ABT13_2.Checked)
            {
                Treatment.ABT13 = 1;
            }
            else
            {
                Treatment.ABT13 = -1;
            }

            // update the three microorganisms which are isolated

            BO.Microorganism Microorg;
            // The selected combo item object itself is edited and added to the treatment. The
            // antimicrobial name and the resistance answer are therefore written onto that item
            // instance.
            if (MO01.SelectedItem != null)
            {
                Microorg = (HALT.BO.Microorganism)MO01.SelectedItem;
                if (!String.IsNullOrEmpty(ABT01Txt.Text))
                {
                    Microorg.ABCode = ABT01Txt.Text;
                }
                else if (!String.IsNullOrEmpty(ABT01.Text))
                {
                    Microorg.ABCode = ABT01.Text;
                }

                // Resistance buttons map to 0 to 3: no resistance, specific 1, specific 2,
                // unknown. Hidden panels have all buttons unchecked by the MO handlers, so they
                // give -1.
                if (RES01_1.Checked)
                {
                    Microorg.RES01 = 0;  
                }
                else if (RES01_2.Checked)
                {
                    Microorg.RES01 = 1;
                }
                else if (RES01_3.Checked)
                {
                    Microorg.RES01 = 2;
                }
                else if (RES01_4.Checked)
                {
                    Microorg.RES01 = 3;
                }
                else
                {
                    Microorg.RES01 = -1;
                }

                // The slot positions follow the combo numbering: MO01 goes to index 0, MO02 to 1
                // and MO03 to 2.
                Treatment.Microorganisms.Insert(0, Microorg);
            }

            // The second microorganism is saved to the same RES01 field, read from the RES02
            // buttons.
            if (MO02.SelectedItem != null)
            {
                Microorg = (HALT.BO.Microorganism)MO02.SelectedItem;
                if (!String.IsNullOrEmpty(ABT01Txt.Text))
                {
                    Microorg.ABCode = ABT01Txt.Text;
                }
                else if (!String.IsNullOrEmpty(ABT01.Text))
                {
                    Microorg.ABCode = ABT01.Text;
                }

                if (RES02_1.Checked)
                {
                    Microorg.RES01 = 0;
                }
                else if (RES02_2.Checked)
                {
                    Microorg.RES01 = 1;
                }
                else if (RES02_3.Checked)
                {
                    Microorg.RES01 = 2;
                }
                else if (RES02_4.Checked)
                {
                    Microorg.RES01 = 3;
                }
                else
                {
                    Microorg.RES01 = -1;
                }
                // ArrayList.Insert at index 1 requires at least one entry already in the list. The
                // selection cascade gives this, since MO02 is only enabled once MO01 has an item.
                Treatment.Microorganisms.Insert(1, Microorg);
            }

            if (MO03.SelectedItem != null)
            {
                Microorg = (HALT.BO.Microorganism)MO03.SelectedItem;
                if (!String.IsNullOrEmpty(ABT01Txt.Text))
                {
                    Microorg.ABCode = ABT01Txt.Text;
                }
                else if (!String.IsNullOrEmpty(ABT01.Text))
                {
                    Microorg.ABCode = ABT01.Text;
                }

                if (RES03_1.Checked)
                {
                    Microorg.RES01 = 0;
                }
                else if (RES03_2.Checked)
                {
                    Microorg.RES01 = 1;
                }
                else if (RES03_3.Checked)
                {
                    Microorg.RES01 = 2;
                }
                else if (RES03_4.Checked)
                {
                    Microorg.RES01 = 3;
                }
                else
                {
                    Microorg.RES01 = -1;
                }
                // ArrayList.Insert at index 2 requires two earlier entries, which the cascade
                // gives because MO03 is only enabled once MO02 has an item.
                Treatment.Microorganisms.Insert(2, Microorg);
            }
        }

        /// <summary>
        /// Update controls according to antibiotic treatment object and dialog
        /// </summary>
        private void UpdateControls()
        {
            // FindString does a case-insensitive prefix search over the items' text and returns -1
            // on no match. Setting the index also fires ABT01_SelectedIndexChanged, which fills
            // ABT10 with that item's code. All name inputs are then locked so a saved name is not
            // changed.
            if (Treatment.ABT01 != null)
            {
                ABT01.SelectedIndex = ABT01.FindString(Treatment.ABT01);
                ABT01.Enabled = false;
                ABT01Txt.Enabled = false;
                ABT10txt.Enabled = false;
            }

            if (Treatment.ABT04 == (short)1)
            {
                ABT04_1.Checked = true;
            }
            else if (Treatment.ABT04 == (short)2)
            {
                ABT04_2.Checked = true;
            }
            else if (Treatment.ABT04 == (short)3)
            {
                ABT04_3.Checked = true;
            }

            // Setting ABT11 here fires ABT11_SelectedIndexChanged, which may clear ABT12 and
            // uncheck the dipstick buttons. The ABT12 text and the ABT09 answer are restored after
            // this line for that reason.
            ABT05.SelectedIndex = Treatment.ABT05 - 1;
            ABT11.SelectedIndex = Treatment.ABT11 - 1;

            if (!String.IsNullOrEmpty(Treatment.ABT12))
            {
                ABT12.Text = Treatment.ABT12;
            }

            if (Treatment.ABT06 == (short)1)
            {
                ABT06_1.Checked = true;
            }
            else if (Treatment.ABT06 == (short)2)
            {
                ABT06_2.Checked = true;
            }
            else if (Treatment.ABT06 == (short)3)
            {
                ABT06_3.Checked = true;
            }

            if (Treatment.ABT07 == (short)1)
            {
                ABT07_1.Checked = true;
            }
            else if (Treatment.ABT07 == (short)2)
            {
                ABT07_2.Checked = true;
            }
            else if (Treatment.ABT07 == (short)3)
            {
                ABT07_3.Checked = true;
            }
            else if (Treatment.ABT07 == (short)4)
            {
                ABT07_4.Checked = true;
            }

            // Checking ABT08_1 fires its handler, which locks the microorganism tab and clears all
            // three MO boxes. Checking ABT08_2 unlocks the tab. Both happen before the
            // microorganism selections are restored further down.
            if (Treatment.ABT08 == (short)0)
            {
                ABT08_1.Checked = true;
            }
            else if (Treatment.ABT08 == (short)1)
            {
                ABT08_2.Checked = true;
            }

            if (Treatment.ABT09 == (short)0)
            {
                ABT09_1.Checked = true;
            }
            else if (Treatment.ABT09 == (short)1)
            {
                ABT09_2.Checked = true;
            }
            // A name that matched no list item is shown as free text instead. Assigning
            // ABT01Txt.Text fires ABT01Txt_TextChanged, which disables the list and clears ABT10.
            if (ABT01.SelectedIndex == -1)
            {
                ABT01Txt.Text = Treatment.ABT01;
                ABT01Txt.Enabled = false;
            }
            // With no list match, the stored ATC code goes into the editable box, which stays
            // enabled for correction. With a match, the stored code replaces the one just filled
            // in from the list item.
            if (ABT01.SelectedIndex == -1)
            {
                ABT10txt.Text = Treatment.ABT10;
                ABT10txt.Enabled = true;
            }
            else
            {
                ABT10.Text = Treatment.ABT10;
            }

            if (Treatment.ABT13 == (short)0)
            {
                ABT13_1.Checked = true;
            }
            else if (Treatment.ABT13 == (short)1)
            {
                ABT13_2.Checked = true;
            }

            // update microorganisms panel

            if (Treatment.Microorganisms.Count > 0)
            {
                BO.Microorganism Microo;

                // IndexOf finds the stored object only if Microorganism equality matches it to an
                // item in the box. Otherwise it returns -1, which leaves the box with no
                // selection. A successful selection fires MO01_SelectedIndexChanged, which shows
                // PanelRES01 for a microorganism whose Mandatory flag is set and enables MO02.
                Microo = Treatment.Microorganisms[0] as HALT.BO.Microorganism;
                MO01.SelectedIndex = MO01.Items.IndexOf(Microo);

                if (Microo.RES01 == (short)0)
                {
                    RES01_1.Checked = true;
                }
                else if (Microo.RES01 == (short)1)
                {
                    RES01_2.Checked = true;
                }
                else if (Microo.RES01 == (short)2)
                {
                    RES01_3.Checked = true;
                }
                else if (Microo.RES01 == (short)3)
                {
                    RES01_4.Checked = true;
                }
                else
                {
                    // Any stored value outside 0 to 3, such as -1, hides the resistance panel.
                    PanelRES01.Visible = false;
                }

                if (Treatment.Microorganisms.Count > 1)
                {
                    Microo = Treatment.Microorganisms[1] as HALT.BO.Microorganism;
                    MO02.SelectedIndex = MO02.Items.IndexOf(Microo);

                    if (Microo.RES01 == (short)0)
                    {
                        RES02_1.Checked = true;
                    }
                    else if (Microo.RES01 == (short)1)
                    {
                        RES02_2.Checked = true;
                    }
                    else if (Microo.RES01 == (short)2)
                    {
                        RES02_3.Checked = true;
                    }
                    else if (Microo.RES01 == (short)3)
                    {
                        RES02_4.Checked = true;
                    }
                    else
                    {
                        PanelRES02.Visible = false;
                    }

                    if (Treatment.Microorganisms.Count > 2)
                    {
                        Microo = Treatment.Microorganisms[2] as HALT.BO.Microorganism;
                        MO03.SelectedIndex = MO03.Items.IndexOf(Microo);

                        if (Microo.RES01 == (short)0)
                        {
                            RES03_1.Checked = true;
                        }
                        else if (Microo.RES01 == (short)1)
                        {
                            RES03_2.Checked = true;
                        }
                        else if (Microo.RES01 == (short)2)
                        {
                            RES03_3.Checked = true;
                        }
                        else if (Microo.RES01 == (short)3)
                        {
                            RES03_4.Checked = true;
                        }
                        else
                        {
                            PanelRES03.Visible = false;
                        }
                    }
                    else
                    {
                        MO03.SelectedIndex = -1;
                    }
                }
                else
                {
                    // When fewer microorganisms are stored, the remaining boxes are cleared, which
                    // also hides their resistance panels through their handlers.
                    MO02.SelectedIndex = -1;
                    MO03.SelectedIndex = -1;
                }
            }
            else
            {
                MO01.SelectedIndex = -1;
                MO02.SelectedIndex = -1;
                MO03.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Update controls according to antibiotic treatment object and dialog
        /// </summary>
        /// <param name="treatment">Antibiotic treatment</param>
        private void UpdateControls(HALT.BO.ABTreatment treatment)
        {
            // Fills the controls from the argument in the same order and with the same handler
            // side effects as the parameterless overload, except that resistance answers are not
            // restored.
            if (treatment.ABT01 != null)
            {
                ABT01.SelectedIndex = ABT01.FindString(treatment.ABT01);
                ABT01.Enabled = false;
                ABT01Txt.Enabled = false;
                ABT10txt.Enabled = false;
            }

            if (treatment.ABT04 == (short)1)
            {
                ABT04_1.Checked = true;
            }
            else if (treatment.ABT04 == (short)2)
            {
                ABT04_2.Checked = true;
            }
            else if (treatment.ABT04 == (short)3)
            {
                ABT04_3.Checked = true;
            }

            ABT05.SelectedIndex = treatment.ABT05 - 1;
            ABT11.SelectedIndex = treatment.ABT11 - 1;

            if (!String.IsNullOrEmpty(treatment.ABT12))
            {
                ABT12.Text = treatment.ABT12;
            }
            if (treatment.ABT06 == (short)1)
            {
                ABT06_1.Checked = true;
            }
            else if (treatment.ABT06 == (short)2)
            {
                ABT06_2.Checked = true;
            }
            else if (treatment.ABT06 == (short)3)
            {
                ABT06_3.Checked = true;
            }

            if (treatment.ABT07 == (short)1)
            {
                ABT07_1.Checked = true;
            }
            else if (treatment.ABT07 == (short)2)
            {
                ABT07_2.Checked = true;
            }
            else if (treatment.ABT07 == (short)3)
            {
                ABT07_3.Checked = true;
            }
            else if (treatment.ABT07 == (short)4)
            {
                ABT07_4.Checked = true;
            }

            if (treatment.ABT08 == (short)0)
            {
                ABT08_1.Checked = true;
            }
            else if (treatment.ABT08 == (short)1)
            {
                ABT08_2.Checked = true;
            }

            if (treatment.ABT09 == (short)0)
            {
                ABT09_1.Checked = true;
            }
            else if (treatment.ABT09 == (short)1)
            {
                ABT09_2.Checked = true;
            }

            if (ABT01.SelectedIndex == -1)
            {
                ABT01Txt.Text = treatment.ABT01;
                ABT01Txt.Enabled = false;
            }

            if (ABT01.SelectedIndex == -1)
            {
                ABT10txt.Text = treatment.ABT10;
                ABT10txt.Enabled = true;
            }
            else
            {
                ABT10.Text = treatment.ABT10;
            }

            if (treatment.ABT13 == (short)0)
            {
                ABT13_1.Checked = true;
            }
            else if (treatment.ABT13 == (short)1)
            {
                ABT13_2.Checked = true;
            }

            if (treatment.Microorganisms.Count > 0)
            {
                // Only the microorganism selections are restored here. Whether each resistance
                // panel shows is left to the MO handlers fired by these index changes, and its
                // buttons stay unchecked.
                MO01.SelectedIndex = MO01.Items.IndexOf(treatment.Microorganisms[0]);
                
                if (treatment.Microorganisms.Count > 1)
                {
                    MO02.SelectedIndex = MO02.Items.IndexOf(treatment.Microorganisms[1]);
                   
                    if (treatment.Microorganisms.Count > 2)
                    {
                        MO03.SelectedIndex = MO03.Items.IndexOf(treatment.Microorganisms[2]);
                    }
                    else
                    {
                        MO03.SelectedIndex = -1;
                    }
                }
                else
                {
                    MO02.SelectedIndex = -1;
                    MO03.SelectedIndex = -1;
                }
            }
            else
            {
                MO01.SelectedIndex = -1;
                MO02.SelectedIndex = -1;
                MO03.SelectedIndex = -1;
            }
         
        }

        /// <summary>
        /// Called when selected index of ComboBox ABT01 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ABT01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ABT01.SelectedItem != null)
            {
                // Shows the ATC code of the chosen antimicrobial in the disabled ABT10 box, which
                // UpdateTreatment reads when no free-text code was typed.
                ABT10.Text = ((BO.ATCCode)ABT01.SelectedItem).Code;
            }
            else
            {
                ABT10.Text = null;
            }
        }

        /// <summary>
        /// Called when selectd index of ComboBox ABT11 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ABT11_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = (ComboBox)sender;
            // CompareTo(0) == 0 is a plain equality test against index 0, Urinary tract, the only
            // purpose that allows the dipstick answer.
            if (combobox.SelectedIndex.CompareTo(0) == 0)
            {
                ABT09_1.Enabled = true;
                ABT09_2.Enabled = true;
            }
            else
            {
                ABT09_1.Enabled = false;
                ABT09_2.Enabled = false;
                // Unchecking both buttons makes UpdateTreatment store -1 for the dipstick when the
                // purpose is not urinary.
                ABT09_1.Checked = false;
                ABT09_2.Checked = false;
            }
            // Index 9 is Other. Any other choice, including no selection (-1), disables and
            // empties the "specify" box, so UpdateTreatment then stores an empty string.
            if (combobox.SelectedIndex.CompareTo(9) == 0)
            {
                ABT12.Enabled = true;
            }
            else
            {
                ABT12.Enabled = false;
                ABT12.ResetText();
            }
        }

        /// <summary>
        /// Called when SelectedIndex of MO01 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MO01_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A chosen microorganism shows PanelRES01 only when its Mandatory flag is set, and
            // MO02 is unlocked either way.
            if (MO01.SelectedItem != null)
            {
                BO.Microorganism m = (BO.Microorganism)(MO01.SelectedItem);
                if (m.Mandatory)
                {
                    PanelRES01.Visible = true;
                }
                else
                {
                    PanelRES01.Visible = false;
                    // Unchecking all buttons on hide makes UpdateTreatment store -1 for this slot.
                    RES01_1.Checked = false;
                    RES01_2.Checked = false;
                    RES01_3.Checked = false;
                    RES01_4.Checked = false;
                }
                MO02.Enabled = true;
            }
            else
            {
                PanelRES01.Visible = false;
                RES01_1.Checked = false;
                RES01_2.Checked = false;
                RES01_3.Checked = false;
                RES01_4.Checked = false;
                // Clearing MO02 fires MO02_SelectedIndexChanged in turn, which hides PanelRES02
                // and unchecks its buttons. MO03 is cleared as well so no later slot keeps a value
                // once an earlier one is empty.
                MO02.SelectedIndex = -1;
                MO02.Enabled = false;
                MO03.SelectedIndex = -1;
                MO03.Enabled = false;
            }
        }

        /// <summary>
        /// Called when SelectedIndex of MO02 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MO02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MO02.SelectedItem != null)
            {
                BO.Microorganism m = (BO.Microorganism)(MO02.SelectedItem);
                if (m.Mandatory)
                {
                    PanelRES02.Visible = true;
                }
                else
                {
                    PanelRES02.Visible = false;
                    RES02_1.Checked = false;
                    RES02_2.Checked = false;
                    RES02_3.Checked = false;
                    RES02_4.Checked = false;
                }
                // MO03 is unlocked only after MO02 has a selection, so the three slots fill in
                // order.
                MO03.Enabled = true;
            }
            else
            {
                PanelRES02.Visible = false;
                RES02_1.Checked = false;
                RES02_2.Checked = false;
                RES02_3.Checked = false;
                RES02_4.Checked = false;
                MO03.SelectedIndex = -1;
                MO03.Enabled = false;
            }
        }

        /// <summary>
        /// Called when SelectedIndex of MO03 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MO03_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MO03.SelectedItem != null)
            {
                // This is the last slot, so unlike the two handlers above it unlocks nothing
                // further.
                BO.Microorganism m = (BO.Microorganism)(MO03.SelectedItem);
                if (m.Mandatory)
                {
                    PanelRES03.Visible = true;
                }
                else
                {
                    PanelRES03.Visible = false;
                    RES03_1.Checked = false;
                    RES03_2.Checked = false;
                    RES03_3.Checked = false;
                    RES03_4.Checked = false;
                }
            }
            else
            {
                PanelRES03.Visible = false;
                RES03_1.Checked = false;
                RES03_2.Checked = false;
                RES03_3.Checked = false;
                RES03_4.Checked = false;
            }
        }

        /// <summary>
        /// Covers a text change that leaves MO01 without a selected item, such as text typed into
        /// the editable box. It applies the same reset and disabling cascade as a cleared
        /// selection.
        /// </summary>
        private void MO01_TextChanged(object sender, EventArgs e)
        {
            if (MO01.SelectedItem == null)
            {
                PanelRES01.Visible = false;
                RES01_1.Checked = false;
                RES01_2.Checked = false;
                RES01_3.Checked = false;
                RES01_4.Checked = false;
                MO02.SelectedIndex = -1;
                MO02.Enabled = false;
                MO03.SelectedIndex = -1;
                MO03.Enabled = false;
            }
        }

        /// <summary>
        /// Same as MO01_TextChanged, one slot down: it resets PanelRES02 and clears and disables
        /// MO03 when MO02 text leaves no item selected.
        /// </summary>
        private void MO02_TextChanged(object sender, EventArgs e)
        {
            if (MO02.SelectedItem == null)
            {
                PanelRES02.Visible = false;
                RES02_1.Checked = false;
                RES02_2.Checked = false;
                RES02_3.Checked = false;
                RES02_4.Checked = false;
                MO03.SelectedIndex = -1;
                MO03.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the handlers above, for the last slot: it hides and clears PanelRES03 when MO03
        /// text leaves no item selected.
        /// </summary>
        private void MO03_TextChanged(object sender, EventArgs e)
        {
            if (MO03.SelectedItem == null)
            {
                PanelRES03.Visible = false;
                RES03_1.Checked = false;
                RES03_2.Checked = false;
                RES03_3.Checked = false;
                RES03_4.Checked = false;
            }
        }

        /// <summary>
        /// Called when DialogResult of dialog is "Yes" : Check data integrity
        /// </summary>
        /// <returns>Messages about missing data, empty if there is no error</returns>
        private String TabsValidation()
        {
            // Messages are collected in order, one line each, and an empty result means the form
            // passes.
            StringBuilder org = new StringBuilder();
            // Highlights are reset first so a label coloured by an earlier failed attempt is not
            // left red after it is corrected.
            LblABT01.BackColor = System.Drawing.Color.Empty;
            LblABT05.BackColor = System.Drawing.Color.Empty;
            LblABT08.BackColor = System.Drawing.Color.Empty;
            LblABT09.BackColor = System.Drawing.Color.Empty;
            LblABT11.BackColor = System.Drawing.Color.Empty;
            LblABT12.BackColor = System.Drawing.Color.Empty;

            // checking Part 1

            if ((ABT01.SelectedItem == null) && (String.IsNullOrEmpty(ABT01Txt.Text)))
            {
                org.Append("- Please don't forget \"Antibiotic name from list or free text\"\n");
                LblABT01.BackColor = System.Drawing.Color.PaleVioletRed;
            }

            // checking Part 2
         
            if (ABT05.SelectedItem == null)
            {
                org.Append("- Please don't forget \"type of AM treatment\"\n");
                LblABT05.BackColor = System.Drawing.Color.PaleVioletRed;
            }

            // checking Part 3
            if (!ABT08_1.Checked && !ABT08_2.Checked)
            {
                org.Append("- Please don't forget \"Culture sample\"\n");
                LblABT08.BackColor = System.Drawing.Color.PaleVioletRed;
            }

            // The dipstick answer is required only when Urinary tract (index 0) is the purpose.
            // For example, purpose index 3 with no dipstick answer adds no message.
            if (!ABT09_1.Checked && !ABT09_2.Checked && (ABT11.SelectedIndex == 0))
            {
                org.Append("- Please don't forget \"Urine dipstick\"\n");
                LblABT09.BackColor = System.Drawing.Color.PaleVioletRed;
            }

            if (ABT11.SelectedItem == null)
            {
                org.Append("- Please don't forget \"AM given for\"\n");
                LblABT11.BackColor = System.Drawing.Color.PaleVioletRed;
            }

            // Index 9, Other, requires the free "specify" text.
            if ((ABT11.SelectedIndex == 9) && String.IsNullOrEmpty(ABT12.Text))
            {
                org.Append("- Please don't forget \"AB given for: specify\"\n");
                LblABT12.BackColor = System.Drawing.Color.PaleVioletRed;
            }

            // checking panel isolated microorganms
            if (ABT08_2.Checked)
            {
                // When a culture sample was taken, only the first isolated microorganism is
                // required. Its resistance is required only when its Mandatory flag is set. These
                // two messages highlight no label.
                if (MO01.SelectedItem == null)
                {
                    org.Append("- Please don't forget to specify the name of the isolated MO\n");
                }
                else
                {
                    BO.Microorganism Microo = (BO.Microorganism)MO01.SelectedItem;
                    if (Microo.Mandatory)
                    {
                        if (!RES01_1.Checked && !RES01_2.Checked && !RES01_3.Checked && !RES01_4.Checked)
                        {
                            org.Append("- Please don't forget to specify the resistance of the isolated MO\n");
                        }
                    }
                }
            }

            return org.ToString();
        }

        /// <summary>
        /// Called when culture sample "Yes" is checked: enable isolated microorganisms tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ABT08_2_CheckedChanged(object sender, EventArgs e)
        {
            if (ABT08_2.Checked)
            {
                // The tab is only unlocked here. Unchecking Yes does not lock it;
                // ABT08_1_CheckedChanged does that when No is chosen.
                AntibioticTreatmentlTabControl.TabPages["TabAntibioticTreatmentIsoMicro"].Enabled = true;
            }
        }

        /// <summary>
        /// Called when culture sample "No" is checked: disable and clear isolated microorganisms tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ABT08_1_CheckedChanged(object sender, EventArgs e)
        {
            if (ABT08_1.Checked)
            {
                // Answering No locks the tab and clears every microorganism and resistance answer,
                // so UpdateTreatment adds no microorganisms. Clearing MO01 also fires its handler,
                // which disables MO02 and MO03.
                AntibioticTreatmentlTabControl.TabPages["TabAntibioticTreatmentIsoMicro"].Enabled = false;
                MO01.SelectedIndex = -1;
                RES01_1.Checked = false;
                RES01_2.Checked = false;
                RES01_3.Checked = false;
                RES01_4.Checked = false;
                MO02.SelectedIndex = -1;
                RES02_1.Checked = false;
                RES02_2.Checked = false;
                RES02_3.Checked = false;
                RES02_4.Checked = false;
                MO03.SelectedIndex = -1;
                RES03_1.Checked = false;
                RES03_2.Checked = false;
                RES03_3.Checked = false;
                RES03_4.Checked = false;
            }
        }

        /// <summary>
        /// Called when text of ComboBox ABT01 changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ABT01_TextChanged(object sender, EventArgs e)
        {
            // Emptying the list box text also empties the derived ATC code box, so a stale code is
            // not saved.
            if (String.IsNullOrEmpty(ABT01.Text))
            {
                ABT10.Text = null;
            }
        }

        /// <summary>
        /// Called when free text antimicrobial name changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ABT01Txt_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ABT01Txt.Text))
            {
                // Clearing the list selection fires ABT01_SelectedIndexChanged, which blanks
                // ABT10. ABT10 is then reset as well, and the list stays disabled while free text
                // is present.
                ABT01.SelectedIndex = -1;
                ABT01.Enabled = false;
                ABT10.ResetText();
            }
            else
            {
                // Emptying the free-text name unlocks the list again. Because the selection was
                // cleared earlier, the list must be chosen from again.
                ABT01.Enabled = true;
            }
        }

        #endregion

        #region private attributes
        // private attributes
        private bool forChecking = false;
        #endregion
    }
}
