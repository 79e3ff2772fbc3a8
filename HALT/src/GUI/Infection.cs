/*
 * Collects one infection episode for a resident in a Windows Forms dialog: the site code with
 * optional free text, whether it was present at (re-)admission, its origin, the onset date, and up
 * to three isolated microorganisms, each with up to two tested antimicrobial and resistance pairs.
 * The constructor loads the pick lists from Factory, and choosing an organism flagged Mandatory
 * reveals its antimicrobial panels and preselects its default antimicrobials. Each Load records
 * every editable control into its Tag, and closing the window asks whether to save. Yes runs
 * ValidateControles over the required and currently visible fields and then ConvertToBoInfection
 * builds BoInfection, No restores the recorded state and sets BoInfection to null, and Cancel
 * keeps the window open. Callers reach a shared instance through GetInfectionInstance, register
 * the translatable controls with InitializeResidentControls and then apply texts with
 * UpdateLanguage.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HALT.BO;


namespace HALT.GUI
{
    /// <summary>
    /// Summary description for Infection.
    /// </summary>
    public class Infection : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is matched against each code's UIValue after trimming and ignoring case. If a
        /// translated site label differs from this text, "other" handling never turns on.
        /// </summary>
        private const string OtherInfection = "Other infection";
        #region Fields

        #region Objects
        /// <summary>
        /// Holds the single form handed out by GetInfectionInstance, so selections, Tag snapshots
        /// and BoInfection carry over from one showing to the next.
        /// </summary>
        private static Infection infection;
        /// <summary>
        /// Filled by the Initialise methods from Factory when the form is built. InfectionCodeList
        /// is also the lookup table for GetInfectionLableByDbValue, and each item object is added
        /// to several combo boxes at once.
        /// </summary>
        public ArrayList InfectionCodeList, microOrganList, testedAntibioticaList, resisitanceList;
        
                        #region private fields
        /// <summary>
        /// Backing field of refMIcroId, which ConvertToBoInfection copies into the episode's
        /// RefmicroId.
        /// </summary>
        private int ar;
        /// <summary>
        /// Backing field of ResidentId.
        /// </summary>
        private int at;
        /// <summary>
        /// Backing field of NurshomeId.
        /// </summary>
        private int au;
        #endregion

        #region Properties
            /// <summary>
            /// Refrence Id of Micro
            /// </summary>
            public int refMIcroId
            {
                // Set by the caller before the form closes with Yes; the value is read when the
                // episode is built.
                set { ar = value; }
                get { return ar; }
            }
            /// <summary>
            /// Refrence id of Resident
            /// </summary>
            public int ResidentId
            {
                // ResidentId and NurshomeId are stored and returned as given; ConvertToBoInfection
                // copies only refMIcroId into the episode.
                set { at = value; }
                get { return at; }
            }
            /// <summary>
            /// Refrence id of Nurshome
            /// </summary>
            public int NurshomeId
            {
                set { au = value; }
                get { return au; }
            }


            #endregion
       
        /// <summary>
        /// Set on a confirmed save and set to null on a discard. Callers test it for null to decide
        /// whether to attach the infection.
        /// </summary>
        public BO.InfectionEpisode BoInfection;
        /// <summary>
        /// Filled by CreateDeepCopy with a separate Infection form rather than the shared instance.
        /// </summary>
        public Infection DeepCopyInfection;
        /// <summary>
        /// Starts empty and is replaced by the caller's table in InitializeResidentControls; until
        /// then UpdateLanguage finds no registered controls and changes nothing.
        /// </summary>
        private Hashtable TraductionsControls = new Hashtable();
        /// <summary>
        /// Receives the last table passed to UpdateLanguage, null included.
        /// </summary>
        private Hashtable Traductions;
        public bool EditMode = false;
        #endregion

        #region Controls
        private System.Windows.Forms.Label LblInfectionCode;
        private System.Windows.Forms.Label LblInfNameOfIsoMicro1;
        private System.Windows.Forms.Label LblInfPresent;
        private System.Windows.Forms.Label LblInfOrginOfInf;
        private System.Windows.Forms.Label LblInfTestAntibAndResistance1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// The Yes/No pair for presence at (re-)admission shares panel4, so checking one unchecks
        /// the other. Only INF01_1 has a handler, and its Checked state alone decides whether "YES"
        /// or "NO" is saved.
        /// </summary>
        private System.Windows.Forms.RadioButton INF01_1;
        private System.Windows.Forms.RadioButton INF01_2;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// The four origin choices share panel5; their displayed Text, not their name, is what
        /// ConvertToBoInfection saves.
        /// </summary>
        private System.Windows.Forms.RadioButton INFOOI02_4;
        private System.Windows.Forms.RadioButton INFOOI02_1;
        private System.Windows.Forms.RadioButton INFOOI02_2;
        private System.Windows.Forms.RadioButton INFOOI02_3;
        /// <summary>
        /// Its Text is compared with OtherInfection on selection change, and the selected item's
        /// UIValue is compared again on save.
        /// </summary>
        private System.Windows.Forms.ComboBox cbInfectionCode;
        private System.Windows.Forms.ComboBox cbNameOfIsolatedMicro1;
        private System.Windows.Forms.ComboBox cbAntibiotic1;
        private System.Windows.Forms.ComboBox cbResisitance1;
        /// <summary>
        /// Slot 1 is visible from the start; the designer hides slots 2 and 3 until the organism
        /// before them is changed.
        /// </summary>
        private System.Windows.Forms.Panel pnlMicroOrganism1;
        private System.Windows.Forms.Panel pnlMicroOrganism2;
        private System.Windows.Forms.ComboBox cbAntibiotic2;
        private System.Windows.Forms.ComboBox cbResisitance2;
        private System.Windows.Forms.Label LblInfNameOfIsoMicro2;
        private System.Windows.Forms.Label LblInfTestAntibAndResistance2;
        private System.Windows.Forms.ComboBox cbNameOfIsolatedMicro2;
        private System.Windows.Forms.Panel pnlMicroOrganism3;
        private System.Windows.Forms.ComboBox cbAntibiotic3;
        private System.Windows.Forms.ComboBox cbResisitance3;
        private System.Windows.Forms.Label LblInfNameOfIsoMicro3;
        private System.Windows.Forms.Label LblInfTestAntibAndResistance3;
        private System.Windows.Forms.ComboBox cbNameOfIsolatedMicro3;
        /// <summary>
        /// Each tested panel starts hidden and is shown only for a Mandatory organism;
        /// ValidateControles checks the pair inside only while its panel is visible.
        /// </summary>
        private System.Windows.Forms.Panel pnlTestedAntiAndResis1;
        private System.Windows.Forms.Panel pnlTestedAntiAndResis2;
        private System.Windows.Forms.Panel pnlTestedAntiAndResis3;
        private System.Windows.Forms.Label lbDateOfOnest;
        private System.Windows.Forms.DateTimePicker dpDOO;
        /// <summary>
        /// Starts disabled and is enabled only while the infection code text equals OtherInfection.
        /// </summary>
        private System.Windows.Forms.TextBox tbOther;
        public System.Windows.Forms.Label lbOther;
        /// <summary>
        /// The second pairs (1.1, 2.1, 3.1) are shown only when the organism's second default
        /// antimicrobial is found in the list; their values are stored on Antibiotic2 and
        /// Resistance2.
        /// </summary>
        private System.Windows.Forms.Panel pnlTestedAntiAndResis3_3;
        private System.Windows.Forms.ComboBox cbAntibiotic3_3;
        private System.Windows.Forms.Label LblInfTestAntibAndResistance3_3;
        private System.Windows.Forms.ComboBox cbResisitance3_3;
        private System.Windows.Forms.Panel pnlTestedAntiAndResis1_1;
        private System.Windows.Forms.ComboBox cbAntibiotic1_1;
        private System.Windows.Forms.ComboBox cbResisitance1_1;
        private System.Windows.Forms.Label LblInfTestAntibAndResistance1_1;
        private System.Windows.Forms.Panel pnlTestedAntiAndResis2_2;
        private System.Windows.Forms.ComboBox cbAntibiotic2_2;
        private System.Windows.Forms.ComboBox cbResisitance2_2;
        private System.Windows.Forms.Label LblInfTestAntibAndResistance2_2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #endregion

        #region Conversion To Bo

        /// <summary>
        /// Copies the screen selections into a new BO.InfectionEpisode, replacing any earlier one. The
        /// first organism is always added as element 0 of RefMicroOrganism. The second and third
        /// follow only when selected, so the list holds one to three entries.
        /// </summary>
        private void ConvertToBoInfection(Infection inf)
        {
            // Each save creates a new episode object, so a caller holding the previous one keeps
            // it as it was.
            BoInfection = new BO.InfectionEpisode();
            BoInfection.RefmicroId = inf.refMIcroId;

            // When no list item is selected, InfectionSite and Other are both left unset.
            if (inf.cbInfectionCode.SelectedItem !=null)
            {
                BO.InfectionCode infectionCode = (BO.InfectionCode)inf.cbInfectionCode.SelectedItem;
                // The selected list object itself is stored as the site.
                BoInfection.InfectionSite = infectionCode;
                // The comparison trims and ignores case, so " other INFECTION " also counts as the
                // "Other infection" site and keeps the free text.
                if (infectionCode.UIValue.Trim().ToLower() == OtherInfection.ToLower())
                {
                    // The free text comes from this form's tbOther, which the infection code
                    // handler empties and disables for any other site, so Other is filled only for
                    // the "Other infection" site.
                    BoInfection.Other = tbOther.Text;
                }
            }
            // "Please specify the site of this infection episode"
            BoInfection.HAIAtAdmission = inf.INF01_1.Checked == true ? "YES" : "NO";
            // "Had the infection been acquired during the current stay ?"

            string OrginOfInfectionString = "";
            // The origin buttons, tbOther, dpDOO and the second and third organism checks read
            // this form's own controls rather than inf, so inf and this must be the same form, as
            // in the closing handler's call. Each of the four checks overwrites the previous
            // result, so with none checked the origin is saved as an empty string.
            if (INFOOI02_1.Checked)
            {
                // Because INFOOI02_1 to INFOOI02_4 are registered for translation, the saved
                // origin is the label in the active language, for example "Hospital" with the
                // designer texts.
                OrginOfInfectionString = INFOOI02_1.Text;
            }

            if (INFOOI02_2.Checked)
            {
                OrginOfInfectionString = INFOOI02_2.Text;
            }

            if (INFOOI02_3.Checked)
            {
                OrginOfInfectionString = INFOOI02_3.Text;
            }

            if (INFOOI02_4.Checked)
            {
                OrginOfInfectionString = INFOOI02_4.Text;
            }
            BoInfection.OrginOfInfection = OrginOfInfectionString;
            //"If the infection was acquired during the current stay, please specif the origin of the infection episode"

            #region First Microorganism
            BO.Microorganism refMicroOrganism = new Microorganism();

            // No null check here, so this relies on ValidateControles having required the first
            // organism before conversion.
            BO.Microorganism microObj = (BO.Microorganism)inf.cbNameOfIsolatedMicro1.SelectedItem;
            // A new Microorganism is filled with only DbValue and UIValue, so the shared list item
            // held by the combo boxes is never changed by the antibiotic fields set below.
            refMicroOrganism.DbValue = microObj.DbValue;
            refMicroOrganism.UIValue = microObj.UIValue;

            // The boxes are read whether or not their panel is visible; since every organism
            // change clears both pairs, they normally hold only values set for the current
            // organism.
            if (inf.cbAntibiotic1.SelectedItem != null)
            {
                BO.TestedAntibioticas testedAntib = (BO.TestedAntibioticas)inf.cbAntibiotic1.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s) (agent)", 
                refMicroOrganism.Antibiotic = testedAntib;
            }

            if (inf.cbResisitance1.SelectedItem != null)
            {
            BO.Resistence resistance = (BO.Resistence)inf.cbResisitance1.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s)(resistance)", 
            refMicroOrganism.Resistance = resistance;
            }

            // The second pair of organism 1 goes to Antibiotic2 and Resistance2, separate from the
            // first pair.
            if (inf.cbAntibiotic1_1.SelectedItem != null)
            {
                BO.TestedAntibioticas testedAntib2 = (BO.TestedAntibioticas)inf.cbAntibiotic1_1.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s) (agent)", 
                refMicroOrganism.Antibiotic2 = testedAntib2;
            }

            if (inf.cbResisitance1_1.SelectedItem != null)
            {
            BO.Resistence resistance2 = (BO.Resistence)inf.cbResisitance1_1.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s)(resistance)", 
                refMicroOrganism.Resistance2 = resistance2;
            }

            // A new list is made on every save, so organisms from an earlier save are not carried
            // over.
            BoInfection.RefMicroOrganism = new ArrayList();
            BoInfection.RefMicroOrganism.Add(refMicroOrganism);

            //This micro obj may be null (it can be empty object) 
            if (cbNameOfIsolatedMicro2.SelectedItem!=null)
            {
                // Organism 2 is copied the same way as organism 1, with its pairs taken from the 2
                // and 2_2 boxes. Slot numbers are not kept: with nothing chosen in slot 2 but an
                // organism in slot 3, the list holds organism 1 at index 0 and organism 3 at index
                // 1.
                BO.Microorganism microObj2 = new Microorganism();
                BO.Microorganism microObj2Temp = (BO.Microorganism)inf.cbNameOfIsolatedMicro2.SelectedItem;
                microObj2.DbValue = microObj2Temp.DbValue;
                microObj2.UIValue = microObj2Temp.UIValue;

                if (inf.cbAntibiotic2.SelectedItem != null)
                {
                    BO.TestedAntibioticas testedAntib2 = (BO.TestedAntibioticas)inf.cbAntibiotic2.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s) (agent)", 
                    microObj2.Antibiotic = testedAntib2;
                }

                if (inf.cbAntibiotic2_2.SelectedItem != null)
                {
                    BO.TestedAntibioticas testedAntib2 = (BO.TestedAntibioticas)inf.cbAntibiotic2_2.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s) (agent)", 
                    microObj2.Antibiotic2 = testedAntib2;
                }
                
                if (inf.cbResisitance2.SelectedItem != null)
                {
                    BO.Resistence resistance2 = (BO.Resistence)inf.cbResisitance2.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s)(resistance)", 
                    microObj2.Resistance = resistance2;
                }

                if (inf.cbResisitance2_2.SelectedItem != null)
                {
                    BO.Resistence resistance2 = (BO.Resistence)inf.cbResisitance2_2.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s)(resistance)", 
                    microObj2.Resistance2 = resistance2;
                }

                BoInfection.RefMicroOrganism.Add(microObj2);
            }

            //This micro obj may be null (it can be empty object) 
            if (cbNameOfIsolatedMicro3.SelectedItem != null)
            {
                // Organism 3 follows the same pattern with the 3 and 3_3 boxes.
                BO.Microorganism microObj3 = new Microorganism();
                BO.Microorganism microObj3Temp = (BO.Microorganism)inf.cbNameOfIsolatedMicro3.SelectedItem;
                microObj3.DbValue = microObj3Temp.DbValue;
                microObj3.UIValue = microObj3Temp.UIValue;

                if (inf.cbAntibiotic3.SelectedItem != null)
                {
                    BO.TestedAntibioticas testedAntib3 = (BO.TestedAntibioticas)inf.cbAntibiotic3.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s) (agent)", 
                    microObj3.Antibiotic = testedAntib3;
                }

                if (inf.cbAntibiotic3_3.SelectedItem != null)
                {
                    BO.TestedAntibioticas testedAntib3 = (BO.TestedAntibioticas)inf.cbAntibiotic3_3.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s) (agent)", 
                    microObj3.Antibiotic2 = testedAntib3;
                }

                if (inf.cbResisitance3.SelectedItem != null)
                {
                    BO.Resistence resistance3 = (BO.Resistence)inf.cbResisitance3.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s)(resistance)", 
                    microObj3.Resistance = resistance3;
                }

                if (inf.cbResisitance3_3.SelectedItem != null)
                {
                    BO.Resistence resistance3 = (BO.Resistence)inf.cbResisitance3_3.SelectedItem; //"1. Tested antimicrobials and resistance to suspected antimicrobial(s)(resistance)", 
                    microObj3.Resistance2 = resistance3;
                }

                // Appended after whatever is already in the list, so it lands at index 1 or 2.
                BoInfection.RefMicroOrganism.Add(microObj3);
            }
            #endregion

            // The onset date is always taken, even when dpDOO is disabled because the infection
            // was present at admission.
            BoInfection.DateOfOnset = dpDOO.Value; //DateOfOnset
        }

        #endregion

        #region Determine state

        /// <summary>
        /// Fills the infection code combo box once
        /// </summary>
        private void InitialiseInfectionCode()
        {
            // The constructor and every Load call this; the item count makes the later calls
            // return at once, so the list is not appended twice.
            if (cbInfectionCode.Items.Count > 0)
                
                return;
            
            // DisplayMember makes the box show each code's UIValue, which is also the text the
            // selection handler compares with OtherInfection.
            cbInfectionCode.DisplayMember = "UIValue";
            cbInfectionCode.ValueMember = "dbValue";

            // Kept in InfectionCodeList so GetInfectionLableByDbValue can search it without going
            // through the combo box.
            InfectionCodeList = Factory.InfectionCodeCCollection();

            // The foreach casts each ArrayList element to InfectionCode, so an element of another
            // type throws InvalidCastException here.
            foreach (InfectionCode i in InfectionCodeList)
            {
                cbInfectionCode.Items.Add(i);
            }
        }

        /// <summary>
        /// Fills the isolated microorganism combo boxes once
        /// </summary>
        private void InitialiseNameOfIsolatedMico()
        {
            // Only box 1 is checked; the others are assumed to be filled together with it.
            if (cbNameOfIsolatedMicro1.Items.Count > 0)
                return;
            // Boxes 2 and 3 take box 1's member names so all three show organisms the same way.
            cbNameOfIsolatedMicro1.ValueMember = "dbValue";
            cbNameOfIsolatedMicro1.DisplayMember = "UIValue";
            cbNameOfIsolatedMicro2.ValueMember = cbNameOfIsolatedMicro1.ValueMember;
            cbNameOfIsolatedMicro2.DisplayMember = cbNameOfIsolatedMicro1.DisplayMember;
            cbNameOfIsolatedMicro3.ValueMember = cbNameOfIsolatedMicro1.ValueMember;
            cbNameOfIsolatedMicro3.DisplayMember = cbNameOfIsolatedMicro1.DisplayMember;

            microOrganList = Factory.ResultIsolateCollection();

            // The same organism objects are added to all three boxes with Items.Add rather than
            // through one shared DataSource, so each box keeps its own selection.
            foreach (Microorganism m in microOrganList)
            {
                cbNameOfIsolatedMicro1.Items.Add(m);
                cbNameOfIsolatedMicro2.Items.Add(m);
                cbNameOfIsolatedMicro3.Items.Add(m);
            }

            cbNameOfIsolatedMicro2.ValueMember = cbNameOfIsolatedMicro1.ValueMember;
            cbNameOfIsolatedMicro2.DisplayMember = cbNameOfIsolatedMicro1.DisplayMember;
            cbNameOfIsolatedMicro3.ValueMember = cbNameOfIsolatedMicro1.ValueMember;
            cbNameOfIsolatedMicro3.DisplayMember = cbNameOfIsolatedMicro1.DisplayMember;
        }

        /// <summary>
        /// Fills the tested antibiotic combo boxes once
        /// </summary>
        private void InitialisetestedAntibioticaList()
        {
            // The six antibiotic boxes are filled together, so box 1 being non-empty stands for
            // all of them.
            if (cbAntibiotic1.Items.Count > 0)
                return;

            cbAntibiotic1.DisplayMember = "UIValue";
            cbAntibiotic1.ValueMember = "dbValue";

            // The five other antimicrobial boxes copy the member names set on cbAntibiotic1.
            cbAntibiotic1_1.DisplayMember = cbAntibiotic1.DisplayMember;
            cbAntibiotic1_1.ValueMember = cbAntibiotic1.ValueMember;
            
            cbAntibiotic2.DisplayMember = cbAntibiotic1.DisplayMember;
            cbAntibiotic2.ValueMember = cbAntibiotic1.ValueMember;
            
            cbAntibiotic2_2.DisplayMember = cbAntibiotic1.DisplayMember;
            cbAntibiotic2_2.ValueMember = cbAntibiotic1.ValueMember;
            
            cbAntibiotic3.DisplayMember = cbAntibiotic1.DisplayMember;
            cbAntibiotic3.ValueMember = cbAntibiotic1.ValueMember;

            cbAntibiotic3_3.DisplayMember = cbAntibiotic1.DisplayMember;
            cbAntibiotic3_3.ValueMember = cbAntibiotic1.ValueMember;

            // One Factory call fills all six boxes with the same objects in the same order, so an
            // index found in cbAntibiotic1.Items, as the organism handlers do, is also valid for
            // the second-pair box of the same slot.
            testedAntibioticaList = Factory.TestedAntibioticaListCollection();

            foreach (TestedAntibioticas t in testedAntibioticaList)
            {
                cbAntibiotic1.Items.Add(t);
                cbAntibiotic1_1.Items.Add(t);
                cbAntibiotic2.Items.Add(t);
                cbAntibiotic2_2.Items.Add(t);
                cbAntibiotic3.Items.Add(t);
                cbAntibiotic3_3.Items.Add(t);
            }
        }

        /// <summary>
        /// Fills the resistance combo boxes once
        /// </summary>
        private void InitialiseResisitanceList()
        {
            // The six resistance boxes are filled together, so box 1 being non-empty stands for
            // all of them.
            if (cbResisitance1.Items.Count > 0)
                return;

            cbResisitance1.DisplayMember = "UIValue";
            cbResisitance1.ValueMember = "dbValue";

            cbResisitance1_1.DisplayMember = cbResisitance1.DisplayMember;
            cbResisitance1_1.ValueMember = cbResisitance1.ValueMember;

            cbResisitance2.DisplayMember = cbResisitance1.DisplayMember;
            cbResisitance2.ValueMember = cbResisitance1.ValueMember;

            cbResisitance2_2.DisplayMember = cbResisitance1.DisplayMember;
            cbResisitance2_2.ValueMember = cbResisitance1.ValueMember;

            cbResisitance3.DisplayMember = cbResisitance1.DisplayMember;
            cbResisitance3.ValueMember = cbResisitance1.ValueMember;

            cbResisitance3_3.DisplayMember = cbResisitance1.DisplayMember;
            cbResisitance3_3.ValueMember = cbResisitance1.ValueMember;

            // One list fills all six resistance boxes in the same order, so equal indexes in the
            // six boxes refer to the same resistance entry.
            this.resisitanceList = Factory.ResisitenceListCollection();

            foreach (Resistence r in resisitanceList)
            {
                cbResisitance1.Items.Add(r);
                cbResisitance2.Items.Add(r);
                cbResisitance3.Items.Add(r);
                cbResisitance1_1.Items.Add(r);
                cbResisitance2_2.Items.Add(r);
                cbResisitance3_3.Items.Add(r);
            }
        }

        /// <summary>
        /// Only sets Visible. Control.Visible also reads false while any parent is hidden, which is
        /// why panels inside a hidden organism slot are skipped by ValidateControles.
        /// </summary>
        private void SetVisibilityOfControls(Panel p, bool bVisibility)
        {
            p.Visible = bVisibility;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The Initialise calls are already made in the constructor, so here they only add items
        /// that are still missing. The snapshot taken next defines what a discard returns to.
        /// </summary>
        private void Infection_Load(object sender, System.EventArgs e)
        {
            //initialisation of data
            InitialiseInfectionCode();
            InitialiseNameOfIsolatedMico();
            InitialisetestedAntibioticaList();
            InitialiseResisitanceList();

            // The snapshot is taken after the lists are filled, so each stored index points into
            // the full item list. An empty selection is stored as -1, which restores as no
            // selection.
            this.KeepOrignalState();

            // Clears any highlight left from an invalid save on an earlier showing of this form.
            ResetValidationLabels();
        }

        /// <summary>
        /// Puts every control back to the values recorded by KeepOrignalState. Each Tag is unboxed
        /// directly, so calling this before a snapshot exists throws rather than skipping.
        /// </summary>
        private void ReverseToOrginaleState()
        {
            // Setting SelectedIndex raises SelectedIndexChanged. Restoring the infection code can
            // therefore clear or re-enable tbOther before its text is restored at the end.
            cbInfectionCode.SelectedIndex = (int)cbInfectionCode.Tag;

            // Restoring an organism fires its SelectedIndexChanged handler, which clears that
            // organism's antibiotic and resistance boxes. The organisms are therefore restored
            // first, and those boxes after them.
            cbNameOfIsolatedMicro1.SelectedIndex = (int)cbNameOfIsolatedMicro1.Tag;

            // If a slot already holds its saved index, no change event fires, its antimicrobial
            // boxes are not cleared and are simply overwritten below. Restoring slot 2 runs its
            // handler, which also reveals slot 3.
            cbNameOfIsolatedMicro2.SelectedIndex = (int)cbNameOfIsolatedMicro2.Tag;

            cbNameOfIsolatedMicro3.SelectedIndex = (int)cbNameOfIsolatedMicro3.Tag;

            // Restoring works on boxes that a Mandatory default has disabled, because Enabled only
            // blocks user input.
            cbAntibiotic1.SelectedIndex = (int)cbAntibiotic1.Tag;
            
            cbAntibiotic1_1.SelectedIndex = (int)cbAntibiotic1_1.Tag;

            cbAntibiotic2.SelectedIndex = (int)cbAntibiotic2.Tag;

            cbAntibiotic2_2.SelectedIndex = (int)cbAntibiotic2_2.Tag;

            cbAntibiotic3.SelectedIndex = (int)cbAntibiotic3.Tag;

            cbAntibiotic3_3.SelectedIndex = (int)cbAntibiotic3_3.Tag;

            cbResisitance1.SelectedIndex = (int)cbResisitance1.Tag;

            cbResisitance1_1.SelectedIndex = (int)cbResisitance1_1.Tag;

            cbResisitance2.SelectedIndex = (int)cbResisitance2.Tag;

            cbResisitance2_2.SelectedIndex = (int)cbResisitance2_2.Tag;

            cbResisitance3.SelectedIndex = (int)cbResisitance3.Tag;

            cbResisitance3_3.SelectedIndex = (int)cbResisitance3_3.Tag;

            // Setting a radio button's Checked to false does not check another, so restoring all
            // four also reproduces a snapshot in which none was checked.
            INFOOI02_1.Checked = (bool)INFOOI02_1.Tag;
            INFOOI02_2.Checked = (bool)INFOOI02_2.Tag;
            INFOOI02_3.Checked = (bool)INFOOI02_3.Tag;
            INFOOI02_4.Checked = (bool)INFOOI02_4.Tag;

            // When the value changes, restoring INF01_1 raises its CheckedChanged handler, which
            // sets dpDOO.Enabled to match the restored answer.
            INF01_1.Checked = (bool)INF01_1.Tag;
            INF01_2.Checked = (bool)INF01_2.Tag;

            // The saved date went through ToShortDateString, so parsing it back restores the day
            // only. The time of day comes back as midnight, and parsing uses the current culture,
            // the same one that formatted the text.
            DateTime tempDate = DateTime.Parse(dpDOO.Tag.ToString());
            this.dpDOO.Value = tempDate;

            // This runs last so that the infection code handler, which empties tbOther for codes
            // other than "Other infection", cannot wipe the restored text afterwards.
            tbOther.Text = tbOther.Tag.ToString();
        }

        /// <summary>
        /// Takes a snapshot of every editable control into its own Tag: the selected index for
        /// combo boxes, the checked flag for radio buttons, and text for the date and the "other"
        /// box. ReverseToOrginaleState reads these Tags back with hard casts, so this must run
        /// before any discard.
        /// </summary>
        private void KeepOrignalState()
        {
            // Tags are overwritten on every Load, so a discard returns to the state of the latest
            // showing, which for the shared instance includes any entries saved before.
            cbInfectionCode.Tag = cbInfectionCode.SelectedIndex;
            cbAntibiotic1.Tag = cbAntibiotic1.SelectedIndex;
            cbAntibiotic1_1.Tag = cbAntibiotic1_1.SelectedIndex;
            cbAntibiotic2.Tag = cbAntibiotic2.SelectedIndex;
            cbAntibiotic2_2.Tag = cbAntibiotic2_2.SelectedIndex;
            cbAntibiotic3.Tag = cbAntibiotic3.SelectedIndex;
            cbAntibiotic3_3.Tag = cbAntibiotic3_3.SelectedIndex;
            cbNameOfIsolatedMicro1.Tag = cbNameOfIsolatedMicro1.SelectedIndex;
            cbNameOfIsolatedMicro2.Tag = cbNameOfIsolatedMicro2.SelectedIndex;
            cbNameOfIsolatedMicro3.Tag = cbNameOfIsolatedMicro3.SelectedIndex;
            cbResisitance1.Tag = cbResisitance1.SelectedIndex;
            cbResisitance1_1.Tag = cbResisitance1_1.SelectedIndex;
            cbResisitance2.Tag = cbResisitance2.SelectedIndex;
            cbResisitance2_2.Tag = cbResisitance2_2.SelectedIndex;
            cbResisitance3.Tag = cbResisitance3.SelectedIndex;
            cbResisitance3_3.Tag = cbResisitance3_3.SelectedIndex;

            // Radio states are stored as bool, which ReverseToOrginaleState unboxes with (bool)
            // casts.
            INFOOI02_1.Tag = INFOOI02_1.Checked;
            INFOOI02_2.Tag = INFOOI02_2.Checked;
            INFOOI02_3.Tag = INFOOI02_3.Checked;
            INFOOI02_4.Tag = INFOOI02_4.Checked;

            INF01_1.Tag = INF01_1.Checked;
            INF01_2.Tag = INF01_2.Checked;

            // Stored as short date text rather than a DateTime, so ReverseToOrginaleState must
            // parse it back. Only the date part survives, for example 14:30 on the chosen day
            // returns as 00:00.
            dpDOO.Tag = dpDOO.Value.ToShortDateString();
            // TextBox.Text returns an empty string rather than null, so the later Tag.ToString
            // call has a value to read.
            tbOther.Tag = tbOther.Text;
        }

        /// <summary>
        /// Copies only some selections to a new form: the label text, the radio buttons, and the
        /// first combo of each antibiotic, resistance and organism kind. The ".1" pairs, the date
        /// and the other text are not copied. The copy shares the item objects with this form.
        /// </summary>
        private void CreateDeepCopy()
        {
            // The copy is a new form, so its constructor loads its own lists from Factory; it is
            // not the shared instance.
            DeepCopyInfection = new Infection();

            // Only this label's text is copied; the other translated texts on the copy keep their
            // designer values.
            DeepCopyInfection.LblInfectionCode.Text = LblInfectionCode.Text;
            DeepCopyInfection.INF01_1.Checked = INF01_1.Checked;
            DeepCopyInfection.INF01_2.Checked = INF01_2.Checked;
            DeepCopyInfection.INFOOI02_1.Checked = INFOOI02_1.Checked;
            DeepCopyInfection.INFOOI02_2.Checked = INFOOI02_2.Checked;
            DeepCopyInfection.INFOOI02_3.Checked = INFOOI02_3.Checked;
            DeepCopyInfection.INFOOI02_4.Checked = INFOOI02_4.Checked;
            DeepCopyInfection.cbAntibiotic1.SelectedItem = cbAntibiotic1.SelectedItem;
            DeepCopyInfection.cbAntibiotic2.SelectedItem = cbAntibiotic2.SelectedItem;
            DeepCopyInfection.cbAntibiotic3.SelectedItem = cbAntibiotic3.SelectedItem;
            DeepCopyInfection.cbNameOfIsolatedMicro1.SelectedItem = cbNameOfIsolatedMicro1.SelectedItem;
            DeepCopyInfection.cbNameOfIsolatedMicro2.SelectedItem = cbNameOfIsolatedMicro2.SelectedItem;
            DeepCopyInfection.cbNameOfIsolatedMicro3.SelectedItem = cbNameOfIsolatedMicro3.SelectedItem;
            DeepCopyInfection.cbResisitance1.SelectedItem = cbResisitance1.SelectedItem;
            DeepCopyInfection.cbResisitance2.SelectedItem = cbResisitance2.SelectedItem;
            DeepCopyInfection.cbResisitance3.SelectedItem = cbResisitance3.SelectedItem;
        }
        #endregion

        #region Constructor
        private int Org = 0;
        private int newStateint = 0;


        /// <summary>
        /// Creates an infection from
        /// </summary>
        public Infection()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Loading here makes the combo boxes and InfectionCodeList ready before the form is
            // shown, so GetInfectionLableByDbValue works on a fresh instance.
            InitialiseInfectionCode();
            InitialiseNameOfIsolatedMico();
            InitialisetestedAntibioticaList();
            InitialiseResisitanceList();
        }
        #endregion

        #region Misc Setting
        /// <summary>
        /// Returns all ten validation labels, including the organism 2 and 3 labels that
        /// ValidateControles never colours, to a transparent background.
        /// </summary>
        private void ResetValidationLabels()
        {
            LblInfTestAntibAndResistance1.BackColor = Color.Transparent;
            LblInfTestAntibAndResistance2.BackColor = Color.Transparent;
            LblInfTestAntibAndResistance3.BackColor = Color.Transparent;
            LblInfectionCode.BackColor = Color.Transparent;
            LblInfNameOfIsoMicro1.BackColor = Color.Transparent;
            LblInfNameOfIsoMicro2.BackColor = Color.Transparent;
            LblInfNameOfIsoMicro3.BackColor = Color.Transparent;
            LblInfTestAntibAndResistance1_1.BackColor = Color.Transparent;
            LblInfTestAntibAndResistance2_2.BackColor = Color.Transparent;
            LblInfTestAntibAndResistance3_3.BackColor = Color.Transparent;
            
        }

        /// <summary>
        /// Initializes an object of this type.
        /// </summary>
        /// <returns></returns>
        public static Infection GetInfectionInstance()
        {
            // Creates the form on the first call only; later calls return the same object, whose
            // controls still hold what the previous showing left in them.
            if (infection == null)
                infection = new Infection();
            return infection;
        }
        
        /// <summary>
        /// Entries keyed by a registered control name are applied. A list with more than one string
        /// is treated as combo-box items and appended. A single string replaces the control's text.
        /// Keys of controls that are not registered are ignored.
        /// </summary>
        public void UpdateLanguage(System.Collections.Hashtable Traductions)
        {
            // The table is stored before the null check, so passing null also clears the stored
            // reference and applies nothing.
            this.Traductions = Traductions;
            if (Traductions != null)
                foreach (DictionaryEntry entry in Traductions)
                {
                    // Keys are matched against the control names registered in
                    // InitializeResidentControls; every entry value must be an ArrayList, or the
                    // casts below throw.
                    if (TraductionsControls.ContainsKey(entry.Key) == true)
                    {
                        // When a list has more than one string, the registered control must be a
                        // ComboBox or the cast throws. Items are appended, so calling this twice
                        // duplicates them.
                        if (((ArrayList)entry.Value).Count > 1)
                        {
                            // For example, a key mapped to a list of three strings adds those
                            // three after the items already in the box. The controls this form
                            // registers are all labels and radio buttons, so this branch needs a
                            // ComboBox that the caller put into the shared table.
                            ComboBox cb = (ComboBox)TraductionsControls[entry.Key];
                            foreach (string text in (ArrayList)entry.Value)
                            {
                                cb.Items.Add(text.ToString());
                            }
                        }
                        else
                        {
                            // For example, "LblInfectionCode" mapped to a one-string list sets
                            // that label's text to the string.
                            Control c = (Control)TraductionsControls[entry.Key];
                            ArrayList arTxt = (ArrayList)entry.Value;

                            // A list with zero strings also reaches this branch, and index 0 then
                            // throws.
                            c.Text = arTxt[0].ToString();
                        }
                    }
                }
        }

        /// <summary>
        /// Registers this form's translatable labels and radio buttons under their Name.
        /// Hashtable.Add throws on a duplicate key, so the table passed in must not already hold
        /// any of these names. The same table becomes TraductionsControls and is shared with the
        /// caller.
        /// </summary>
        public void InitializeResidentControls(System.Collections.Hashtable ResidentControls)
        {
            // Keys are the Name values set by the designer, which here equal the field names.
            // Combo boxes, panels, the date picker and tbOther are not registered here.
            ResidentControls.Add(LblInfectionCode.Name, LblInfectionCode);
            ResidentControls.Add(LblInfNameOfIsoMicro1.Name, LblInfNameOfIsoMicro1);
            ResidentControls.Add(LblInfPresent.Name, LblInfPresent);
            ResidentControls.Add(LblInfOrginOfInf.Name, LblInfOrginOfInf);
            ResidentControls.Add(LblInfTestAntibAndResistance1.Name, LblInfTestAntibAndResistance1);
            ResidentControls.Add(INF01_1.Name, INF01_1);
            ResidentControls.Add(INF01_2.Name, INF01_2);
            ResidentControls.Add(INFOOI02_4.Name, INFOOI02_4);
            ResidentControls.Add(INFOOI02_1.Name, INFOOI02_1);
            ResidentControls.Add(INFOOI02_2.Name, INFOOI02_2);
            ResidentControls.Add(INFOOI02_3.Name, INFOOI02_3);
            ResidentControls.Add(LblInfNameOfIsoMicro2.Name, LblInfNameOfIsoMicro2);
            ResidentControls.Add(LblInfTestAntibAndResistance2.Name, LblInfTestAntibAndResistance2);
            ResidentControls.Add(LblInfNameOfIsoMicro3.Name, LblInfNameOfIsoMicro3);
            ResidentControls.Add(LblInfTestAntibAndResistance3.Name, LblInfTestAntibAndResistance3);
            ResidentControls.Add(lbDateOfOnest.Name, lbDateOfOnest);
            ResidentControls.Add(lbOther.Name, lbOther);
            ResidentControls.Add(LblInfTestAntibAndResistance3_3.Name, LblInfTestAntibAndResistance3_3);
            ResidentControls.Add(LblInfTestAntibAndResistance1_1.Name, LblInfTestAntibAndResistance1_1);
            ResidentControls.Add(LblInfTestAntibAndResistance2_2.Name, LblInfTestAntibAndResistance2_2);
            // From here on, UpdateLanguage only looks up controls in this shared table.
            TraductionsControls = ResidentControls;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Picking an organism resets both of its antibiotic/resistance pairs. For an organism
        /// flagged Mandatory, its default antibiotics are preselected and the first one is locked.
        /// The second pair is shown only when the second default exists in the list.
        /// </summary>
        private void cbNameOfIsolatedMicro1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both pairs of slot 1 are cleared first, so an antimicrobial or resistance chosen for
            // the previous organism does not stay with the new one.
            cbAntibiotic1.SelectedItem = null;
            cbAntibiotic1.Enabled = true;
            cbResisitance1.SelectedItem = null;

            cbAntibiotic1_1.SelectedItem = null;
            cbResisitance1_1.SelectedItem = null;

            // Typed text that matches no organism leaves SelectedItem null, which takes the branch
            // that hides both panels.
            Microorganism microObj = (Microorganism)cbNameOfIsolatedMicro1.SelectedItem;          
            if (microObj != null)
            {
                if (microObj.Mandatory)
                {
                    // A Mandatory organism must carry a DefaultAntibiotica1 object; only its
                    // DbValue is tested, and when that is null no antimicrobial is preselected.
                    if (microObj.DefaultAntibiotica1.DbValue != null)
                    {
                        ComboBox.ObjectCollection anticCollection = cbAntibiotic1.Items;

                        bool hasAntiboticaDefault2 = false;
                        // Items are matched by DbValue, not by reference, because the defaults
                        // carried by the organism are separate objects from the list entries.
                        foreach (TestedAntibioticas ta in anticCollection)
                        {
                            // The loop does not stop at a match, so if two list entries shared the
                            // default DbValue, the later one would end up selected.
                            if (ta.DbValue == microObj.DefaultAntibiotica1.DbValue)
                            {
                                // The index comes from cbAntibiotic1's list, which holds the same
                                // entries in the same order as cbAntibiotic1_1, so the same lookup
                                // serves the second box below.
                                int index = anticCollection.IndexOf(ta);
                                // Selecting by index also sets cbAntibiotic1.Text, which is what
                                // ValidateControles checks.
                                cbAntibiotic1.SelectedIndex = index;
                                // Once locked, this box stays disabled until another organism is
                                // chosen, which enables it again at the start of the handler.
                                cbAntibiotic1.Enabled = false;

                            }

                            // This reads DefaultAntibiotica2.DbValue without a null check on
                            // DefaultAntibiotica2, so a Mandatory organism with a first default is
                            // expected to carry a second one as well.
                            if (ta.DbValue == microObj.DefaultAntibiotica2.DbValue)
                            {
                                hasAntiboticaDefault2 = true;

                                int index = anticCollection.IndexOf(ta);
                                cbAntibiotic1_1.SelectedIndex = index;

                            }
                        }

                        // When the second default is found, the pair is shown with the antibiotic
                        // locked. Otherwise the pair is hidden, which also removes it from
                        // validation.
                        cbAntibiotic1_1.Enabled = !hasAntiboticaDefault2;
                        // When shown, the 1.1 antimicrobial is locked to the default, but its
                        // resistance must still be chosen before saving.
                        pnlTestedAntiAndResis1_1.Visible = hasAntiboticaDefault2;
                    }

                    // Slot 1's first panel is shown for every Mandatory organism, even when no
                    // default was preselected.
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis1, true);
                }
                else
                {
                    // Non-Mandatory organisms hide both panels, so their pairs, just cleared
                    // above, are neither validated nor filled.
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis1, false);
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis1_1, false);

                }
            }
            else
            {
                this.SetVisibilityOfControls(pnlTestedAntiAndResis1, false);
                this.SetVisibilityOfControls(pnlTestedAntiAndResis1_1, false);
            }

            //show next list
            pnlMicroOrganism2.Visible = true;

        }

        /// <summary>
        /// Same rules as organism 1, applied to slot 2, and revealing slot 3.
        /// </summary>
        private void cbNameOfIsolatedMicro2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cbAntibiotic2.SelectedItem = null;
            cbAntibiotic2.Enabled = true;
            cbResisitance2.SelectedItem = null;

            cbAntibiotic2_2.SelectedItem = null;
            cbResisitance2_2.SelectedItem = null;

            // Slot 2 uses the same matching as slot 1, with cbAntibiotic2.Items providing the
            // indexes for cbAntibiotic2_2.
            Microorganism microObj = (Microorganism)cbNameOfIsolatedMicro2.SelectedItem;
            if (microObj != null)
            {
                if (microObj.Mandatory)
                {
                    if (microObj.DefaultAntibiotica1.DbValue != null)
                    {
                        ComboBox.ObjectCollection anticCollection = cbAntibiotic2.Items;

                        bool hasAntiboticaDefault2 = false;
                        foreach (TestedAntibioticas ta in anticCollection)
                        {
                            if (ta.DbValue == microObj.DefaultAntibiotica1.DbValue)
                            {
                                int index = anticCollection.IndexOf(ta);
                                cbAntibiotic2.SelectedIndex = index;
                                cbAntibiotic2.Enabled = false;

                            }

                            if (ta.DbValue == microObj.DefaultAntibiotica2.DbValue)
                            {
                                hasAntiboticaDefault2 = true;

                                int index = anticCollection.IndexOf(ta);
                                cbAntibiotic2_2.SelectedIndex = index;

                            }
                        }

                        cbAntibiotic2_2.Enabled = !hasAntiboticaDefault2;
                        pnlTestedAntiAndResis2_2.Visible = hasAntiboticaDefault2;
                    }

                    this.SetVisibilityOfControls(pnlTestedAntiAndResis2, true);
                }
                else
                {
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis2, false);
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis2_2, false);

                }
            }
            else
            {
                this.SetVisibilityOfControls(pnlTestedAntiAndResis2, false);
                this.SetVisibilityOfControls(pnlTestedAntiAndResis2_2, false);
            }


            // Slot 3 is revealed by any change in slot 2, so an organism can be picked in slot 3
            // while slot 2 is empty.
            pnlMicroOrganism3.Visible = true;

        }

        /// <summary>
        /// Same rules as organism 1, applied to slot 3. There is no further slot to reveal.
        /// </summary>
        private void cbNameOfIsolatedMicro3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cbAntibiotic3.SelectedItem = null;
            cbAntibiotic3.Enabled = true;
            cbResisitance3.SelectedItem = null;

            cbAntibiotic3_3.SelectedItem = null;
            cbResisitance3_3.SelectedItem = null;

            // The slot 3 handler mirrors the other two; there is no panel after it to reveal.
            Microorganism microObj = (Microorganism)cbNameOfIsolatedMicro3.SelectedItem;
            if (microObj != null)
            {
                if (microObj.Mandatory)
                {
                    if (microObj.DefaultAntibiotica1.DbValue != null)
                    {
                        ComboBox.ObjectCollection anticCollection = cbAntibiotic3.Items;

                        bool hasAntiboticaDefault2 = false;
                        foreach (TestedAntibioticas ta in anticCollection)
                        {
                            if (ta.DbValue == microObj.DefaultAntibiotica1.DbValue)
                            {
                                int index = anticCollection.IndexOf(ta);
                                cbAntibiotic3.SelectedIndex = index;
                                cbAntibiotic3.Enabled = false;

                            }

                            if (ta.DbValue == microObj.DefaultAntibiotica2.DbValue)
                            {
                                hasAntiboticaDefault2 = true;

                                int index = anticCollection.IndexOf(ta);
                                cbAntibiotic3_3.SelectedIndex = index;

                            }
                        }

                        cbAntibiotic3_3.Enabled = !hasAntiboticaDefault2;
                        pnlTestedAntiAndResis3_3.Visible = hasAntiboticaDefault2;
                    }

                    this.SetVisibilityOfControls(pnlTestedAntiAndResis3, true);
                }
                else
                {
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis3, false);
                    this.SetVisibilityOfControls(pnlTestedAntiAndResis3_3, false);

                }
            }
            else
            {
                this.SetVisibilityOfControls(pnlTestedAntiAndResis3, false);
                this.SetVisibilityOfControls(pnlTestedAntiAndResis3_3, false);
            }


        }

        /// <summary>
        /// Closing the window is the only save path. Yes validates and then builds BoInfection.
        /// Cancel keeps the form open. No discards the edits, restores the snapshot and leaves
        /// BoInfection null.
        /// </summary>
        private void Infection_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

            // The prompt appears on every close, including a close started by code through Close.
            DialogResult dr = MessageBox.Show("Do you want to save changes ?", "HALT-3: Infection", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Yes)
            {
                // Validation runs before any conversion, which ConvertToBoInfection relies on for
                // the first organism.
                string sTest = this.ValidateControles();
                if (!string.IsNullOrEmpty(sTest))
                {
                    // Cancelling the close keeps the form open with the invalid fields
                    // highlighted. BoInfection is not rebuilt, so any object from an earlier save
                    // stays in place.
                    e.Cancel = true;
                    // All missing items are listed together, one per line, in the order
                    // ValidateControles found them.
                    MessageBox.Show(sTest, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Passing this makes inf and the form whose controls are read directly the same
                // object.
                ConvertToBoInfection(this);
            }
            else if (dr == DialogResult.Cancel)
            {
                // BoInfection keeps whatever the last Yes or No left in it.
                e.Cancel = true;
            }
            else
            {
                // Any result other than Yes or Cancel lands here, including No. The form is
                // returned to its loaded state so that a reused instance opens unchanged next
                // time.
                this.ReverseToOrginaleState();
                //so that the calling function will know whether to reference this Infection object to the ResidentCase
                BoInfection = null;
            }
        }

        /// <summary>
        /// Builds one line per missing required entry and colours the matching label. An empty
        /// result means the entries may be saved. Only tested-antibiotic panels that are currently
        /// visible are checked, so hidden groups never block saving.
        /// </summary>
        private string ValidateControles()
        {
            // Each missing entry adds one line ending in a newline.
            StringBuilder sb = new StringBuilder();

            // Every label is first cleared so that highlights from an earlier attempt do not stay
            // on fields that are now filled.
            ResetValidationLabels();

            // The checks run in a fixed order: the six antimicrobial panels, then the infection
            // code, then organism 1. For example, with no infection code and no first organism,
            // slot 1's panels are hidden and the result is two lines, infection code first.
            if (pnlTestedAntiAndResis1.Visible)
            {
                // This checks the combo text, not SelectedItem. Typed text that matches no list
                // item still passes here, and ConvertToBoInfection then finds SelectedItem null
                // and leaves that value unset.
                if (string.IsNullOrEmpty(cbAntibiotic1.Text) || string.IsNullOrEmpty(cbResisitance1.Text))
                {
                    sb.Append("- Please don't forget \"1. Tested antibiotics and resistance\"\n");
                    LblInfTestAntibAndResistance1.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    LblInfTestAntibAndResistance1.BackColor = Color.Transparent;
                }
            }
            if (pnlTestedAntiAndResis1_1.Visible)
            {
                if (string.IsNullOrEmpty(cbAntibiotic1_1.Text) || string.IsNullOrEmpty(cbResisitance1_1.Text))
                {
                    sb.Append("- Please don't forget \"1.1 Tested antibiotics and resistance\"\n");
                    LblInfTestAntibAndResistance1_1.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    LblInfTestAntibAndResistance1_1.BackColor = Color.Transparent;
                }
            }

            if (pnlTestedAntiAndResis2.Visible)
            {
                if (string.IsNullOrEmpty(cbAntibiotic2.Text) || string.IsNullOrEmpty(cbResisitance2.Text))
                {
                    sb.Append("- Please don't forget \"2. Tested antibiotics and resistance\"\n");
                    LblInfTestAntibAndResistance2.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    LblInfTestAntibAndResistance2.BackColor = Color.Transparent;
                }
            }
            if (pnlTestedAntiAndResis2_2.Visible)
            {
                if (string.IsNullOrEmpty(cbAntibiotic2_2.Text) || string.IsNullOrEmpty(cbResisitance2_2.Text))
                {
                    sb.Append("- Please don't forget \"2.1 Tested antibiotics and resistance\"\n");
                    LblInfTestAntibAndResistance2_2.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    LblInfTestAntibAndResistance2_2.BackColor = Color.Transparent;
                }
            }

            if (pnlTestedAntiAndResis3.Visible)
            {
                if (string.IsNullOrEmpty(cbAntibiotic3.Text) || string.IsNullOrEmpty(cbResisitance3.Text))
                {
                    sb.Append("- Please don't forget \"3. Tested antibiotics and resistance\"\n");
                    LblInfTestAntibAndResistance3.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    LblInfTestAntibAndResistance3.BackColor = Color.Transparent;
                }
            }

            if (pnlTestedAntiAndResis3_3.Visible)
            {
                if (string.IsNullOrEmpty(cbAntibiotic3_3.Text) || string.IsNullOrEmpty(cbResisitance3_3.Text))
                {
                    sb.Append("- Please don't forget \"3.1 Tested antibiotics and resistance\"\n");
                    LblInfTestAntibAndResistance3_3.BackColor = Color.PaleVioletRed;
                }
                else
                {
                    LblInfTestAntibAndResistance3_3.BackColor = Color.Transparent;
                }
            }

            // Only non-empty text is required here, not a selected list item.
            if (string.IsNullOrEmpty(cbInfectionCode.Text))
            {
                sb.Append("- Please don't forget \"Infection code\"\n");
                LblInfectionCode.BackColor = Color.PaleVioletRed;
            }
            else
            {
                LblInfectionCode.BackColor = Color.Transparent;
            }


            // The first organism is the only one that is always required. The second and third are
            // saved only when chosen.
            if (cbNameOfIsolatedMicro1.SelectedItem == null)
            {
                sb.Append("- Please don't forget \"1. Name of isolated microorganism\"\n");
                LblInfNameOfIsoMicro1.BackColor = Color.PaleVioletRed;
            }
            else
            {
                LblInfNameOfIsoMicro1.BackColor = Color.Transparent;

            }


            // An empty string means nothing is missing; the closing handler tests it with
            // IsNullOrEmpty.
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Throws if no infection code is selected, because the cast result is used directly.
        /// </summary>
        public string GetLableofInfectionCode()
        {
            // The combo box displays this same UIValue, so the result matches the visible text
            // when a list item is selected.
            BO.InfectionCode infectionObj = (BO.InfectionCode)this.cbInfectionCode.SelectedItem;
            return infectionObj.UIValue;
        }

        /// <summary>
        /// Looks up a site label by DbValue in the list loaded from Factory. Returns an empty
        /// string when no code matches.
        /// </summary>
        public string GetInfectionLableByDbValue(string dbValue)
        {
            string sInfectionLable = "";
            // The first code whose DbValue equals the argument wins, and the loop stops there.
            for (int i = 0; i < this.InfectionCodeList.Count; i++)
            {
                InfectionCode infectionCode = (InfectionCode)this.InfectionCodeList[i];
                if (dbValue == infectionCode.DbValue)
                {
                    sInfectionLable = infectionCode.UIValue;
                    break;
                }  
            }

            return sInfectionLable;
        }

        /// <summary>
        /// Onset date entry is disabled when the infection was already present at admission. The
        /// value still held by the picker is saved anyway.
        /// </summary>
        private void INF01_1_CheckedChanged(object sender, EventArgs e)
        {
            // Only INF01_1 has this handler; choosing INF01_2 unchecks INF01_1 and so re-enables
            // the picker through this same event.
            if (INF01_1.Checked)
            {
                dpDOO.Enabled = false;
            }
            else
            {
                dpDOO.Enabled = true;
            }
        }

        /// <summary>
        /// Leaving the "Other infection" site clears the free text, so it cannot be saved with a
        /// different site.
        /// </summary>
        private void cbInfectionCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Text read here is the selected code's UIValue, because DisplayMember is UIValue.
            if (cbInfectionCode.Text.Trim().ToLower() == OtherInfection.ToLower())
            {
                tbOther.Enabled = true;
            }
            else
            {
                tbOther.Text = string.Empty;
                tbOther.Enabled = false;
            }

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null here and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblInfectionCode = new System.Windows.Forms.Label();
            this.LblInfNameOfIsoMicro1 = new System.Windows.Forms.Label();
            this.LblInfPresent = new System.Windows.Forms.Label();
            this.LblInfOrginOfInf = new System.Windows.Forms.Label();
            this.LblInfTestAntibAndResistance1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.INF01_1 = new System.Windows.Forms.RadioButton();
            this.INF01_2 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.INFOOI02_4 = new System.Windows.Forms.RadioButton();
            this.INFOOI02_1 = new System.Windows.Forms.RadioButton();
            this.INFOOI02_2 = new System.Windows.Forms.RadioButton();
            this.INFOOI02_3 = new System.Windows.Forms.RadioButton();
            this.cbInfectionCode = new System.Windows.Forms.ComboBox();
            this.cbNameOfIsolatedMicro1 = new System.Windows.Forms.ComboBox();
            this.cbAntibiotic1 = new System.Windows.Forms.ComboBox();
            this.cbResisitance1 = new System.Windows.Forms.ComboBox();
            this.pnlMicroOrganism1 = new System.Windows.Forms.Panel();
            this.pnlTestedAntiAndResis1_1 = new System.Windows.Forms.Panel();
            this.cbAntibiotic1_1 = new System.Windows.Forms.ComboBox();
            this.cbResisitance1_1 = new System.Windows.Forms.ComboBox();
            this.LblInfTestAntibAndResistance1_1 = new System.Windows.Forms.Label();
            this.pnlTestedAntiAndResis1 = new System.Windows.Forms.Panel();
            this.pnlMicroOrganism2 = new System.Windows.Forms.Panel();
            this.pnlTestedAntiAndResis2_2 = new System.Windows.Forms.Panel();
            this.cbAntibiotic2_2 = new System.Windows.Forms.ComboBox();
            this.cbResisitance2_2 = new System.Windows.Forms.ComboBox();
            this.LblInfTestAntibAndResistance2_2 = new System.Windows.Forms.Label();
            this.LblInfNameOfIsoMicro2 = new System.Windows.Forms.Label();
            this.pnlTestedAntiAndResis2 = new System.Windows.Forms.Panel();
            this.cbAntibiotic2 = new System.Windows.Forms.ComboBox();
            this.cbResisitance2 = new System.Windows.Forms.ComboBox();
            this.LblInfTestAntibAndResistance2 = new System.Windows.Forms.Label();
            this.cbNameOfIsolatedMicro2 = new System.Windows.Forms.ComboBox();
            this.pnlMicroOrganism3 = new System.Windows.Forms.Panel();
            this.pnlTestedAntiAndResis3_3 = new System.Windows.Forms.Panel();
            this.cbAntibiotic3_3 = new System.Windows.Forms.ComboBox();
            this.LblInfTestAntibAndResistance3_3 = new System.Windows.Forms.Label();
            this.cbResisitance3_3 = new System.Windows.Forms.ComboBox();
            this.pnlTestedAntiAndResis3 = new System.Windows.Forms.Panel();
            this.cbAntibiotic3 = new System.Windows.Forms.ComboBox();
            this.LblInfTestAntibAndResistance3 = new System.Windows.Forms.Label();
            this.cbResisitance3 = new System.Windows.Forms.ComboBox();
            this.LblInfNameOfIsoMicro3 = new System.Windows.Forms.Label();
            this.cbNameOfIsolatedMicro3 = new System.Windows.Forms.ComboBox();
            this.lbDateOfOnest = new System.Windows.Forms.Label();
            this.dpDOO = new System.Windows.Forms.DateTimePicker();
            this.tbOther = new System.Windows.Forms.TextBox();
            this.lbOther = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlMicroOrganism1.SuspendLayout();
            this.pnlTestedAntiAndResis1_1.SuspendLayout();
            this.pnlTestedAntiAndResis1.SuspendLayout();
            this.pnlMicroOrganism2.SuspendLayout();
            this.pnlTestedAntiAndResis2_2.SuspendLayout();
            this.pnlTestedAntiAndResis2.SuspendLayout();
            this.pnlMicroOrganism3.SuspendLayout();
            this.pnlTestedAntiAndResis3_3.SuspendLayout();
            this.pnlTestedAntiAndResis3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblInfectionCode
            // 
            this.LblInfectionCode.AutoSize = true;
            this.LblInfectionCode.Location = new System.Drawing.Point(16, 42);
            this.LblInfectionCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfectionCode.Name = "LblInfectionCode";
            this.LblInfectionCode.Size = new System.Drawing.Size(96, 17);
            this.LblInfectionCode.TabIndex = 1;
            this.LblInfectionCode.Text = "Infection code";
            // 
            // LblInfNameOfIsoMicro1
            // 
            this.LblInfNameOfIsoMicro1.AutoSize = true;
            this.LblInfNameOfIsoMicro1.Location = new System.Drawing.Point(4, 9);
            this.LblInfNameOfIsoMicro1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfNameOfIsoMicro1.Name = "LblInfNameOfIsoMicro1";
            this.LblInfNameOfIsoMicro1.Size = new System.Drawing.Size(222, 17);
            this.LblInfNameOfIsoMicro1.TabIndex = 2;
            this.LblInfNameOfIsoMicro1.Text = "Name of isolated microorganism 1";
            // 
            // LblInfPresent
            // 
            this.LblInfPresent.AutoSize = true;
            this.LblInfPresent.Location = new System.Drawing.Point(16, 174);
            this.LblInfPresent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfPresent.Name = "LblInfPresent";
            this.LblInfPresent.Size = new System.Drawing.Size(224, 17);
            this.LblInfPresent.TabIndex = 3;
            this.LblInfPresent.Text = "Infection present at (re-)admission";
            // 
            // LblInfOrginOfInf
            // 
            this.LblInfOrginOfInf.AutoSize = true;
            this.LblInfOrginOfInf.Location = new System.Drawing.Point(12, 343);
            this.LblInfOrginOfInf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfOrginOfInf.Name = "LblInfOrginOfInf";
            this.LblInfOrginOfInf.Size = new System.Drawing.Size(119, 17);
            this.LblInfOrginOfInf.TabIndex = 4;
            this.LblInfOrginOfInf.Text = "Origin of infection";
            // 
            // LblInfTestAntibAndResistance1
            // 
            this.LblInfTestAntibAndResistance1.AutoSize = true;
            this.LblInfTestAntibAndResistance1.Location = new System.Drawing.Point(12, 10);
            this.LblInfTestAntibAndResistance1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfTestAntibAndResistance1.Name = "LblInfTestAntibAndResistance1";
            this.LblInfTestAntibAndResistance1.Size = new System.Drawing.Size(251, 17);
            this.LblInfTestAntibAndResistance1.TabIndex = 6;
            this.LblInfTestAntibAndResistance1.Text = "Tested antimicrobials and resistance 1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.INF01_1);
            this.panel4.Controls.Add(this.INF01_2);
            this.panel4.Location = new System.Drawing.Point(24, 193);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(216, 27);
            this.panel4.TabIndex = 68;
            // 
            // INF01_1
            // 
            this.INF01_1.AutoSize = true;
            this.INF01_1.Location = new System.Drawing.Point(21, 4);
            this.INF01_1.Margin = new System.Windows.Forms.Padding(4);
            this.INF01_1.Name = "INF01_1";
            this.INF01_1.Size = new System.Drawing.Size(53, 21);
            this.INF01_1.TabIndex = 56;
            this.INF01_1.TabStop = true;
            this.INF01_1.Text = "Yes";
            this.INF01_1.UseVisualStyleBackColor = true;
            this.INF01_1.CheckedChanged += new System.EventHandler(this.INF01_1_CheckedChanged);
            // 
            // INF01_2
            // 
            this.INF01_2.AutoSize = true;
            this.INF01_2.Location = new System.Drawing.Point(123, 4);
            this.INF01_2.Margin = new System.Windows.Forms.Padding(4);
            this.INF01_2.Name = "INF01_2";
            this.INF01_2.Size = new System.Drawing.Size(47, 21);
            this.INF01_2.TabIndex = 57;
            this.INF01_2.TabStop = true;
            this.INF01_2.Text = "No";
            this.INF01_2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.INFOOI02_4);
            this.panel5.Controls.Add(this.INFOOI02_1);
            this.panel5.Controls.Add(this.INFOOI02_2);
            this.panel5.Controls.Add(this.INFOOI02_3);
            this.panel5.Location = new System.Drawing.Point(16, 374);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(267, 116);
            this.panel5.TabIndex = 70;
            // 
            // INFOOI02_4
            // 
            this.INFOOI02_4.AutoSize = true;
            this.INFOOI02_4.Location = new System.Drawing.Point(4, 90);
            this.INFOOI02_4.Margin = new System.Windows.Forms.Padding(4);
            this.INFOOI02_4.Name = "INFOOI02_4";
            this.INFOOI02_4.Size = new System.Drawing.Size(87, 21);
            this.INFOOI02_4.TabIndex = 15;
            this.INFOOI02_4.Text = "Unknown";
            this.INFOOI02_4.UseVisualStyleBackColor = true;
            // 
            // INFOOI02_1
            // 
            this.INFOOI02_1.AutoSize = true;
            this.INFOOI02_1.Location = new System.Drawing.Point(5, 4);
            this.INFOOI02_1.Margin = new System.Windows.Forms.Padding(4);
            this.INFOOI02_1.Name = "INFOOI02_1";
            this.INFOOI02_1.Size = new System.Drawing.Size(114, 21);
            this.INFOOI02_1.TabIndex = 12;
            this.INFOOI02_1.Text = "Current LTCF";
            this.INFOOI02_1.UseVisualStyleBackColor = true;
            // 
            // INFOOI02_2
            // 
            this.INFOOI02_2.AutoSize = true;
            this.INFOOI02_2.Location = new System.Drawing.Point(5, 32);
            this.INFOOI02_2.Margin = new System.Windows.Forms.Padding(4);
            this.INFOOI02_2.Name = "INFOOI02_2";
            this.INFOOI02_2.Size = new System.Drawing.Size(103, 21);
            this.INFOOI02_2.TabIndex = 13;
            this.INFOOI02_2.Text = "Other LTCF";
            this.INFOOI02_2.UseVisualStyleBackColor = true;
            // 
            // INFOOI02_3
            // 
            this.INFOOI02_3.AutoSize = true;
            this.INFOOI02_3.Location = new System.Drawing.Point(5, 62);
            this.INFOOI02_3.Margin = new System.Windows.Forms.Padding(4);
            this.INFOOI02_3.Name = "INFOOI02_3";
            this.INFOOI02_3.Size = new System.Drawing.Size(80, 21);
            this.INFOOI02_3.TabIndex = 14;
            this.INFOOI02_3.Text = "Hospital";
            this.INFOOI02_3.UseVisualStyleBackColor = true;
            // 
            // cbInfectionCode
            // 
            this.cbInfectionCode.FormattingEnabled = true;
            this.cbInfectionCode.Location = new System.Drawing.Point(16, 74);
            this.cbInfectionCode.Margin = new System.Windows.Forms.Padding(4);
            this.cbInfectionCode.Name = "cbInfectionCode";
            this.cbInfectionCode.Size = new System.Drawing.Size(269, 24);
            this.cbInfectionCode.TabIndex = 71;
            this.cbInfectionCode.SelectedIndexChanged += new System.EventHandler(this.cbInfectionCode_SelectedIndexChanged);
            // 
            // cbNameOfIsolatedMicro1
            // 
            this.cbNameOfIsolatedMicro1.FormattingEnabled = true;
            this.cbNameOfIsolatedMicro1.Location = new System.Drawing.Point(4, 30);
            this.cbNameOfIsolatedMicro1.Margin = new System.Windows.Forms.Padding(4);
            this.cbNameOfIsolatedMicro1.Name = "cbNameOfIsolatedMicro1";
            this.cbNameOfIsolatedMicro1.Size = new System.Drawing.Size(463, 24);
            this.cbNameOfIsolatedMicro1.TabIndex = 73;
            this.cbNameOfIsolatedMicro1.SelectedIndexChanged += new System.EventHandler(this.cbNameOfIsolatedMicro1_SelectedIndexChanged);
            // 
            // cbAntibiotic1
            // 
            this.cbAntibiotic1.FormattingEnabled = true;
            this.cbAntibiotic1.Location = new System.Drawing.Point(16, 30);
            this.cbAntibiotic1.Margin = new System.Windows.Forms.Padding(4);
            this.cbAntibiotic1.Name = "cbAntibiotic1";
            this.cbAntibiotic1.Size = new System.Drawing.Size(385, 24);
            this.cbAntibiotic1.TabIndex = 74;
            // 
            // cbResisitance1
            // 
            this.cbResisitance1.FormattingEnabled = true;
            this.cbResisitance1.Location = new System.Drawing.Point(16, 63);
            this.cbResisitance1.Margin = new System.Windows.Forms.Padding(4);
            this.cbResisitance1.Name = "cbResisitance1";
            this.cbResisitance1.Size = new System.Drawing.Size(385, 24);
            this.cbResisitance1.TabIndex = 75;
            // 
            // pnlMicroOrganism1
            // 
            this.pnlMicroOrganism1.Controls.Add(this.pnlTestedAntiAndResis1_1);
            this.pnlMicroOrganism1.Controls.Add(this.LblInfNameOfIsoMicro1);
            this.pnlMicroOrganism1.Controls.Add(this.cbNameOfIsolatedMicro1);
            this.pnlMicroOrganism1.Controls.Add(this.pnlTestedAntiAndResis1);
            this.pnlMicroOrganism1.Location = new System.Drawing.Point(502, 42);
            this.pnlMicroOrganism1.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMicroOrganism1.Name = "pnlMicroOrganism1";
            this.pnlMicroOrganism1.Size = new System.Drawing.Size(472, 251);
            this.pnlMicroOrganism1.TabIndex = 76;
            // 
            // pnlTestedAntiAndResis1_1
            // 
            this.pnlTestedAntiAndResis1_1.Controls.Add(this.cbAntibiotic1_1);
            this.pnlTestedAntiAndResis1_1.Controls.Add(this.cbResisitance1_1);
            this.pnlTestedAntiAndResis1_1.Controls.Add(this.LblInfTestAntibAndResistance1_1);
            this.pnlTestedAntiAndResis1_1.Location = new System.Drawing.Point(8, 151);
            this.pnlTestedAntiAndResis1_1.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTestedAntiAndResis1_1.Name = "pnlTestedAntiAndResis1_1";
            this.pnlTestedAntiAndResis1_1.Size = new System.Drawing.Size(460, 92);
            this.pnlTestedAntiAndResis1_1.TabIndex = 80;
            this.pnlTestedAntiAndResis1_1.Visible = false;
            // 
            // cbAntibiotic1_1
            // 
            this.cbAntibiotic1_1.FormattingEnabled = true;
            this.cbAntibiotic1_1.Location = new System.Drawing.Point(16, 30);
            this.cbAntibiotic1_1.Margin = new System.Windows.Forms.Padding(4);
            this.cbAntibiotic1_1.Name = "cbAntibiotic1_1";
            this.cbAntibiotic1_1.Size = new System.Drawing.Size(385, 24);
            this.cbAntibiotic1_1.TabIndex = 74;
            // 
            // cbResisitance1_1
            // 
            this.cbResisitance1_1.FormattingEnabled = true;
            this.cbResisitance1_1.Location = new System.Drawing.Point(16, 63);
            this.cbResisitance1_1.Margin = new System.Windows.Forms.Padding(4);
            this.cbResisitance1_1.Name = "cbResisitance1_1";
            this.cbResisitance1_1.Size = new System.Drawing.Size(385, 24);
            this.cbResisitance1_1.TabIndex = 75;
            // 
            // LblInfTestAntibAndResistance1_1
            // 
            this.LblInfTestAntibAndResistance1_1.AutoSize = true;
            this.LblInfTestAntibAndResistance1_1.Location = new System.Drawing.Point(12, 10);
            this.LblInfTestAntibAndResistance1_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfTestAntibAndResistance1_1.Name = "LblInfTestAntibAndResistance1_1";
            this.LblInfTestAntibAndResistance1_1.Size = new System.Drawing.Size(263, 17);
            this.LblInfTestAntibAndResistance1_1.TabIndex = 6;
            this.LblInfTestAntibAndResistance1_1.Text = "Tested antimicrobials and resistance 1.1";
            // 
            // pnlTestedAntiAndResis1
            // 
            this.pnlTestedAntiAndResis1.Controls.Add(this.cbAntibiotic1);
            this.pnlTestedAntiAndResis1.Controls.Add(this.cbResisitance1);
            this.pnlTestedAntiAndResis1.Controls.Add(this.LblInfTestAntibAndResistance1);
            this.pnlTestedAntiAndResis1.Location = new System.Drawing.Point(8, 55);
            this.pnlTestedAntiAndResis1.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTestedAntiAndResis1.Name = "pnlTestedAntiAndResis1";
            this.pnlTestedAntiAndResis1.Size = new System.Drawing.Size(460, 92);
            this.pnlTestedAntiAndResis1.TabIndex = 79;
            this.pnlTestedAntiAndResis1.Visible = false;
            // 
            // pnlMicroOrganism2
            // 
            this.pnlMicroOrganism2.Controls.Add(this.pnlTestedAntiAndResis2_2);
            this.pnlMicroOrganism2.Controls.Add(this.LblInfNameOfIsoMicro2);
            this.pnlMicroOrganism2.Controls.Add(this.pnlTestedAntiAndResis2);
            this.pnlMicroOrganism2.Controls.Add(this.cbNameOfIsolatedMicro2);
            this.pnlMicroOrganism2.Location = new System.Drawing.Point(502, 300);
            this.pnlMicroOrganism2.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMicroOrganism2.Name = "pnlMicroOrganism2";
            this.pnlMicroOrganism2.Size = new System.Drawing.Size(476, 251);
            this.pnlMicroOrganism2.TabIndex = 77;
            this.pnlMicroOrganism2.Visible = false;
            // 
            // pnlTestedAntiAndResis2_2
            // 
            this.pnlTestedAntiAndResis2_2.Controls.Add(this.cbAntibiotic2_2);
            this.pnlTestedAntiAndResis2_2.Controls.Add(this.cbResisitance2_2);
            this.pnlTestedAntiAndResis2_2.Controls.Add(this.LblInfTestAntibAndResistance2_2);
            this.pnlTestedAntiAndResis2_2.Location = new System.Drawing.Point(8, 151);
            this.pnlTestedAntiAndResis2_2.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTestedAntiAndResis2_2.Name = "pnlTestedAntiAndResis2_2";
            this.pnlTestedAntiAndResis2_2.Size = new System.Drawing.Size(460, 92);
            this.pnlTestedAntiAndResis2_2.TabIndex = 81;
            this.pnlTestedAntiAndResis2_2.Visible = false;
            // 
            // cbAntibiotic2_2
            // 
            this.cbAntibiotic2_2.FormattingEnabled = true;
            this.cbAntibiotic2_2.Location = new System.Drawing.Point(16, 30);
            this.cbAntibiotic2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbAntibiotic2_2.Name = "cbAntibiotic2_2";
            this.cbAntibiotic2_2.Size = new System.Drawing.Size(385, 24);
            this.cbAntibiotic2_2.TabIndex = 74;
            // 
            // cbResisitance2_2
            // 
            this.cbResisitance2_2.FormattingEnabled = true;
            this.cbResisitance2_2.Location = new System.Drawing.Point(16, 63);
            this.cbResisitance2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbResisitance2_2.Name = "cbResisitance2_2";
            this.cbResisitance2_2.Size = new System.Drawing.Size(385, 24);
            this.cbResisitance2_2.TabIndex = 75;
            // 
            // LblInfTestAntibAndResistance2_2
            // 
            this.LblInfTestAntibAndResistance2_2.AutoSize = true;
            this.LblInfTestAntibAndResistance2_2.Location = new System.Drawing.Point(12, 10);
            this.LblInfTestAntibAndResistance2_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfTestAntibAndResistance2_2.Name = "LblInfTestAntibAndResistance2_2";
            this.LblInfTestAntibAndResistance2_2.Size = new System.Drawing.Size(263, 17);
            this.LblInfTestAntibAndResistance2_2.TabIndex = 6;
            this.LblInfTestAntibAndResistance2_2.Text = "Tested antimicrobials and resistance 2.1";
            // 
            // LblInfNameOfIsoMicro2
            // 
            this.LblInfNameOfIsoMicro2.AutoSize = true;
            this.LblInfNameOfIsoMicro2.Location = new System.Drawing.Point(4, 9);
            this.LblInfNameOfIsoMicro2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfNameOfIsoMicro2.Name = "LblInfNameOfIsoMicro2";
            this.LblInfNameOfIsoMicro2.Size = new System.Drawing.Size(222, 17);
            this.LblInfNameOfIsoMicro2.TabIndex = 2;
            this.LblInfNameOfIsoMicro2.Text = "Name of isolated microorganism 2";
            // 
            // pnlTestedAntiAndResis2
            // 
            this.pnlTestedAntiAndResis2.Controls.Add(this.cbAntibiotic2);
            this.pnlTestedAntiAndResis2.Controls.Add(this.cbResisitance2);
            this.pnlTestedAntiAndResis2.Controls.Add(this.LblInfTestAntibAndResistance2);
            this.pnlTestedAntiAndResis2.Location = new System.Drawing.Point(8, 57);
            this.pnlTestedAntiAndResis2.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTestedAntiAndResis2.Name = "pnlTestedAntiAndResis2";
            this.pnlTestedAntiAndResis2.Size = new System.Drawing.Size(460, 92);
            this.pnlTestedAntiAndResis2.TabIndex = 80;
            this.pnlTestedAntiAndResis2.Visible = false;
            // 
            // cbAntibiotic2
            // 
            this.cbAntibiotic2.FormattingEnabled = true;
            this.cbAntibiotic2.Location = new System.Drawing.Point(16, 30);
            this.cbAntibiotic2.Margin = new System.Windows.Forms.Padding(4);
            this.cbAntibiotic2.Name = "cbAntibiotic2";
            this.cbAntibiotic2.Size = new System.Drawing.Size(385, 24);
            this.cbAntibiotic2.TabIndex = 74;
            // 
            // cbResisitance2
            // 
            this.cbResisitance2.FormattingEnabled = true;
            this.cbResisitance2.Location = new System.Drawing.Point(16, 63);
            this.cbResisitance2.Margin = new System.Windows.Forms.Padding(4);
            this.cbResisitance2.Name = "cbResisitance2";
            this.cbResisitance2.Size = new System.Drawing.Size(385, 24);
            this.cbResisitance2.TabIndex = 75;
            // 
            // LblInfTestAntibAndResistance2
            // 
            this.LblInfTestAntibAndResistance2.AutoSize = true;
            this.LblInfTestAntibAndResistance2.Location = new System.Drawing.Point(12, 10);
            this.LblInfTestAntibAndResistance2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfTestAntibAndResistance2.Name = "LblInfTestAntibAndResistance2";
            this.LblInfTestAntibAndResistance2.Size = new System.Drawing.Size(251, 17);
            this.LblInfTestAntibAndResistance2.TabIndex = 6;
            this.LblInfTestAntibAndResistance2.Text = "Tested antimicrobials and resistance 2";
            // 
            // cbNameOfIsolatedMicro2
            // 
            this.cbNameOfIsolatedMicro2.FormattingEnabled = true;
            this.cbNameOfIsolatedMicro2.Location = new System.Drawing.Point(4, 30);
            this.cbNameOfIsolatedMicro2.Margin = new System.Windows.Forms.Padding(4);
            this.cbNameOfIsolatedMicro2.Name = "cbNameOfIsolatedMicro2";
            this.cbNameOfIsolatedMicro2.Size = new System.Drawing.Size(463, 24);
            this.cbNameOfIsolatedMicro2.TabIndex = 73;
            this.cbNameOfIsolatedMicro2.SelectedIndexChanged += new System.EventHandler(this.cbNameOfIsolatedMicro2_SelectedIndexChanged);
            // 
            // pnlMicroOrganism3
            // 
            this.pnlMicroOrganism3.Controls.Add(this.pnlTestedAntiAndResis3_3);
            this.pnlMicroOrganism3.Controls.Add(this.pnlTestedAntiAndResis3);
            this.pnlMicroOrganism3.Controls.Add(this.LblInfNameOfIsoMicro3);
            this.pnlMicroOrganism3.Controls.Add(this.cbNameOfIsolatedMicro3);
            this.pnlMicroOrganism3.Location = new System.Drawing.Point(502, 559);
            this.pnlMicroOrganism3.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMicroOrganism3.Name = "pnlMicroOrganism3";
            this.pnlMicroOrganism3.Size = new System.Drawing.Size(476, 251);
            this.pnlMicroOrganism3.TabIndex = 78;
            this.pnlMicroOrganism3.Visible = false;
            // 
            // pnlTestedAntiAndResis3_3
            // 
            this.pnlTestedAntiAndResis3_3.Controls.Add(this.cbAntibiotic3_3);
            this.pnlTestedAntiAndResis3_3.Controls.Add(this.LblInfTestAntibAndResistance3_3);
            this.pnlTestedAntiAndResis3_3.Controls.Add(this.cbResisitance3_3);
            this.pnlTestedAntiAndResis3_3.Location = new System.Drawing.Point(8, 151);
            this.pnlTestedAntiAndResis3_3.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTestedAntiAndResis3_3.Name = "pnlTestedAntiAndResis3_3";
            this.pnlTestedAntiAndResis3_3.Size = new System.Drawing.Size(460, 92);
            this.pnlTestedAntiAndResis3_3.TabIndex = 81;
            this.pnlTestedAntiAndResis3_3.Visible = false;
            // 
            // cbAntibiotic3_3
            // 
            this.cbAntibiotic3_3.FormattingEnabled = true;
            this.cbAntibiotic3_3.Location = new System.Drawing.Point(16, 30);
            this.cbAntibiotic3_3.Margin = new System.Windows.Forms.Padding(4);
            this.cbAntibiotic3_3.Name = "cbAntibiotic3_3";
            this.cbAntibiotic3_3.Size = new System.Drawing.Size(385, 24);
            this.cbAntibiotic3_3.TabIndex = 74;
            // 
            // LblInfTestAntibAndResistance3_3
            // 
            this.LblInfTestAntibAndResistance3_3.AutoSize = true;
            this.LblInfTestAntibAndResistance3_3.Location = new System.Drawing.Point(12, 10);
            this.LblInfTestAntibAndResistance3_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfTestAntibAndResistance3_3.Name = "LblInfTestAntibAndResistance3_3";
            this.LblInfTestAntibAndResistance3_3.Size = new System.Drawing.Size(263, 17);
            this.LblInfTestAntibAndResistance3_3.TabIndex = 6;
            this.LblInfTestAntibAndResistance3_3.Text = "Tested antimicrobials and resistance 3.1";
            // 
            // cbResisitance3_3
            // 
            this.cbResisitance3_3.FormattingEnabled = true;
            this.cbResisitance3_3.Location = new System.Drawing.Point(16, 63);
            this.cbResisitance3_3.Margin = new System.Windows.Forms.Padding(4);
            this.cbResisitance3_3.Name = "cbResisitance3_3";
            this.cbResisitance3_3.Size = new System.Drawing.Size(385, 24);
            this.cbResisitance3_3.TabIndex = 75;
            // 
            // pnlTestedAntiAndResis3
            // 
            this.pnlTestedAntiAndResis3.Controls.Add(this.cbAntibiotic3);
            this.pnlTestedAntiAndResis3.Controls.Add(this.LblInfTestAntibAndResistance3);
            this.pnlTestedAntiAndResis3.Controls.Add(this.cbResisitance3);
            this.pnlTestedAntiAndResis3.Location = new System.Drawing.Point(8, 55);
            this.pnlTestedAntiAndResis3.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTestedAntiAndResis3.Name = "pnlTestedAntiAndResis3";
            this.pnlTestedAntiAndResis3.Size = new System.Drawing.Size(460, 92);
            this.pnlTestedAntiAndResis3.TabIndex = 80;
            this.pnlTestedAntiAndResis3.Visible = false;
            // 
            // cbAntibiotic3
            // 
            this.cbAntibiotic3.FormattingEnabled = true;
            this.cbAntibiotic3.Location = new System.Drawing.Point(16, 30);
            this.cbAntibiotic3.Margin = new System.Windows.Forms.Padding(4);
            this.cbAntibiotic3.Name = "cbAntibiotic3";
            this.cbAntibiotic3.Size = new System.Drawing.Size(385, 24);
            this.cbAntibiotic3.TabIndex = 74;
            // 
            // LblInfTestAntibAndResistance3
            // 
            this.LblInfTestAntibAndResistance3.AutoSize = true;
            this.LblInfTestAntibAndResistance3.Location = new System.Drawing.Point(12, 10);
            this.LblInfTestAntibAndResistance3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfTestAntibAndResistance3.Name = "LblInfTestAntibAndResistance3";
            this.LblInfTestAntibAndResistance3.Size = new System.Drawing.Size(251, 17);
            this.LblInfTestAntibAndResistance3.TabIndex = 6;
            this.LblInfTestAntibAndResistance3.Text = "Tested antimicrobials and resistance 3";
            // 
            // cbResisitance3
            // 
            this.cbResisitance3.FormattingEnabled = true;
            this.cbResisitance3.Location = new System.Drawing.Point(16, 63);
            this.cbResisitance3.Margin = new System.Windows.Forms.Padding(4);
            this.cbResisitance3.Name = "cbResisitance3";
            this.cbResisitance3.Size = new System.Drawing.Size(385, 24);
            this.cbResisitance3.TabIndex = 75;
            // 
            // LblInfNameOfIsoMicro3
            // 
            this.LblInfNameOfIsoMicro3.AutoSize = true;
            this.LblInfNameOfIsoMicro3.Location = new System.Drawing.Point(4, 9);
            this.LblInfNameOfIsoMicro3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblInfNameOfIsoMicro3.Name = "LblInfNameOfIsoMicro3";
            this.LblInfNameOfIsoMicro3.Size = new System.Drawing.Size(222, 17);
            this.LblInfNameOfIsoMicro3.TabIndex = 2;
            this.LblInfNameOfIsoMicro3.Text = "Name of isolated microorganism 3";
            // 
            // cbNameOfIsolatedMicro3
            // 
            this.cbNameOfIsolatedMicro3.FormattingEnabled = true;
            this.cbNameOfIsolatedMicro3.Location = new System.Drawing.Point(4, 30);
            this.cbNameOfIsolatedMicro3.Margin = new System.Windows.Forms.Padding(4);
            this.cbNameOfIsolatedMicro3.Name = "cbNameOfIsolatedMicro3";
            this.cbNameOfIsolatedMicro3.Size = new System.Drawing.Size(463, 24);
            this.cbNameOfIsolatedMicro3.TabIndex = 73;
            this.cbNameOfIsolatedMicro3.SelectedIndexChanged += new System.EventHandler(this.cbNameOfIsolatedMicro3_SelectedIndexChanged);
            // 
            // lbDateOfOnest
            // 
            this.lbDateOfOnest.AutoSize = true;
            this.lbDateOfOnest.Location = new System.Drawing.Point(16, 260);
            this.lbDateOfOnest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDateOfOnest.Name = "lbDateOfOnest";
            this.lbDateOfOnest.Size = new System.Drawing.Size(93, 17);
            this.lbDateOfOnest.TabIndex = 79;
            this.lbDateOfOnest.Text = "Date of onset";
            // 
            // dpDOO
            // 
            this.dpDOO.Location = new System.Drawing.Point(16, 279);
            this.dpDOO.Margin = new System.Windows.Forms.Padding(4);
            this.dpDOO.Name = "dpDOO";
            this.dpDOO.Size = new System.Drawing.Size(265, 22);
            this.dpDOO.TabIndex = 80;
            // 
            // tbOther
            // 
            this.tbOther.Enabled = false;
            this.tbOther.Location = new System.Drawing.Point(16, 122);
            this.tbOther.Margin = new System.Windows.Forms.Padding(4);
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(269, 22);
            this.tbOther.TabIndex = 81;
            // 
            // lbOther
            // 
            this.lbOther.AutoSize = true;
            this.lbOther.Location = new System.Drawing.Point(16, 102);
            this.lbOther.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbOther.Name = "lbOther";
            this.lbOther.Size = new System.Drawing.Size(213, 17);
            this.lbOther.TabIndex = 82;
            this.lbOther.Text = "If ‘other’ infection, please specify";
            // 
            // Infection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 881);
            this.Controls.Add(this.lbOther);
            this.Controls.Add(this.tbOther);
            this.Controls.Add(this.dpDOO);
            this.Controls.Add(this.lbDateOfOnest);
            this.Controls.Add(this.pnlMicroOrganism3);
            this.Controls.Add(this.pnlMicroOrganism2);
            this.Controls.Add(this.pnlMicroOrganism1);
            this.Controls.Add(this.cbInfectionCode);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.LblInfOrginOfInf);
            this.Controls.Add(this.LblInfPresent);
            this.Controls.Add(this.LblInfectionCode);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Infection";
            this.ShowIcon = false;
            this.Text = "Infection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Infection_FormClosing);
            this.Load += new System.EventHandler(this.Infection_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlMicroOrganism1.ResumeLayout(false);
            this.pnlMicroOrganism1.PerformLayout();
            this.pnlTestedAntiAndResis1_1.ResumeLayout(false);
            this.pnlTestedAntiAndResis1_1.PerformLayout();
            this.pnlTestedAntiAndResis1.ResumeLayout(false);
            this.pnlTestedAntiAndResis1.PerformLayout();
            this.pnlMicroOrganism2.ResumeLayout(false);
            this.pnlMicroOrganism2.PerformLayout();
            this.pnlTestedAntiAndResis2_2.ResumeLayout(false);
            this.pnlTestedAntiAndResis2_2.PerformLayout();
            this.pnlTestedAntiAndResis2.ResumeLayout(false);
            this.pnlTestedAntiAndResis2.PerformLayout();
            this.pnlMicroOrganism3.ResumeLayout(false);
            this.pnlMicroOrganism3.PerformLayout();
            this.pnlTestedAntiAndResis3_3.ResumeLayout(false);
            this.pnlTestedAntiAndResis3_3.PerformLayout();
            this.pnlTestedAntiAndResis3.ResumeLayout(false);
            this.pnlTestedAntiAndResis3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
