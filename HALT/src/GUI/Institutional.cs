/*
 * Declares the state of a Windows Forms questionnaire form whose input controls are named by
 * question code, many with a matching Lbl-prefixed label. Answers are held in radio buttons, check
 * boxes, numeric spinners, a text box, a date picker and sixteen numeric text boxes, spread over
 * tab pages A to F and three further tab controls divided into parts. The form keeps references to
 * two business objects, a static reference to a form of its own type and a previous tab index.
 * Subscribers can attach to one custom event, and disposal releases the component container before
 * the base form cleans up.
 */
using System.Windows.Forms;

namespace HALT.GUI
{
    public partial class Institutional : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handlers receive plain event arguments; the form's answers are not passed along.
        /// </summary>
        public delegate void InstitutionalEventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// With no subscribers this event is null, so any code raising it must check for null first
        /// or the call throws NullReferenceException.
        /// </summary>
        public event InstitutionalEventHandler InstitutionalCheck;

        private TabControl InstitutionalTabControl;
        private TabPage InstitutionalTabA;
        private TabPage InstitutionalTabB;
        private Label LblFacilityStudyNumber;
        private TextBox PPS_num;
        private Label LblPPSStudyDate;
        /// <summary>
        /// A DateTimePicker always holds some date in its Value, so a blank date cannot be
        /// represented unless its ShowCheckBox checked state is used.
        /// </summary>
        private DateTimePicker PPS_date;
        private TabPage InstitutionalTabC;
        private TabPage InstitutionalTabD;
        private TabPage InstitutionalTabE;
        private TabPage InstitutionalTabF;
        /// <summary>
        /// Single-choice questions use one RadioButton per option, named by question code plus a
        /// suffix such as _1, _2 or _3. Declaration order here does not follow option order; for
        /// example, GI01_2 is declared before GI01_1.
        /// </summary>
        private RadioButton GI01_2;
        private RadioButton GI01_1;
        private Label LblGI01;
        /// <summary>
        /// NumericUpDown exposes Value as a decimal and keeps user input within Minimum..Maximum.
        /// Setting Value outside that range throws ArgumentOutOfRangeException, and storing it as
        /// an integer needs an explicit conversion.
        /// </summary>
        private NumericUpDown GI07;
        private Label LblGI07;
        private RadioButton GI06_2;
        private RadioButton GI06_1;
        private Label LblGI06;
        private NumericUpDown GI08;
        private Label LblGI08;
        private Label LblDD01;
        private Label LblDD;
        private Label LblDD02;
        private Label LblDD03;
        private Label LblDD05;
        private Label LblDD04;
        private Label LblDD08;
        private Label LblDD07;
        private Label LblDD06;
        private Label LblDD10;
        private Label LblDD09;
        private Label LblDD11;
        private Label LblDD12;
        private Label LblDD13;
        private Label LblDD15;
        private Label LblDD14;
        private Label LblDD16;
        /// <summary>
        /// Inner tab controls are divided into numbered parts: TabCMain has parts 1 to 3, TabDMain
        /// has parts 1 to 6 and TabEMain has parts 1 to 3.
        /// </summary>
        private TabControl TabCMain;
        private TabPage TabCPart1;
        private TabPage TabCPart2;
        private Label LblMC01;
        private Label LblMC03;
        private RadioButton MC01_3;
        private RadioButton MC01_2;
        private RadioButton MC01_1;
        private RadioButton MC03_4;
        private RadioButton MC03_3;
        private RadioButton MC03_2;
        private RadioButton MC03_1;
        private TabPage TabCPart3;
        private TabControl TabDMain;
        private TabPage TabDPart1;
        private RadioButton ICP01_1;
        private RadioButton ICP01_2;
        private Label LblICP01;
        private TabPage TabDPart2;
        private Label LblICP0201;
        private RadioButton ICP0201_3;
        private RadioButton ICP0201_2;
        private RadioButton ICP0201_1;
        private Label LblICP0202;
        private RadioButton ICP0202_2;
        private RadioButton ICP0202_1;
        private TabPage TabDPart3;
        private TabPage TabDPart4;
        private TabPage TabDPart5;
        private TabPage TabDPart6;
        private TabControl TabEMain;
        private TabPage TabEPart1;
        private TabPage TabEPart2;
        private TabPage TabEPart3;
        private Label LblABP02;
        private Label LblABP02_1;
        private RadioButton ABP02_1;
        private RadioButton ABP02_2;
        /// <summary>
        /// Panels and group boxes act as parent containers. WinForms unchecks the other radio
        /// buttons only within the same parent, so one question's options must share a container
        /// and separate questions must not, or checking one answer would clear another.
        /// </summary>
        private Panel panel4;
        private Panel panel2;
        private Panel panel5;
        private Panel panel6;
        private Panel panel9;
        private Panel panel11;
        private Panel panel10;
        private Panel panel16;
        /// <summary>
        /// Multi-select questions use one independent CheckBox per option, named by question code
        /// plus a two-digit option number, for example DC0601 to DC0603. Any number of them,
        /// including none, can be checked at once.
        /// </summary>
        private CheckBox DC0601;
        private Label LblDC06;
        private Panel panel21;
        private RadioButton DC07_2;
        private RadioButton DC07_1;
        private Label LblDC07;
        private CheckBox DC0603;
        private CheckBox DC0602;
        /// <summary>
        /// A single ToolTip component can supply hint text for many controls, set per control
        /// through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        private CheckBox MC0611;
        private CheckBox MC0610;
        private CheckBox MC0609;
        private CheckBox MC0608;
        private CheckBox MC0607;
        private CheckBox MC0606;
        private CheckBox MC0605;
        private CheckBox MC0604;
        private CheckBox MC0603;
        private CheckBox MC0602;
        private CheckBox MC0601;
        private Label LblMC06;
        private RadioButton GI01_3;
        private CheckBox MC0612;
        private Label LblMC04;
        private Panel panel8;
        private RadioButton MC08_1;
        private RadioButton MC08_2;
        private Panel panel7;
        private RadioButton MC07_1;
        private RadioButton MC07_2;
        private Label LblMC08;
        private Label LblMC07;
        private RadioButton ICP0202_3;
        private CheckBox ICP0712;
        private CheckBox ICP0711;
        private CheckBox ICP0710;
        private CheckBox ICP0709;
        private CheckBox ICP0708;
        private CheckBox ICP0707;
        private CheckBox ICP0706;
        private CheckBox ICP0705;
        private CheckBox ICP0704;
        private CheckBox ICP0703;
        private CheckBox ICP0702;
        private CheckBox ICP0701;
        private Label LblICP07;
        private Label LblICP09_2;
        private Panel panel13;
        private RadioButton ICP10_1;
        private RadioButton ICP10_2;
        private Panel panel12;
        private RadioButton ICP08_1;
        private RadioButton ICP08_2;
        private Label LblICP10;
        private NumericUpDown ICP09;
        private Label LblICP09_1;
        private Label LblICP09;
        private Label LblICP08;
        private GroupBox groupBox14;
        private Label LblICP1105;
        private RadioButton ICP1105_1;
        private RadioButton ICP1105_2;
        private GroupBox groupBox13;
        private Label LblICP1104;
        private RadioButton ICP1104_1;
        private RadioButton ICP1104_2;
        private GroupBox groupBox12;
        private Label LblICP1103;
        private RadioButton ICP1103_1;
        private RadioButton ICP1103_2;
        private GroupBox groupBox11;
        private Label LblICP1102;
        private RadioButton ICP1102_1;
        private RadioButton ICP1102_2;
        private GroupBox groupBox10;
        private Label LblICP1101;
        private RadioButton ICP1101_1;
        private RadioButton ICP1101_2;
        private Label LblICP11;
        private Label LblICP15;
        private Label LblICP1504;
        private Panel panel22;
        private RadioButton ICP1504_1;
        private RadioButton ICP1504_2;
        private Label LblICP1503;
        private Panel panel20;
        private RadioButton ICP1503_1;
        private RadioButton ICP1503_2;
        private Label LblICP1502;
        private Panel panel19;
        private RadioButton ICP1502_1;
        private RadioButton ICP1502_2;
        private Label LblICP1501;
        private Panel panel3;
        private RadioButton ICP1501_1;
        private RadioButton ICP1501_2;
        private Panel panel15;
        private RadioButton ICP14_1;
        private RadioButton ICP14_2;
        private Label LblICP14;
        private Panel panel23;
        private RadioButton ICP16_3;
        private RadioButton ICP16_1;
        private RadioButton ICP16_2;
        private Label LblICP16;
        private Panel panel14;
        private RadioButton ICP12_1;
        private RadioButton ICP12_2;
        private Label LblICP12_1;
        private Label LblICP12;
        private Label LblICP13_1;
        private NumericUpDown ICP13;
        private Label LblICP13;
        private Label LblICP18;
        private CheckBox ICP1704;
        private CheckBox ICP1703;
        private CheckBox ICP1702;
        private CheckBox ICP1701;
        private Label LblICP17;
        private Label LblICP1804;
        private Panel panel24;
        private RadioButton ICP1804_1;
        private RadioButton ICP1804_2;
        private Label LblICP1803;
        private Panel panel25;
        private RadioButton ICP1803_1;
        private RadioButton ICP1803_2;
        private Label LblICP1802;
        private Panel panel26;
        private RadioButton ICP1802_1;
        private RadioButton ICP1802_2;
        private Label LblICP1801;
        private Panel panel27;
        private RadioButton ICP1801_1;
        private RadioButton ICP1801_2;
        private Label LblICP1805;
        private Panel panel28;
        private RadioButton ICP1805_1;
        private RadioButton ICP1805_2;
        private CheckBox ABP0308;
        private CheckBox ABP0307;
        private CheckBox ABP0306;
        private CheckBox ABP0305;
        private CheckBox ABP0304;
        private CheckBox ABP0303;
        private CheckBox ABP0302;
        private CheckBox ABP0301;
        private Label LblABP03;
        private Label LblABP0503;
        private Panel panel29;
        private RadioButton ABP0503_1;
        private RadioButton ABP0503_2;
        private Label LblABP0502;
        private Panel panel30;
        private RadioButton ABP0502_1;
        private RadioButton ABP0502_2;
        private Label LblABP0501;
        private Panel panel31;
        private RadioButton ABP0501_1;
        private RadioButton ABP0501_2;
        private CheckBox ABP0411;
        private CheckBox ABP0410;
        private Label LblABP05;
        private CheckBox ABP0409;
        private CheckBox ABP0408;
        private CheckBox ABP0407;
        private CheckBox ABP0406;
        private CheckBox ABP0405;
        private CheckBox ABP0404;
        private CheckBox ABP0403;
        private CheckBox ABP0402;
        private CheckBox ABP0401;
        private Label LblABP04;
        private Label LblABP08_1;
        private Panel panel18;
        private RadioButton ABP08_1;
        private RadioButton ABP08_2;
        private Panel panel17;
        private RadioButton ABP07_1;
        private RadioButton ABP07_2;
        private Panel panel1;
        private RadioButton ABP06_3;
        private RadioButton ABP06_1;
        private RadioButton ABP06_2;
        private Label LblABP08;
        private Label LblABP07;
        private Label LblABP06;

        /// <summary>
        /// Static, so one reference is shared by every instance of this form class rather than held
        /// per window. While it is set, the referenced form stays reachable and is not
        /// garbage-collected, even after it is closed.
        /// </summary>
        private static Institutional institutional;

        /// <summary>
        /// Qualified with BO because inside this class the bare name Institutional resolves to the
        /// form itself. BO resolves to HALT.BO through the enclosing HALT namespace.
        /// </summary>
        private BO.Institutional _Institutional;
        private BO.NursingHome _NursingHome;

        /// <summary>
        /// Created by field initializers, which run before any constructor body, so these sixteen
        /// boxes, DD01 to DD16, already exist when construction starts. Each has a similarly named
        /// LblDD label.
        /// </summary>
        private NumericTextBox DD01 = new NumericTextBox();
        private NumericTextBox DD02 = new NumericTextBox();
        private NumericTextBox DD03 = new NumericTextBox();
        private NumericTextBox DD04 = new NumericTextBox();
        private NumericTextBox DD05 = new NumericTextBox();
        private NumericTextBox DD06 = new NumericTextBox();
        private NumericTextBox DD07 = new NumericTextBox();
        private NumericTextBox DD08 = new NumericTextBox();
        private NumericTextBox DD09 = new NumericTextBox();
        private NumericTextBox DD10 = new NumericTextBox();
        private NumericTextBox DD11 = new NumericTextBox();
        private NumericTextBox DD12 = new NumericTextBox();
        private NumericTextBox DD13 = new NumericTextBox();
        private NumericTextBox DD14 = new NumericTextBox();
        private NumericTextBox DD15 = new NumericTextBox();
        private NumericTextBox DD16 = new NumericTextBox();

        /// <summary>
        /// Starts at 0, the index of the first page in a TabControl.
        /// </summary>
        private int PreviousTabPage = 0;

        /// <summary>
        /// Called with disposing true from Dispose() and false from a finalizer. Managed objects
        /// are released only in the first case, because during finalization they may already have
        /// been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check avoids a NullReferenceException when no component container was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs regardless of the branch above, so the form's child controls and window handle
            // are still released when there is no component container.
            base.Dispose(disposing);
        }
    }
}
