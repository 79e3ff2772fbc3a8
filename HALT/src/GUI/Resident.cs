/*
 * Edits one resident record of a point prevalence study across three tabs: tab A holds resident
 * data, tab B up to four antimicrobial treatments, and tab C infection signs and symptoms. Callers
 * get the shared form from getInstance and then call one Initialise overload. That call sets the
 * nursing home, study and user and, for an existing record, copies its treatments and loads its
 * answers into the controls. Tab B is rebuilt from the in-memory treatment list after each add,
 * edit or delete, all done through the shared AntibioticTreatment dialog. On closing, a yes answer
 * validates tab A, copies the controls into business objects and inserts or updates them.
 */
namespace HALT.GUI
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Text;
    using System.Windows.Forms;
    using HALT;
    using HALT.BO;

    /// <summary>
    /// A Windows Forms dialog whose fields hold both the designer controls and the working state:
    /// the loaded or new business object, its study context, the treatment list and the link labels
    /// placed on tab B during the latest draw.
    /// </summary>
    public class Resident : Form
    {
        /// <summary>
        /// Backing delegate for the ResidentClose event. The add and remove accessors below combine
        /// handlers into it, and it stays null until the first one is added.
        /// </summary>
        private ResidentEventHandler f;
        /// <summary>
        /// Holds the one form that getInstance hands out. Resident_FormClosed sets it back to null,
        /// so a closed form is never handed out again.
        /// </summary>
        private static Resident resident;
        /// <summary>
        /// Maps each control's Name to the control, for translated captions. It is created with the
        /// form and filled by InitializeResidentControls for LTCF users. DrawAddABTreatmentButton
        /// also registers the add-treatment button here. UpdateLanguage only changes controls whose
        /// name is a key in this table.
        /// </summary>
        private Hashtable ResidentTraductionsControls = new Hashtable();
        /// <summary>
        /// Translation table from a key to an ArrayList of strings, stored by UpdateLanguage. It
        /// stays null until that call, which DrawAddABTreatmentButton checks before reading it. The
        /// table is also handed to the AntibioticTreatment dialog each time that dialog opens.
        /// </summary>
        private Hashtable Traductions;
        /// <summary>
        /// Working list of treatments shown on tab B, in display order. Link names carry an index
        /// into this list, so every change to it is followed by a full redraw that renames the
        /// links.
        /// </summary>
        private ArrayList ABTreatments = new ArrayList();
        /// <summary>
        /// Link labels placed by the current DrawFormWithControls pass. They are used only to
        /// position the next row, so the list must be empty when a redraw starts.
        /// </summary>
        private ArrayList Links;
        /// <summary>
        /// Eight infection objects in the fixed order that SaveInfections builds. It is null until
        /// the first save attempt on this form.
        /// </summary>
        private ArrayList Infections;
        /// <summary>
        /// Only UserIsLTCF is read from it. That flag chooses between translated captions and the
        /// default lists in the AntibioticTreatment dialog.
        /// </summary>
        private HALT.BO.User _User;
        /// <summary>
        /// Birth year box. It is created in the constructor rather than in InitializeComponent, so
        /// it is not registered for translation and never has its text blanked.
        /// </summary>
        private NumericTextBox RD02;
        private IContainer components = null;
        private GroupBox ResidentGroupBox;
        /// <summary>
        /// Null for a new resident until SaveChanges builds it. For an existing resident it is the
        /// object passed to Initialise, which Select reads into the controls and Save overwrites
        /// field by field.
        /// </summary>
        private HALT.BO.Resident _Resident;
        /// <summary>
        /// Set by Initialise. SaveChanges links the new resident and every infection row to this
        /// same object.
        /// </summary>
        private HALT.BO.NursingHome _NursingHome;
        /// <summary>
        /// Its PPSStudyDate fills PPS_date_Resident and is copied into each new treatment as a
        /// freshly built study object.
        /// </summary>
        private HALT.BO.PointPrevalenceStudy _PointPrevalenceStudy;
        /// <summary>
        /// Outer tabs A, B and C. Pages are looked up by name, so the page names set in
        /// InitializeComponent must match the strings used in the constructor and the Part 2
        /// handlers.
        /// </summary>
        private TabControl ResidenttabControl;
        private TabPage ResidentTabA;
        private TabPage ResidentTabB;
        private TabPage ResidentTabC;
        private Label LblNH_Study_Number;
        /// <summary>
        /// Disabled box that shows the resident ID set by Initialise. Save does not read it back.
        /// </summary>
        private TextBox Res_num;
        private Label LblPPSStudyDate;
        /// <summary>
        /// Disabled; it only displays the study date that Initialise copies from the study object.
        /// </summary>
        private DateTimePicker PPS_date_Resident;
        private Label LblRD01;
        /// <summary>
        /// Each Panel holds the radio buttons of one question. Windows Forms therefore allows one
        /// checked button per panel, and the yes/no questions do not clear each other.
        /// </summary>
        private Panel panel4;
        private RadioButton RD05_2;
        private RadioButton RD05_1;
        private Panel panel1;
        private RadioButton RD01_2;
        private RadioButton RD01_1;
        private Label LblRD02;
        private Label LblRD05;
        private Label LblRD03;
        private Panel panel3;
        private RadioButton RD04_2;
        private RadioButton RD04_1;
        private Panel panel2;
        private RadioButton RD03_2;
        private RadioButton RD03_1;
        private Label LblRD04;
        /// <summary>
        /// Inner tabs Part 1 and Part 2 inside tab A. TabAValidation checks questions from both
        /// parts, but it only runs when the outer tab A is left or the form is saved.
        /// </summary>
        private TabControl TabAMain;
        private TabPage TabAPart1;
        private TabPage TabAPart2;
        private Panel panel8;
        private RadioButton RD09_2;
        private RadioButton RD09_1;
        private Label LblRD09;
        private Panel panel9;
        private RadioButton RD10_2;
        private RadioButton RD10_1;
        private Label LblRD09_2;
        private Label LblRD09_1;
        private Label LblRD11;
        private Panel panel11;
        private RadioButton RD12_2;
        private RadioButton RD12_1;
        private Label LblRD12;
        private Panel panel10;
        private RadioButton RD11_2;
        private RadioButton RD11_1;
        private Label LblRD13;
        /// <summary>
        /// Holds RD13_1, RD14_1 and RD15_1 together. As auto-checking radio buttons in one
        /// container, Windows Forms already allows only one of the three to be checked.
        /// </summary>
        private Panel panel12;
        private RadioButton RD13_1;
        private Label LblRD14;
        private RadioButton RD15_1;
        private Label LblRD15;
        private RadioButton RD14_1;
        /// <summary>
        /// Eight infection pages. The respiratory page (InfectionTab3) is added before the skin
        /// page (InfectionTab2), so the on-screen order differs from the order of the field names.
        /// </summary>
        private TabControl InfectionTabMain;
        private TabPage InfectionTab1;
        private TabPage InfectionTab2;
        /// <summary>
        /// Confirmed urinary infection. Its handler unchecks UTI02, so at most one confirmation
        /// level is stored.
        /// </summary>
        private CheckBox UTI01;
        private TabPage InfectionTab3;
        private TabPage InfectionTab4;
        private CheckBox UTI02;
        private TabControl SkinInfectionMain;
        private TabPage SkinInfectionTab1;
        private TabPage SkinInfectionTab2;
        private TabPage SkinInfectionTab3;
        private CheckBox SKIN03;
        private CheckBox SKIN01;
        private TabPage SkinInfectionTab4;
        private CheckBox FUNG01;
        private CheckBox HERPES01;
        private CheckBox SCAB01;
        private TabControl RespiratoryInfectionMain;
        private TabPage RespiratoryInfectionTab1;
        private TabPage RespiratoryInfectionTab2;
        private CheckBox COLD01;
        private TabPage RespiratoryInfectionTab3;
        private CheckBox PNEU01;
        private TabPage InfectionTab5;
        private TabPage InfectionTab6;
        private TabPage InfectionTab7;
        private TabPage InfectionTab8;
        private CheckBox EYE03;
        private CheckBox EYE01;
        private TabControl ORLInfectionMain;
        private TabPage ORLInfectionTab1;
        private TabPage ORLInfectionTab2;
        private CheckBox EAR01;
        private TabPage ORLInfectionTab3;
        private CheckBox MOUTH01;
        private TabPage ORLInfectionTab4;
        private CheckBox SINUS01;
        private CheckBox BLOODST01;
        private CheckBox FEVER01;
        /// <summary>
        /// Free text for the Other infection. SaveInfections copies it only when it is not empty.
        /// </summary>
        private RichTextBox OI01;
        private Panel panel7;
        private RadioButton RD08_2;
        private RadioButton RD08_1;
        private Label LblRD08;
        private Panel panel6;
        private RadioButton RD07_2;
        private RadioButton RD07_1;
        private Label LblRD07;
        private Panel panel5;
        private RadioButton RD06_2;
        private RadioButton RD06_1;
        private Label LblRD06;
        private Label LblRD;
        /// <summary>
        /// Third mobility choice, stored as 3 by Save and checked again by Select for that value.
        /// </summary>
        private RadioButton RD12_3;
        private Panel panel13;
        /// <summary>
        /// The three dipstick results sit in panel13, so they form their own radio group apart from
        /// the confirmation checkboxes.
        /// </summary>
        private RadioButton UTI03_3;
        private RadioButton UTI03_2;
        private RadioButton UTI03_1;
        private Label LblUTI03;
        private Label LblUTI1;
        private Label LblCOLD1;
        private Label LblFLU1;
        private CheckBox FLU01;
        private Label LblPNEULRTI;
        private Label LblSKINCELL2;
        private Label LblSKINCELL1;
        private Label LblSKINHERPES1;
        private Label LblSKINSCAB1;
        private Label LblSKINFUNG1;
        /// <summary>
        /// Inner tabs of the gastrointestinal page: gastroenteritis and Clostridium difficile.
        /// </summary>
        private TabControl tabControl1;
        private TabPage GastroInfectionTab1;
        private CheckBox GASTRO01;
        private Label LblGTIGASTRO1;
        private TabPage GastroInfectionTab2;
        private CheckBox CLOS01;
        private Label LblGTICLOS1;
        private Label LblORLCONJUNC2;
        private Label LblORLCONJUNC1;
        private Label LblORLSINUS1;
        private Label LblORLEAR1;
        private Label LblORLORALCAN1;
        private Label LblBLOOD1;
        private Label LblFEVER1;
        private Label LblRes_num;
        private CheckBox LRTI01;
        /// <summary>
        /// Optional identifier that the user types next to the generated resident number. The
        /// designer limits it to 10 characters.
        /// </summary>
        private TextBox RESIDENT_ID_FREE;

        // Events
        public event ResidentEventHandler ResidentClose
        {
            // Adding a handler combines it into f. The form raises the event once, after it has
            // closed.
            add { this.f += value; }
            // Removing a handler that was never added leaves f unchanged.
            remove { this.f -= value; }
        }

        // Methods
        public Resident()
        {
            // Must run first, because every designer field used below, such as ResidenttabControl
            // and TabAPart1, is created inside it.
            this.InitializeComponent();
            // Tabs B and C start disabled. Only the RD13, RD14 and RD15 handlers enable them,
            // depending on which Part 2 answer is chosen.
            this.ResidenttabControl.TabPages["ResidentTabB"].Enabled = false;
            // Disabling a page disables the controls it contains. Only the Part 2 handlers below
            // enable the pages again.
            this.ResidenttabControl.TabPages["ResidentTabC"].Enabled = false;
            // Links starts empty, so the first DrawFormWithControls places its first row at the
            // fixed top position.
            this.Links = new ArrayList();
            // RD02, the birth year box, is a NumericTextBox built here instead of in
            // InitializeComponent. It is placed and given a tab index by hand on Part 1.
            this.RD02 = new NumericTextBox();
            this.RD02.Name = "RD02";
            // 0x2a, 0x15e is 42, 350. That puts the box just below LblRD02, which sits at 39, 329.
            this.RD02.Location = new Point(0x2a, 0x15e);
            this.RD02.Size = new Size(50, 20);
            // 0x16 is 22, which follows LblRD02's tab index of 0x15 (21).
            this.RD02.TabIndex = 0x16;
            // Part 1 owns the box, so it is shown and hidden together with that inner tab.
            this.TabAPart1.Controls.Add(this.RD02);
        }

        /// <summary>
        /// One Resident form at a time. The same instance is returned until Resident_FormClosed
        /// clears the static field.
        /// </summary>
        public static Resident getInstance()
        {
            // The static field is checked on every call, so a new instance is created only after
            // the previous form has closed.
            if (resident == null)
            {
                // The constructor disables tabs B and C and places RD02, so a fresh form always
                // starts in that state.
                resident = new Resident();
            }
            return resident;
        }

        /// <summary>
        /// Exposes _Resident. A null value makes SaveChanges insert a new record instead of
        /// updating one.
        /// </summary>
        public HALT.BO.Resident SelectedResident
        {
            get { return this._Resident; }
            set { this._Resident = value; }
        }

        /// <summary>
        /// SaveChanges assigns this same object to a new resident and to every infection row it
        /// writes.
        /// </summary>
        public HALT.BO.NursingHome NursingHome
        {
            get { return this._NursingHome; }
            set { this._NursingHome = value; }
        }

        /// <summary>
        /// Read in Initialise for the date box and in SaveChanges for every row written.
        /// </summary>
        public HALT.BO.PointPrevalenceStudy PointPrevalenceStudy
        {
            get { return this._PointPrevalenceStudy; }
            set { this._PointPrevalenceStudy = value; }
        }

        /// <summary>
        /// The singleton reference is cleared so the next getInstance builds a fresh form rather
        /// than returning this disposed one.
        /// </summary>
        private void Resident_FormClosed(object sender, FormClosedEventArgs e)
        {
            resident = null;
            // Listeners are told after the form has closed, whether or not it saved. This assumes
            // at least one ResidentClose handler is attached, since f is invoked directly.
            this.f(this, new EventArgs());
        }

        /// <summary>
        /// Yes runs validation and requires one of the three Part 2 choices before saving. Cancel
        /// keeps the form open. No closes without saving.
        /// </summary>
        private void Resident_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt runs on every close request of this form, whether it comes from the close
            // box or from code.
            string text = "Do you want to save changes ?";
            // Three buttons: Yes, No and Cancel. No needs no branch below, because leaving
            // e.Cancel unset lets the close go ahead.
            DialogResult result = MessageBox.Show(text, "Halt - Resident Form", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                // TabAValidation shows its own list of missing answers, so nothing more is
                // displayed here when it fails.
                if (!this.TabAValidation())
                {
                    // Cancelling the close keeps the form open with all its edits.
                    e.Cancel = true;
                }
                // RD13, RD14 and RD15 behave as one group: their handlers clear the other two. At
                // least one must be chosen before the record can be saved.
                else if ((!this.RD13_1.Checked && !this.RD14_1.Checked) && !this.RD15_1.Checked)
                {
                    // The three lines name the three Part 2 options. The one chosen decides which
                    // of tabs B and C could be filled in.
                    MessageBox.Show("Please don't forget Resident Data-> Part 2 :\n-Receives an antibiotic therapy\n-Presents signs/symptoms of an infection\n-Both ab and signs/symptoms of infection", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
                // SaveChanges catches its own errors and shows them. A failed write cancels the
                // close so the edits stay on the form.
                else if (!this.SaveChanges())
                {
                    e.Cancel = true;
                }
            }
            else if (result == DialogResult.Cancel)
            {
                // Cancel in the prompt keeps the form open. No falls through with e.Cancel unset,
                // so the form closes without writing anything.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns false when a write failed; the error has then been shown.
        /// </summary>
        public bool SaveChanges()
        {
            // Starts true and is set false only inside a catch, so it reports whether any of the
            // writes below threw.
            bool saved = true;
            // A null _Resident means the form was opened for a new resident. The record is built
            // from the study context and inserted; otherwise the loaded one is updated in place.
            if (this._Resident == null)
            {
                // Created from the form's context. Nothing is written to storage until the Insert
                // calls below.
                this._Resident = new HALT.BO.Resident(this.NursingHome, this.PointPrevalenceStudy);
                // The resident shares the form's own ABTreatments list object, so later changes to
                // that list are seen through LastABTreatmentList as well.
                this._Resident.LastABTreatmentList = this.ABTreatments;
                // Save needs _Resident to exist, so the object is created first and then filled
                // from the controls.
                this.Save();
                // Replaces this.Infections with eight new objects read from tab C's controls,
                // discarding any built by an earlier save attempt.
                this.SaveInfections(ref this.Infections);
                // Infection rows are written before the resident row on insert. Each is linked
                // back to _Resident and to the same nursing home and study.
                try
                {
                    // The index picks the infection type from the fixed order set in
                    // SaveInfections. The loop stops at Count, which is eight.
                    for (int i = 0; i < this.Infections.Count; i++)
                    {
                        // SaveInfections always adds eight entries, so every branch below runs
                        // once, in order from i = 0 to 7.
                        if (i == 0)
                        {
                            // The casts follow SaveInfections' order: index 0 is always a UTI,
                            // index 7 always an Other.
                            this._Resident.UTI = (HALT.BO.UTI)this.Infections[0];
                            this._Resident.UTI.NursingHome = this.NursingHome;
                            this._Resident.UTI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.UTI.Resident = this._Resident;
                            // If any Insert throws, the loop ends there. The remaining infection
                            // types are neither assigned nor inserted, and the catch below reports
                            // the error.
                            this._Resident.UTI.Insert();
                        }
                        else if (i == 1)
                        {
                            this._Resident.Skin = (HALT.BO.Skin)this.Infections[1];
                            this._Resident.Skin.NursingHome = this.NursingHome;
                            this._Resident.Skin.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.Skin.Resident = this._Resident;
                            this._Resident.Skin.Insert();
                        }
                        else if (i == 2)
                        {
                            this._Resident.RTI = (HALT.BO.RTI)this.Infections[2];
                            this._Resident.RTI.NursingHome = this.NursingHome;
                            this._Resident.RTI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.RTI.Resident = this._Resident;
                            this._Resident.RTI.Insert();
                        }
                        else if (i == 3)
                        {
                            this._Resident.GTI = (HALT.BO.GTI)this.Infections[3];
                            this._Resident.GTI.NursingHome = this.NursingHome;
                            this._Resident.GTI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.GTI.Resident = this._Resident;
                            this._Resident.GTI.Insert();
                        }
                        else if (i == 4)
                        {
                            this._Resident.ORL = (HALT.BO.ORL)this.Infections[4];
                            this._Resident.ORL.NursingHome = this.NursingHome;
                            this._Resident.ORL.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.ORL.Resident = this._Resident;
                            this._Resident.ORL.Insert();
                        }
                        else if (i == 5)
                        {
                            this._Resident.PBI = (HALT.BO.PBI)this.Infections[5];
                            this._Resident.PBI.NursingHome = this.NursingHome;
                            this._Resident.PBI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.PBI.Resident = this._Resident;
                            this._Resident.PBI.Insert();
                        }
                        else if (i == 6)
                        {
                            this._Resident.UFE = (HALT.BO.UFE)this.Infections[6];
                            this._Resident.UFE.NursingHome = this.NursingHome;
                            this._Resident.UFE.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.UFE.Resident = this._Resident;
                            this._Resident.UFE.Insert();
                        }
                        else if (i == 7)
                        {
                            this._Resident.Other = (HALT.BO.Other)this.Infections[7];
                            this._Resident.Other.NursingHome = this.NursingHome;
                            this._Resident.Other.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.Other.Resident = this._Resident;
                            // Every infection type is inserted, including one whose boxes are all
                            // -1 and an Other with no text.
                            this._Resident.Other.Insert();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Only the exception message is shown. Saving then goes on to the resident
                    // row.
                    MessageBox.Show(exception.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    saved = false;
                }
                try
                {
                    // This runs in its own try, so it goes ahead whatever happened to the
                    // infection writes.
                    this._Resident.Insert();
                }
                catch (Exception exception2)
                {
                    MessageBox.Show(exception2.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    saved = false;
                }
            }
            else
            {
                // On update, Save runs before the treatment list is attached; on insert the order
                // is reversed. Both steps only set fields, so either order gives the same object.
                this.Save();
                // The resident shares the form's own list object here too, as in the insert
                // branch.
                this._Resident.LastABTreatmentList = this.ABTreatments;
                // New infection objects are built again, linked to the resident, nursing home and
                // study, and then updated.
                this.SaveInfections(ref this.Infections);
                try
                {
                    // Same fixed-order mapping as the insert branch, but each infection row is
                    // updated rather than inserted.
                    for (int j = 0; j < this.Infections.Count; j++)
                    {
                        if (j == 0)
                        {
                            this._Resident.UTI = (HALT.BO.UTI)this.Infections[0];
                            this._Resident.UTI.NursingHome = this.NursingHome;
                            this._Resident.UTI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.UTI.Resident = this._Resident;
                            this._Resident.UTI.Update();
                        }
                        else if (j == 1)
                        {
                            this._Resident.Skin = (HALT.BO.Skin)this.Infections[1];
                            this._Resident.Skin.NursingHome = this.NursingHome;
                            this._Resident.Skin.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.Skin.Resident = this._Resident;
                            this._Resident.Skin.Update();
                        }
                        else if (j == 2)
                        {
                            this._Resident.RTI = (HALT.BO.RTI)this.Infections[2];
                            this._Resident.RTI.NursingHome = this.NursingHome;
                            this._Resident.RTI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.RTI.Resident = this._Resident;
                            this._Resident.RTI.Update();
                        }
                        else if (j == 3)
                        {
                            this._Resident.GTI = (HALT.BO.GTI)this.Infections[3];
                            this._Resident.GTI.NursingHome = this.NursingHome;
                            this._Resident.GTI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.GTI.Resident = this._Resident;
                            this._Resident.GTI.Update();
                        }
                        else if (j == 4)
                        {
                            this._Resident.ORL = (HALT.BO.ORL)this.Infections[4];
                            this._Resident.ORL.NursingHome = this.NursingHome;
                            this._Resident.ORL.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.ORL.Resident = this._Resident;
                            this._Resident.ORL.Update();
                        }
                        else if (j == 5)
                        {
                            this._Resident.PBI = (HALT.BO.PBI)this.Infections[5];
                            this._Resident.PBI.NursingHome = this.NursingHome;
                            this._Resident.PBI.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.PBI.Resident = this._Resident;
                            this._Resident.PBI.Update();
                        }
                        else if (j == 6)
                        {
                            this._Resident.UFE = (HALT.BO.UFE)this.Infections[6];
                            this._Resident.UFE.NursingHome = this.NursingHome;
                            this._Resident.UFE.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.UFE.Resident = this._Resident;
                            this._Resident.UFE.Update();
                        }
                        else if (j == 7)
                        {
                            this._Resident.Other = (HALT.BO.Other)this.Infections[7];
                            this._Resident.Other.NursingHome = this.NursingHome;
                            this._Resident.Other.PPSDate = this.PointPrevalenceStudy;
                            this._Resident.Other.Resident = this._Resident;
                            this._Resident.Other.Update();
                        }
                    }
                }
                catch (Exception exception3)
                {
                    MessageBox.Show(exception3.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    saved = false;
                }
                try
                {
                    // Runs even if an infection update failed, just as the insert branch does.
                    this._Resident.Update();
                }
                catch (Exception exception4)
                {
                    MessageBox.Show(exception4.Message, "Errror", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    saved = false;
                }
            }
            // False after any failed write, in which case the closing handler cancels the close.
            return saved;
        }

        /// <summary>
        /// Used for a new resident. The displayed ID is one more than the last resident ID for this
        /// nursing home, e.g. last 41 shows 42. Nothing is reserved here; SaveChanges builds the
        /// record.
        /// </summary>
        public void Initialise(HALT.BO.NursingHome NursingHome, HALT.BO.PointPrevalenceStudy PointPrevalenceStudy, HALT.BO.User User)
        {
            // Stored first, because the translation branch and every later dialog opening read
            // UserIsLTCF from it.
            this._User = User;
            if (User.UserIsLTCF)
            {
                // Registers the tab A to C controls and blanks their captions. They stay empty
                // until UpdateLanguage sets them.
                this.InitializeResidentControls(ref this.ResidentTraductionsControls);
            }
            this.NursingHome = NursingHome;
            this.PointPrevalenceStudy = PointPrevalenceStudy;
            // The date box only displays the study date; Save does not read it.
            this.PPS_date_Resident.Value = this.PointPrevalenceStudy.PPSStudyDate;
            // GetLast is called once for the box and again for the title. The two only agree if no
            // resident is added between the calls.
            this.Res_num.Text = (HALT.BO.Resident.GetLast(NursingHome) + 1).ToString();
            // The window title shows the same next number as the box above.
            this.Text = "Resident Form - Resident ID : " + (HALT.BO.Resident.GetLast(NursingHome) + 1).ToString();
            // New lists, so a form instance that is reused carries no treatments or infections
            // from a previous resident.
            this.ABTreatments = new ArrayList();
            this.Infections = new ArrayList();
            // With no treatments, tab B needs only the add button, so DrawFormWithControls is not
            // called here.
            this.DrawAddABTreatmentButton();
        }

        /// <summary>
        /// Used for an existing resident. Treatments and their microorganisms are copied into new
        /// objects, so edits on the form do not change the resident's own list until the form
        /// saves.
        /// </summary>
        public void Initialise(HALT.BO.NursingHome NursingHome, HALT.BO.PointPrevalenceStudy PointPrevalenceStudy, HALT.BO.Resident resident, HALT.BO.User User)
        {
            this._User = User;
            if (User.UserIsLTCF)
            {
                // The table may already hold entries, including the add button registered by an
                // earlier draw. It is cleared so the Adds in InitializeResidentControls do not hit
                // duplicate keys.
                this.ResidentTraductionsControls.Clear();
                this.InitializeResidentControls(ref this.ResidentTraductionsControls);
            }
            this.NursingHome = NursingHome;
            this.PointPrevalenceStudy = PointPrevalenceStudy;
            this.PPS_date_Resident.Value = this.PointPrevalenceStudy.PPSStudyDate;
            // Setting SelectedResident makes SaveChanges take the update path later.
            this.SelectedResident = resident;
            // Shows the stored ID instead of computing the next number as the new-resident
            // overload does.
            this.Res_num.Text = this.SelectedResident.ResidentID.ToString();
            this.Text = "Resident Form - Resident ID : " + resident.ResidentID.ToString();
            // With stored treatments the tab is drawn with their links and the add button only
            // while fewer than four exist. With none, only the add button is drawn.
            if (resident.ABTreatmentList.Count > 0)
            {
                // Copies keep the stored order, so link index i on tab B refers to the resident's
                // i-th treatment.
                foreach (HALT.BO.ABTreatment treatment in resident.ABTreatmentList)
                {
                    HALT.BO.ABTreatment item = new HALT.BO.ABTreatment();
                    // ABT01 becomes the link text on tab B and, further down, the ABCode of each
                    // copied microorganism.
                    item.ABT01 = treatment.ABT01;
                    item.ABT04 = treatment.ABT04;
                    item.ABT05 = treatment.ABT05;
                    item.ABT06 = treatment.ABT06;
                    item.ABT07 = treatment.ABT07;
                    item.ABT08 = treatment.ABT08;
                    item.ABT09 = treatment.ABT09;
                    item.ABT10 = treatment.ABT10;
                    item.ABT11 = treatment.ABT11;
                    item.ABT12 = treatment.ABT12;
                    item.ABT13 = treatment.ABT13;
                    // Each copy is linked to new Resident, NursingHome and study objects built
                    // from identifiers only, not to the loaded instances.
                    item.Resident = new HALT.BO.Resident(resident.ResidentID, treatment.NursingHome);
                    // The nursing home is rebuilt from its LTCFID alone.
                    item.NursingHome = new HALT.BO.NursingHome(treatment.NursingHome.LTCFID);
                    item.PPSDate = new HALT.BO.PointPrevalenceStudy(treatment.PPSDate.PPSStudyDate);
                    // Always a new list, even when the source has microorganisms, so a copy never
                    // shares a list with the stored treatment.
                    item.Microorganisms = new ArrayList();
                    // A treatment may have no microorganism list. The copy then gets an empty one,
                    // so later code can loop over it without a null check.
                    if (treatment.Microorganisms != null)
                    {
                        foreach (HALT.BO.Microorganism microOrganism in treatment.Microorganisms)
                        {
                            // Each microorganism is rebuilt from its MO01 value, and its links are
                            // set to new objects below.
                            HALT.BO.Microorganism organism = new HALT.BO.Microorganism(microOrganism.MO01);
                            organism.NursingHome = new HALT.BO.NursingHome(treatment.NursingHome.LTCFID);
                            organism.PPSDate = new HALT.BO.PointPrevalenceStudy(treatment.PPSDate.PPSStudyDate);
                            organism.Resident = new HALT.BO.Resident(resident.ResidentID, treatment.NursingHome);
                            // Each copied microorganism takes the antibiotic code and route of its
                            // treatment, so it stays tied to that treatment.
                            organism.ABCode = treatment.ABT01;
                            organism.ABRoute = treatment.ABT04;
                            // RES01 is copied unchanged.
                            organism.RES01 = microOrganism.RES01;
                            item.Microorganisms.Add(organism);
                        }
                    }
                    // This overload does not reset ABTreatments first. It therefore relies on the
                    // form's list being empty, as it is on a new instance.
                    this.ABTreatments.Add(item);
                }
                // Links is empty on a new instance, so the first row goes to the fixed top
                // position.
                this.DrawFormWithControls();
            }
            else
            {
                // No stored treatments, so tab B shows only the add button.
                this.DrawAddABTreatmentButton();
            }
            // Each stored infection is matched to its controls by its runtime type.
            foreach (HALT.BO.Infection infection in resident.InfectionsList)
            {
                this.InitialiseInfectionControls(infection);
            }
            // The controls are filled from the loaded resident last. Checking RD13, RD14 or RD15
            // here fires their handlers, which can show their prompts and switch the B and C tabs.
            this.Select();
        }

        /// <summary>
        /// Only values equal to 1 (or the exact UTI03 codes) set controls. Any other value,
        /// including the -1 written for unchecked boxes, leaves the control as it is.
        /// </summary>
        private void InitialiseInfectionControls(HALT.BO.Infection infection)
        {
            // Types are tested in turn and only the first match runs. Each infection type sets
            // only its own controls.
            if (infection is HALT.BO.UTI)
            {
                if (((HALT.BO.UTI)infection).UTI01 == 1)
                {
                    this.UTI01.Checked = true;
                }
                if (((HALT.BO.UTI)infection).UTI02 == 1)
                {
                    this.UTI02.Checked = true;
                }
                if (((HALT.BO.UTI)infection).UTI03 == 0)
                {
                    this.UTI03_1.Checked = true;
                }
                else if (((HALT.BO.UTI)infection).UTI03 == 1)
                {
                    this.UTI03_2.Checked = true;
                }
                else if (((HALT.BO.UTI)infection).UTI03 == 2)
                {
                    this.UTI03_3.Checked = true;
                }
            }
            else if (infection is HALT.BO.UFE)
            {
                if (((HALT.BO.UFE)infection).FEVER01 == 1)
                {
                    this.FEVER01.Checked = true;
                }
            }
            else if (infection is HALT.BO.Skin)
            {
                if (((HALT.BO.Skin)infection).SKIN01 == 1)
                {
                    this.SKIN01.Checked = true;
                }
                if (((HALT.BO.Skin)infection).SKIN03 == 1)
                {
                    this.SKIN03.Checked = true;
                }
                if (((HALT.BO.Skin)infection).FUNG01 == 1)
                {
                    this.FUNG01.Checked = true;
                }
                if (((HALT.BO.Skin)infection).HERPES01 == 1)
                {
                    this.HERPES01.Checked = true;
                }
                if (((HALT.BO.Skin)infection).SCAB01 == 1)
                {
                    this.SCAB01.Checked = true;
                }
            }
            else if (infection is HALT.BO.RTI)
            {
                if (((HALT.BO.RTI)infection).COLD01 == 1)
                {
                    this.COLD01.Checked = true;
                }
                if (((HALT.BO.RTI)infection).FLU01 == 1)
                {
                    this.FLU01.Checked = true;
                }
                if (((HALT.BO.RTI)infection).PNEU01 == 1)
                {
                    this.PNEU01.Checked = true;
                }
                if (((HALT.BO.RTI)infection).LRTI01 == 1)
                {
                    this.LRTI01.Checked = true;
                }
            }
            else if (infection is HALT.BO.GTI)
            {
                if (((HALT.BO.GTI)infection).GASTRO01 == 1)
                {
                    this.GASTRO01.Checked = true;
                }
                if (((HALT.BO.GTI)infection).CLOS01 == 1)
                {
                    this.CLOS01.Checked = true;
                }
            }
            else if (infection is HALT.BO.ORL)
            {
                if (((HALT.BO.ORL)infection).EYE01 == 1)
                {
                    this.EYE01.Checked = true;
                }
                if (((HALT.BO.ORL)infection).EYE03 == 1)
                {
                    this.EYE03.Checked = true;
                }
                if (((HALT.BO.ORL)infection).EAR01 == 1)
                {
                    this.EAR01.Checked = true;
                }
                if (((HALT.BO.ORL)infection).MOUTH01 == 1)
                {
                    this.MOUTH01.Checked = true;
                }
                if (((HALT.BO.ORL)infection).SINUS01 == 1)
                {
                    this.SINUS01.Checked = true;
                }
            }
            else if (infection is HALT.BO.PBI)
            {
                if (((HALT.BO.PBI)infection).BLOODST01 == 1)
                {
                    this.BLOODST01.Checked = true;
                }
            }
            else if ((infection is HALT.BO.Other) && !string.IsNullOrEmpty(((HALT.BO.Other)infection).OI01))
            {
                // The stored text replaces whatever OI01 held before.
                this.OI01.Text = ((HALT.BO.Other)infection).OI01;
            }
        }

        /// <summary>
        /// Copies the controls into _Resident. Yes/no questions store 1 for yes, 0 for no and -1
        /// for unanswered. Gender and length of stay use 1 and 2, and mobility uses 1 to 3.
        /// </summary>
        private void Save()
        {
            // Text made only of spaces counts as entered, because only null or empty is tested.
            if (!string.IsNullOrEmpty(this.RESIDENT_ID_FREE.Text))
            {
                this._Resident.RESIDENT_ID_FREE = this.RESIDENT_ID_FREE.Text;
            }
            else
            {
                // An empty free-text ID is stored as string.Empty rather than null.
                this._Resident.RESIDENT_ID_FREE = string.Empty;
            }
            // With neither gender chosen, RD01 keeps its previous value; there is no -1 branch
            // here.
            if (this.RD01_1.Checked)
            {
                // Male is stored as 1 and Female as 2, unlike the 1/0 pair of the yes/no
                // questions.
                this._Resident.RD01 = 1;
            }
            else if (this.RD01_2.Checked)
            {
                this._Resident.RD01 = 2;
            }
            short birthYear;
            // A birth year that does not parse as a short (empty, non-numeric, or above 32767) is
            // stored as -1. Select treats -1 as "not entered".
            if (short.TryParse(this.RD02.Text, out birthYear))
            {
                // The parsed value is stored as typed, with no range check. For example, "1932"
                // stores 1932, while "19a2" fails to parse and falls to -1.
                this._Resident.RD02 = birthYear;
            }
            else
            {
                this._Resident.RD02 = -1;
            }
            // Length of stay: "Less than 1 year" stores 1, "1 year or longer" stores 2, and no
            // choice stores -1.
            if (this.RD03_1.Checked)
            {
                this._Resident.RD03 = 1;
            }
            else if (this.RD03_2.Checked)
            {
                this._Resident.RD03 = 2;
            }
            else
            {
                this._Resident.RD03 = -1;
            }
            // Hospital admission in the last 3 months: Yes stores 1, No stores 0, and no choice
            // stores -1. RD05 to RD11 below follow the same pattern.
            if (this.RD04_1.Checked)
            {
                this._Resident.RD04 = 1;
            }
            else if (this.RD04_2.Checked)
            {
                this._Resident.RD04 = 0;
            }
            else
            {
                this._Resident.RD04 = -1;
            }
            if (this.RD05_1.Checked)
            {
                this._Resident.RD05 = 1;
            }
            else if (this.RD05_2.Checked)
            {
                this._Resident.RD05 = 0;
            }
            else
            {
                this._Resident.RD05 = -1;
            }
            if (this.RD06_1.Checked)
            {
                this._Resident.RD06 = 1;
            }
            else if (this.RD06_2.Checked)
            {
                this._Resident.RD06 = 0;
            }
            else
            {
                this._Resident.RD06 = -1;
            }
            if (this.RD07_1.Checked)
            {
                this._Resident.RD07 = 1;
            }
            else if (this.RD07_2.Checked)
            {
                this._Resident.RD07 = 0;
            }
            else
            {
                this._Resident.RD07 = -1;
            }
            if (this.RD08_1.Checked)
            {
                this._Resident.RD08 = 1;
            }
            else if (this.RD08_2.Checked)
            {
                this._Resident.RD08 = 0;
            }
            else
            {
                this._Resident.RD08 = -1;
            }
            if (this.RD09_1.Checked)
            {
                this._Resident.RD09 = 1;
            }
            else if (this.RD09_2.Checked)
            {
                this._Resident.RD09 = 0;
            }
            else
            {
                this._Resident.RD09 = -1;
            }
            if (this.RD10_1.Checked)
            {
                this._Resident.RD10 = 1;
            }
            else if (this.RD10_2.Checked)
            {
                this._Resident.RD10 = 0;
            }
            else
            {
                this._Resident.RD10 = -1;
            }
            if (this.RD11_1.Checked)
            {
                this._Resident.RD11 = 1;
            }
            else if (this.RD11_2.Checked)
            {
                this._Resident.RD11 = 0;
            }
            else
            {
                this._Resident.RD11 = -1;
            }
            // With no mobility chosen, RD12 keeps its previous value.
            if (this.RD12_1.Checked)
            {
                // Ambulant stores 1, Wheelchair 2 and Bedridden 3.
                this._Resident.RD12 = 1;
            }
            else if (this.RD12_2.Checked)
            {
                this._Resident.RD12 = 2;
            }
            else if (this.RD12_3.Checked)
            {
                this._Resident.RD12 = 3;
            }
            // Part 2 answers store 0 when not chosen, not -1, because each is a single radio
            // button.
            if (this.RD13_1.Checked)
            {
                // The Part 2 flags are written on every save, so unchecking one on the form clears
                // it in the record.
                this._Resident.RD13 = 1;
            }
            else
            {
                this._Resident.RD13 = 0;
            }
            if (this.RD14_1.Checked)
            {
                this._Resident.RD14 = 1;
            }
            else
            {
                this._Resident.RD14 = 0;
            }
            if (this.RD15_1.Checked)
            {
                this._Resident.RD15 = 1;
            }
            else
            {
                this._Resident.RD15 = 0;
            }
        }

        /// <summary>
        /// Reverses Save. Values with no matching control, such as -1, leave the radio buttons
        /// unchecked.
        /// </summary>
        private void Select()
        {
            // This method is declared in this class, so the call in Initialise reaches it and not
            // the inherited Control.Select. Gender 1 and 2 map back to Male and Female.
            if (this._Resident.RD01 == 1)
            {
                this.RD01_1.Checked = true;
            }
            else if (this._Resident.RD01 == 2)
            {
                this.RD01_2.Checked = true;
            }
            // An empty stored ID leaves the text box as it is.
            if (!string.IsNullOrEmpty(this._Resident.RESIDENT_ID_FREE))
            {
                this.RESIDENT_ID_FREE.Text = this._Resident.RESIDENT_ID_FREE.ToString();
            }
            if (this._Resident.RD02 != -1)
            {
                // For example, a stored 1932 shows as "1932".
                this.RD02.Text = this._Resident.RD02.ToString();
            }
            else
            {
                // -1 means no birth year was entered, so the box is left empty.
                this.RD02.Text = null;
            }
            if (this._Resident.RD03 == 1)
            {
                this.RD03_1.Checked = true;
            }
            else if (this._Resident.RD03 == 2)
            {
                this.RD03_2.Checked = true;
            }
            if (this._Resident.RD04 == 1)
            {
                this.RD04_1.Checked = true;
            }
            else if (this._Resident.RD04 == 0)
            {
                this.RD04_2.Checked = true;
            }
            if (this._Resident.RD05 == 1)
            {
                this.RD05_1.Checked = true;
            }
            else if (this._Resident.RD05 == 0)
            {
                this.RD05_2.Checked = true;
            }
            if (this._Resident.RD06 == 1)
            {
                this.RD06_1.Checked = true;
            }
            else if (this._Resident.RD06 == 0)
            {
                this.RD06_2.Checked = true;
            }
            if (this._Resident.RD07 == 1)
            {
                this.RD07_1.Checked = true;
            }
            else if (this._Resident.RD07 == 0)
            {
                this.RD07_2.Checked = true;
            }
            if (this._Resident.RD08 == 1)
            {
                this.RD08_1.Checked = true;
            }
            else if (this._Resident.RD08 == 0)
            {
                this.RD08_2.Checked = true;
            }
            if (this._Resident.RD09 == 1)
            {
                this.RD09_1.Checked = true;
            }
            else if (this._Resident.RD09 == 0)
            {
                this.RD09_2.Checked = true;
            }
            if (this._Resident.RD10 == 1)
            {
                this.RD10_1.Checked = true;
            }
            else if (this._Resident.RD10 == 0)
            {
                this.RD10_2.Checked = true;
            }
            if (this._Resident.RD11 == 1)
            {
                this.RD11_1.Checked = true;
            }
            else if (this._Resident.RD11 == 0)
            {
                this.RD11_2.Checked = true;
            }
            if (this._Resident.RD12 == 1)
            {
                this.RD12_1.Checked = true;
            }
            else if (this._Resident.RD12 == 2)
            {
                this.RD12_2.Checked = true;
            }
            else if (this._Resident.RD12 == 3)
            {
                this.RD12_3.Checked = true;
            }
            // Setting Checked here fires each button's CheckedChanged handler. RD13 and RD14 then
            // show their OK/Cancel prompts while the form is still loading.
            if (this._Resident.RD13 == 1)
            {
                // Select runs after the infection controls were loaded. So OK in RD13's prompt
                // clears those checkboxes again through CleanSignsAndSymptoms.
                this.RD13_1.Checked = true;
            }
            if (this._Resident.RD14 == 1)
            {
                // OK in RD14's prompt replaces the treatment list copied in Initialise with an
                // empty one and redraws tab B.
                this.RD14_1.Checked = true;
            }
            if (this._Resident.RD15 == 1)
            {
                // RD15 only shows an information message and enables both tabs.
                this.RD15_1.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base Form disposes the child controls still on it, including those added at
            // runtime to tab B.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every designer control and suspends layout on each container while setting
        /// sizes, positions and captions, then resumes it. Many values are in hex; for example,
        /// 0x364 by 0x21e for the outer tab control is 868 by 542. This is also where the fixed
        /// event handlers are wired: tab A's Deselecting check, the three Part 2 CheckedChanged
        /// handlers, the UTI01/UTI02 pair, and FormClosing and FormClosed. Tab B gets no controls
        /// here; DrawAddABTreatmentButton and DrawFormWithControls fill it at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(Resident));
            this.ResidenttabControl = new TabControl();
            this.ResidentTabA = new TabPage();
            this.TabAMain = new TabControl();
            this.TabAPart1 = new TabPage();
            this.RESIDENT_ID_FREE = new TextBox();
            this.LblRes_num = new Label();
            this.panel7 = new Panel();
            this.RD08_2 = new RadioButton();
            this.RD08_1 = new RadioButton();
            this.LblRD08 = new Label();
            this.panel6 = new Panel();
            this.RD07_2 = new RadioButton();
            this.RD07_1 = new RadioButton();
            this.LblRD07 = new Label();
            this.panel5 = new Panel();
            this.RD06_2 = new RadioButton();
            this.RD06_1 = new RadioButton();
            this.LblRD06 = new Label();
            this.LblRD = new Label();
            this.LblRD01 = new Label();
            this.LblPPSStudyDate = new Label();
            this.PPS_date_Resident = new DateTimePicker();
            this.LblRD04 = new Label();
            this.LblNH_Study_Number = new Label();
            this.panel4 = new Panel();
            this.RD05_2 = new RadioButton();
            this.RD05_1 = new RadioButton();
            this.Res_num = new TextBox();
            this.LblRD05 = new Label();
            this.panel2 = new Panel();
            this.RD03_2 = new RadioButton();
            this.RD03_1 = new RadioButton();
            this.LblRD03 = new Label();
            this.panel1 = new Panel();
            this.RD01_2 = new RadioButton();
            this.RD01_1 = new RadioButton();
            this.LblRD02 = new Label();
            this.panel3 = new Panel();
            this.RD04_2 = new RadioButton();
            this.RD04_1 = new RadioButton();
            this.TabAPart2 = new TabPage();
            this.ResidentGroupBox = new GroupBox();
            this.panel12 = new Panel();
            this.RD15_1 = new RadioButton();
            this.RD13_1 = new RadioButton();
            this.LblRD15 = new Label();
            this.RD14_1 = new RadioButton();
            this.LblRD14 = new Label();
            this.LblRD13 = new Label();
            this.panel11 = new Panel();
            this.RD12_3 = new RadioButton();
            this.RD12_2 = new RadioButton();
            this.RD12_1 = new RadioButton();
            this.LblRD12 = new Label();
            this.panel10 = new Panel();
            this.RD11_2 = new RadioButton();
            this.RD11_1 = new RadioButton();
            this.LblRD11 = new Label();
            this.panel9 = new Panel();
            this.RD10_2 = new RadioButton();
            this.RD10_1 = new RadioButton();
            this.LblRD09_2 = new Label();
            this.LblRD09_1 = new Label();
            this.panel8 = new Panel();
            this.RD09_2 = new RadioButton();
            this.RD09_1 = new RadioButton();
            this.LblRD09 = new Label();
            this.ResidentTabB = new TabPage();
            this.ResidentTabC = new TabPage();
            this.InfectionTabMain = new TabControl();
            this.InfectionTab1 = new TabPage();
            this.panel13 = new Panel();
            this.UTI03_3 = new RadioButton();
            this.UTI03_2 = new RadioButton();
            this.UTI03_1 = new RadioButton();
            this.LblUTI03 = new Label();
            this.LblUTI1 = new Label();
            this.UTI01 = new CheckBox();
            this.UTI02 = new CheckBox();
            this.InfectionTab3 = new TabPage();
            this.RespiratoryInfectionMain = new TabControl();
            this.RespiratoryInfectionTab1 = new TabPage();
            this.LblCOLD1 = new Label();
            this.COLD01 = new CheckBox();
            this.RespiratoryInfectionTab2 = new TabPage();
            this.LblFLU1 = new Label();
            this.FLU01 = new CheckBox();
            this.RespiratoryInfectionTab3 = new TabPage();
            this.LRTI01 = new CheckBox();
            this.LblPNEULRTI = new Label();
            this.PNEU01 = new CheckBox();
            this.InfectionTab2 = new TabPage();
            this.SkinInfectionMain = new TabControl();
            this.SkinInfectionTab1 = new TabPage();
            this.LblSKINCELL2 = new Label();
            this.LblSKINCELL1 = new Label();
            this.SKIN03 = new CheckBox();
            this.SKIN01 = new CheckBox();
            this.SkinInfectionTab3 = new TabPage();
            this.LblSKINHERPES1 = new Label();
            this.HERPES01 = new CheckBox();
            this.SkinInfectionTab4 = new TabPage();
            this.LblSKINSCAB1 = new Label();
            this.SCAB01 = new CheckBox();
            this.SkinInfectionTab2 = new TabPage();
            this.LblSKINFUNG1 = new Label();
            this.FUNG01 = new CheckBox();
            this.InfectionTab4 = new TabPage();
            this.tabControl1 = new TabControl();
            this.GastroInfectionTab1 = new TabPage();
            this.GASTRO01 = new CheckBox();
            this.LblGTIGASTRO1 = new Label();
            this.GastroInfectionTab2 = new TabPage();
            this.CLOS01 = new CheckBox();
            this.LblGTICLOS1 = new Label();
            this.InfectionTab5 = new TabPage();
            this.ORLInfectionMain = new TabControl();
            this.ORLInfectionTab1 = new TabPage();
            this.LblORLCONJUNC2 = new Label();
            this.LblORLCONJUNC1 = new Label();
            this.EYE01 = new CheckBox();
            this.EYE03 = new CheckBox();
            this.ORLInfectionTab4 = new TabPage();
            this.LblORLSINUS1 = new Label();
            this.SINUS01 = new CheckBox();
            this.ORLInfectionTab2 = new TabPage();
            this.LblORLEAR1 = new Label();
            this.EAR01 = new CheckBox();
            this.ORLInfectionTab3 = new TabPage();
            this.LblORLORALCAN1 = new Label();
            this.MOUTH01 = new CheckBox();
            this.InfectionTab6 = new TabPage();
            this.LblBLOOD1 = new Label();
            this.BLOODST01 = new CheckBox();
            this.InfectionTab7 = new TabPage();
            this.LblFEVER1 = new Label();
            this.FEVER01 = new CheckBox();
            this.InfectionTab8 = new TabPage();
            this.OI01 = new RichTextBox();
            this.ResidenttabControl.SuspendLayout();
            this.ResidentTabA.SuspendLayout();
            this.TabAMain.SuspendLayout();
            this.TabAPart1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TabAPart2.SuspendLayout();
            this.ResidentGroupBox.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ResidentTabC.SuspendLayout();
            this.InfectionTabMain.SuspendLayout();
            this.InfectionTab1.SuspendLayout();
            this.panel13.SuspendLayout();
            this.InfectionTab3.SuspendLayout();
            this.RespiratoryInfectionMain.SuspendLayout();
            this.RespiratoryInfectionTab1.SuspendLayout();
            this.RespiratoryInfectionTab2.SuspendLayout();
            this.RespiratoryInfectionTab3.SuspendLayout();
            this.InfectionTab2.SuspendLayout();
            this.SkinInfectionMain.SuspendLayout();
            this.SkinInfectionTab1.SuspendLayout();
            this.SkinInfectionTab3.SuspendLayout();
            this.SkinInfectionTab4.SuspendLayout();
            this.SkinInfectionTab2.SuspendLayout();
            this.InfectionTab4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.GastroInfectionTab1.SuspendLayout();
            this.GastroInfectionTab2.SuspendLayout();
            this.InfectionTab5.SuspendLayout();
            this.ORLInfectionMain.SuspendLayout();
            this.ORLInfectionTab1.SuspendLayout();
            this.ORLInfectionTab4.SuspendLayout();
            this.ORLInfectionTab2.SuspendLayout();
            this.ORLInfectionTab3.SuspendLayout();
            this.InfectionTab6.SuspendLayout();
            this.InfectionTab7.SuspendLayout();
            this.InfectionTab8.SuspendLayout();
            base.SuspendLayout();
            this.ResidenttabControl.Controls.Add(this.ResidentTabA);
            this.ResidenttabControl.Controls.Add(this.ResidentTabB);
            this.ResidenttabControl.Controls.Add(this.ResidentTabC);
            this.ResidenttabControl.Location = new Point(12, 12);
            this.ResidenttabControl.Multiline = true;
            this.ResidenttabControl.Name = "ResidenttabControl";
            this.ResidenttabControl.SelectedIndex = 0;
            this.ResidenttabControl.Size = new Size(0x364, 0x21e);
            this.ResidenttabControl.TabIndex = 3;
            this.ResidenttabControl.Deselecting += new TabControlCancelEventHandler(this.ResidenttabControl_Deselecting);
            this.ResidentTabA.Controls.Add(this.TabAMain);
            this.ResidentTabA.Location = new Point(4, 0x16);
            this.ResidentTabA.Name = "ResidentTabA";
            this.ResidentTabA.Padding = new Padding(3);
            this.ResidentTabA.Size = new Size(860, 0x204);
            this.ResidentTabA.TabIndex = 0;
            this.ResidentTabA.Text = "A - Resident Data";
            this.ResidentTabA.UseVisualStyleBackColor = true;
            this.TabAMain.Controls.Add(this.TabAPart1);
            this.TabAMain.Controls.Add(this.TabAPart2);
            this.TabAMain.Location = new Point(0x12, 9);
            this.TabAMain.Name = "TabAMain";
            this.TabAMain.SelectedIndex = 0;
            this.TabAMain.Size = new Size(0x339, 0x1f5);
            this.TabAMain.TabIndex = 30;
            this.TabAPart1.Controls.Add(this.RESIDENT_ID_FREE);
            this.TabAPart1.Controls.Add(this.LblRes_num);
            this.TabAPart1.Controls.Add(this.panel7);
            this.TabAPart1.Controls.Add(this.LblRD08);
            this.TabAPart1.Controls.Add(this.panel6);
            this.TabAPart1.Controls.Add(this.LblRD07);
            this.TabAPart1.Controls.Add(this.panel5);
            this.TabAPart1.Controls.Add(this.LblRD06);
            this.TabAPart1.Controls.Add(this.LblRD);
            this.TabAPart1.Controls.Add(this.LblRD01);
            this.TabAPart1.Controls.Add(this.LblPPSStudyDate);
            this.TabAPart1.Controls.Add(this.PPS_date_Resident);
            this.TabAPart1.Controls.Add(this.LblRD04);
            this.TabAPart1.Controls.Add(this.LblNH_Study_Number);
            this.TabAPart1.Controls.Add(this.panel4);
            this.TabAPart1.Controls.Add(this.Res_num);
            this.TabAPart1.Controls.Add(this.LblRD05);
            this.TabAPart1.Controls.Add(this.panel2);
            this.TabAPart1.Controls.Add(this.LblRD03);
            this.TabAPart1.Controls.Add(this.panel1);
            this.TabAPart1.Controls.Add(this.LblRD02);
            this.TabAPart1.Controls.Add(this.panel3);
            this.TabAPart1.Location = new Point(4, 0x16);
            this.TabAPart1.Name = "TabAPart1";
            this.TabAPart1.Padding = new Padding(3);
            this.TabAPart1.Size = new Size(0x331, 0x1db);
            this.TabAPart1.TabIndex = 0;
            this.TabAPart1.Text = "Part1";
            this.TabAPart1.UseVisualStyleBackColor = true;
            this.RESIDENT_ID_FREE.Location = new Point(0x2a, 110);
            this.RESIDENT_ID_FREE.MaxLength = 10;
            this.RESIDENT_ID_FREE.Name = "RESIDENT_ID_FREE";
            this.RESIDENT_ID_FREE.Size = new Size(100, 20);
            this.RESIDENT_ID_FREE.TabIndex = 0x25;
            this.LblRes_num.AutoSize = true;
            this.LblRes_num.Location = new Point(0x27, 0x24);
            this.LblRes_num.Name = "LblRes_num";
            this.LblRes_num.Size = new Size(0x57, 13);
            this.LblRes_num.TabIndex = 0x24;
            this.LblRes_num.Text = "Software number";
            this.panel7.Controls.Add(this.RD08_2);
            this.panel7.Controls.Add(this.RD08_1);
            this.panel7.Location = new Point(460, 0x192);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0xc2, 0x1c);
            this.panel7.TabIndex = 0x23;
            this.RD08_2.AutoSize = true;
            this.RD08_2.Location = new Point(0x61, 3);
            this.RD08_2.Name = "RD08_2";
            this.RD08_2.Size = new Size(0x27, 0x11);
            this.RD08_2.TabIndex = 1;
            this.RD08_2.TabStop = true;
            this.RD08_2.Text = "No";
            this.RD08_2.UseVisualStyleBackColor = true;
            this.RD08_1.AutoSize = true;
            this.RD08_1.Location = new Point(3, 3);
            this.RD08_1.Name = "RD08_1";
            this.RD08_1.Size = new Size(0x2b, 0x11);
            this.RD08_1.TabIndex = 0;
            this.RD08_1.TabStop = true;
            this.RD08_1.Text = "Yes";
            this.RD08_1.UseVisualStyleBackColor = true;
            this.LblRD08.AutoSize = true;
            this.LblRD08.Location = new Point(0x1c9, 0x182);
            this.LblRD08.Name = "LblRD08";
            this.LblRD08.Size = new Size(0xb0, 13);
            this.LblRD08.TabIndex = 0x22;
            this.LblRD08.Text = "Incontinence (urinary and/or faecal)";
            this.panel6.Controls.Add(this.RD07_2);
            this.panel6.Controls.Add(this.RD07_1);
            this.panel6.Location = new Point(460, 0x159);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0xc4, 0x1d);
            this.panel6.TabIndex = 0x21;
            this.RD07_2.AutoSize = true;
            this.RD07_2.Location = new Point(0x63, 4);
            this.RD07_2.Name = "RD07_2";
            this.RD07_2.Size = new Size(0x27, 0x11);
            this.RD07_2.TabIndex = 1;
            this.RD07_2.TabStop = true;
            this.RD07_2.Text = "No";
            this.RD07_2.UseVisualStyleBackColor = true;
            this.RD07_1.AutoSize = true;
            this.RD07_1.Location = new Point(3, 3);
            this.RD07_1.Name = "RD07_1";
            this.RD07_1.Size = new Size(0x2b, 0x11);
            this.RD07_1.TabIndex = 0;
            this.RD07_1.TabStop = true;
            this.RD07_1.Text = "Yes";
            this.RD07_1.UseVisualStyleBackColor = true;
            this.LblRD07.AutoSize = true;
            this.LblRD07.Location = new Point(0x1c9, 0x149);
            this.LblRD07.Name = "LblRD07";
            this.LblRD07.Size = new Size(90, 13);
            this.LblRD07.TabIndex = 0x20;
            this.LblRD07.Text = "Vascular catheter";
            this.panel5.Controls.Add(this.RD06_2);
            this.panel5.Controls.Add(this.RD06_1);
            this.panel5.Location = new Point(460, 0x124);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0xc4, 0x1a);
            this.panel5.TabIndex = 0x1f;
            this.RD06_2.AutoSize = true;
            this.RD06_2.Location = new Point(0x63, 3);
            this.RD06_2.Name = "RD06_2";
            this.RD06_2.Size = new Size(0x27, 0x11);
            this.RD06_2.TabIndex = 1;
            this.RD06_2.TabStop = true;
            this.RD06_2.Text = "No";
            this.RD06_2.UseVisualStyleBackColor = true;
            this.RD06_1.AutoSize = true;
            this.RD06_1.Location = new Point(3, 3);
            this.RD06_1.Name = "RD06_1";
            this.RD06_1.Size = new Size(0x2b, 0x11);
            this.RD06_1.TabIndex = 0;
            this.RD06_1.TabStop = true;
            this.RD06_1.Text = "Yes";
            this.RD06_1.UseVisualStyleBackColor = true;
            this.LblRD06.AutoSize = true;
            this.LblRD06.Location = new Point(0x1c9, 0x115);
            this.LblRD06.Name = "LblRD06";
            this.LblRD06.Size = new Size(0x52, 13);
            this.LblRD06.TabIndex = 30;
            this.LblRD06.Text = "Urinary catheter";
            this.LblRD.AutoSize = true;
            this.LblRD.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblRD.Location = new Point(0x17b, 0x108);
            this.LblRD.Name = "LblRD";
            this.LblRD.Size = new Size(0x48, 13);
            this.LblRD.TabIndex = 0x1d;
            this.LblRD.Text = "Presence Of :";
            this.LblRD01.AutoSize = true;
            this.LblRD01.Location = new Point(0x27, 0xe1);
            this.LblRD01.Name = "LblRD01";
            this.LblRD01.Size = new Size(0x35, 13);
            this.LblRD01.TabIndex = 0x14;
            this.LblRD01.Text = "GENDER";
            this.LblPPSStudyDate.AutoSize = true;
            this.LblPPSStudyDate.BackColor = Color.Transparent;
            this.LblPPSStudyDate.Location = new Point(0x27, 0x9b);
            this.LblPPSStudyDate.Name = "LblPPSStudyDate";
            this.LblPPSStudyDate.Size = new Size(0x54, 13);
            this.LblPPSStudyDate.TabIndex = 6;
            this.LblPPSStudyDate.Text = "PPS Study Date";
            this.PPS_date_Resident.Enabled = false;
            this.PPS_date_Resident.Location = new Point(0x2a, 0xab);
            this.PPS_date_Resident.Name = "PPS_date_Resident";
            this.PPS_date_Resident.Size = new Size(200, 20);
            this.PPS_date_Resident.TabIndex = 5;
            this.LblRD04.AutoSize = true;
            this.LblRD04.Location = new Point(0x1c9, 40);
            this.LblRD04.Name = "LblRD04";
            this.LblRD04.Size = new Size(0x11d, 13);
            this.LblRD04.TabIndex = 0x19;
            this.LblRD04.Text = "ADMISSION TO A HOSPITAL (IN THE LAST 3 MONTHS)";
            this.LblNH_Study_Number.AutoSize = true;
            this.LblNH_Study_Number.Location = new Point(0x27, 0x5d);
            this.LblNH_Study_Number.Name = "LblNH_Study_Number";
            this.LblNH_Study_Number.Size = new Size(0x73, 13);
            this.LblNH_Study_Number.TabIndex = 0;
            this.LblNH_Study_Number.Text = "Resident study number";
            this.panel4.Controls.Add(this.RD05_2);
            this.panel4.Controls.Add(this.RD05_1);
            this.panel4.Location = new Point(460, 0xa6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x89, 50);
            this.panel4.TabIndex = 0x1c;
            this.RD05_2.AutoSize = true;
            this.RD05_2.Location = new Point(6, 0x1b);
            this.RD05_2.Name = "RD05_2";
            this.RD05_2.Size = new Size(0x27, 0x11);
            this.RD05_2.TabIndex = 1;
            this.RD05_2.TabStop = true;
            this.RD05_2.Text = "No";
            this.RD05_2.UseVisualStyleBackColor = true;
            this.RD05_1.AutoSize = true;
            this.RD05_1.Location = new Point(4, 4);
            this.RD05_1.Name = "RD05_1";
            this.RD05_1.Size = new Size(0x2b, 0x11);
            this.RD05_1.TabIndex = 0;
            this.RD05_1.TabStop = true;
            this.RD05_1.Text = "Yes";
            this.RD05_1.UseVisualStyleBackColor = true;
            this.Res_num.Enabled = false;
            this.Res_num.Location = new Point(0x2a, 0x34);
            this.Res_num.MaxLength = 4;
            this.Res_num.Name = "Res_num";
            this.Res_num.Size = new Size(50, 20);
            this.Res_num.TabIndex = 1;
            this.LblRD05.AutoSize = true;
            this.LblRD05.Location = new Point(0x1c9, 0x97);
            this.LblRD05.Name = "LblRD05";
            this.LblRD05.Size = new Size(0xcc, 13);
            this.LblRD05.TabIndex = 0x1b;
            this.LblRD05.Text = "SURGERY IN THE PREVIOUS 30 DAYS";
            this.panel2.Controls.Add(this.RD03_2);
            this.panel2.Controls.Add(this.RD03_1);
            this.panel2.Location = new Point(0x2a, 0x199);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0xe9, 0x2f);
            this.panel2.TabIndex = 0x18;
            this.RD03_2.AutoSize = true;
            this.RD03_2.Location = new Point(3, 0x1a);
            this.RD03_2.Name = "RD03_2";
            this.RD03_2.Size = new Size(0x62, 0x11);
            this.RD03_2.TabIndex = 1;
            this.RD03_2.TabStop = true;
            this.RD03_2.Text = "1 year or longer";
            this.RD03_2.UseVisualStyleBackColor = true;
            this.RD03_1.AutoSize = true;
            this.RD03_1.Location = new Point(3, 4);
            this.RD03_1.Name = "RD03_1";
            this.RD03_1.Size = new Size(0x67, 0x11);
            this.RD03_1.TabIndex = 0;
            this.RD03_1.TabStop = true;
            this.RD03_1.Text = "Less than 1 year";
            this.RD03_1.UseVisualStyleBackColor = true;
            this.LblRD03.AutoSize = true;
            this.LblRD03.Location = new Point(0x27, 0x189);
            this.LblRD03.Name = "LblRD03";
            this.LblRD03.Size = new Size(0xbb, 13);
            this.LblRD03.TabIndex = 0x17;
            this.LblRD03.Text = "LENGTH OF STAY IN THE FACILITY";
            this.panel1.Controls.Add(this.RD01_2);
            this.panel1.Controls.Add(this.RD01_1);
            this.panel1.Location = new Point(0x2a, 0xf2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x8e, 0x36);
            this.panel1.TabIndex = 0x13;
            this.RD01_2.AutoSize = true;
            this.RD01_2.Location = new Point(3, 0x1a);
            this.RD01_2.Name = "RD01_2";
            this.RD01_2.Size = new Size(0x3b, 0x11);
            this.RD01_2.TabIndex = 1;
            this.RD01_2.TabStop = true;
            this.RD01_2.Text = "Female";
            this.RD01_2.UseVisualStyleBackColor = true;
            this.RD01_1.AutoSize = true;
            this.RD01_1.Location = new Point(4, 3);
            this.RD01_1.Name = "RD01_1";
            this.RD01_1.Size = new Size(0x30, 0x11);
            this.RD01_1.TabIndex = 0;
            this.RD01_1.TabStop = true;
            this.RD01_1.Text = "Male";
            this.RD01_1.UseVisualStyleBackColor = true;
            this.LblRD02.AutoSize = true;
            this.LblRD02.Location = new Point(0x27, 0x149);
            this.LblRD02.Name = "LblRD02";
            this.LblRD02.Size = new Size(0x65, 13);
            this.LblRD02.TabIndex = 0x15;
            this.LblRD02.Text = "BIRTH YEAR (yyyy)";
            this.panel3.Controls.Add(this.RD04_2);
            this.panel3.Controls.Add(this.RD04_1);
            this.panel3.Location = new Point(0x1cc, 0x38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x87, 0x30);
            this.panel3.TabIndex = 0x1a;
            this.RD04_2.AutoSize = true;
            this.RD04_2.Location = new Point(4, 0x1b);
            this.RD04_2.Name = "RD04_2";
            this.RD04_2.Size = new Size(0x27, 0x11);
            this.RD04_2.TabIndex = 1;
            this.RD04_2.TabStop = true;
            this.RD04_2.Text = "No";
            this.RD04_2.UseVisualStyleBackColor = true;
            this.RD04_1.AutoSize = true;
            this.RD04_1.Location = new Point(4, 4);
            this.RD04_1.Name = "RD04_1";
            this.RD04_1.Size = new Size(0x2b, 0x11);
            this.RD04_1.TabIndex = 0;
            this.RD04_1.TabStop = true;
            this.RD04_1.Text = "Yes";
            this.RD04_1.UseVisualStyleBackColor = true;
            this.TabAPart2.Controls.Add(this.ResidentGroupBox);
            this.TabAPart2.Controls.Add(this.panel11);
            this.TabAPart2.Controls.Add(this.LblRD12);
            this.TabAPart2.Controls.Add(this.panel10);
            this.TabAPart2.Controls.Add(this.LblRD11);
            this.TabAPart2.Controls.Add(this.panel9);
            this.TabAPart2.Controls.Add(this.LblRD09_2);
            this.TabAPart2.Controls.Add(this.LblRD09_1);
            this.TabAPart2.Controls.Add(this.panel8);
            this.TabAPart2.Controls.Add(this.LblRD09);
            this.TabAPart2.Location = new Point(4, 0x16);
            this.TabAPart2.Name = "TabAPart2";
            this.TabAPart2.Padding = new Padding(3);
            this.TabAPart2.Size = new Size(0x331, 0x1db);
            this.TabAPart2.TabIndex = 1;
            this.TabAPart2.Text = "Part 2";
            this.TabAPart2.UseVisualStyleBackColor = true;
            this.ResidentGroupBox.Controls.Add(this.panel12);
            this.ResidentGroupBox.ForeColor = Color.Black;
            this.ResidentGroupBox.Location = new Point(0x17, 0xfe);
            this.ResidentGroupBox.Name = "ResidentGroupBox";
            this.ResidentGroupBox.Size = new Size(0x305, 0xc0);
            this.ResidentGroupBox.TabIndex = 0x21;
            this.ResidentGroupBox.TabStop = false;
            this.ResidentGroupBox.Text = "On the day of the survey, the resident:";
            this.panel12.Controls.Add(this.RD15_1);
            this.panel12.Controls.Add(this.RD13_1);
            this.panel12.Controls.Add(this.LblRD15);
            this.panel12.Controls.Add(this.RD14_1);
            this.panel12.Controls.Add(this.LblRD14);
            this.panel12.Controls.Add(this.LblRD13);
            this.panel12.Location = new Point(14, 0x13);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(0x2e8, 0xa7);
            this.panel12.TabIndex = 0x20;
            this.RD15_1.AutoSize = true;
            this.RD15_1.Location = new Point(8, 0x84);
            this.RD15_1.Name = "RD15_1";
            this.RD15_1.Size = new Size(0x2b, 0x11);
            this.RD15_1.TabIndex = 0;
            this.RD15_1.Text = "Yes";
            this.RD15_1.UseVisualStyleBackColor = true;
            this.RD15_1.CheckedChanged += new EventHandler(this.RD15_1_CheckedChanged);
            this.RD13_1.AutoSize = true;
            this.RD13_1.Location = new Point(8, 0x1f);
            this.RD13_1.Name = "RD13_1";
            this.RD13_1.Size = new Size(0x2b, 0x11);
            this.RD13_1.TabIndex = 0;
            this.RD13_1.Text = "Yes";
            this.RD13_1.UseVisualStyleBackColor = true;
            this.RD13_1.CheckedChanged += new EventHandler(this.RD13_1_CheckedChanged);
            this.LblRD15.AutoSize = true;
            this.LblRD15.Location = new Point(5, 0x74);
            this.LblRD15.Name = "LblRD15";
            this.LblRD15.Size = new Size(0x192, 13);
            this.LblRD15.TabIndex = 0x23;
            this.LblRD15.Text = "BOTH: ANTIMICROBIAL USE AND SIGNS/SYMPTOMS (S/S) OF AN INFECTION";
            this.RD14_1.AutoSize = true;
            this.RD14_1.Location = new Point(8, 0x52);
            this.RD14_1.Name = "RD14_1";
            this.RD14_1.Size = new Size(0x2b, 0x11);
            this.RD14_1.TabIndex = 0;
            this.RD14_1.Text = "Yes";
            this.RD14_1.UseVisualStyleBackColor = true;
            this.RD14_1.CheckedChanged += new EventHandler(this.RD14_1_CheckedChanged);
            this.LblRD14.AutoSize = true;
            this.LblRD14.Location = new Point(5, 0x42);
            this.LblRD14.Name = "LblRD14";
            this.LblRD14.Size = new Size(460, 13);
            this.LblRD14.TabIndex = 0x21;
            this.LblRD14.Text = "PRESENTS SIGNS/SYMPTOMS OF AN INFECTION (not present or in incubation at admission)";
            this.LblRD13.AutoSize = true;
            this.LblRD13.Location = new Point(5, 15);
            this.LblRD13.Name = "LblRD13";
            this.LblRD13.Size = new Size(0xc8, 13);
            this.LblRD13.TabIndex = 0x1f;
            this.LblRD13.Text = "RECEIVES ANTIMICROBIAL THERAPY";
            this.panel11.Controls.Add(this.RD12_3);
            this.panel11.Controls.Add(this.RD12_2);
            this.panel11.Controls.Add(this.RD12_1);
            this.panel11.Location = new Point(0x197, 0xac);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(200, 0x4c);
            this.panel11.TabIndex = 15;
            this.RD12_3.AutoSize = true;
            this.RD12_3.Location = new Point(4, 50);
            this.RD12_3.Name = "RD12_3";
            this.RD12_3.Size = new Size(0x49, 0x11);
            this.RD12_3.TabIndex = 2;
            this.RD12_3.TabStop = true;
            this.RD12_3.Text = "Bedridden";
            this.RD12_3.UseVisualStyleBackColor = true;
            this.RD12_2.AutoSize = true;
            this.RD12_2.Location = new Point(3, 0x1a);
            this.RD12_2.Name = "RD12_2";
            this.RD12_2.Size = new Size(0x4f, 0x11);
            this.RD12_2.TabIndex = 1;
            this.RD12_2.TabStop = true;
            this.RD12_2.Text = "Wheelchair";
            this.RD12_2.UseVisualStyleBackColor = true;
            this.RD12_1.AutoSize = true;
            this.RD12_1.Location = new Point(3, 3);
            this.RD12_1.Name = "RD12_1";
            this.RD12_1.Size = new Size(0x45, 0x11);
            this.RD12_1.TabIndex = 0;
            this.RD12_1.TabStop = true;
            this.RD12_1.Text = "Ambulant";
            this.RD12_1.UseVisualStyleBackColor = true;
            this.LblRD12.AutoSize = true;
            this.LblRD12.Location = new Point(0x22, 0xb0);
            this.LblRD12.Name = "LblRD12";
            this.LblRD12.Size = new Size(0x2a, 13);
            this.LblRD12.TabIndex = 14;
            this.LblRD12.Text = "Mobility";
            this.panel10.Controls.Add(this.RD11_2);
            this.panel10.Controls.Add(this.RD11_1);
            this.panel10.Location = new Point(0x197, 0x89);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(200, 0x17);
            this.panel10.TabIndex = 13;
            this.RD11_2.AutoSize = true;
            this.RD11_2.Location = new Point(0x77, 3);
            this.RD11_2.Name = "RD11_2";
            this.RD11_2.Size = new Size(0x27, 0x11);
            this.RD11_2.TabIndex = 1;
            this.RD11_2.TabStop = true;
            this.RD11_2.Text = "No";
            this.RD11_2.UseVisualStyleBackColor = true;
            this.RD11_1.AutoSize = true;
            this.RD11_1.Location = new Point(3, 3);
            this.RD11_1.Name = "RD11_1";
            this.RD11_1.Size = new Size(0x2b, 0x11);
            this.RD11_1.TabIndex = 0;
            this.RD11_1.TabStop = true;
            this.RD11_1.Text = "Yes";
            this.RD11_1.UseVisualStyleBackColor = true;
            this.LblRD11.AutoSize = true;
            this.LblRD11.Location = new Point(0x22, 0x8d);
            this.LblRD11.Name = "LblRD11";
            this.LblRD11.Size = new Size(0xbc, 13);
            this.LblRD11.TabIndex = 12;
            this.LblRD11.Text = "Disorientation (in time and/or in space)";
            this.panel9.Controls.Add(this.RD10_2);
            this.panel9.Controls.Add(this.RD10_1);
            this.panel9.Location = new Point(0x196, 0x56);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(200, 0x17);
            this.panel9.TabIndex = 11;
            this.RD10_2.AutoSize = true;
            this.RD10_2.Location = new Point(0x77, 3);
            this.RD10_2.Name = "RD10_2";
            this.RD10_2.Size = new Size(0x27, 0x11);
            this.RD10_2.TabIndex = 1;
            this.RD10_2.TabStop = true;
            this.RD10_2.Text = "No";
            this.RD10_2.UseVisualStyleBackColor = true;
            this.RD10_1.AutoSize = true;
            this.RD10_1.Location = new Point(3, 3);
            this.RD10_1.Name = "RD10_1";
            this.RD10_1.Size = new Size(0x2b, 0x11);
            this.RD10_1.TabIndex = 0;
            this.RD10_1.TabStop = true;
            this.RD10_1.Text = "Yes";
            this.RD10_1.UseVisualStyleBackColor = true;
            this.LblRD09_2.AutoSize = true;
            this.LblRD09_2.Location = new Point(50, 0x51);
            this.LblRD09_2.Name = "LblRD09_2";
            this.LblRD09_2.Size = new Size(0x4f, 13);
            this.LblRD09_2.TabIndex = 10;
            this.LblRD09_2.Text = "- Other wounds";
            this.LblRD09_1.AutoSize = true;
            this.LblRD09_1.Location = new Point(0x2f, 0x36);
            this.LblRD09_1.Name = "LblRD09_1";
            this.LblRD09_1.Size = new Size(0x4d, 13);
            this.LblRD09_1.TabIndex = 9;
            this.LblRD09_1.Text = "- Pressure sore";
            this.panel8.Controls.Add(this.RD09_2);
            this.panel8.Controls.Add(this.RD09_1);
            this.panel8.Location = new Point(0x196, 0x36);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(200, 0x17);
            this.panel8.TabIndex = 8;
            this.RD09_2.AutoSize = true;
            this.RD09_2.Location = new Point(0x77, 3);
            this.RD09_2.Name = "RD09_2";
            this.RD09_2.Size = new Size(0x27, 0x11);
            this.RD09_2.TabIndex = 1;
            this.RD09_2.TabStop = true;
            this.RD09_2.Text = "No";
            this.RD09_2.UseVisualStyleBackColor = true;
            this.RD09_1.AutoSize = true;
            this.RD09_1.Location = new Point(3, 3);
            this.RD09_1.Name = "RD09_1";
            this.RD09_1.Size = new Size(0x2b, 0x11);
            this.RD09_1.TabIndex = 0;
            this.RD09_1.TabStop = true;
            this.RD09_1.Text = "Yes";
            this.RD09_1.UseVisualStyleBackColor = true;
            this.LblRD09.AutoSize = true;
            this.LblRD09.Location = new Point(0x21, 0x1f);
            this.LblRD09.Name = "LblRD09";
            this.LblRD09.Size = new Size(0x2f, 13);
            this.LblRD09.TabIndex = 7;
            this.LblRD09.Text = "Wounds";
            this.ResidentTabB.Location = new Point(4, 0x16);
            this.ResidentTabB.Name = "ResidentTabB";
            this.ResidentTabB.Padding = new Padding(3);
            this.ResidentTabB.Size = new Size(860, 0x204);
            this.ResidentTabB.TabIndex = 1;
            this.ResidentTabB.Text = "B - Antimicrobial Treatment Data";
            this.ResidentTabB.UseVisualStyleBackColor = true;
            this.ResidentTabC.Controls.Add(this.InfectionTabMain);
            this.ResidentTabC.Location = new Point(4, 0x16);
            this.ResidentTabC.Name = "ResidentTabC";
            this.ResidentTabC.Size = new Size(860, 0x204);
            this.ResidentTabC.TabIndex = 3;
            this.ResidentTabC.Text = "C - Signs And Symptoms Of An Infection";
            this.ResidentTabC.UseVisualStyleBackColor = true;
            this.InfectionTabMain.Controls.Add(this.InfectionTab1);
            this.InfectionTabMain.Controls.Add(this.InfectionTab3);
            this.InfectionTabMain.Controls.Add(this.InfectionTab2);
            this.InfectionTabMain.Controls.Add(this.InfectionTab4);
            this.InfectionTabMain.Controls.Add(this.InfectionTab5);
            this.InfectionTabMain.Controls.Add(this.InfectionTab6);
            this.InfectionTabMain.Controls.Add(this.InfectionTab7);
            this.InfectionTabMain.Controls.Add(this.InfectionTab8);
            this.InfectionTabMain.Location = new Point(6, 15);
            this.InfectionTabMain.Multiline = true;
            this.InfectionTabMain.Name = "InfectionTabMain";
            this.InfectionTabMain.SelectedIndex = 0;
            this.InfectionTabMain.Size = new Size(0x353, 0x1f2);
            this.InfectionTabMain.TabIndex = 0;
            this.InfectionTab1.Controls.Add(this.panel13);
            this.InfectionTab1.Controls.Add(this.LblUTI03);
            this.InfectionTab1.Controls.Add(this.LblUTI1);
            this.InfectionTab1.Controls.Add(this.UTI01);
            this.InfectionTab1.Controls.Add(this.UTI02);
            this.InfectionTab1.Location = new Point(4, 40);
            this.InfectionTab1.Name = "InfectionTab1";
            this.InfectionTab1.Padding = new Padding(3);
            this.InfectionTab1.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab1.TabIndex = 0;
            this.InfectionTab1.Text = "1. Urinary tract infections";
            this.InfectionTab1.UseVisualStyleBackColor = true;
            this.panel13.Controls.Add(this.UTI03_3);
            this.panel13.Controls.Add(this.UTI03_2);
            this.panel13.Controls.Add(this.UTI03_1);
            this.panel13.Location = new Point(10, 0x92);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(0xe9, 0x52);
            this.panel13.TabIndex = 0x19;
            this.UTI03_3.AutoSize = true;
            this.UTI03_3.Location = new Point(3, 0x31);
            this.UTI03_3.Name = "UTI03_3";
            this.UTI03_3.Size = new Size(0x45, 0x11);
            this.UTI03_3.TabIndex = 2;
            this.UTI03_3.TabStop = true;
            this.UTI03_3.Text = "Not done";
            this.UTI03_3.UseVisualStyleBackColor = true;
            this.UTI03_2.AutoSize = true;
            this.UTI03_2.Location = new Point(3, 0x1a);
            this.UTI03_2.Name = "UTI03_2";
            this.UTI03_2.Size = new Size(0x3e, 0x11);
            this.UTI03_2.TabIndex = 1;
            this.UTI03_2.TabStop = true;
            this.UTI03_2.Text = "Positive";
            this.UTI03_2.UseVisualStyleBackColor = true;
            this.UTI03_1.AutoSize = true;
            this.UTI03_1.Location = new Point(3, 4);
            this.UTI03_1.Name = "UTI03_1";
            this.UTI03_1.Size = new Size(0x44, 0x11);
            this.UTI03_1.TabIndex = 0;
            this.UTI03_1.TabStop = true;
            this.UTI03_1.Text = "Negative";
            this.UTI03_1.UseVisualStyleBackColor = true;
            this.LblUTI03.AutoSize = true;
            this.LblUTI03.Location = new Point(7, 130);
            this.LblUTI03.Name = "LblUTI03";
            this.LblUTI03.Size = new Size(0x10b, 13);
            this.LblUTI03.TabIndex = 3;
            this.LblUTI03.Text = "URINE DIPSTICK RESULT (nitrites and/or leucocytes)";
            this.LblUTI1.AutoSize = true;
            this.LblUTI1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblUTI1.Location = new Point(7, 15);
            this.LblUTI1.Name = "LblUTI1";
            this.LblUTI1.Size = new Size(0x95, 13);
            this.LblUTI1.TabIndex = 2;
            this.LblUTI1.Text = "INFECTION CONFIRMATION";
            this.UTI01.AutoSize = true;
            this.UTI01.Location = new Point(6, 0x2a);
            this.UTI01.Name = "UTI01";
            this.UTI01.Size = new Size(0x17a, 0x11);
            this.UTI01.TabIndex = 0;
            this.UTI01.Text = "Signs and symptoms AND urine culture positive: INFECTION CONFIRMED";
            this.UTI01.UseVisualStyleBackColor = true;
            this.UTI01.CheckedChanged += new EventHandler(this.UTI01_CheckedChanged);
            this.UTI02.AutoSize = true;
            this.UTI02.Location = new Point(6, 0x42);
            this.UTI02.Name = "UTI02";
            this.UTI02.Size = new Size(0x1ff, 0x11);
            this.UTI02.TabIndex = 1;
            this.UTI02.Text = "Signs and symptoms AND urine culture not done, negative or result unknown: INFECTION PROBABLE";
            this.UTI02.UseVisualStyleBackColor = true;
            this.UTI02.CheckedChanged += new EventHandler(this.UTI02_CheckedChanged);
            this.InfectionTab3.Controls.Add(this.RespiratoryInfectionMain);
            this.InfectionTab3.Location = new Point(4, 40);
            this.InfectionTab3.Name = "InfectionTab3";
            this.InfectionTab3.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab3.TabIndex = 2;
            this.InfectionTab3.Text = "2. Respiratory Tract Infection";
            this.InfectionTab3.UseVisualStyleBackColor = true;
            this.RespiratoryInfectionMain.Controls.Add(this.RespiratoryInfectionTab1);
            this.RespiratoryInfectionMain.Controls.Add(this.RespiratoryInfectionTab2);
            this.RespiratoryInfectionMain.Controls.Add(this.RespiratoryInfectionTab3);
            this.RespiratoryInfectionMain.Location = new Point(3, 15);
            this.RespiratoryInfectionMain.Name = "RespiratoryInfectionMain";
            this.RespiratoryInfectionMain.SelectedIndex = 0;
            this.RespiratoryInfectionMain.Size = new Size(0x345, 0x1b4);
            this.RespiratoryInfectionMain.TabIndex = 0;
            this.RespiratoryInfectionTab1.Controls.Add(this.LblCOLD1);
            this.RespiratoryInfectionTab1.Controls.Add(this.COLD01);
            this.RespiratoryInfectionTab1.Location = new Point(4, 0x16);
            this.RespiratoryInfectionTab1.Name = "RespiratoryInfectionTab1";
            this.RespiratoryInfectionTab1.Padding = new Padding(3);
            this.RespiratoryInfectionTab1.Size = new Size(0x33d, 410);
            this.RespiratoryInfectionTab1.TabIndex = 0;
            this.RespiratoryInfectionTab1.Text = "Cold";
            this.RespiratoryInfectionTab1.UseVisualStyleBackColor = true;
            this.LblCOLD1.AutoSize = true;
            this.LblCOLD1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblCOLD1.Location = new Point(6, 0x11);
            this.LblCOLD1.Name = "LblCOLD1";
            this.LblCOLD1.Size = new Size(0x95, 13);
            this.LblCOLD1.TabIndex = 6;
            this.LblCOLD1.Text = "INFECTION CONFIRMATION";
            this.COLD01.AutoSize = true;
            this.COLD01.Location = new Point(7, 50);
            this.COLD01.Name = "COLD01";
            this.COLD01.Size = new Size(0xe5, 0x11);
            this.COLD01.TabIndex = 0;
            this.COLD01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.COLD01.UseVisualStyleBackColor = true;
            this.RespiratoryInfectionTab2.Controls.Add(this.LblFLU1);
            this.RespiratoryInfectionTab2.Controls.Add(this.FLU01);
            this.RespiratoryInfectionTab2.Location = new Point(4, 0x16);
            this.RespiratoryInfectionTab2.Name = "RespiratoryInfectionTab2";
            this.RespiratoryInfectionTab2.Padding = new Padding(3);
            this.RespiratoryInfectionTab2.Size = new Size(0x33d, 410);
            this.RespiratoryInfectionTab2.TabIndex = 1;
            this.RespiratoryInfectionTab2.Text = "Flu";
            this.RespiratoryInfectionTab2.UseVisualStyleBackColor = true;
            this.LblFLU1.AutoSize = true;
            this.LblFLU1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblFLU1.Location = new Point(6, 0x11);
            this.LblFLU1.Name = "LblFLU1";
            this.LblFLU1.Size = new Size(0x95, 13);
            this.LblFLU1.TabIndex = 8;
            this.LblFLU1.Text = "INFECTION CONFIRMATION";
            this.FLU01.AutoSize = true;
            this.FLU01.Location = new Point(7, 50);
            this.FLU01.Name = "FLU01";
            this.FLU01.Size = new Size(0xe5, 0x11);
            this.FLU01.TabIndex = 7;
            this.FLU01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.FLU01.UseVisualStyleBackColor = true;
            this.RespiratoryInfectionTab3.Controls.Add(this.LRTI01);
            this.RespiratoryInfectionTab3.Controls.Add(this.LblPNEULRTI);
            this.RespiratoryInfectionTab3.Controls.Add(this.PNEU01);
            this.RespiratoryInfectionTab3.Location = new Point(4, 0x16);
            this.RespiratoryInfectionTab3.Name = "RespiratoryInfectionTab3";
            this.RespiratoryInfectionTab3.Size = new Size(0x33d, 410);
            this.RespiratoryInfectionTab3.TabIndex = 2;
            this.RespiratoryInfectionTab3.Text = "Lower respiratory tract infections";
            this.RespiratoryInfectionTab3.UseVisualStyleBackColor = true;
            this.LRTI01.AutoSize = true;
            this.LRTI01.Location = new Point(7, 0x4d);
            this.LRTI01.Name = "LRTI01";
            this.LRTI01.Size = new Size(0x1b0, 0x11);
            this.LRTI01.TabIndex = 12;
            this.LRTI01.Text = "Criteria fully met: OTHER LOWER RESPIRATORY TRACT INFECTION CONFIRMED";
            this.LRTI01.UseVisualStyleBackColor = true;
            this.LblPNEULRTI.AutoSize = true;
            this.LblPNEULRTI.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblPNEULRTI.Location = new Point(6, 0x11);
            this.LblPNEULRTI.Name = "LblPNEULRTI";
            this.LblPNEULRTI.Size = new Size(0x95, 13);
            this.LblPNEULRTI.TabIndex = 9;
            this.LblPNEULRTI.Text = "INFECTION CONFIRMATION";
            this.PNEU01.CheckAlign = ContentAlignment.TopLeft;
            this.PNEU01.Location = new Point(7, 50);
            this.PNEU01.Name = "PNEU01";
            this.PNEU01.Size = new Size(577, 0x15);
            this.PNEU01.TabIndex = 0;
            this.PNEU01.Text = "Signs/symptoms criteria met AND chest x-ray positive: PNEUMONIA INFECTION CONFIRMED";
            this.PNEU01.UseVisualStyleBackColor = true;
            this.InfectionTab2.Controls.Add(this.SkinInfectionMain);
            this.InfectionTab2.Location = new Point(4, 40);
            this.InfectionTab2.Name = "InfectionTab2";
            this.InfectionTab2.Padding = new Padding(3);
            this.InfectionTab2.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab2.TabIndex = 1;
            this.InfectionTab2.Text = "3. Skin Infection";
            this.InfectionTab2.UseVisualStyleBackColor = true;
            this.SkinInfectionMain.Controls.Add(this.SkinInfectionTab1);
            this.SkinInfectionMain.Controls.Add(this.SkinInfectionTab3);
            this.SkinInfectionMain.Controls.Add(this.SkinInfectionTab4);
            this.SkinInfectionMain.Controls.Add(this.SkinInfectionTab2);
            this.SkinInfectionMain.Location = new Point(6, 0x12);
            this.SkinInfectionMain.Name = "SkinInfectionMain";
            this.SkinInfectionMain.SelectedIndex = 0;
            this.SkinInfectionMain.Size = new Size(0x345, 0x1b4);
            this.SkinInfectionMain.TabIndex = 0;
            this.SkinInfectionTab1.Controls.Add(this.LblSKINCELL2);
            this.SkinInfectionTab1.Controls.Add(this.LblSKINCELL1);
            this.SkinInfectionTab1.Controls.Add(this.SKIN03);
            this.SkinInfectionTab1.Controls.Add(this.SKIN01);
            this.SkinInfectionTab1.Location = new Point(4, 0x16);
            this.SkinInfectionTab1.Name = "SkinInfectionTab1";
            this.SkinInfectionTab1.Padding = new Padding(3);
            this.SkinInfectionTab1.Size = new Size(0x33d, 410);
            this.SkinInfectionTab1.TabIndex = 0;
            this.SkinInfectionTab1.Text = "Cellulitis / Soft Tissue / Wound Infection";
            this.SkinInfectionTab1.UseVisualStyleBackColor = true;
            this.LblSKINCELL2.AutoSize = true;
            this.LblSKINCELL2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblSKINCELL2.Location = new Point(6, 0x5d);
            this.LblSKINCELL2.Name = "LblSKINCELL2";
            this.LblSKINCELL2.Size = new Size(0x5c, 13);
            this.LblSKINCELL2.TabIndex = 11;
            this.LblSKINCELL2.Text = "ANTIBIOTIC USE";
            this.LblSKINCELL1.AutoSize = true;
            this.LblSKINCELL1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblSKINCELL1.Location = new Point(6, 0x11);
            this.LblSKINCELL1.Name = "LblSKINCELL1";
            this.LblSKINCELL1.Size = new Size(0x95, 13);
            this.LblSKINCELL1.TabIndex = 10;
            this.LblSKINCELL1.Text = "INFECTION CONFIRMATION";
            this.SKIN03.AutoSize = true;
            this.SKIN03.Location = new Point(9, 0x79);
            this.SKIN03.Name = "SKIN03";
            this.SKIN03.Size = new Size(0x10d, 0x11);
            this.SKIN03.TabIndex = 1;
            this.SKIN03.Text = "Local AB used for treatment (e.g ointment, unguent)";
            this.SKIN03.UseVisualStyleBackColor = true;
            this.SKIN01.AutoSize = true;
            this.SKIN01.Location = new Point(9, 0x30);
            this.SKIN01.Name = "SKIN01";
            this.SKIN01.Size = new Size(0xe5, 0x11);
            this.SKIN01.TabIndex = 0;
            this.SKIN01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.SKIN01.UseVisualStyleBackColor = true;
            this.SkinInfectionTab3.Controls.Add(this.LblSKINHERPES1);
            this.SkinInfectionTab3.Controls.Add(this.HERPES01);
            this.SkinInfectionTab3.Location = new Point(4, 0x16);
            this.SkinInfectionTab3.Name = "SkinInfectionTab3";
            this.SkinInfectionTab3.Size = new Size(0x33d, 410);
            this.SkinInfectionTab3.TabIndex = 2;
            this.SkinInfectionTab3.Text = "Herpes Simplex Or Zoster Infection";
            this.SkinInfectionTab3.UseVisualStyleBackColor = true;
            this.LblSKINHERPES1.AutoSize = true;
            this.LblSKINHERPES1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblSKINHERPES1.Location = new Point(6, 0x11);
            this.LblSKINHERPES1.Name = "LblSKINHERPES1";
            this.LblSKINHERPES1.Size = new Size(0x95, 13);
            this.LblSKINHERPES1.TabIndex = 11;
            this.LblSKINHERPES1.Text = "INFECTION CONFIRMATION";
            this.HERPES01.AutoSize = true;
            this.HERPES01.Location = new Point(9, 0x30);
            this.HERPES01.Name = "HERPES01";
            this.HERPES01.Size = new Size(0xe5, 0x11);
            this.HERPES01.TabIndex = 0;
            this.HERPES01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.HERPES01.UseVisualStyleBackColor = true;
            this.SkinInfectionTab4.Controls.Add(this.LblSKINSCAB1);
            this.SkinInfectionTab4.Controls.Add(this.SCAB01);
            this.SkinInfectionTab4.Location = new Point(4, 0x16);
            this.SkinInfectionTab4.Name = "SkinInfectionTab4";
            this.SkinInfectionTab4.Size = new Size(0x33d, 410);
            this.SkinInfectionTab4.TabIndex = 3;
            this.SkinInfectionTab4.Text = "Scabies";
            this.SkinInfectionTab4.UseVisualStyleBackColor = true;
            this.LblSKINSCAB1.AutoSize = true;
            this.LblSKINSCAB1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblSKINSCAB1.Location = new Point(6, 0x11);
            this.LblSKINSCAB1.Name = "LblSKINSCAB1";
            this.LblSKINSCAB1.Size = new Size(0x95, 13);
            this.LblSKINSCAB1.TabIndex = 12;
            this.LblSKINSCAB1.Text = "INFECTION CONFIRMATION";
            this.SCAB01.AutoSize = true;
            this.SCAB01.Location = new Point(9, 0x30);
            this.SCAB01.Name = "SCAB01";
            this.SCAB01.Size = new Size(0xe5, 0x11);
            this.SCAB01.TabIndex = 0;
            this.SCAB01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.SCAB01.UseVisualStyleBackColor = true;
            this.SkinInfectionTab2.Controls.Add(this.LblSKINFUNG1);
            this.SkinInfectionTab2.Controls.Add(this.FUNG01);
            this.SkinInfectionTab2.Location = new Point(4, 0x16);
            this.SkinInfectionTab2.Name = "SkinInfectionTab2";
            this.SkinInfectionTab2.Padding = new Padding(3);
            this.SkinInfectionTab2.Size = new Size(0x33d, 410);
            this.SkinInfectionTab2.TabIndex = 1;
            this.SkinInfectionTab2.Text = "Fungal Skin Infection";
            this.SkinInfectionTab2.UseVisualStyleBackColor = true;
            this.LblSKINFUNG1.AutoSize = true;
            this.LblSKINFUNG1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblSKINFUNG1.Location = new Point(6, 0x11);
            this.LblSKINFUNG1.Name = "LblSKINFUNG1";
            this.LblSKINFUNG1.Size = new Size(0x95, 13);
            this.LblSKINFUNG1.TabIndex = 13;
            this.LblSKINFUNG1.Text = "INFECTION CONFIRMATION";
            this.FUNG01.AutoSize = true;
            this.FUNG01.Location = new Point(9, 0x30);
            this.FUNG01.Name = "FUNG01";
            this.FUNG01.Size = new Size(0xe5, 0x11);
            this.FUNG01.TabIndex = 0;
            this.FUNG01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.FUNG01.UseVisualStyleBackColor = true;
            this.InfectionTab4.Controls.Add(this.tabControl1);
            this.InfectionTab4.Location = new Point(4, 40);
            this.InfectionTab4.Name = "InfectionTab4";
            this.InfectionTab4.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab4.TabIndex = 3;
            this.InfectionTab4.Text = "4. Gastrointestinal tract infection";
            this.InfectionTab4.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.GastroInfectionTab1);
            this.tabControl1.Controls.Add(this.GastroInfectionTab2);
            this.tabControl1.Location = new Point(6, 0x12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x345, 0x1b4);
            this.tabControl1.TabIndex = 6;
            this.GastroInfectionTab1.Controls.Add(this.GASTRO01);
            this.GastroInfectionTab1.Controls.Add(this.LblGTIGASTRO1);
            this.GastroInfectionTab1.Location = new Point(4, 0x16);
            this.GastroInfectionTab1.Name = "GastroInfectionTab1";
            this.GastroInfectionTab1.Padding = new Padding(3);
            this.GastroInfectionTab1.Size = new Size(0x33d, 410);
            this.GastroInfectionTab1.TabIndex = 0;
            this.GastroInfectionTab1.Text = "Gastroenteritis";
            this.GastroInfectionTab1.UseVisualStyleBackColor = true;
            this.GASTRO01.AutoSize = true;
            this.GASTRO01.Location = new Point(9, 0x30);
            this.GASTRO01.Name = "GASTRO01";
            this.GASTRO01.Size = new Size(0xe5, 0x11);
            this.GASTRO01.TabIndex = 11;
            this.GASTRO01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.GASTRO01.TextAlign = ContentAlignment.TopLeft;
            this.GASTRO01.UseVisualStyleBackColor = true;
            this.LblGTIGASTRO1.AutoSize = true;
            this.LblGTIGASTRO1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblGTIGASTRO1.Location = new Point(6, 0x11);
            this.LblGTIGASTRO1.Name = "LblGTIGASTRO1";
            this.LblGTIGASTRO1.Size = new Size(0x95, 13);
            this.LblGTIGASTRO1.TabIndex = 10;
            this.LblGTIGASTRO1.Text = "INFECTION CONFIRMATION";
            this.GastroInfectionTab2.Controls.Add(this.CLOS01);
            this.GastroInfectionTab2.Controls.Add(this.LblGTICLOS1);
            this.GastroInfectionTab2.Location = new Point(4, 0x16);
            this.GastroInfectionTab2.Name = "GastroInfectionTab2";
            this.GastroInfectionTab2.Size = new Size(0x33d, 410);
            this.GastroInfectionTab2.TabIndex = 2;
            this.GastroInfectionTab2.Text = "Clostridium difficile infection";
            this.GastroInfectionTab2.UseVisualStyleBackColor = true;
            this.CLOS01.AutoSize = true;
            this.CLOS01.Location = new Point(9, 0x30);
            this.CLOS01.Name = "CLOS01";
            this.CLOS01.Size = new Size(510, 0x11);
            this.CLOS01.TabIndex = 12;
            this.CLOS01.Text = "Signs/symptoms criteria met + positive test OR pseudomembraneous colitis : INFECTION CONFIRMED";
            this.CLOS01.TextAlign = ContentAlignment.TopLeft;
            this.CLOS01.UseVisualStyleBackColor = true;
            this.LblGTICLOS1.AutoSize = true;
            this.LblGTICLOS1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblGTICLOS1.Location = new Point(6, 0x11);
            this.LblGTICLOS1.Name = "LblGTICLOS1";
            this.LblGTICLOS1.Size = new Size(0x95, 13);
            this.LblGTICLOS1.TabIndex = 11;
            this.LblGTICLOS1.Text = "INFECTION CONFIRMATION";
            this.InfectionTab5.Controls.Add(this.ORLInfectionMain);
            this.InfectionTab5.Location = new Point(4, 40);
            this.InfectionTab5.Name = "InfectionTab5";
            this.InfectionTab5.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab5.TabIndex = 4;
            this.InfectionTab5.Text = "5. Eye, Ear, Nose and mouth infections";
            this.InfectionTab5.UseVisualStyleBackColor = true;
            this.ORLInfectionMain.Controls.Add(this.ORLInfectionTab1);
            this.ORLInfectionMain.Controls.Add(this.ORLInfectionTab4);
            this.ORLInfectionMain.Controls.Add(this.ORLInfectionTab2);
            this.ORLInfectionMain.Controls.Add(this.ORLInfectionTab3);
            this.ORLInfectionMain.Location = new Point(3, 12);
            this.ORLInfectionMain.Name = "ORLInfectionMain";
            this.ORLInfectionMain.SelectedIndex = 0;
            this.ORLInfectionMain.Size = new Size(0x330, 0x1b7);
            this.ORLInfectionMain.TabIndex = 5;
            this.ORLInfectionTab1.Controls.Add(this.LblORLCONJUNC2);
            this.ORLInfectionTab1.Controls.Add(this.LblORLCONJUNC1);
            this.ORLInfectionTab1.Controls.Add(this.EYE01);
            this.ORLInfectionTab1.Controls.Add(this.EYE03);
            this.ORLInfectionTab1.Location = new Point(4, 0x16);
            this.ORLInfectionTab1.Name = "ORLInfectionTab1";
            this.ORLInfectionTab1.Padding = new Padding(3);
            this.ORLInfectionTab1.Size = new Size(0x328, 0x19d);
            this.ORLInfectionTab1.TabIndex = 0;
            this.ORLInfectionTab1.Text = "Conjunctivitis";
            this.ORLInfectionTab1.UseVisualStyleBackColor = true;
            this.LblORLCONJUNC2.AutoSize = true;
            this.LblORLCONJUNC2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblORLCONJUNC2.Location = new Point(6, 0x6c);
            this.LblORLCONJUNC2.Name = "LblORLCONJUNC2";
            this.LblORLCONJUNC2.Size = new Size(0x5c, 13);
            this.LblORLCONJUNC2.TabIndex = 12;
            this.LblORLCONJUNC2.Text = "ANTIBIOTIC USE";
            this.LblORLCONJUNC1.AutoSize = true;
            this.LblORLCONJUNC1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblORLCONJUNC1.Location = new Point(6, 0x11);
            this.LblORLCONJUNC1.Name = "LblORLCONJUNC1";
            this.LblORLCONJUNC1.Size = new Size(0x95, 13);
            this.LblORLCONJUNC1.TabIndex = 11;
            this.LblORLCONJUNC1.Text = "INFECTION CONFIRMATION";
            this.EYE01.AutoSize = true;
            this.EYE01.Location = new Point(9, 0x30);
            this.EYE01.Name = "EYE01";
            this.EYE01.Size = new Size(0xe5, 0x11);
            this.EYE01.TabIndex = 1;
            this.EYE01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.EYE01.TextAlign = ContentAlignment.TopLeft;
            this.EYE01.UseVisualStyleBackColor = true;
            this.EYE03.AutoSize = true;
            this.EYE03.Location = new Point(9, 140);
            this.EYE03.Name = "EYE03";
            this.EYE03.Size = new Size(0x10d, 0x11);
            this.EYE03.TabIndex = 2;
            this.EYE03.Text = "Local AB used for treatment (e.g ointment, unguent)";
            this.EYE03.TextAlign = ContentAlignment.TopLeft;
            this.EYE03.UseVisualStyleBackColor = true;
            this.ORLInfectionTab4.Controls.Add(this.LblORLSINUS1);
            this.ORLInfectionTab4.Controls.Add(this.SINUS01);
            this.ORLInfectionTab4.Location = new Point(4, 0x16);
            this.ORLInfectionTab4.Name = "ORLInfectionTab4";
            this.ORLInfectionTab4.Size = new Size(0x328, 0x19d);
            this.ORLInfectionTab4.TabIndex = 3;
            this.ORLInfectionTab4.Text = "Sinusitis";
            this.ORLInfectionTab4.UseVisualStyleBackColor = true;
            this.LblORLSINUS1.AutoSize = true;
            this.LblORLSINUS1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblORLSINUS1.Location = new Point(6, 0x11);
            this.LblORLSINUS1.Name = "LblORLSINUS1";
            this.LblORLSINUS1.Size = new Size(0x95, 13);
            this.LblORLSINUS1.TabIndex = 12;
            this.LblORLSINUS1.Text = "INFECTION CONFIRMATION";
            this.SINUS01.AutoSize = true;
            this.SINUS01.Location = new Point(9, 0x30);
            this.SINUS01.Name = "SINUS01";
            this.SINUS01.Size = new Size(0xe5, 0x11);
            this.SINUS01.TabIndex = 0;
            this.SINUS01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.SINUS01.TextAlign = ContentAlignment.TopLeft;
            this.SINUS01.UseVisualStyleBackColor = true;
            this.ORLInfectionTab2.Controls.Add(this.LblORLEAR1);
            this.ORLInfectionTab2.Controls.Add(this.EAR01);
            this.ORLInfectionTab2.Location = new Point(4, 0x16);
            this.ORLInfectionTab2.Name = "ORLInfectionTab2";
            this.ORLInfectionTab2.Padding = new Padding(3);
            this.ORLInfectionTab2.Size = new Size(0x328, 0x19d);
            this.ORLInfectionTab2.TabIndex = 1;
            this.ORLInfectionTab2.Text = "Ear";
            this.ORLInfectionTab2.UseVisualStyleBackColor = true;
            this.LblORLEAR1.AutoSize = true;
            this.LblORLEAR1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblORLEAR1.Location = new Point(6, 0x11);
            this.LblORLEAR1.Name = "LblORLEAR1";
            this.LblORLEAR1.Size = new Size(0x95, 13);
            this.LblORLEAR1.TabIndex = 13;
            this.LblORLEAR1.Text = "INFECTION CONFIRMATION";
            this.EAR01.AutoSize = true;
            this.EAR01.Location = new Point(9, 0x30);
            this.EAR01.Name = "EAR01";
            this.EAR01.Size = new Size(0xe5, 0x11);
            this.EAR01.TabIndex = 0;
            this.EAR01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.EAR01.TextAlign = ContentAlignment.TopLeft;
            this.EAR01.UseVisualStyleBackColor = true;
            this.ORLInfectionTab3.Controls.Add(this.LblORLORALCAN1);
            this.ORLInfectionTab3.Controls.Add(this.MOUTH01);
            this.ORLInfectionTab3.Location = new Point(4, 0x16);
            this.ORLInfectionTab3.Name = "ORLInfectionTab3";
            this.ORLInfectionTab3.Size = new Size(0x328, 0x19d);
            this.ORLInfectionTab3.TabIndex = 2;
            this.ORLInfectionTab3.Text = "Oral candidiasis";
            this.ORLInfectionTab3.UseVisualStyleBackColor = true;
            this.LblORLORALCAN1.AutoSize = true;
            this.LblORLORALCAN1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblORLORALCAN1.Location = new Point(6, 0x11);
            this.LblORLORALCAN1.Name = "LblORLORALCAN1";
            this.LblORLORALCAN1.Size = new Size(0x95, 13);
            this.LblORLORALCAN1.TabIndex = 14;
            this.LblORLORALCAN1.Text = "INFECTION CONFIRMATION";
            this.MOUTH01.AutoSize = true;
            this.MOUTH01.Location = new Point(9, 0x30);
            this.MOUTH01.Name = "MOUTH01";
            this.MOUTH01.Size = new Size(0xe5, 0x11);
            this.MOUTH01.TabIndex = 0;
            this.MOUTH01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.MOUTH01.TextAlign = ContentAlignment.TopLeft;
            this.MOUTH01.UseVisualStyleBackColor = true;
            this.InfectionTab6.Controls.Add(this.LblBLOOD1);
            this.InfectionTab6.Controls.Add(this.BLOODST01);
            this.InfectionTab6.Location = new Point(4, 40);
            this.InfectionTab6.Name = "InfectionTab6";
            this.InfectionTab6.Padding = new Padding(3);
            this.InfectionTab6.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab6.TabIndex = 5;
            this.InfectionTab6.Text = "6. Bloodstream infections";
            this.InfectionTab6.UseVisualStyleBackColor = true;
            this.LblBLOOD1.AutoSize = true;
            this.LblBLOOD1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblBLOOD1.Location = new Point(7, 15);
            this.LblBLOOD1.Name = "LblBLOOD1";
            this.LblBLOOD1.Size = new Size(0x95, 13);
            this.LblBLOOD1.TabIndex = 15;
            this.LblBLOOD1.Text = "INFECTION CONFIRMATION";
            this.BLOODST01.AutoSize = true;
            this.BLOODST01.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BLOODST01.Location = new Point(6, 0x2a);
            this.BLOODST01.Name = "BLOODST01";
            this.BLOODST01.Size = new Size(0xe5, 0x11);
            this.BLOODST01.TabIndex = 0;
            this.BLOODST01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.BLOODST01.UseVisualStyleBackColor = true;
            this.InfectionTab7.Controls.Add(this.LblFEVER1);
            this.InfectionTab7.Controls.Add(this.FEVER01);
            this.InfectionTab7.Location = new Point(4, 40);
            this.InfectionTab7.Name = "InfectionTab7";
            this.InfectionTab7.Padding = new Padding(3);
            this.InfectionTab7.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab7.TabIndex = 6;
            this.InfectionTab7.Text = "7. Unexplained fever";
            this.InfectionTab7.UseVisualStyleBackColor = true;
            this.LblFEVER1.AutoSize = true;
            this.LblFEVER1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.LblFEVER1.Location = new Point(7, 15);
            this.LblFEVER1.Name = "LblFEVER1";
            this.LblFEVER1.Size = new Size(0x95, 13);
            this.LblFEVER1.TabIndex = 0x10;
            this.LblFEVER1.Text = "INFECTION CONFIRMATION";
            this.FEVER01.Location = new Point(6, 0x2a);
            this.FEVER01.Name = "FEVER01";
            this.FEVER01.Size = new Size(0x107, 20);
            this.FEVER01.TabIndex = 0;
            this.FEVER01.Text = "Criteria fully met: INFECTION CONFIRMED";
            this.FEVER01.UseVisualStyleBackColor = true;
            this.InfectionTab8.Controls.Add(this.OI01);
            this.InfectionTab8.Location = new Point(4, 40);
            this.InfectionTab8.Name = "InfectionTab8";
            this.InfectionTab8.Padding = new Padding(3);
            this.InfectionTab8.Size = new Size(0x34b, 0x1c6);
            this.InfectionTab8.TabIndex = 7;
            this.InfectionTab8.Text = "8. Other, please specify";
            this.InfectionTab8.UseVisualStyleBackColor = true;
            this.OI01.Location = new Point(7, 0x13);
            this.OI01.Name = "OI01";
            this.OI01.Size = new Size(0x329, 0xde);
            this.OI01.TabIndex = 0;
            this.OI01.Text = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x37c, 0x236);
            base.Controls.Add(this.ResidenttabControl);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "Resident";
            this.ShowIcon = false;
            this.Text = "Resident Form";
            base.FormClosing += new FormClosingEventHandler(this.Resident_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.Resident_FormClosed);
            this.ResidenttabControl.ResumeLayout(false);
            this.ResidentTabA.ResumeLayout(false);
            this.TabAMain.ResumeLayout(false);
            this.TabAPart1.ResumeLayout(false);
            this.TabAPart1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TabAPart2.ResumeLayout(false);
            this.TabAPart2.PerformLayout();
            this.ResidentGroupBox.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResidentTabC.ResumeLayout(false);
            this.InfectionTabMain.ResumeLayout(false);
            this.InfectionTab1.ResumeLayout(false);
            this.InfectionTab1.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.InfectionTab3.ResumeLayout(false);
            this.RespiratoryInfectionMain.ResumeLayout(false);
            this.RespiratoryInfectionTab1.ResumeLayout(false);
            this.RespiratoryInfectionTab1.PerformLayout();
            this.RespiratoryInfectionTab2.ResumeLayout(false);
            this.RespiratoryInfectionTab2.PerformLayout();
            this.RespiratoryInfectionTab3.ResumeLayout(false);
            this.RespiratoryInfectionTab3.PerformLayout();
            this.InfectionTab2.ResumeLayout(false);
            this.SkinInfectionMain.ResumeLayout(false);
            this.SkinInfectionTab1.ResumeLayout(false);
            this.SkinInfectionTab1.PerformLayout();
            this.SkinInfectionTab3.ResumeLayout(false);
            this.SkinInfectionTab3.PerformLayout();
            this.SkinInfectionTab4.ResumeLayout(false);
            this.SkinInfectionTab4.PerformLayout();
            this.SkinInfectionTab2.ResumeLayout(false);
            this.SkinInfectionTab2.PerformLayout();
            this.InfectionTab4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.GastroInfectionTab1.ResumeLayout(false);
            this.GastroInfectionTab1.PerformLayout();
            this.GastroInfectionTab2.ResumeLayout(false);
            this.GastroInfectionTab2.PerformLayout();
            this.InfectionTab5.ResumeLayout(false);
            this.ORLInfectionMain.ResumeLayout(false);
            this.ORLInfectionTab1.ResumeLayout(false);
            this.ORLInfectionTab1.PerformLayout();
            this.ORLInfectionTab4.ResumeLayout(false);
            this.ORLInfectionTab4.PerformLayout();
            this.ORLInfectionTab2.ResumeLayout(false);
            this.ORLInfectionTab2.PerformLayout();
            this.ORLInfectionTab3.ResumeLayout(false);
            this.ORLInfectionTab3.PerformLayout();
            this.InfectionTab6.ResumeLayout(false);
            this.InfectionTab6.PerformLayout();
            this.InfectionTab7.ResumeLayout(false);
            this.InfectionTab7.PerformLayout();
            this.InfectionTab8.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Called by Initialise for LTCF users. It registers tab pages, labels, Part 2 options,
        /// yes/no buttons and infection controls under their Name, so that UpdateLanguage can find
        /// them. Text boxes, panels and the date box are not registered and keep their contents.
        /// </summary>
        public void InitializeResidentControls(ref Hashtable ResidentControls)
        {
            // Hashtable.Add throws on a duplicate key. That is why the edit Initialise clears the
            // table before refilling it on the same form.
            ResidentControls.Add(this.ResidentTabA.Name, this.ResidentTabA);
            // The order of the Adds does not matter to the Hashtable, but every name must be
            // unique.
            ResidentControls.Add(this.RD15_1.Name, this.RD15_1);
            ResidentControls.Add(this.LblRD15.Name, this.LblRD15);
            ResidentControls.Add(this.RD14_1.Name, this.RD14_1);
            ResidentControls.Add(this.LblRD14.Name, this.LblRD14);
            ResidentControls.Add(this.RD13_1.Name, this.RD13_1);
            ResidentControls.Add(this.LblRD13.Name, this.LblRD13);
            ResidentControls.Add(this.TabAPart1.Name, this.TabAPart1);
            ResidentControls.Add(this.LblRD01.Name, this.LblRD01);
            ResidentControls.Add(this.LblPPSStudyDate.Name, this.LblPPSStudyDate);
            ResidentControls.Add(this.LblRD04.Name, this.LblRD04);
            ResidentControls.Add(this.LblNH_Study_Number.Name, this.LblNH_Study_Number);
            ResidentControls.Add(this.LblRes_num.Name, this.LblRes_num);
            // Yes/No radio buttons are registered too, so their designer captions are blanked like
            // the labels.
            ResidentControls.Add(this.RD05_2.Name, this.RD05_2);
            ResidentControls.Add(this.RD05_1.Name, this.RD05_1);
            ResidentControls.Add(this.LblRD05.Name, this.LblRD05);
            ResidentControls.Add(this.RD03_2.Name, this.RD03_2);
            ResidentControls.Add(this.RD03_1.Name, this.RD03_1);
            ResidentControls.Add(this.LblRD03.Name, this.LblRD03);
            ResidentControls.Add(this.RD01_2.Name, this.RD01_2);
            ResidentControls.Add(this.RD01_1.Name, this.RD01_1);
            ResidentControls.Add(this.LblRD02.Name, this.LblRD02);
            ResidentControls.Add(this.RD04_2.Name, this.RD04_2);
            ResidentControls.Add(this.RD04_1.Name, this.RD04_1);
            ResidentControls.Add(this.TabAPart2.Name, this.TabAPart2);
            ResidentControls.Add(this.RD12_2.Name, this.RD12_2);
            ResidentControls.Add(this.RD12_1.Name, this.RD12_1);
            ResidentControls.Add(this.RD12_3.Name, this.RD12_3);
            ResidentControls.Add(this.LblRD12.Name, this.LblRD12);
            ResidentControls.Add(this.RD11_2.Name, this.RD11_2);
            ResidentControls.Add(this.RD11_1.Name, this.RD11_1);
            ResidentControls.Add(this.LblRD11.Name, this.LblRD11);
            ResidentControls.Add(this.RD10_2.Name, this.RD10_2);
            ResidentControls.Add(this.RD10_1.Name, this.RD10_1);
            ResidentControls.Add(this.LblRD09_2.Name, this.LblRD09_2);
            ResidentControls.Add(this.LblRD09_1.Name, this.LblRD09_1);
            ResidentControls.Add(this.RD09_2.Name, this.RD09_2);
            ResidentControls.Add(this.RD09_1.Name, this.RD09_1);
            ResidentControls.Add(this.LblRD09.Name, this.LblRD09);
            ResidentControls.Add(this.RD08_2.Name, this.RD08_2);
            ResidentControls.Add(this.RD08_1.Name, this.RD08_1);
            ResidentControls.Add(this.LblRD08.Name, this.LblRD08);
            ResidentControls.Add(this.RD07_2.Name, this.RD07_2);
            ResidentControls.Add(this.RD07_1.Name, this.RD07_1);
            ResidentControls.Add(this.LblRD07.Name, this.LblRD07);
            ResidentControls.Add(this.RD06_2.Name, this.RD06_2);
            ResidentControls.Add(this.RD06_1.Name, this.RD06_1);
            ResidentControls.Add(this.LblRD06.Name, this.LblRD06);
            ResidentControls.Add(this.LblRD.Name, this.LblRD);
            // Tab B itself is registered here. Its add button joins the table later, from
            // DrawAddABTreatmentButton.
            ResidentControls.Add(this.ResidentTabB.Name, this.ResidentTabB);
            ResidentControls.Add(this.ResidentTabC.Name, this.ResidentTabC);
            ResidentControls.Add(this.InfectionTab1.Name, this.InfectionTab1);
            ResidentControls.Add(this.InfectionTab2.Name, this.InfectionTab2);
            ResidentControls.Add(this.SkinInfectionTab1.Name, this.SkinInfectionTab1);
            ResidentControls.Add(this.SkinInfectionTab2.Name, this.SkinInfectionTab2);
            ResidentControls.Add(this.SkinInfectionTab3.Name, this.SkinInfectionTab3);
            ResidentControls.Add(this.SkinInfectionTab4.Name, this.SkinInfectionTab4);
            ResidentControls.Add(this.InfectionTab3.Name, this.InfectionTab3);
            ResidentControls.Add(this.RespiratoryInfectionTab1.Name, this.RespiratoryInfectionTab1);
            ResidentControls.Add(this.RespiratoryInfectionTab2.Name, this.RespiratoryInfectionTab2);
            ResidentControls.Add(this.RespiratoryInfectionTab3.Name, this.RespiratoryInfectionTab3);
            ResidentControls.Add(this.InfectionTab4.Name, this.InfectionTab4);
            ResidentControls.Add(this.InfectionTab5.Name, this.InfectionTab5);
            ResidentControls.Add(this.ORLInfectionTab1.Name, this.ORLInfectionTab1);
            ResidentControls.Add(this.ORLInfectionTab2.Name, this.ORLInfectionTab2);
            ResidentControls.Add(this.ORLInfectionTab3.Name, this.ORLInfectionTab3);
            ResidentControls.Add(this.ORLInfectionTab4.Name, this.ORLInfectionTab4);
            ResidentControls.Add(this.InfectionTab6.Name, this.InfectionTab6);
            ResidentControls.Add(this.InfectionTab7.Name, this.InfectionTab7);
            ResidentControls.Add(this.InfectionTab8.Name, this.InfectionTab8);
            ResidentControls.Add(this.UTI03_1.Name, this.UTI03_1);
            ResidentControls.Add(this.UTI03_2.Name, this.UTI03_2);
            ResidentControls.Add(this.UTI03_3.Name, this.UTI03_3);
            ResidentControls.Add(this.UTI02.Name, this.UTI02);
            ResidentControls.Add(this.SKIN03.Name, this.SKIN03);
            ResidentControls.Add(this.SKIN01.Name, this.SKIN01);
            ResidentControls.Add(this.FUNG01.Name, this.FUNG01);
            ResidentControls.Add(this.HERPES01.Name, this.HERPES01);
            ResidentControls.Add(this.SCAB01.Name, this.SCAB01);
            ResidentControls.Add(this.COLD01.Name, this.COLD01);
            ResidentControls.Add(this.FLU01.Name, this.FLU01);
            ResidentControls.Add(this.PNEU01.Name, this.PNEU01);
            ResidentControls.Add(this.LRTI01.Name, this.LRTI01);
            ResidentControls.Add(this.GASTRO01.Name, this.GASTRO01);
            ResidentControls.Add(this.CLOS01.Name, this.CLOS01);
            ResidentControls.Add(this.EYE03.Name, this.EYE03);
            ResidentControls.Add(this.EYE01.Name, this.EYE01);
            ResidentControls.Add(this.EAR01.Name, this.EAR01);
            ResidentControls.Add(this.MOUTH01.Name, this.MOUTH01);
            ResidentControls.Add(this.SINUS01.Name, this.SINUS01);
            ResidentControls.Add(this.BLOODST01.Name, this.BLOODST01);
            ResidentControls.Add(this.FEVER01.Name, this.FEVER01);
            ResidentControls.Add(this.LblUTI1.Name, this.LblUTI1);
            ResidentControls.Add(this.LblUTI03.Name, this.LblUTI03);
            ResidentControls.Add(this.UTI01.Name, this.UTI01);
            ResidentControls.Add(this.LblCOLD1.Name, this.LblCOLD1);
            ResidentControls.Add(this.LblFLU1.Name, this.LblFLU1);
            ResidentControls.Add(this.LblPNEULRTI.Name, this.LblPNEULRTI);
            ResidentControls.Add(this.LblSKINCELL1.Name, this.LblSKINCELL1);
            ResidentControls.Add(this.LblSKINCELL2.Name, this.LblSKINCELL2);
            ResidentControls.Add(this.LblSKINHERPES1.Name, this.LblSKINHERPES1);
            ResidentControls.Add(this.LblSKINSCAB1.Name, this.LblSKINSCAB1);
            ResidentControls.Add(this.LblSKINFUNG1.Name, this.LblSKINFUNG1);
            ResidentControls.Add(this.GastroInfectionTab1.Name, this.GastroInfectionTab1);
            ResidentControls.Add(this.GastroInfectionTab2.Name, this.GastroInfectionTab2);
            ResidentControls.Add(this.LblGTIGASTRO1.Name, this.LblGTIGASTRO1);
            ResidentControls.Add(this.LblGTICLOS1.Name, this.LblGTICLOS1);
            ResidentControls.Add(this.LblORLCONJUNC1.Name, this.LblORLCONJUNC1);
            ResidentControls.Add(this.LblORLCONJUNC2.Name, this.LblORLCONJUNC2);
            ResidentControls.Add(this.LblORLSINUS1.Name, this.LblORLSINUS1);
            ResidentControls.Add(this.LblORLEAR1.Name, this.LblORLEAR1);
            ResidentControls.Add(this.LblORLORALCAN1.Name, this.LblORLORALCAN1);
            ResidentControls.Add(this.LblBLOOD1.Name, this.LblBLOOD1);
            ResidentControls.Add(this.LblFEVER1.Name, this.LblFEVER1);
            // The caption of the Part 2 group box is blanked and translated like the others.
            ResidentControls.Add(this.ResidentGroupBox.Name, this.ResidentGroupBox);
            // Under LTCF users every registered control's Text is blanked, so the captions come
            // only from UpdateLanguage. Controls the translation table does not cover stay empty.
            foreach (DictionaryEntry entry in ResidentControls)
            {
                // Every value added above is a Control, so this cast holds. The add button added
                // later is also a Control.
                Control control = (Control)entry.Value;
                // Setting Text to null on a Windows Forms control leaves an empty caption.
                control.Text = null;
            }
        }

        /// <summary>
        /// This always builds a new list of eight infection objects in a fixed order: UTI, Skin,
        /// RTI, GTI, ORL, PBI, UFE, Other. SaveChanges casts by index on that order, so adding or
        /// reordering an entry here means changing both loops there.
        /// </summary>
        private void SaveInfections(ref ArrayList InfectionsList)
        {
            // All eight objects are created before the checks below, so each type is in the list
            // even when none of its boxes is ticked.
            HALT.BO.UTI item = new HALT.BO.UTI();
            HALT.BO.Skin skin = new HALT.BO.Skin();
            HALT.BO.RTI rti = new HALT.BO.RTI();
            HALT.BO.GTI gti = new HALT.BO.GTI();
            HALT.BO.ORL orl = new HALT.BO.ORL();
            HALT.BO.PBI pbi = new HALT.BO.PBI();
            HALT.BO.UFE ufe = new HALT.BO.UFE();
            HALT.BO.Other other = new HALT.BO.Other();
            // The ref parameter is replaced, not filled, so the caller's field points at the new
            // list and no objects from an earlier save are kept.
            InfectionsList = new ArrayList();
            InfectionsList.Add(item);
            InfectionsList.Add(skin);
            InfectionsList.Add(rti);
            InfectionsList.Add(gti);
            InfectionsList.Add(orl);
            InfectionsList.Add(pbi);
            InfectionsList.Add(ufe);
            InfectionsList.Add(other);
            if (this.UTI01.Checked)
            {
                item.UTI01 = 1;
            }
            else
            {
                // An unchecked box is stored as -1, not 0. InitialiseInfectionControls only reacts
                // to 1, so -1 and 0 both load as unchecked.
                item.UTI01 = -1;
            }
            if (this.UTI02.Checked)
            {
                item.UTI02 = 1;
            }
            else
            {
                item.UTI02 = -1;
            }
            // Dipstick codes: Negative 0, Positive 1, Not done 2, nothing chosen -1.
            // InitialiseInfectionControls reverses the same mapping.
            if (this.UTI03_1.Checked)
            {
                item.UTI03 = 0;
            }
            else if (this.UTI03_2.Checked)
            {
                item.UTI03 = 1;
            }
            else if (this.UTI03_3.Checked)
            {
                item.UTI03 = 2;
            }
            else
            {
                item.UTI03 = -1;
            }
            // Skin fields follow the same 1/-1 rule. SKIN03 records local antibiotic use rather
            // than a confirmation.
            if (this.SKIN01.Checked)
            {
                skin.SKIN01 = 1;
            }
            else
            {
                skin.SKIN01 = -1;
            }
            if (this.SKIN03.Checked)
            {
                skin.SKIN03 = 1;
            }
            else
            {
                skin.SKIN03 = -1;
            }
            if (this.FUNG01.Checked)
            {
                skin.FUNG01 = 1;
            }
            else
            {
                skin.FUNG01 = -1;
            }
            if (this.HERPES01.Checked)
            {
                skin.HERPES01 = 1;
            }
            else
            {
                skin.HERPES01 = -1;
            }
            if (this.SCAB01.Checked)
            {
                skin.SCAB01 = 1;
            }
            else
            {
                skin.SCAB01 = -1;
            }
            // Cold, flu, pneumonia and other lower respiratory infection each get 1 or -1 on the
            // one RTI object.
            if (this.COLD01.Checked)
            {
                rti.COLD01 = 1;
            }
            else
            {
                rti.COLD01 = -1;
            }
            if (this.FLU01.Checked)
            {
                rti.FLU01 = 1;
            }
            else
            {
                rti.FLU01 = -1;
            }
            if (this.PNEU01.Checked)
            {
                rti.PNEU01 = 1;
            }
            else
            {
                rti.PNEU01 = -1;
            }
            if (this.LRTI01.Checked)
            {
                rti.LRTI01 = 1;
            }
            else
            {
                rti.LRTI01 = -1;
            }
            // The gastroenteritis and Clostridium difficile boxes go into the one GTI object.
            if (this.GASTRO01.Checked)
            {
                gti.GASTRO01 = 1;
            }
            else
            {
                gti.GASTRO01 = -1;
            }
            if (this.CLOS01.Checked)
            {
                gti.CLOS01 = 1;
            }
            else
            {
                gti.CLOS01 = -1;
            }
            // The eye, ear, mouth and sinus boxes all go into the one ORL object.
            if (this.EYE01.Checked)
            {
                orl.EYE01 = 1;
            }
            else
            {
                orl.EYE01 = -1;
            }
            if (this.EYE03.Checked)
            {
                orl.EYE03 = 1;
            }
            else
            {
                orl.EYE03 = -1;
            }
            if (this.EAR01.Checked)
            {
                orl.EAR01 = 1;
            }
            else
            {
                orl.EAR01 = -1;
            }
            if (this.MOUTH01.Checked)
            {
                orl.MOUTH01 = 1;
            }
            else
            {
                orl.MOUTH01 = -1;
            }
            if (this.SINUS01.Checked)
            {
                orl.SINUS01 = 1;
            }
            else
            {
                orl.SINUS01 = -1;
            }
            // Bloodstream infection and unexplained fever each have a single box and a single
            // object.
            if (this.BLOODST01.Checked)
            {
                pbi.BLOODST01 = 1;
            }
            else
            {
                pbi.BLOODST01 = -1;
            }
            if (this.FEVER01.Checked)
            {
                ufe.FEVER01 = 1;
            }
            else
            {
                ufe.FEVER01 = -1;
            }
            // Other stays at its default value when the text box is empty.
            // InitialiseInfectionControls skips an empty OI01, so both directions treat empty as
            // "nothing recorded".
            if (!string.IsNullOrEmpty(this.OI01.Text))
            {
                other.OI01 = this.OI01.Text;
            }
        }

        /// <summary>
        /// Runs when the AntibioticTreatment dialog closes. e.Exist selects between putting an
        /// edited treatment back and adding a new one. Either way, tab B is redrawn at the end.
        /// </summary>
        private void ABTreatment_AntibioticTreatmentClose(object sender, AntibioticTreatmentEventArgs e)
        {
            // The treatment object handed back by the dialog.
            HALT.BO.ABTreatment aBTreatment = e.ABTreatment;
            if (e.Exist)
            {
                // An edited treatment is taken out before the duplicate check, so it is not
                // compared with itself. It goes back at its old index so that the "Link" + index
                // names still match list positions after the redraw.
                int index = this.ABTreatments.IndexOf(aBTreatment);
                // IndexOf compares with Equals and must find the treatment. A -1 index would make
                // RemoveAt throw ArgumentOutOfRangeException.
                this.ABTreatments.RemoveAt(index);
                // Compared only with the treatments that remain in the list.
                if (!this.SameTreatments(aBTreatment))
                {
                    // Reinserting at the same index keeps the on-screen order and the indexes
                    // parsed from link names unchanged.
                    this.ABTreatments.Insert(index, aBTreatment);
                }
                else if (MessageBox.Show("You are trying to add same antibiotics names, please change administration route !", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // Reopens the shared dialog on the rejected treatment so that its route can be
                    // changed.
                    AntibioticTreatment instance = AntibioticTreatment.getInstance();
                    instance.WindowState = FormWindowState.Normal;
                    if (this._User.UserIsLTCF)
                    {
                        // In this path LTCF users get only UpdateLanguage, while
                        // BtnAddAbTreatment_Click also calls InitialiseLists for them.
                        instance.UpdateLanguage(this.Traductions);
                    }
                    else
                    {
                        instance.InitialiseLists();
                    }
                    // The handler is added to the shared dialog instance each time it is shown, so
                    // this method runs again for the re-edited treatment once that dialog closes.
                    instance.AntibioticTreatmentClose += new AntibioticTreatment.AntibioticTreatmentEventHandler(this.ABTreatment_AntibioticTreatmentClose);
                    instance.Initialise(aBTreatment, true);
                    // ShowDialog blocks until the dialog closes, and this handler runs again
                    // inside it. Tab B is therefore drawn by that nested call and once more after
                    // this call returns.
                    instance.ShowDialog(this);
                }
            }
            else
            {
                // A new treatment is compared with every current one.
                if (!this.SameTreatments(aBTreatment))
                {
                    // A new treatment gets its own NursingHome and PointPrevalenceStudy built from
                    // this form's identifiers, matching how treatments are copied in the edit
                    // Initialise.
                    aBTreatment.NursingHome = new HALT.BO.NursingHome(this.NursingHome.LTCFID);
                    aBTreatment.PPSDate = new HALT.BO.PointPrevalenceStudy(this.PointPrevalenceStudy.PPSStudyDate);
                    // Appended at the end, so its link index equals the old Count. For example,
                    // with two treatments it becomes Link2.
                    this.ABTreatments.Add(aBTreatment);
                }
                else if (MessageBox.Show("You are trying to add same antibiotics names, please change administration route !", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    AntibioticTreatment treatment2 = AntibioticTreatment.getInstance();
                    treatment2.WindowState = FormWindowState.Normal;
                    if (this._User.UserIsLTCF)
                    {
                        treatment2.UpdateLanguage(this.Traductions);
                    }
                    else
                    {
                        treatment2.InitialiseLists();
                    }
                    treatment2.AntibioticTreatmentClose += new AntibioticTreatment.AntibioticTreatmentEventHandler(this.ABTreatment_AntibioticTreatmentClose);
                    treatment2.Initialise(aBTreatment, true);
                    treatment2.ShowDialog(this);
                }
            }
            // DrawFormWithControls clears tab B and depends on Links being empty to place the
            // first row at its fixed position. Every caller therefore resets Links before the
            // redraw.
            this.Links = new ArrayList();
            this.DrawFormWithControls();
        }

        /// <summary>
        /// Duplicates are found with ABTreatment.Equals, so what counts as "same" is defined by
        /// that class. The warning text says a repeat of the same antibiotic needs a different
        /// route.
        /// </summary>
        private bool SameTreatments(HALT.BO.ABTreatment treatment)
        {
            // Linear scan that returns at the first Equals match. An empty list gives false.
            foreach (HALT.BO.ABTreatment treatment2 in this.ABTreatments)
            {
                if (treatment2.Equals(treatment))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Choosing antimicrobial therapy only enables tab B. After OK, the infection checkboxes
        /// are cleared and the other two Part 2 options unchecked. Cancel leaves the button checked
        /// without changing the tabs.
        /// </summary>
        private void RD13_1_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is wired only to RD13_1, so sender is always that radio button.
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("Be careful you will lose all \"Signs And Symptoms\" data.");
                builder.Append("\n\n");
                builder.Append("With this action you can complete part \"B - Antibiotic Treatment Data\".");
                // Only OK applies the change; Cancel leaves the tabs and data as they were.
                if (MessageBox.Show(builder.ToString(), "Halt - Resident Form", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    this.CleanSignsAndSymptoms();
                    // Unchecking fires the other two handlers, which do nothing while their button
                    // is unchecked.
                    this.RD14_1.Checked = false;
                    this.RD15_1.Checked = false;
                    // Tab B becomes usable and tab C is disabled, so only one section can be
                    // filled in under this option.
                    this.ResidenttabControl.TabPages["ResidentTabB"].Enabled = true;
                    this.ResidenttabControl.TabPages["ResidentTabC"].Enabled = false;
                }
            }
        }

        /// <summary>
        /// The mirror of RD13: OK discards the treatment list and enables only tab C.
        /// </summary>
        private void RD14_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("Be careful you will lose all \"Antibiotic Treatment\" data.");
                builder.Append("\n\n");
                builder.Append("With this action you can complete part \"C - Signs And Symptoms Of An Infection\"");
                if (MessageBox.Show(builder.ToString(), "Halt - Resident Form", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // Drops every treatment and redraws tab B with only the add button.
                    this.CleanAntimicrobialTreatments();
                    this.RD13_1.Checked = false;
                    this.RD15_1.Checked = false;
                    this.ResidenttabControl.TabPages["ResidentTabB"].Enabled = false;
                    this.ResidenttabControl.TabPages["ResidentTabC"].Enabled = true;
                }
            }
        }

        /// <summary>
        /// The "both" option enables both tabs and clears the other two options without asking,
        /// since no data is discarded.
        /// </summary>
        private void RD15_1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
            {
                this.RD13_1.Checked = false;
                this.RD14_1.Checked = false;
                this.ResidenttabControl.TabPages["ResidentTabB"].Enabled = true;
                this.ResidenttabControl.TabPages["ResidentTabC"].Enabled = true;
                string text = "With this action you can complete all parts : \"B - Antibiotic Treatment Data\", \"C - Signs And Symptoms Of An Infection\".";
                // Shown after both tabs are enabled. There is no Cancel, so the choice cannot be
                // refused here.
                MessageBox.Show(text, "Halt - Resident Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The treatment list is replaced, not cleared, so anything still holding the old list
        /// keeps it.
        /// </summary>
        private void CleanAntimicrobialTreatments()
        {
            // Links must be empty before the redraw below places the first row.
            this.ABTreatments = new ArrayList();
            this.Links = new ArrayList();
            // With an empty list, this leaves only the add button on tab B.
            this.DrawFormWithControls();
        }

        /// <summary>
        /// Clears every tab C control. It is called when the user confirms antimicrobial therapy
        /// alone.
        /// </summary>
        private void CleanSignsAndSymptoms()
        {
            // Unchecking UTI01 and UTI02 fires their handlers, which only act on a check.
            this.UTI01.Checked = false;
            this.UTI02.Checked = false;
            // Radio buttons are unchecked one by one, leaving the dipstick group with no choice,
            // which SaveInfections stores as -1.
            this.UTI03_1.Checked = false;
            this.UTI03_2.Checked = false;
            this.UTI03_3.Checked = false;
            this.FEVER01.Checked = false;
            this.SKIN01.Checked = false;
            this.SKIN03.Checked = false;
            this.FUNG01.Checked = false;
            this.HERPES01.Checked = false;
            this.SCAB01.Checked = false;
            this.COLD01.Checked = false;
            this.FLU01.Checked = false;
            this.PNEU01.Checked = false;
            this.LRTI01.Checked = false;
            this.BLOODST01.Checked = false;
            this.EYE01.Checked = false;
            this.EYE03.Checked = false;
            this.SINUS01.Checked = false;
            this.EAR01.Checked = false;
            this.MOUTH01.Checked = false;
            // The free text for "Other" is cleared with the checkboxes, so a later save writes no
            // Other text.
            this.OI01.ResetText();
            this.GASTRO01.Checked = false;
            this.CLOS01.Checked = false;
        }

        /// <summary>
        /// Leaving tab A (index 0) runs the Part 1 and Part 2 check, and a false result keeps the
        /// user on the tab.
        /// </summary>
        private void ResidenttabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // TabPageIndex is the page being left, and CompareTo(0) == 0 means index 0, tab A.
            // Leaving tab B or C is never blocked.
            if ((e.TabPageIndex.CompareTo(0) == 0) && !this.TabAValidation())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Highlights every unanswered required question and lists them all in one message. Labels
        /// are reset first so earlier highlights disappear once answered.
        /// </summary>
        private bool TabAValidation()
        {
            // Collects one line per missing answer. An empty builder after all the checks means
            // success.
            StringBuilder builder = new StringBuilder();
            // Color.Empty lets each label take its parent's background again.
            this.LblRD02.BackColor = Color.Empty;
            this.LblRD01.BackColor = Color.Empty;
            this.LblRD05.BackColor = Color.Empty;
            this.LblRD06.BackColor = Color.Empty;
            this.LblRD07.BackColor = Color.Empty;
            this.LblRD08.BackColor = Color.Empty;
            this.LblRD09_1.BackColor = Color.Empty;
            this.LblRD09_2.BackColor = Color.Empty;
            this.LblRD11.BackColor = Color.Empty;
            this.LblRD12.BackColor = Color.Empty;
            // The required items are gender, surgery, both catheters, incontinence, both wound
            // types, disorientation and mobility. Birth year, length of stay and hospital
            // admission are not checked here.
            if (!this.RD01_1.Checked && !this.RD01_2.Checked)
            {
                builder.Append("- Please don't forget \"Gender\"\n");
                this.LblRD01.BackColor = Color.PaleVioletRed;
            }
            if (!this.RD05_1.Checked && !this.RD05_2.Checked)
            {
                builder.Append("- Please don't forget \"Surgery in the previous 30 days\"\n");
                this.LblRD05.BackColor = Color.PaleVioletRed;
            }
            if (!this.RD06_1.Checked && !this.RD06_2.Checked)
            {
                builder.Append("- Please don't forget \"Urinary catheter\"\n");
                this.LblRD06.BackColor = Color.PaleVioletRed;
            }
            if (!this.RD07_1.Checked && !this.RD07_2.Checked)
            {
                builder.Append("- Please don't forget \"vascular catheter\"\n");
                this.LblRD07.BackColor = Color.PaleVioletRed;
            }
            if (!this.RD08_1.Checked && !this.RD08_2.Checked)
            {
                builder.Append("- Please don't forget \"Incontinence (urinary and/or faecal)\"\n");
                this.LblRD08.BackColor = Color.PaleVioletRed;
            }
            // RD09 is the pressure sore answer and highlights LblRD09_1. RD10, other wounds,
            // highlights LblRD09_2.
            if (!this.RD09_1.Checked && !this.RD09_2.Checked)
            {
                builder.Append("- Please don't forget \"Pressure wounds\"\n");
                this.LblRD09_1.BackColor = Color.PaleVioletRed;
            }
            if (!this.RD10_1.Checked && !this.RD10_2.Checked)
            {
                builder.Append("- Please don't forget \"Other wounds\"\n");
                this.LblRD09_2.BackColor = Color.PaleVioletRed;
            }
            if (!this.RD11_1.Checked && !this.RD11_2.Checked)
            {
                builder.Append("- Please don't forget \"Disorientedv(in time and/or in space)\"\n");
                this.LblRD11.BackColor = Color.PaleVioletRed;
            }
            // Mobility has three choices, so all three are tested.
            if (!this.RD12_1.Checked && !this.RD12_2.Checked && !this.RD12_3.Checked)
            {
                builder.Append("- Please don't forget \"Mobility\"\n");
                this.LblRD12.BackColor = Color.PaleVioletRed;
            }
            // For example, with gender and mobility missing, the message lists both lines and both
            // labels stay highlighted.
            if (!string.IsNullOrEmpty(builder.ToString()))
            {
                MessageBox.Show(builder.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        public string ShortenString(string myString, int width, Font font)
        {
            // TextRenderer with ModifyString writes the shortened text into the string it is
            // given. The input is copied first so the caller's string is left unchanged.
            string str = string.Copy(myString);
            Size size = TextRenderer.MeasureText(str, font, new Size(width, 0), TextFormatFlags.ModifyString);
            // The copy is returned whether or not the measuring call shortened it.
            return str;
        }

        /// <summary>
        /// UTI01 and UTI02 exclude each other: checking one unchecks the other. Unchecking fires
        /// the other handler, but with Checked false it does nothing, so there is no loop.
        /// </summary>
        private void UTI01_CheckedChanged(object sender, EventArgs e)
        {
            if (this.UTI01.Checked)
            {
                this.UTI02.Checked = false;
            }
        }

        private void UTI02_CheckedChanged(object sender, EventArgs e)
        {
            if (this.UTI02.Checked)
            {
                this.UTI01.Checked = false;
            }
        }

        /// <summary>
        /// Opens the shared AntibioticTreatment dialog for a new treatment.
        /// </summary>
        private void BtnAddAbTreatment_Click(object sender, EventArgs e)
        {
            // The limit of four is checked here as well, since this handler runs on the button
            // whenever it exists.
            if ((this.ABTreatments == null) || (this.ABTreatments.Count < 4))
            {
                // The dialog is a shared instance, and its window state is set to Normal before
                // each showing.
                AntibioticTreatment instance = AntibioticTreatment.getInstance();
                instance.WindowState = FormWindowState.Normal;
                if (this._User.UserIsLTCF)
                {
                    instance.UpdateLanguage(this.Traductions);
                    // For LTCF users both calls run here: the translated captions first, then the
                    // lists.
                    instance.InitialiseLists();
                }
                else
                {
                    instance.InitialiseLists();
                }
                // Each opening subscribes ABTreatment_AntibioticTreatmentClose again to the shared
                // dialog's close event.
                instance.AntibioticTreatmentClose += new AntibioticTreatment.AntibioticTreatmentEventHandler(this.ABTreatment_AntibioticTreatmentClose);
                // Modal: the close handler, which adds the treatment and redraws tab B, runs
                // before this call returns.
                instance.ShowDialog(this);
            }
        }

        /// <summary>
        /// Removes a treatment from ABTreatments only. Nothing is written until the form saves.
        /// </summary>
        private void DeleteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            // The delete link is named "DeleteLink" + index, so dropping the first 10 characters
            // leaves the list index. "DeleteLink2" gives 2, the third treatment. Renaming the link
            // in DrawFormWithControls means changing this offset too.
            short num = short.Parse(label.Name.Remove(0, 10));
            // The short index converts to int for the ArrayList. An index past the end throws.
            HALT.BO.ABTreatment item = (HALT.BO.ABTreatment)this.ABTreatments[num];
            // Remove deletes the first entry that ABTreatment.Equals matches.
            this.ABTreatments.Remove(item);
            // Links is reset before the redraw, and the remaining treatments are renumbered. For
            // example, deleting index 0 of three turns the old Link1 and Link2 into Link0 and
            // Link1.
            this.Links = new ArrayList();
            this.DrawFormWithControls();
        }

        /// <summary>
        /// Puts the add button on tab B at its fixed top position, above the first treatment row.
        /// </summary>
        private void DrawAddABTreatmentButton()
        {
            // Any earlier add button is removed before a new one is added, so repeated calls (from
            // Initialise, UpdateLanguage and redraws) never stack buttons.
            Control[] controlArray = this.ResidentTabB.Controls.Find("BtnAddAbTreatment", true);
            Control[] controlArray2 = controlArray;
            for (int i = 0; i < controlArray2.Length; i++)
            {
                Control control = controlArray2[i];
                this.ResidentTabB.Controls.Remove(control);
            }
            Button button = new Button();
            this.ResidentTabB.Controls.Add(button);
            button.BackColor = Color.PaleTurquoise;
            // 0x13, 0x21 is 19, 33, which is above the first treatment row at Y 90.
            button.Location = new Point(0x13, 0x21);
            button.Name = "BtnAddAbTreatment";
            button.Size = new Size(250, 0x17);
            button.TabIndex = 6;
            button.UseVisualStyleBackColor = false;
            button.Text = "Add New Antimicrobial Treatment";
            // Each new button gets the click handler once; any previous button was removed above.
            button.Click += new EventHandler(this.BtnAddAbTreatment_Click);
            // The first button is registered for translation under its name. After that the stored
            // entry is reused and the new button gets its text directly from Traductions, because
            // later buttons are never passed through UpdateLanguage.
            if (!this.ResidentTraductionsControls.Contains(button.Name))
            {
                this.ResidentTraductionsControls.Add(button.Name, button);
            }
            else if (this.Traductions != null)
            {
                // Assumes the translation table holds an entry for "BtnAddAbTreatment" whose first
                // item is the caption.
                ArrayList list = (ArrayList)this.Traductions[button.Name];
                button.Text = list[0].ToString();
            }
        }

        /// <summary>
        /// Rebuilds tab B from ABTreatments: an add button while there are fewer than four
        /// treatments, then a link and a delete link for each treatment.
        /// </summary>
        private void DrawFormWithControls()
        {
            this.ResidentTabB.SuspendLayout();
            // Everything on tab B is rebuilt from ABTreatments on every call, so the list is the
            // only state that survives a redraw.
            this.ResidentTabB.Controls.Clear();
            // Tab B holds at most four treatments. The add button is drawn only while fewer than
            // four exist, and BtnAddAbTreatment_Click checks the same limit.
            if (this.ABTreatments.Count < 4)
            {
                this.DrawAddABTreatmentButton();
            }
            for (int i = 0; i < this.ABTreatments.Count; i++)
            {
                // label is the treatment link and label2 is its delete link.
                LinkLabel label = new LinkLabel();
                LinkLabel label2 = new LinkLabel();
                this.ResidentTabB.Controls.Add(label);
                this.ResidentTabB.Controls.Add(label2);
                label.AutoSize = true;
                label.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                label.LinkColor = Color.Blue;
                label2.AutoSize = true;
                label2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
                // Treatment links are blue and delete links red.
                label2.LinkColor = Color.Red;
                if (this.Links.Count > 0)
                {
                    // Links only grows inside this loop and is reset to empty before every redraw,
                    // so on pass i it holds the i link labels already placed. Each new row is laid
                    // out 70 pixels below the previous link and its delete link 85 pixels below,
                    // e.g. a link at Y 90 puts the next at Y 160 with its delete link at Y 175.
                    LinkLabel label3 = (LinkLabel)this.Links[i - 1];
                    label.Location = new Point(30, label3.Location.Y + 70);
                    label2.Location = new Point(30, label3.Location.Y + 0x55);
                }
                else
                {
                    // First row: the link goes at Y 90 and the delete link at Y 105 (0x69).
                    label.Location = new Point(30, 90);
                    label2.Location = new Point(30, 0x69);
                }
                // The two click handlers parse these names back into list indexes.
                label.Name = "Link" + i;
                label2.Name = "DeleteLink" + i;
                label.Size = new Size(190, 15);
                label2.Size = new Size(190, 15);
                // The link text is the treatment's ABT01 value.
                label.Text = ((HALT.BO.ABTreatment)this.ABTreatments[i]).ABT01;
                label2.Text = "Delete";
                label.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ABTreatmentLink_LinkClicked);
                label2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.DeleteLink_LinkClicked);
                // Only the treatment link is kept, because later rows are positioned from it.
                this.Links.Add(label);
                // ResumeLayout is called once per row, inside the loop. With no treatments the
                // loop body never runs, so the layout suspended above is not resumed here.
                this.ResidentTabB.ResumeLayout();
            }
        }

        /// <summary>
        /// Opens the shared dialog on the clicked treatment for editing.
        /// </summary>
        private void ABTreatmentLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            AntibioticTreatment instance = AntibioticTreatment.getInstance();
            instance.WindowState = FormWindowState.Normal;
            if (this._User.UserIsLTCF)
            {
                instance.UpdateLanguage(this.Traductions);
            }
            else
            {
                instance.InitialiseLists();
            }
            // Subscribes again to the shared dialog's close event on each opening, as the add
            // button does.
            instance.AntibioticTreatmentClose += new AntibioticTreatment.AntibioticTreatmentEventHandler(this.ABTreatment_AntibioticTreatmentClose);
            // Treatment links are named "Link" + index, so dropping the first 4 characters gives
            // the position in ABTreatments. "Link0" opens the first treatment. The false argument
            // marks it as an existing treatment, which comes back as e.Exist.
            instance.Initialise((HALT.BO.ABTreatment)this.ABTreatments[short.Parse(label.Name.Remove(0, 4))], false);
            // Modal: the close handler updates ABTreatments and redraws tab B before this call
            // returns.
            instance.ShowDialog(this);
        }

        /// <summary>
        /// Applies a translation table to every registered control and keeps the table for later
        /// dialogs and redraws.
        /// </summary>
        public void UpdateLanguage(Hashtable Traductions)
        {
            // Kept so that the add button and the AntibioticTreatment dialog can be given the same
            // table later.
            this.Traductions = Traductions;
            // Keys with no registered control are skipped.
            foreach (DictionaryEntry entry in Traductions)
            {
                if (this.ResidentTraductionsControls.ContainsKey(entry.Key))
                {
                    // An entry with more than one string is treated as the item list of a
                    // ComboBox, and a single string as the control's Text. A multi-string key that
                    // maps to anything other than a ComboBox fails the cast.
                    if (((ArrayList)entry.Value).Count > 1)
                    {
                        ComboBox box = (ComboBox)this.ResidentTraductionsControls[entry.Key];
                        foreach (string str in (ArrayList)entry.Value)
                        {
                            // Items are appended, not replaced, so calling this twice on the same
                            // form repeats the combo entries.
                            box.Items.Add(str.ToString());
                        }
                    }
                    else
                    {
                        Control control = (Control)this.ResidentTraductionsControls[entry.Key];
                        ArrayList list = (ArrayList)entry.Value;
                        // For example, an entry under key LblRD01 holding one string sets that
                        // label's caption to that string.
                        control.Text = list[0].ToString();
                    }
                }
            }
            // The add button is redrawn after the table is stored so it picks up the translated
            // caption.
            this.DrawAddABTreatmentButton();
        }

        // Nested Types
        public delegate void ResidentEventHandler(object sender, EventArgs e);
    }
}
