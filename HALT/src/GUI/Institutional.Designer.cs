using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HALT.GUI
{
    public partial class Institutional : Form
    {
        /// <summary>
        /// Designer-built layout; answer groups rely on their Panel or GroupBox for radio
        /// exclusivity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Institutional));
            this.InstitutionalTabControl = new System.Windows.Forms.TabControl();
            this.InstitutionalTabA = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.GI06_1 = new System.Windows.Forms.RadioButton();
            this.GI06_2 = new System.Windows.Forms.RadioButton();
            this.LblPPSStudyDate = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GI01_3 = new System.Windows.Forms.RadioButton();
            this.GI01_1 = new System.Windows.Forms.RadioButton();
            this.GI01_2 = new System.Windows.Forms.RadioButton();
            this.PPS_date = new System.Windows.Forms.DateTimePicker();
            this.GI08 = new System.Windows.Forms.NumericUpDown();
            this.PPS_num = new System.Windows.Forms.TextBox();
            this.LblGI08 = new System.Windows.Forms.Label();
            this.LblFacilityStudyNumber = new System.Windows.Forms.Label();
            this.LblGI01 = new System.Windows.Forms.Label();
            this.GI07 = new System.Windows.Forms.NumericUpDown();
            this.LblGI07 = new System.Windows.Forms.Label();
            this.LblGI06 = new System.Windows.Forms.Label();
            this.InstitutionalTabB = new System.Windows.Forms.TabPage();
            this.LblDD16 = new System.Windows.Forms.Label();
            this.LblDD15 = new System.Windows.Forms.Label();
            this.LblDD14 = new System.Windows.Forms.Label();
            this.LblDD13 = new System.Windows.Forms.Label();
            this.LblDD12 = new System.Windows.Forms.Label();
            this.LblDD11 = new System.Windows.Forms.Label();
            this.LblDD10 = new System.Windows.Forms.Label();
            this.LblDD09 = new System.Windows.Forms.Label();
            this.LblDD08 = new System.Windows.Forms.Label();
            this.LblDD07 = new System.Windows.Forms.Label();
            this.LblDD06 = new System.Windows.Forms.Label();
            this.LblDD05 = new System.Windows.Forms.Label();
            this.LblDD04 = new System.Windows.Forms.Label();
            this.LblDD03 = new System.Windows.Forms.Label();
            this.LblDD02 = new System.Windows.Forms.Label();
            this.LblDD01 = new System.Windows.Forms.Label();
            this.LblDD = new System.Windows.Forms.Label();
            this.InstitutionalTabC = new System.Windows.Forms.TabPage();
            this.TabCMain = new System.Windows.Forms.TabControl();
            this.TabCPart1 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.MC03_1 = new System.Windows.Forms.RadioButton();
            this.MC03_2 = new System.Windows.Forms.RadioButton();
            this.MC03_4 = new System.Windows.Forms.RadioButton();
            this.MC03_3 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.MC01_1 = new System.Windows.Forms.RadioButton();
            this.MC01_2 = new System.Windows.Forms.RadioButton();
            this.MC01_3 = new System.Windows.Forms.RadioButton();
            this.LblMC03 = new System.Windows.Forms.Label();
            this.LblMC01 = new System.Windows.Forms.Label();
            this.TabCPart2 = new System.Windows.Forms.TabPage();
            this.MC0612 = new System.Windows.Forms.CheckBox();
            this.MC0611 = new System.Windows.Forms.CheckBox();
            this.MC0610 = new System.Windows.Forms.CheckBox();
            this.MC0609 = new System.Windows.Forms.CheckBox();
            this.MC0608 = new System.Windows.Forms.CheckBox();
            this.MC0607 = new System.Windows.Forms.CheckBox();
            this.MC0606 = new System.Windows.Forms.CheckBox();
            this.MC0605 = new System.Windows.Forms.CheckBox();
            this.MC0604 = new System.Windows.Forms.CheckBox();
            this.MC0603 = new System.Windows.Forms.CheckBox();
            this.MC0602 = new System.Windows.Forms.CheckBox();
            this.MC0601 = new System.Windows.Forms.CheckBox();
            this.LblMC06 = new System.Windows.Forms.Label();
            this.TabCPart3 = new System.Windows.Forms.TabPage();
            this.LblMC04 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.MC08_1 = new System.Windows.Forms.RadioButton();
            this.MC08_2 = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.MC07_1 = new System.Windows.Forms.RadioButton();
            this.MC07_2 = new System.Windows.Forms.RadioButton();
            this.LblMC08 = new System.Windows.Forms.Label();
            this.LblMC07 = new System.Windows.Forms.Label();
            this.InstitutionalTabD = new System.Windows.Forms.TabPage();
            this.TabDMain = new System.Windows.Forms.TabControl();
            this.TabDPart1 = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ICP0202_3 = new System.Windows.Forms.RadioButton();
            this.ICP0202_2 = new System.Windows.Forms.RadioButton();
            this.ICP0202_1 = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ICP0201_3 = new System.Windows.Forms.RadioButton();
            this.ICP0201_1 = new System.Windows.Forms.RadioButton();
            this.ICP0201_2 = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ICP01_1 = new System.Windows.Forms.RadioButton();
            this.ICP01_2 = new System.Windows.Forms.RadioButton();
            this.LblICP0202 = new System.Windows.Forms.Label();
            this.LblICP0201 = new System.Windows.Forms.Label();
            this.LblICP01 = new System.Windows.Forms.Label();
            this.TabDPart2 = new System.Windows.Forms.TabPage();
            this.ICP0712 = new System.Windows.Forms.CheckBox();
            this.ICP0711 = new System.Windows.Forms.CheckBox();
            this.ICP0710 = new System.Windows.Forms.CheckBox();
            this.ICP0709 = new System.Windows.Forms.CheckBox();
            this.ICP0708 = new System.Windows.Forms.CheckBox();
            this.ICP0707 = new System.Windows.Forms.CheckBox();
            this.ICP0706 = new System.Windows.Forms.CheckBox();
            this.ICP0705 = new System.Windows.Forms.CheckBox();
            this.ICP0704 = new System.Windows.Forms.CheckBox();
            this.ICP0703 = new System.Windows.Forms.CheckBox();
            this.ICP0702 = new System.Windows.Forms.CheckBox();
            this.ICP0701 = new System.Windows.Forms.CheckBox();
            this.LblICP07 = new System.Windows.Forms.Label();
            this.TabDPart3 = new System.Windows.Forms.TabPage();
            this.LblICP09_2 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ICP10_1 = new System.Windows.Forms.RadioButton();
            this.ICP10_2 = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.ICP08_1 = new System.Windows.Forms.RadioButton();
            this.ICP08_2 = new System.Windows.Forms.RadioButton();
            this.LblICP10 = new System.Windows.Forms.Label();
            this.ICP09 = new System.Windows.Forms.NumericUpDown();
            this.LblICP09_1 = new System.Windows.Forms.Label();
            this.LblICP09 = new System.Windows.Forms.Label();
            this.LblICP08 = new System.Windows.Forms.Label();
            this.TabDPart4 = new System.Windows.Forms.TabPage();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ICP12_1 = new System.Windows.Forms.RadioButton();
            this.ICP12_2 = new System.Windows.Forms.RadioButton();
            this.LblICP12_1 = new System.Windows.Forms.Label();
            this.LblICP12 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.LblICP1105 = new System.Windows.Forms.Label();
            this.ICP1105_1 = new System.Windows.Forms.RadioButton();
            this.ICP1105_2 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.LblICP1104 = new System.Windows.Forms.Label();
            this.ICP1104_1 = new System.Windows.Forms.RadioButton();
            this.ICP1104_2 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.LblICP1103 = new System.Windows.Forms.Label();
            this.ICP1103_1 = new System.Windows.Forms.RadioButton();
            this.ICP1103_2 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.LblICP1102 = new System.Windows.Forms.Label();
            this.ICP1102_1 = new System.Windows.Forms.RadioButton();
            this.ICP1102_2 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.LblICP1101 = new System.Windows.Forms.Label();
            this.ICP1101_1 = new System.Windows.Forms.RadioButton();
            this.ICP1101_2 = new System.Windows.Forms.RadioButton();
            this.LblICP11 = new System.Windows.Forms.Label();
            this.TabDPart5 = new System.Windows.Forms.TabPage();
            this.LblICP13_1 = new System.Windows.Forms.Label();
            this.ICP13 = new System.Windows.Forms.NumericUpDown();
            this.LblICP13 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.ICP16_3 = new System.Windows.Forms.RadioButton();
            this.ICP16_1 = new System.Windows.Forms.RadioButton();
            this.ICP16_2 = new System.Windows.Forms.RadioButton();
            this.LblICP16 = new System.Windows.Forms.Label();
            this.LblICP1504 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.ICP1504_1 = new System.Windows.Forms.RadioButton();
            this.ICP1504_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1503 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.ICP1503_1 = new System.Windows.Forms.RadioButton();
            this.ICP1503_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1502 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.ICP1502_1 = new System.Windows.Forms.RadioButton();
            this.ICP1502_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1501 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ICP1501_1 = new System.Windows.Forms.RadioButton();
            this.ICP1501_2 = new System.Windows.Forms.RadioButton();
            this.LblICP15 = new System.Windows.Forms.Label();
            this.TabDPart6 = new System.Windows.Forms.TabPage();
            this.LblICP1805 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.ICP1805_1 = new System.Windows.Forms.RadioButton();
            this.ICP1805_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1804 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.ICP1804_1 = new System.Windows.Forms.RadioButton();
            this.ICP1804_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1803 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.ICP1803_1 = new System.Windows.Forms.RadioButton();
            this.ICP1803_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1802 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.ICP1802_1 = new System.Windows.Forms.RadioButton();
            this.ICP1802_2 = new System.Windows.Forms.RadioButton();
            this.LblICP1801 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.ICP1801_1 = new System.Windows.Forms.RadioButton();
            this.ICP1801_2 = new System.Windows.Forms.RadioButton();
            this.LblICP18 = new System.Windows.Forms.Label();
            this.ICP1704 = new System.Windows.Forms.CheckBox();
            this.ICP1703 = new System.Windows.Forms.CheckBox();
            this.ICP1702 = new System.Windows.Forms.CheckBox();
            this.ICP1701 = new System.Windows.Forms.CheckBox();
            this.LblICP17 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.ICP14_1 = new System.Windows.Forms.RadioButton();
            this.ICP14_2 = new System.Windows.Forms.RadioButton();
            this.LblICP14 = new System.Windows.Forms.Label();
            this.InstitutionalTabE = new System.Windows.Forms.TabPage();
            this.TabEMain = new System.Windows.Forms.TabControl();
            this.TabEPart1 = new System.Windows.Forms.TabPage();
            this.ABP0308 = new System.Windows.Forms.CheckBox();
            this.ABP0307 = new System.Windows.Forms.CheckBox();
            this.ABP0306 = new System.Windows.Forms.CheckBox();
            this.ABP0305 = new System.Windows.Forms.CheckBox();
            this.ABP0304 = new System.Windows.Forms.CheckBox();
            this.ABP0303 = new System.Windows.Forms.CheckBox();
            this.ABP0302 = new System.Windows.Forms.CheckBox();
            this.ABP0301 = new System.Windows.Forms.CheckBox();
            this.LblABP03 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.ABP02_1 = new System.Windows.Forms.RadioButton();
            this.ABP02_2 = new System.Windows.Forms.RadioButton();
            this.LblABP02_1 = new System.Windows.Forms.Label();
            this.LblABP02 = new System.Windows.Forms.Label();
            this.TabEPart2 = new System.Windows.Forms.TabPage();
            this.LblABP0503 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.ABP0503_1 = new System.Windows.Forms.RadioButton();
            this.ABP0503_2 = new System.Windows.Forms.RadioButton();
            this.LblABP0502 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.ABP0502_1 = new System.Windows.Forms.RadioButton();
            this.ABP0502_2 = new System.Windows.Forms.RadioButton();
            this.LblABP0501 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.ABP0501_1 = new System.Windows.Forms.RadioButton();
            this.ABP0501_2 = new System.Windows.Forms.RadioButton();
            this.ABP0411 = new System.Windows.Forms.CheckBox();
            this.ABP0410 = new System.Windows.Forms.CheckBox();
            this.LblABP05 = new System.Windows.Forms.Label();
            this.ABP0409 = new System.Windows.Forms.CheckBox();
            this.ABP0408 = new System.Windows.Forms.CheckBox();
            this.ABP0407 = new System.Windows.Forms.CheckBox();
            this.ABP0406 = new System.Windows.Forms.CheckBox();
            this.ABP0405 = new System.Windows.Forms.CheckBox();
            this.ABP0404 = new System.Windows.Forms.CheckBox();
            this.ABP0403 = new System.Windows.Forms.CheckBox();
            this.ABP0402 = new System.Windows.Forms.CheckBox();
            this.ABP0401 = new System.Windows.Forms.CheckBox();
            this.LblABP04 = new System.Windows.Forms.Label();
            this.TabEPart3 = new System.Windows.Forms.TabPage();
            this.LblABP08_1 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.ABP08_1 = new System.Windows.Forms.RadioButton();
            this.ABP08_2 = new System.Windows.Forms.RadioButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.ABP07_1 = new System.Windows.Forms.RadioButton();
            this.ABP07_2 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ABP06_3 = new System.Windows.Forms.RadioButton();
            this.ABP06_1 = new System.Windows.Forms.RadioButton();
            this.ABP06_2 = new System.Windows.Forms.RadioButton();
            this.LblABP08 = new System.Windows.Forms.Label();
            this.LblABP07 = new System.Windows.Forms.Label();
            this.LblABP06 = new System.Windows.Forms.Label();
            this.InstitutionalTabF = new System.Windows.Forms.TabPage();
            this.panel21 = new System.Windows.Forms.Panel();
            this.DC07_2 = new System.Windows.Forms.RadioButton();
            this.DC07_1 = new System.Windows.Forms.RadioButton();
            this.LblDC07 = new System.Windows.Forms.Label();
            this.LblDC06 = new System.Windows.Forms.Label();
            this.DC0603 = new System.Windows.Forms.CheckBox();
            this.DC0601 = new System.Windows.Forms.CheckBox();
            this.DC0602 = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.InstitutionalTabControl.SuspendLayout();
            this.InstitutionalTabA.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GI08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GI07)).BeginInit();
            this.InstitutionalTabB.SuspendLayout();
            this.InstitutionalTabC.SuspendLayout();
            this.TabCMain.SuspendLayout();
            this.TabCPart1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.TabCPart2.SuspendLayout();
            this.TabCPart3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.InstitutionalTabD.SuspendLayout();
            this.TabDMain.SuspendLayout();
            this.TabDPart1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.TabDPart2.SuspendLayout();
            this.TabDPart3.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ICP09)).BeginInit();
            this.TabDPart4.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.TabDPart5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ICP13)).BeginInit();
            this.panel23.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TabDPart6.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel15.SuspendLayout();
            this.InstitutionalTabE.SuspendLayout();
            this.TabEMain.SuspendLayout();
            this.TabEPart1.SuspendLayout();
            this.panel16.SuspendLayout();
            this.TabEPart2.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.TabEPart3.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel1.SuspendLayout();
            this.InstitutionalTabF.SuspendLayout();
            this.panel21.SuspendLayout();
            this.SuspendLayout();
            // 
            // InstitutionalTabControl
            // 
            this.InstitutionalTabControl.Controls.Add(this.InstitutionalTabA);
            this.InstitutionalTabControl.Controls.Add(this.InstitutionalTabB);
            this.InstitutionalTabControl.Controls.Add(this.InstitutionalTabC);
            this.InstitutionalTabControl.Controls.Add(this.InstitutionalTabD);
            this.InstitutionalTabControl.Controls.Add(this.InstitutionalTabE);
            this.InstitutionalTabControl.Controls.Add(this.InstitutionalTabF);
            this.InstitutionalTabControl.Location = new System.Drawing.Point(12, 12);
            this.InstitutionalTabControl.Multiline = true;
            this.InstitutionalTabControl.Name = "InstitutionalTabControl";
            this.InstitutionalTabControl.SelectedIndex = 0;
            this.InstitutionalTabControl.Size = new System.Drawing.Size(868, 542);
            this.InstitutionalTabControl.TabIndex = 0;
            this.InstitutionalTabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.InstitutionalTabControl_Deselecting);
            // 
            // InstitutionalTabA
            // 
            this.InstitutionalTabA.BackColor = System.Drawing.Color.Transparent;
            this.InstitutionalTabA.Controls.Add(this.panel4);
            this.InstitutionalTabA.Controls.Add(this.LblPPSStudyDate);
            this.InstitutionalTabA.Controls.Add(this.panel2);
            this.InstitutionalTabA.Controls.Add(this.PPS_date);
            this.InstitutionalTabA.Controls.Add(this.GI08);
            this.InstitutionalTabA.Controls.Add(this.PPS_num);
            this.InstitutionalTabA.Controls.Add(this.LblGI08);
            this.InstitutionalTabA.Controls.Add(this.LblFacilityStudyNumber);
            this.InstitutionalTabA.Controls.Add(this.LblGI01);
            this.InstitutionalTabA.Controls.Add(this.GI07);
            this.InstitutionalTabA.Controls.Add(this.LblGI07);
            this.InstitutionalTabA.Controls.Add(this.LblGI06);
            this.InstitutionalTabA.Location = new System.Drawing.Point(4, 22);
            this.InstitutionalTabA.Name = "InstitutionalTabA";
            this.InstitutionalTabA.Padding = new System.Windows.Forms.Padding(3);
            this.InstitutionalTabA.Size = new System.Drawing.Size(860, 516);
            this.InstitutionalTabA.TabIndex = 0;
            this.InstitutionalTabA.Text = "A - General Information";
            this.InstitutionalTabA.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.GI06_1);
            this.panel4.Controls.Add(this.GI06_2);
            this.panel4.Location = new System.Drawing.Point(47, 272);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(162, 22);
            this.panel4.TabIndex = 67;
            // 
            // GI06_1
            // 
            this.GI06_1.AutoSize = true;
            this.GI06_1.Location = new System.Drawing.Point(16, 3);
            this.GI06_1.Name = "GI06_1";
            this.GI06_1.Size = new System.Drawing.Size(43, 17);
            this.GI06_1.TabIndex = 56;
            this.GI06_1.TabStop = true;
            this.GI06_1.Text = "Yes";
            this.GI06_1.UseVisualStyleBackColor = true;
            // 
            // GI06_2
            // 
            this.GI06_2.AutoSize = true;
            this.GI06_2.Location = new System.Drawing.Point(92, 3);
            this.GI06_2.Name = "GI06_2";
            this.GI06_2.Size = new System.Drawing.Size(39, 17);
            this.GI06_2.TabIndex = 57;
            this.GI06_2.TabStop = true;
            this.GI06_2.Text = "No";
            this.GI06_2.UseVisualStyleBackColor = true;
            // 
            // LblPPSStudyDate
            // 
            this.LblPPSStudyDate.AutoSize = true;
            this.LblPPSStudyDate.BackColor = System.Drawing.Color.Transparent;
            this.LblPPSStudyDate.Location = new System.Drawing.Point(44, 26);
            this.LblPPSStudyDate.Name = "LblPPSStudyDate";
            this.LblPPSStudyDate.Size = new System.Drawing.Size(166, 13);
            this.LblPPSStudyDate.TabIndex = 3;
            this.LblPPSStudyDate.Text = "Date of the survey in your facility :";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GI01_3);
            this.panel2.Controls.Add(this.GI01_1);
            this.panel2.Controls.Add(this.GI01_2);
            this.panel2.Location = new System.Drawing.Point(47, 185);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(339, 21);
            this.panel2.TabIndex = 65;
            // 
            // GI01_3
            // 
            this.GI01_3.AutoSize = true;
            this.GI01_3.Location = new System.Drawing.Point(225, 2);
            this.GI01_3.Name = "GI01_3";
            this.GI01_3.Size = new System.Drawing.Size(83, 17);
            this.GI01_3.TabIndex = 63;
            this.GI01_3.TabStop = true;
            this.GI01_3.Text = "Not for profit";
            this.GI01_3.UseVisualStyleBackColor = true;
            // 
            // GI01_1
            // 
            this.GI01_1.AutoSize = true;
            this.GI01_1.BackColor = System.Drawing.Color.Transparent;
            this.GI01_1.Location = new System.Drawing.Point(16, 3);
            this.GI01_1.Name = "GI01_1";
            this.GI01_1.Size = new System.Drawing.Size(54, 17);
            this.GI01_1.TabIndex = 61;
            this.GI01_1.TabStop = true;
            this.GI01_1.Text = "Public";
            this.GI01_1.UseVisualStyleBackColor = false;
            // 
            // GI01_2
            // 
            this.GI01_2.AutoSize = true;
            this.GI01_2.Location = new System.Drawing.Point(120, 2);
            this.GI01_2.Name = "GI01_2";
            this.GI01_2.Size = new System.Drawing.Size(66, 17);
            this.GI01_2.TabIndex = 62;
            this.GI01_2.TabStop = true;
            this.GI01_2.Text = "For profit";
            this.GI01_2.UseVisualStyleBackColor = true;
            // 
            // PPS_date
            // 
            this.PPS_date.Enabled = false;
            this.PPS_date.Location = new System.Drawing.Point(47, 42);
            this.PPS_date.Name = "PPS_date";
            this.PPS_date.Size = new System.Drawing.Size(200, 20);
            this.PPS_date.TabIndex = 2;
            this.PPS_date.Value = new System.DateTime(2012, 10, 1, 0, 0, 0, 0);
            // 
            // GI08
            // 
            this.GI08.Location = new System.Drawing.Point(556, 394);
            this.GI08.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.GI08.Name = "GI08";
            this.GI08.Size = new System.Drawing.Size(50, 20);
            this.GI08.TabIndex = 64;
            // 
            // PPS_num
            // 
            this.PPS_num.Enabled = false;
            this.PPS_num.Location = new System.Drawing.Point(47, 112);
            this.PPS_num.MaxLength = 4;
            this.PPS_num.Name = "PPS_num";
            this.PPS_num.Size = new System.Drawing.Size(180, 20);
            this.PPS_num.TabIndex = 1;
            // 
            // LblGI08
            // 
            this.LblGI08.AutoSize = true;
            this.LblGI08.Location = new System.Drawing.Point(44, 394);
            this.LblGI08.Name = "LblGI08";
            this.LblGI08.Size = new System.Drawing.Size(224, 13);
            this.LblGI08.TabIndex = 63;
            this.LblGI08.Text = "Total number of SINGLE RESIDENT ROOMS";
            // 
            // LblFacilityStudyNumber
            // 
            this.LblFacilityStudyNumber.AutoSize = true;
            this.LblFacilityStudyNumber.BackColor = System.Drawing.Color.Transparent;
            this.LblFacilityStudyNumber.Location = new System.Drawing.Point(44, 96);
            this.LblFacilityStudyNumber.Name = "LblFacilityStudyNumber";
            this.LblFacilityStudyNumber.Size = new System.Drawing.Size(328, 13);
            this.LblFacilityStudyNumber.TabIndex = 0;
            this.LblFacilityStudyNumber.Text = "Facility Study Number (alloted by your national HALT-2 coordinator) :";
            // 
            // LblGI01
            // 
            this.LblGI01.AutoSize = true;
            this.LblGI01.Location = new System.Drawing.Point(44, 169);
            this.LblGI01.Name = "LblGI01";
            this.LblGI01.Size = new System.Drawing.Size(119, 13);
            this.LblGI01.TabIndex = 60;
            this.LblGI01.Text = "Ownership of the facility";
            // 
            // GI07
            // 
            this.GI07.Location = new System.Drawing.Point(556, 340);
            this.GI07.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.GI07.Name = "GI07";
            this.GI07.Size = new System.Drawing.Size(50, 20);
            this.GI07.TabIndex = 59;
            // 
            // LblGI07
            // 
            this.LblGI07.AutoSize = true;
            this.LblGI07.Location = new System.Drawing.Point(44, 340);
            this.LblGI07.Name = "LblGI07";
            this.LblGI07.Size = new System.Drawing.Size(182, 13);
            this.LblGI07.TabIndex = 58;
            this.LblGI07.Text = "Total number of RESIDENT ROOMS";
            // 
            // LblGI06
            // 
            this.LblGI06.AutoSize = true;
            this.LblGI06.Location = new System.Drawing.Point(44, 256);
            this.LblGI06.Name = "LblGI06";
            this.LblGI06.Size = new System.Drawing.Size(253, 13);
            this.LblGI06.TabIndex = 55;
            this.LblGI06.Text = "Qualified nursing care available 24/24h in the facility";
            // 
            // InstitutionalTabB
            // 
            this.InstitutionalTabB.BackColor = System.Drawing.Color.Transparent;
            this.InstitutionalTabB.Controls.Add(this.LblDD16);
            this.InstitutionalTabB.Controls.Add(this.LblDD15);
            this.InstitutionalTabB.Controls.Add(this.LblDD14);
            this.InstitutionalTabB.Controls.Add(this.LblDD13);
            this.InstitutionalTabB.Controls.Add(this.LblDD12);
            this.InstitutionalTabB.Controls.Add(this.LblDD11);
            this.InstitutionalTabB.Controls.Add(this.LblDD10);
            this.InstitutionalTabB.Controls.Add(this.LblDD09);
            this.InstitutionalTabB.Controls.Add(this.LblDD08);
            this.InstitutionalTabB.Controls.Add(this.LblDD07);
            this.InstitutionalTabB.Controls.Add(this.LblDD06);
            this.InstitutionalTabB.Controls.Add(this.LblDD05);
            this.InstitutionalTabB.Controls.Add(this.LblDD04);
            this.InstitutionalTabB.Controls.Add(this.LblDD03);
            this.InstitutionalTabB.Controls.Add(this.LblDD02);
            this.InstitutionalTabB.Controls.Add(this.LblDD01);
            this.InstitutionalTabB.Controls.Add(this.LblDD);
            this.InstitutionalTabB.Location = new System.Drawing.Point(4, 22);
            this.InstitutionalTabB.Name = "InstitutionalTabB";
            this.InstitutionalTabB.Padding = new System.Windows.Forms.Padding(3);
            this.InstitutionalTabB.Size = new System.Drawing.Size(860, 516);
            this.InstitutionalTabB.TabIndex = 1;
            this.InstitutionalTabB.Text = "B - Denominator Data";
            this.InstitutionalTabB.UseVisualStyleBackColor = true;
            // 
            // LblDD16
            // 
            this.LblDD16.AutoSize = true;
            this.LblDD16.BackColor = System.Drawing.Color.Transparent;
            this.LblDD16.Location = new System.Drawing.Point(474, 377);
            this.LblDD16.Name = "LblDD16";
            this.LblDD16.Size = new System.Drawing.Size(241, 13);
            this.LblDD16.TabIndex = 32;
            this.LblDD16.Text = "Residents with urinary and/or faecal incontinence";
            // 
            // LblDD15
            // 
            this.LblDD15.AutoSize = true;
            this.LblDD15.BackColor = System.Drawing.Color.Transparent;
            this.LblDD15.Location = new System.Drawing.Point(474, 328);
            this.LblDD15.Name = "LblDD15";
            this.LblDD15.Size = new System.Drawing.Size(225, 13);
            this.LblDD15.TabIndex = 30;
            this.LblDD15.Text = "Residents with surgery in the previous 30 days";
            // 
            // LblDD14
            // 
            this.LblDD14.AutoSize = true;
            this.LblDD14.BackColor = System.Drawing.Color.Transparent;
            this.LblDD14.Location = new System.Drawing.Point(474, 281);
            this.LblDD14.Name = "LblDD14";
            this.LblDD14.Size = new System.Drawing.Size(207, 13);
            this.LblDD14.TabIndex = 28;
            this.LblDD14.Text = "Residents using a wheelchair or bedridden";
            // 
            // LblDD13
            // 
            this.LblDD13.AutoSize = true;
            this.LblDD13.BackColor = System.Drawing.Color.Transparent;
            this.LblDD13.Location = new System.Drawing.Point(474, 232);
            this.LblDD13.Name = "LblDD13";
            this.LblDD13.Size = new System.Drawing.Size(208, 13);
            this.LblDD13.TabIndex = 26;
            this.LblDD13.Text = "Residents disoriented in time and/or space";
            // 
            // LblDD12
            // 
            this.LblDD12.AutoSize = true;
            this.LblDD12.BackColor = System.Drawing.Color.Transparent;
            this.LblDD12.Location = new System.Drawing.Point(474, 186);
            this.LblDD12.Name = "LblDD12";
            this.LblDD12.Size = new System.Drawing.Size(143, 13);
            this.LblDD12.TabIndex = 24;
            this.LblDD12.Text = "Residents with other wounds";
            // 
            // LblDD11
            // 
            this.LblDD11.AutoSize = true;
            this.LblDD11.BackColor = System.Drawing.Color.Transparent;
            this.LblDD11.Location = new System.Drawing.Point(474, 138);
            this.LblDD11.Name = "LblDD11";
            this.LblDD11.Size = new System.Drawing.Size(147, 13);
            this.LblDD11.TabIndex = 22;
            this.LblDD11.Text = "Residents with pressure sores";
            // 
            // LblDD10
            // 
            this.LblDD10.AutoSize = true;
            this.LblDD10.BackColor = System.Drawing.Color.Transparent;
            this.LblDD10.Location = new System.Drawing.Point(474, 94);
            this.LblDD10.Name = "LblDD10";
            this.LblDD10.Size = new System.Drawing.Size(181, 13);
            this.LblDD10.TabIndex = 20;
            this.LblDD10.Text = "Residents with any vascular catheter";
            // 
            // LblDD09
            // 
            this.LblDD09.AutoSize = true;
            this.LblDD09.BackColor = System.Drawing.Color.Transparent;
            this.LblDD09.Location = new System.Drawing.Point(474, 45);
            this.LblDD09.Name = "LblDD09";
            this.LblDD09.Size = new System.Drawing.Size(172, 13);
            this.LblDD09.TabIndex = 18;
            this.LblDD09.Text = "Residents with any urinary catheter";
            // 
            // LblDD08
            // 
            this.LblDD08.AutoSize = true;
            this.LblDD08.BackColor = System.Drawing.Color.Transparent;
            this.LblDD08.Location = new System.Drawing.Point(21, 377);
            this.LblDD08.Name = "LblDD08";
            this.LblDD08.Size = new System.Drawing.Size(234, 13);
            this.LblDD08.TabIndex = 16;
            this.LblDD08.Text = "Residents with signs or symptoms of an infection";
            // 
            // LblDD07
            // 
            this.LblDD07.AutoSize = true;
            this.LblDD07.BackColor = System.Drawing.Color.Transparent;
            this.LblDD07.Location = new System.Drawing.Point(21, 328);
            this.LblDD07.Name = "LblDD07";
            this.LblDD07.Size = new System.Drawing.Size(262, 13);
            this.LblDD07.TabIndex = 14;
            this.LblDD07.Text = "Residents receiving any systemic antimicrobial therapy";
            // 
            // LblDD06
            // 
            this.LblDD06.AutoSize = true;
            this.LblDD06.BackColor = System.Drawing.Color.Transparent;
            this.LblDD06.Location = new System.Drawing.Point(20, 281);
            this.LblDD06.Name = "LblDD06";
            this.LblDD06.Size = new System.Drawing.Size(75, 13);
            this.LblDD06.TabIndex = 12;
            this.LblDD06.Text = "Male residents";
            // 
            // LblDD05
            // 
            this.LblDD05.AutoSize = true;
            this.LblDD05.BackColor = System.Drawing.Color.Transparent;
            this.LblDD05.Location = new System.Drawing.Point(21, 232);
            this.LblDD05.Name = "LblDD05";
            this.LblDD05.Size = new System.Drawing.Size(121, 13);
            this.LblDD05.TabIndex = 10;
            this.LblDD05.Text = "Residents over 85 years";
            // 
            // LblDD04
            // 
            this.LblDD04.AutoSize = true;
            this.LblDD04.BackColor = System.Drawing.Color.Transparent;
            this.LblDD04.Location = new System.Drawing.Point(21, 186);
            this.LblDD04.Name = "LblDD04";
            this.LblDD04.Size = new System.Drawing.Size(365, 13);
            this.LblDD04.TabIndex = 8;
            this.LblDD04.Text = "Eligible residents, present (at 8 am) in the facility for at least the previous 24h";
            // 
            // LblDD03
            // 
            this.LblDD03.AutoSize = true;
            this.LblDD03.BackColor = System.Drawing.Color.Transparent;
            this.LblDD03.Location = new System.Drawing.Point(21, 138);
            this.LblDD03.Name = "LblDD03";
            this.LblDD03.Size = new System.Drawing.Size(79, 13);
            this.LblDD03.TabIndex = 6;
            this.LblDD03.Text = "Occupied beds";
            // 
            // LblDD02
            // 
            this.LblDD02.AutoSize = true;
            this.LblDD02.BackColor = System.Drawing.Color.Transparent;
            this.LblDD02.Location = new System.Drawing.Point(20, 94);
            this.LblDD02.Name = "LblDD02";
            this.LblDD02.Size = new System.Drawing.Size(310, 13);
            this.LblDD02.TabIndex = 4;
            this.LblDD02.Text = "Residents absent due to hospitalisation in an acute care hospital";
            // 
            // LblDD01
            // 
            this.LblDD01.AutoSize = true;
            this.LblDD01.BackColor = System.Drawing.Color.Transparent;
            this.LblDD01.Location = new System.Drawing.Point(21, 45);
            this.LblDD01.Name = "LblDD01";
            this.LblDD01.Size = new System.Drawing.Size(284, 13);
            this.LblDD01.TabIndex = 2;
            this.LblDD01.Text = "Beds in the facility (both occupied and non-occupied beds)";
            // 
            // LblDD
            // 
            this.LblDD.AutoSize = true;
            this.LblDD.BackColor = System.Drawing.Color.Transparent;
            this.LblDD.Location = new System.Drawing.Point(21, 19);
            this.LblDD.Name = "LblDD";
            this.LblDD.Size = new System.Drawing.Size(373, 13);
            this.LblDD.TabIndex = 1;
            this.LblDD.Text = "IN YOUR FACILITY, ON THE DAY OF THE SURVEY, TOTAL NUMBER OF:";
            // 
            // InstitutionalTabC
            // 
            this.InstitutionalTabC.Controls.Add(this.TabCMain);
            this.InstitutionalTabC.Location = new System.Drawing.Point(4, 22);
            this.InstitutionalTabC.Name = "InstitutionalTabC";
            this.InstitutionalTabC.Size = new System.Drawing.Size(860, 516);
            this.InstitutionalTabC.TabIndex = 2;
            this.InstitutionalTabC.Text = "C - Medical Care And Coordination";
            this.InstitutionalTabC.UseVisualStyleBackColor = true;
            // 
            // TabCMain
            // 
            this.TabCMain.Controls.Add(this.TabCPart1);
            this.TabCMain.Controls.Add(this.TabCPart2);
            this.TabCMain.Controls.Add(this.TabCPart3);
            this.TabCMain.Location = new System.Drawing.Point(19, 14);
            this.TabCMain.Name = "TabCMain";
            this.TabCMain.SelectedIndex = 0;
            this.TabCMain.Size = new System.Drawing.Size(800, 470);
            this.TabCMain.TabIndex = 0;
            // 
            // TabCPart1
            // 
            this.TabCPart1.Controls.Add(this.panel6);
            this.TabCPart1.Controls.Add(this.panel5);
            this.TabCPart1.Controls.Add(this.LblMC03);
            this.TabCPart1.Controls.Add(this.LblMC01);
            this.TabCPart1.Location = new System.Drawing.Point(4, 22);
            this.TabCPart1.Name = "TabCPart1";
            this.TabCPart1.Padding = new System.Windows.Forms.Padding(3);
            this.TabCPart1.Size = new System.Drawing.Size(792, 444);
            this.TabCPart1.TabIndex = 0;
            this.TabCPart1.Text = "Part 1";
            this.TabCPart1.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.MC03_1);
            this.panel6.Controls.Add(this.MC03_2);
            this.panel6.Controls.Add(this.MC03_4);
            this.panel6.Controls.Add(this.MC03_3);
            this.panel6.Location = new System.Drawing.Point(34, 252);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(723, 148);
            this.panel6.TabIndex = 22;
            // 
            // MC03_1
            // 
            this.MC03_1.AutoSize = true;
            this.MC03_1.Location = new System.Drawing.Point(4, 9);
            this.MC03_1.Name = "MC03_1";
            this.MC03_1.Size = new System.Drawing.Size(349, 17);
            this.MC03_1.TabIndex = 15;
            this.MC03_1.Text = "No, there is no internal or external coordination of the medical activity";
            this.MC03_1.UseVisualStyleBackColor = true;
            this.MC03_1.CheckedChanged += new System.EventHandler(this.MC03_1_CheckedChanged);
            // 
            // MC03_2
            // 
            this.MC03_2.Location = new System.Drawing.Point(4, 31);
            this.MC03_2.Name = "MC03_2";
            this.MC03_2.Size = new System.Drawing.Size(716, 39);
            this.MC03_2.TabIndex = 16;
            this.MC03_2.Text = "Yes, there is a physician from inside the facility (internal) who coordinates the " +
                "medical activities";
            this.MC03_2.UseVisualStyleBackColor = true;
            this.MC03_2.CheckedChanged += new System.EventHandler(this.MC03_2_CheckedChanged);
            // 
            // MC03_4
            // 
            this.MC03_4.AutoSize = true;
            this.MC03_4.Location = new System.Drawing.Point(4, 119);
            this.MC03_4.Name = "MC03_4";
            this.MC03_4.Size = new System.Drawing.Size(610, 17);
            this.MC03_4.TabIndex = 18;
            this.MC03_4.Text = "Yes, there is both a physician from inside and outside the facility (internal and " +
                "external) who coordinates the medical activities";
            this.MC03_4.UseVisualStyleBackColor = true;
            this.MC03_4.CheckedChanged += new System.EventHandler(this.MC03_4_CheckedChanged);
            // 
            // MC03_3
            // 
            this.MC03_3.Location = new System.Drawing.Point(4, 70);
            this.MC03_3.Name = "MC03_3";
            this.MC03_3.Size = new System.Drawing.Size(716, 44);
            this.MC03_3.TabIndex = 17;
            this.MC03_3.Text = "Yes, there is a physician from outside the facility (external) who coordinates th" +
                "e medical activities";
            this.MC03_3.UseVisualStyleBackColor = true;
            this.MC03_3.CheckedChanged += new System.EventHandler(this.MC03_3_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.MC01_1);
            this.panel5.Controls.Add(this.MC01_2);
            this.panel5.Controls.Add(this.MC01_3);
            this.panel5.Location = new System.Drawing.Point(34, 64);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(723, 76);
            this.panel5.TabIndex = 21;
            // 
            // MC01_1
            // 
            this.MC01_1.AutoSize = true;
            this.MC01_1.Location = new System.Drawing.Point(4, 3);
            this.MC01_1.Name = "MC01_1";
            this.MC01_1.Size = new System.Drawing.Size(304, 17);
            this.MC01_1.TabIndex = 12;
            this.MC01_1.Text = "Personal general practitioners (GP) or group practice(s) only";
            this.MC01_1.UseVisualStyleBackColor = true;
            // 
            // MC01_2
            // 
            this.MC01_2.AutoSize = true;
            this.MC01_2.Location = new System.Drawing.Point(4, 26);
            this.MC01_2.Name = "MC01_2";
            this.MC01_2.Size = new System.Drawing.Size(222, 17);
            this.MC01_2.TabIndex = 13;
            this.MC01_2.Text = "Medical staff, employed by the facility only";
            this.MC01_2.UseVisualStyleBackColor = true;
            // 
            // MC01_3
            // 
            this.MC01_3.AutoSize = true;
            this.MC01_3.Location = new System.Drawing.Point(4, 50);
            this.MC01_3.Name = "MC01_3";
            this.MC01_3.Size = new System.Drawing.Size(413, 17);
            this.MC01_3.TabIndex = 14;
            this.MC01_3.Text = "Both personal GPs/group practice(s) and medical doctor(s) employed by the facilit" +
                "y";
            this.MC01_3.UseVisualStyleBackColor = true;
            // 
            // LblMC03
            // 
            this.LblMC03.AutoSize = true;
            this.LblMC03.Location = new System.Drawing.Point(19, 214);
            this.LblMC03.Name = "LblMC03";
            this.LblMC03.Size = new System.Drawing.Size(440, 13);
            this.LblMC03.TabIndex = 7;
            this.LblMC03.Text = "2. Are medical activities in the facility coordinated by a coordinating medical p" +
                "hysician (CP) ?";
            // 
            // LblMC01
            // 
            this.LblMC01.AutoSize = true;
            this.LblMC01.Location = new System.Drawing.Point(19, 25);
            this.LblMC01.Name = "LblMC01";
            this.LblMC01.Size = new System.Drawing.Size(439, 13);
            this.LblMC01.TabIndex = 0;
            this.LblMC01.Text = "1. Is medical resident care, including antimicrobial prescribing, in the facilit" +
                "y provided by the :";
            // 
            // TabCPart2
            // 
            this.TabCPart2.Controls.Add(this.MC0612);
            this.TabCPart2.Controls.Add(this.MC0611);
            this.TabCPart2.Controls.Add(this.MC0610);
            this.TabCPart2.Controls.Add(this.MC0609);
            this.TabCPart2.Controls.Add(this.MC0608);
            this.TabCPart2.Controls.Add(this.MC0607);
            this.TabCPart2.Controls.Add(this.MC0606);
            this.TabCPart2.Controls.Add(this.MC0605);
            this.TabCPart2.Controls.Add(this.MC0604);
            this.TabCPart2.Controls.Add(this.MC0603);
            this.TabCPart2.Controls.Add(this.MC0602);
            this.TabCPart2.Controls.Add(this.MC0601);
            this.TabCPart2.Controls.Add(this.LblMC06);
            this.TabCPart2.Location = new System.Drawing.Point(4, 22);
            this.TabCPart2.Name = "TabCPart2";
            this.TabCPart2.Padding = new System.Windows.Forms.Padding(3);
            this.TabCPart2.Size = new System.Drawing.Size(792, 444);
            this.TabCPart2.TabIndex = 1;
            this.TabCPart2.Text = "Part 2";
            this.TabCPart2.UseVisualStyleBackColor = true;
            // 
            // MC0612
            // 
            this.MC0612.AutoSize = true;
            this.MC0612.Location = new System.Drawing.Point(27, 335);
            this.MC0612.Name = "MC0612";
            this.MC0612.Size = new System.Drawing.Size(115, 17);
            this.MC0612.TabIndex = 37;
            this.MC0612.Text = "None of the above";
            this.MC0612.UseVisualStyleBackColor = true;
            this.MC0612.CheckedChanged += new System.EventHandler(this.MC0612_CheckedChanged);
            // 
            // MC0611
            // 
            this.MC0611.AutoSize = true;
            this.MC0611.Location = new System.Drawing.Point(27, 312);
            this.MC0611.Name = "MC0611";
            this.MC0611.Size = new System.Drawing.Size(238, 17);
            this.MC0611.TabIndex = 36;
            this.MC0611.Text = "Peer review of medical activities in the facility";
            this.MC0611.UseVisualStyleBackColor = true;
            this.MC0611.CheckedChanged += new System.EventHandler(this.MC0611_CheckedChanged);
            // 
            // MC0610
            // 
            this.MC0610.AutoSize = true;
            this.MC0610.Location = new System.Drawing.Point(27, 288);
            this.MC0610.Name = "MC0610";
            this.MC0610.Size = new System.Drawing.Size(434, 17);
            this.MC0610.TabIndex = 35;
            this.MC0610.Text = "Organizing meetings with the GPs in order to harmonize medical care practices/po" +
                "licies";
            this.MC0610.UseVisualStyleBackColor = true;
            this.MC0610.CheckedChanged += new System.EventHandler(this.MC0610_CheckedChanged);
            // 
            // MC0609
            // 
            this.MC0609.AutoSize = true;
            this.MC0609.Location = new System.Drawing.Point(27, 264);
            this.MC0609.Name = "MC0609";
            this.MC0609.Size = new System.Drawing.Size(274, 17);
            this.MC0609.TabIndex = 34;
            this.MC0609.Text = "Coordinating resident vaccination policy in the facility";
            this.MC0609.UseVisualStyleBackColor = true;
            this.MC0609.CheckedChanged += new System.EventHandler(this.MC0609_CheckedChanged);
            // 
            // MC0608
            // 
            this.MC0608.AutoSize = true;
            this.MC0608.Location = new System.Drawing.Point(27, 240);
            this.MC0608.Name = "MC0608";
            this.MC0608.Size = new System.Drawing.Size(344, 17);
            this.MC0608.TabIndex = 33;
            this.MC0608.Text = "Development of infection prevention and control policy in the facility";
            this.MC0608.UseVisualStyleBackColor = true;
            this.MC0608.CheckedChanged += new System.EventHandler(this.MC0608_CheckedChanged);
            // 
            // MC0607
            // 
            this.MC0607.AutoSize = true;
            this.MC0607.Location = new System.Drawing.Point(27, 216);
            this.MC0607.Name = "MC0607";
            this.MC0607.Size = new System.Drawing.Size(234, 17);
            this.MC0607.TabIndex = 32;
            this.MC0607.Text = "Development of care strategies in the facility";
            this.MC0607.UseVisualStyleBackColor = true;
            this.MC0607.CheckedChanged += new System.EventHandler(this.MC0607_CheckedChanged);
            // 
            // MC0606
            // 
            this.MC0606.AutoSize = true;
            this.MC0606.Location = new System.Drawing.Point(27, 192);
            this.MC0606.Name = "MC0606";
            this.MC0606.Size = new System.Drawing.Size(268, 17);
            this.MC0606.TabIndex = 31;
            this.MC0606.Text = "Development of an antimicrobial policy in the facility";
            this.MC0606.UseVisualStyleBackColor = true;
            this.MC0606.CheckedChanged += new System.EventHandler(this.MC0606_CheckedChanged);
            // 
            // MC0605
            // 
            this.MC0605.AutoSize = true;
            this.MC0605.Location = new System.Drawing.Point(27, 168);
            this.MC0605.Name = "MC0605";
            this.MC0605.Size = new System.Drawing.Size(229, 17);
            this.MC0605.TabIndex = 30;
            this.MC0605.Text = "Clinical training of nursing staff in the facility";
            this.MC0605.UseVisualStyleBackColor = true;
            this.MC0605.CheckedChanged += new System.EventHandler(this.MC0605_CheckedChanged);
            // 
            // MC0604
            // 
            this.MC0604.AutoSize = true;
            this.MC0604.Location = new System.Drawing.Point(27, 144);
            this.MC0604.Name = "MC0604";
            this.MC0604.Size = new System.Drawing.Size(246, 17);
            this.MC0604.TabIndex = 29;
            this.MC0604.Text = "Clinical training of medical doctors in the facility";
            this.MC0604.UseVisualStyleBackColor = true;
            this.MC0604.CheckedChanged += new System.EventHandler(this.MC0604_CheckedChanged);
            // 
            // MC0603
            // 
            this.MC0603.AutoSize = true;
            this.MC0603.Location = new System.Drawing.Point(27, 120);
            this.MC0603.Name = "MC0603";
            this.MC0603.Size = new System.Drawing.Size(439, 17);
            this.MC0603.TabIndex = 28;
            this.MC0603.Text = "Supervising the medical records of all residents (even for residents treated by " +
                "other GPs)";
            this.MC0603.UseVisualStyleBackColor = true;
            this.MC0603.CheckedChanged += new System.EventHandler(this.MC0603_CheckedChanged);
            // 
            // MC0602
            // 
            this.MC0602.AutoSize = true;
            this.MC0602.Location = new System.Drawing.Point(27, 96);
            this.MC0602.Name = "MC0602";
            this.MC0602.Size = new System.Drawing.Size(394, 17);
            this.MC0602.TabIndex = 27;
            this.MC0602.Text = "Organizing the medical on-call service in the facility (continuity of medical ca" +
                "re)";
            this.MC0602.UseVisualStyleBackColor = true;
            this.MC0602.CheckedChanged += new System.EventHandler(this.MC0602_CheckedChanged);
            // 
            // MC0601
            // 
            this.MC0601.AutoSize = true;
            this.MC0601.Location = new System.Drawing.Point(27, 72);
            this.MC0601.Name = "MC0601";
            this.MC0601.Size = new System.Drawing.Size(127, 17);
            this.MC0601.TabIndex = 26;
            this.MC0601.Text = "Medical resident care";
            this.MC0601.UseVisualStyleBackColor = true;
            this.MC0601.CheckedChanged += new System.EventHandler(this.MC0601_CheckedChanged);
            // 
            // LblMC06
            // 
            this.LblMC06.AutoSize = true;
            this.LblMC06.Location = new System.Drawing.Point(24, 41);
            this.LblMC06.Name = "LblMC06";
            this.LblMC06.Size = new System.Drawing.Size(377, 13);
            this.LblMC06.TabIndex = 25;
            this.LblMC06.Text = "3. What kinds of tasks are performed practically by the coordinating physician?";
            // 
            // TabCPart3
            // 
            this.TabCPart3.Controls.Add(this.LblMC04);
            this.TabCPart3.Controls.Add(this.panel8);
            this.TabCPart3.Controls.Add(this.panel7);
            this.TabCPart3.Controls.Add(this.LblMC08);
            this.TabCPart3.Controls.Add(this.LblMC07);
            this.TabCPart3.Location = new System.Drawing.Point(4, 22);
            this.TabCPart3.Name = "TabCPart3";
            this.TabCPart3.Size = new System.Drawing.Size(792, 444);
            this.TabCPart3.TabIndex = 2;
            this.TabCPart3.Text = "Part 3";
            this.TabCPart3.UseVisualStyleBackColor = true;
            // 
            // LblMC04
            // 
            this.LblMC04.AutoSize = true;
            this.LblMC04.Location = new System.Drawing.Point(30, 31);
            this.LblMC04.Name = "LblMC04";
            this.LblMC04.Size = new System.Drawing.Size(481, 13);
            this.LblMC04.TabIndex = 47;
            this.LblMC04.Text = "4. Can any of the following persons consult the medical/clinical records of all r" +
                "esidents in the facility ?";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.MC08_1);
            this.panel8.Controls.Add(this.MC08_2);
            this.panel8.Location = new System.Drawing.Point(67, 167);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 32);
            this.panel8.TabIndex = 46;
            // 
            // MC08_1
            // 
            this.MC08_1.AutoSize = true;
            this.MC08_1.Location = new System.Drawing.Point(3, 3);
            this.MC08_1.Name = "MC08_1";
            this.MC08_1.Size = new System.Drawing.Size(43, 17);
            this.MC08_1.TabIndex = 4;
            this.MC08_1.Text = "Yes";
            this.MC08_1.UseVisualStyleBackColor = true;
            // 
            // MC08_2
            // 
            this.MC08_2.AutoSize = true;
            this.MC08_2.Location = new System.Drawing.Point(100, 3);
            this.MC08_2.Name = "MC08_2";
            this.MC08_2.Size = new System.Drawing.Size(39, 17);
            this.MC08_2.TabIndex = 5;
            this.MC08_2.Text = "No";
            this.MC08_2.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.MC07_1);
            this.panel7.Controls.Add(this.MC07_2);
            this.panel7.Location = new System.Drawing.Point(67, 93);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 30);
            this.panel7.TabIndex = 45;
            // 
            // MC07_1
            // 
            this.MC07_1.AutoSize = true;
            this.MC07_1.Location = new System.Drawing.Point(3, 3);
            this.MC07_1.Name = "MC07_1";
            this.MC07_1.Size = new System.Drawing.Size(43, 17);
            this.MC07_1.TabIndex = 1;
            this.MC07_1.Text = "Yes";
            this.MC07_1.UseVisualStyleBackColor = true;
            // 
            // MC07_2
            // 
            this.MC07_2.AutoSize = true;
            this.MC07_2.Location = new System.Drawing.Point(110, 3);
            this.MC07_2.Name = "MC07_2";
            this.MC07_2.Size = new System.Drawing.Size(39, 17);
            this.MC07_2.TabIndex = 2;
            this.MC07_2.Text = "No";
            this.MC07_2.UseVisualStyleBackColor = true;
            // 
            // LblMC08
            // 
            this.LblMC08.AutoSize = true;
            this.LblMC08.Location = new System.Drawing.Point(64, 143);
            this.LblMC08.Name = "LblMC08";
            this.LblMC08.Size = new System.Drawing.Size(86, 13);
            this.LblMC08.TabIndex = 44;
            this.LblMC08.Text = "The nursing staff";
            // 
            // LblMC07
            // 
            this.LblMC07.AutoSize = true;
            this.LblMC07.Location = new System.Drawing.Point(64, 68);
            this.LblMC07.Name = "LblMC07";
            this.LblMC07.Size = new System.Drawing.Size(310, 13);
            this.LblMC07.TabIndex = 43;
            this.LblMC07.Text = "The physician(s) in charge of medical coordination in the facility?";
            // 
            // InstitutionalTabD
            // 
            this.InstitutionalTabD.Controls.Add(this.TabDMain);
            this.InstitutionalTabD.Location = new System.Drawing.Point(4, 22);
            this.InstitutionalTabD.Name = "InstitutionalTabD";
            this.InstitutionalTabD.Size = new System.Drawing.Size(860, 516);
            this.InstitutionalTabD.TabIndex = 3;
            this.InstitutionalTabD.Text = "D - Infection Control Practice";
            this.InstitutionalTabD.UseVisualStyleBackColor = true;
            // 
            // TabDMain
            // 
            this.TabDMain.Controls.Add(this.TabDPart1);
            this.TabDMain.Controls.Add(this.TabDPart2);
            this.TabDMain.Controls.Add(this.TabDPart3);
            this.TabDMain.Controls.Add(this.TabDPart4);
            this.TabDMain.Controls.Add(this.TabDPart5);
            this.TabDMain.Controls.Add(this.TabDPart6);
            this.TabDMain.Location = new System.Drawing.Point(16, 9);
            this.TabDMain.Name = "TabDMain";
            this.TabDMain.SelectedIndex = 0;
            this.TabDMain.Size = new System.Drawing.Size(800, 420);
            this.TabDMain.TabIndex = 0;
            // 
            // TabDPart1
            // 
            this.TabDPart1.Controls.Add(this.panel11);
            this.TabDPart1.Controls.Add(this.panel10);
            this.TabDPart1.Controls.Add(this.panel9);
            this.TabDPart1.Controls.Add(this.LblICP0202);
            this.TabDPart1.Controls.Add(this.LblICP0201);
            this.TabDPart1.Controls.Add(this.LblICP01);
            this.TabDPart1.Location = new System.Drawing.Point(4, 22);
            this.TabDPart1.Name = "TabDPart1";
            this.TabDPart1.Padding = new System.Windows.Forms.Padding(3);
            this.TabDPart1.Size = new System.Drawing.Size(792, 394);
            this.TabDPart1.TabIndex = 0;
            this.TabDPart1.Text = "Part 1";
            this.TabDPart1.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.ICP0202_3);
            this.panel11.Controls.Add(this.ICP0202_2);
            this.panel11.Controls.Add(this.ICP0202_1);
            this.panel11.Location = new System.Drawing.Point(68, 267);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(687, 88);
            this.panel11.TabIndex = 15;
            // 
            // ICP0202_3
            // 
            this.ICP0202_3.AutoSize = true;
            this.ICP0202_3.Location = new System.Drawing.Point(3, 54);
            this.ICP0202_3.Name = "ICP0202_3";
            this.ICP0202_3.Size = new System.Drawing.Size(250, 17);
            this.ICP0202_3.TabIndex = 2;
            this.ICP0202_3.TabStop = true;
            this.ICP0202_3.Text = "There is both an internal and an external person";
            this.ICP0202_3.UseVisualStyleBackColor = true;
            // 
            // ICP0202_2
            // 
            this.ICP0202_2.AutoSize = true;
            this.ICP0202_2.Location = new System.Drawing.Point(3, 27);
            this.ICP0202_2.Name = "ICP0202_2";
            this.ICP0202_2.Size = new System.Drawing.Size(189, 17);
            this.ICP0202_2.TabIndex = 1;
            this.ICP0202_2.TabStop = true;
            this.ICP0202_2.Text = "Not working in the facility (external)";
            this.ICP0202_2.UseVisualStyleBackColor = true;
            // 
            // ICP0202_1
            // 
            this.ICP0202_1.AutoSize = true;
            this.ICP0202_1.Location = new System.Drawing.Point(3, 3);
            this.ICP0202_1.Name = "ICP0202_1";
            this.ICP0202_1.Size = new System.Drawing.Size(169, 17);
            this.ICP0202_1.TabIndex = 0;
            this.ICP0202_1.TabStop = true;
            this.ICP0202_1.Text = "Working in the facility (internal)";
            this.ICP0202_1.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ICP0201_3);
            this.panel10.Controls.Add(this.ICP0201_1);
            this.panel10.Controls.Add(this.ICP0201_2);
            this.panel10.Location = new System.Drawing.Point(44, 135);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(711, 78);
            this.panel10.TabIndex = 14;
            // 
            // ICP0201_3
            // 
            this.ICP0201_3.AutoSize = true;
            this.ICP0201_3.Location = new System.Drawing.Point(3, 49);
            this.ICP0201_3.Name = "ICP0201_3";
            this.ICP0201_3.Size = new System.Drawing.Size(191, 17);
            this.ICP0201_3.TabIndex = 2;
            this.ICP0201_3.Text = "There is both a nurse and a doctor ";
            this.ICP0201_3.UseVisualStyleBackColor = true;
            // 
            // ICP0201_1
            // 
            this.ICP0201_1.AutoSize = true;
            this.ICP0201_1.Location = new System.Drawing.Point(3, 3);
            this.ICP0201_1.Name = "ICP0201_1";
            this.ICP0201_1.Size = new System.Drawing.Size(61, 17);
            this.ICP0201_1.TabIndex = 0;
            this.ICP0201_1.Text = "A nurse";
            this.ICP0201_1.UseVisualStyleBackColor = true;
            // 
            // ICP0201_2
            // 
            this.ICP0201_2.AutoSize = true;
            this.ICP0201_2.Location = new System.Drawing.Point(3, 26);
            this.ICP0201_2.Name = "ICP0201_2";
            this.ICP0201_2.Size = new System.Drawing.Size(65, 17);
            this.ICP0201_2.TabIndex = 1;
            this.ICP0201_2.Text = "A doctor";
            this.ICP0201_2.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ICP01_1);
            this.panel9.Controls.Add(this.ICP01_2);
            this.panel9.Location = new System.Drawing.Point(41, 42);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(200, 25);
            this.panel9.TabIndex = 13;
            // 
            // ICP01_1
            // 
            this.ICP01_1.AutoSize = true;
            this.ICP01_1.Location = new System.Drawing.Point(3, 3);
            this.ICP01_1.Name = "ICP01_1";
            this.ICP01_1.Size = new System.Drawing.Size(43, 17);
            this.ICP01_1.TabIndex = 1;
            this.ICP01_1.Text = "Yes";
            this.ICP01_1.UseVisualStyleBackColor = true;
            this.ICP01_1.CheckedChanged += new System.EventHandler(this.ICP01_1_CheckedChanged);
            // 
            // ICP01_2
            // 
            this.ICP01_2.AutoSize = true;
            this.ICP01_2.Location = new System.Drawing.Point(110, 3);
            this.ICP01_2.Name = "ICP01_2";
            this.ICP01_2.Size = new System.Drawing.Size(39, 17);
            this.ICP01_2.TabIndex = 2;
            this.ICP01_2.Text = "No";
            this.ICP01_2.UseVisualStyleBackColor = true;
            this.ICP01_2.CheckedChanged += new System.EventHandler(this.ICP01_2_CheckedChanged);
            // 
            // LblICP0202
            // 
            this.LblICP0202.AutoSize = true;
            this.LblICP0202.Location = new System.Drawing.Point(38, 251);
            this.LblICP0202.Name = "LblICP0202";
            this.LblICP0202.Size = new System.Drawing.Size(132, 13);
            this.LblICP0202.TabIndex = 11;
            this.LblICP0202.Text = "Is this/are these person(s):";
            // 
            // LblICP0201
            // 
            this.LblICP0201.AutoSize = true;
            this.LblICP0201.Location = new System.Drawing.Point(24, 119);
            this.LblICP0201.Name = "LblICP0201";
            this.LblICP0201.Size = new System.Drawing.Size(400, 13);
            this.LblICP0201.TabIndex = 9;
            this.LblICP0201.Text = "2. If a person with training in infection control/prevention is available, is th" +
                "is person :";
            // 
            // LblICP01
            // 
            this.LblICP01.AutoSize = true;
            this.LblICP01.Location = new System.Drawing.Point(21, 26);
            this.LblICP01.Name = "LblICP01";
            this.LblICP01.Size = new System.Drawing.Size(471, 13);
            this.LblICP01.TabIndex = 0;
            this.LblICP01.Text = "1. Are there persons with training in infection control/prevention available to " +
                "the staff of the facility?";
            // 
            // TabDPart2
            // 
            this.TabDPart2.Controls.Add(this.ICP0712);
            this.TabDPart2.Controls.Add(this.ICP0711);
            this.TabDPart2.Controls.Add(this.ICP0710);
            this.TabDPart2.Controls.Add(this.ICP0709);
            this.TabDPart2.Controls.Add(this.ICP0708);
            this.TabDPart2.Controls.Add(this.ICP0707);
            this.TabDPart2.Controls.Add(this.ICP0706);
            this.TabDPart2.Controls.Add(this.ICP0705);
            this.TabDPart2.Controls.Add(this.ICP0704);
            this.TabDPart2.Controls.Add(this.ICP0703);
            this.TabDPart2.Controls.Add(this.ICP0702);
            this.TabDPart2.Controls.Add(this.ICP0701);
            this.TabDPart2.Controls.Add(this.LblICP07);
            this.TabDPart2.Location = new System.Drawing.Point(4, 22);
            this.TabDPart2.Name = "TabDPart2";
            this.TabDPart2.Padding = new System.Windows.Forms.Padding(3);
            this.TabDPart2.Size = new System.Drawing.Size(792, 394);
            this.TabDPart2.TabIndex = 1;
            this.TabDPart2.Text = "Part 2";
            this.TabDPart2.UseVisualStyleBackColor = true;
            // 
            // ICP0712
            // 
            this.ICP0712.AutoSize = true;
            this.ICP0712.Location = new System.Drawing.Point(32, 316);
            this.ICP0712.Name = "ICP0712";
            this.ICP0712.Size = new System.Drawing.Size(115, 17);
            this.ICP0712.TabIndex = 36;
            this.ICP0712.Text = "None of the above";
            this.ICP0712.UseVisualStyleBackColor = true;
            this.ICP0712.CheckedChanged += new System.EventHandler(this.ICP0712_CheckedChanged);
            // 
            // ICP0711
            // 
            this.ICP0711.AutoSize = true;
            this.ICP0711.Location = new System.Drawing.Point(32, 293);
            this.ICP0711.Name = "ICP0711";
            this.ICP0711.Size = new System.Drawing.Size(575, 17);
            this.ICP0711.TabIndex = 35;
            this.ICP0711.Text = "Organization, control, feedback of a process surveillance/audit of infection pol" +
                "icies and procedures (on regular basis)";
            this.ICP0711.UseVisualStyleBackColor = true;
            this.ICP0711.CheckedChanged += new System.EventHandler(this.ICP0711_CheckedChanged);
            // 
            // ICP0710
            // 
            this.ICP0710.AutoSize = true;
            this.ICP0710.Location = new System.Drawing.Point(32, 269);
            this.ICP0710.Name = "ICP0710";
            this.ICP0710.Size = new System.Drawing.Size(403, 17);
            this.ICP0710.TabIndex = 34;
            this.ICP0710.Text = "Organization, control, feedback on hand hygiene in the facility on a regular bas" +
                "is";
            this.ICP0710.UseVisualStyleBackColor = true;
            this.ICP0710.CheckedChanged += new System.EventHandler(this.ICP0710_CheckedChanged);
            // 
            // ICP0709
            // 
            this.ICP0709.AutoSize = true;
            this.ICP0709.Location = new System.Drawing.Point(32, 245);
            this.ICP0709.Name = "ICP0709";
            this.ICP0709.Size = new System.Drawing.Size(258, 17);
            this.ICP0709.TabIndex = 33;
            this.ICP0709.Text = "Offer of annual immunisation for flu to all residents";
            this.ICP0709.UseVisualStyleBackColor = true;
            this.ICP0709.CheckedChanged += new System.EventHandler(this.ICP0709_CheckedChanged);
            // 
            // ICP0708
            // 
            this.ICP0708.AutoSize = true;
            this.ICP0708.Location = new System.Drawing.Point(32, 221);
            this.ICP0708.Name = "ICP0708";
            this.ICP0708.Size = new System.Drawing.Size(497, 17);
            this.ICP0708.TabIndex = 32;
            this.ICP0708.Text = "Decision on isolation and additional precautions for residents colonized with res" +
                "istant microorganisms";
            this.ICP0708.UseVisualStyleBackColor = true;
            this.ICP0708.CheckedChanged += new System.EventHandler(this.ICP0708_CheckedChanged);
            // 
            // ICP0707
            // 
            this.ICP0707.AutoSize = true;
            this.ICP0707.Location = new System.Drawing.Point(32, 197);
            this.ICP0707.Name = "ICP0707";
            this.ICP0707.Size = new System.Drawing.Size(359, 17);
            this.ICP0707.TabIndex = 31;
            this.ICP0707.Text = "Supervision of disinfection and sterilization of medical and care material";
            this.ICP0707.UseVisualStyleBackColor = true;
            this.ICP0707.CheckedChanged += new System.EventHandler(this.ICP0707_CheckedChanged);
            // 
            // ICP0706
            // 
            this.ICP0706.AutoSize = true;
            this.ICP0706.Location = new System.Drawing.Point(32, 173);
            this.ICP0706.Name = "ICP0706";
            this.ICP0706.Size = new System.Drawing.Size(374, 17);
            this.ICP0706.TabIndex = 30;
            this.ICP0706.Text = "Feedback on surveillance results to the nursing/medical staff of the facility";
            this.ICP0706.UseVisualStyleBackColor = true;
            this.ICP0706.CheckedChanged += new System.EventHandler(this.ICP0706_CheckedChanged);
            // 
            // ICP0705
            // 
            this.ICP0705.AutoSize = true;
            this.ICP0705.Location = new System.Drawing.Point(32, 149);
            this.ICP0705.Name = "ICP0705";
            this.ICP0705.Size = new System.Drawing.Size(400, 17);
            this.ICP0705.TabIndex = 29;
            this.ICP0705.Text = "Designation of a person responsible for reporting and management of outbreaks";
            this.ICP0705.UseVisualStyleBackColor = true;
            this.ICP0705.CheckedChanged += new System.EventHandler(this.ICP0705_CheckedChanged);
            // 
            // ICP0704
            // 
            this.ICP0704.AutoSize = true;
            this.ICP0704.Location = new System.Drawing.Point(32, 125);
            this.ICP0704.Name = "ICP0704";
            this.ICP0704.Size = new System.Drawing.Size(393, 17);
            this.ICP0704.TabIndex = 28;
            this.ICP0704.Text = "Registration of residents colonized/infected with multi‐resistant microorganisms";
            this.ICP0704.UseVisualStyleBackColor = true;
            this.ICP0704.CheckedChanged += new System.EventHandler(this.ICP0704_CheckedChanged);
            // 
            // ICP0703
            // 
            this.ICP0703.AutoSize = true;
            this.ICP0703.Location = new System.Drawing.Point(32, 101);
            this.ICP0703.Name = "ICP0703";
            this.ICP0703.Size = new System.Drawing.Size(171, 17);
            this.ICP0703.TabIndex = 27;
            this.ICP0703.Text = "Development of care protocols";
            this.ICP0703.UseVisualStyleBackColor = true;
            this.ICP0703.CheckedChanged += new System.EventHandler(this.ICP0703_CheckedChanged);
            // 
            // ICP0702
            // 
            this.ICP0702.AutoSize = true;
            this.ICP0702.Location = new System.Drawing.Point(32, 77);
            this.ICP0702.Name = "ICP0702";
            this.ICP0702.Size = new System.Drawing.Size(473, 17);
            this.ICP0702.TabIndex = 26;
            this.ICP0702.Text = "Appropriate training of general practitioners and medical staff in infection pre" +
                "vention and control";
            this.ICP0702.UseVisualStyleBackColor = true;
            this.ICP0702.CheckedChanged += new System.EventHandler(this.ICP0702_CheckedChanged);
            // 
            // ICP0701
            // 
            this.ICP0701.AutoSize = true;
            this.ICP0701.Location = new System.Drawing.Point(32, 53);
            this.ICP0701.Name = "ICP0701";
            this.ICP0701.Size = new System.Drawing.Size(328, 17);
            this.ICP0701.TabIndex = 25;
            this.ICP0701.Text = "Infection prevention training of the nursing and paramedical staff";
            this.ICP0701.UseVisualStyleBackColor = true;
            this.ICP0701.CheckedChanged += new System.EventHandler(this.ICP0701_CheckedChanged);
            // 
            // LblICP07
            // 
            this.LblICP07.AutoSize = true;
            this.LblICP07.Location = new System.Drawing.Point(29, 28);
            this.LblICP07.Name = "LblICP07";
            this.LblICP07.Size = new System.Drawing.Size(268, 13);
            this.LblICP07.TabIndex = 24;
            this.LblICP07.Text = "3. Is there a system in place within the facility to ensure:";
            // 
            // TabDPart3
            // 
            this.TabDPart3.Controls.Add(this.LblICP09_2);
            this.TabDPart3.Controls.Add(this.panel13);
            this.TabDPart3.Controls.Add(this.panel12);
            this.TabDPart3.Controls.Add(this.LblICP10);
            this.TabDPart3.Controls.Add(this.ICP09);
            this.TabDPart3.Controls.Add(this.LblICP09_1);
            this.TabDPart3.Controls.Add(this.LblICP09);
            this.TabDPart3.Controls.Add(this.LblICP08);
            this.TabDPart3.Location = new System.Drawing.Point(4, 22);
            this.TabDPart3.Name = "TabDPart3";
            this.TabDPart3.Size = new System.Drawing.Size(792, 394);
            this.TabDPart3.TabIndex = 2;
            this.TabDPart3.Text = "Part 3";
            this.TabDPart3.UseVisualStyleBackColor = true;
            // 
            // LblICP09_2
            // 
            this.LblICP09_2.AutoSize = true;
            this.LblICP09_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP09_2.Location = new System.Drawing.Point(112, 196);
            this.LblICP09_2.Name = "LblICP09_2";
            this.LblICP09_2.Size = new System.Drawing.Size(115, 13);
            this.LblICP09_2.TabIndex = 33;
            this.LblICP09_2.Text = "meetings previous year";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.ICP10_1);
            this.panel13.Controls.Add(this.ICP10_2);
            this.panel13.Location = new System.Drawing.Point(40, 291);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(200, 27);
            this.panel13.TabIndex = 32;
            // 
            // ICP10_1
            // 
            this.ICP10_1.AutoSize = true;
            this.ICP10_1.Location = new System.Drawing.Point(3, 3);
            this.ICP10_1.Name = "ICP10_1";
            this.ICP10_1.Size = new System.Drawing.Size(43, 17);
            this.ICP10_1.TabIndex = 1;
            this.ICP10_1.Text = "Yes";
            this.ICP10_1.UseVisualStyleBackColor = true;
            // 
            // ICP10_2
            // 
            this.ICP10_2.AutoSize = true;
            this.ICP10_2.Location = new System.Drawing.Point(110, 3);
            this.ICP10_2.Name = "ICP10_2";
            this.ICP10_2.Size = new System.Drawing.Size(39, 17);
            this.ICP10_2.TabIndex = 2;
            this.ICP10_2.Text = "No";
            this.ICP10_2.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.ICP08_1);
            this.panel12.Controls.Add(this.ICP08_2);
            this.panel12.Location = new System.Drawing.Point(33, 57);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(206, 29);
            this.panel12.TabIndex = 31;
            // 
            // ICP08_1
            // 
            this.ICP08_1.AutoSize = true;
            this.ICP08_1.Location = new System.Drawing.Point(3, 3);
            this.ICP08_1.Name = "ICP08_1";
            this.ICP08_1.Size = new System.Drawing.Size(43, 17);
            this.ICP08_1.TabIndex = 1;
            this.ICP08_1.Text = "Yes";
            this.ICP08_1.UseVisualStyleBackColor = true;
            this.ICP08_1.CheckedChanged += new System.EventHandler(this.ICP08_1_CheckedChanged);
            // 
            // ICP08_2
            // 
            this.ICP08_2.AutoSize = true;
            this.ICP08_2.Location = new System.Drawing.Point(110, 3);
            this.ICP08_2.Name = "ICP08_2";
            this.ICP08_2.Size = new System.Drawing.Size(39, 17);
            this.ICP08_2.TabIndex = 2;
            this.ICP08_2.Text = "No";
            this.ICP08_2.UseVisualStyleBackColor = true;
            this.ICP08_2.CheckedChanged += new System.EventHandler(this.ICP08_2_CheckedChanged);
            // 
            // LblICP10
            // 
            this.LblICP10.AutoSize = true;
            this.LblICP10.Location = new System.Drawing.Point(31, 266);
            this.LblICP10.Name = "LblICP10";
            this.LblICP10.Size = new System.Drawing.Size(663, 13);
            this.LblICP10.TabIndex = 30;
            this.LblICP10.Text = "6. Can the facility ask for help and expertise from an external infection contro" +
                "l (IC) team on a formal basis (e.g. IC team from a local hospital)?";
            // 
            // ICP09
            // 
            this.ICP09.Location = new System.Drawing.Point(46, 190);
            this.ICP09.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ICP09.Name = "ICP09";
            this.ICP09.Size = new System.Drawing.Size(60, 20);
            this.ICP09.TabIndex = 29;
            // 
            // LblICP09_1
            // 
            this.LblICP09_1.AutoSize = true;
            this.LblICP09_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP09_1.Location = new System.Drawing.Point(43, 164);
            this.LblICP09_1.Name = "LblICP09_1";
            this.LblICP09_1.Size = new System.Drawing.Size(177, 13);
            this.LblICP09_1.TabIndex = 28;
            this.LblICP09_1.Text = "Total number of meetings last year ?";
            // 
            // LblICP09
            // 
            this.LblICP09.AutoSize = true;
            this.LblICP09.Location = new System.Drawing.Point(30, 137);
            this.LblICP09.Name = "LblICP09";
            this.LblICP09.Size = new System.Drawing.Size(422, 13);
            this.LblICP09.TabIndex = 27;
            this.LblICP09.Text = "5. How many infection control committee meetings were organized in the previous " +
                "year ?";
            // 
            // LblICP08
            // 
            this.LblICP08.AutoSize = true;
            this.LblICP08.Location = new System.Drawing.Point(30, 31);
            this.LblICP08.Name = "LblICP08";
            this.LblICP08.Size = new System.Drawing.Size(366, 13);
            this.LblICP08.TabIndex = 26;
            this.LblICP08.Text = "4. In the facility, is there an infection control committee (internal or externa" +
                "l) ?";
            // 
            // TabDPart4
            // 
            this.TabDPart4.Controls.Add(this.panel14);
            this.TabDPart4.Controls.Add(this.LblICP12_1);
            this.TabDPart4.Controls.Add(this.LblICP12);
            this.TabDPart4.Controls.Add(this.groupBox14);
            this.TabDPart4.Controls.Add(this.groupBox13);
            this.TabDPart4.Controls.Add(this.groupBox12);
            this.TabDPart4.Controls.Add(this.groupBox11);
            this.TabDPart4.Controls.Add(this.groupBox10);
            this.TabDPart4.Controls.Add(this.LblICP11);
            this.TabDPart4.Location = new System.Drawing.Point(4, 22);
            this.TabDPart4.Name = "TabDPart4";
            this.TabDPart4.Size = new System.Drawing.Size(792, 394);
            this.TabDPart4.TabIndex = 3;
            this.TabDPart4.Text = "Part 4";
            this.TabDPart4.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.ICP12_1);
            this.panel14.Controls.Add(this.ICP12_2);
            this.panel14.Location = new System.Drawing.Point(42, 310);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(200, 25);
            this.panel14.TabIndex = 74;
            // 
            // ICP12_1
            // 
            this.ICP12_1.AutoSize = true;
            this.ICP12_1.Location = new System.Drawing.Point(3, 3);
            this.ICP12_1.Name = "ICP12_1";
            this.ICP12_1.Size = new System.Drawing.Size(43, 17);
            this.ICP12_1.TabIndex = 1;
            this.ICP12_1.Text = "Yes";
            this.ICP12_1.UseVisualStyleBackColor = true;
            // 
            // ICP12_2
            // 
            this.ICP12_2.AutoSize = true;
            this.ICP12_2.Location = new System.Drawing.Point(110, 3);
            this.ICP12_2.Name = "ICP12_2";
            this.ICP12_2.Size = new System.Drawing.Size(39, 17);
            this.ICP12_2.TabIndex = 2;
            this.ICP12_2.Text = "No";
            this.ICP12_2.UseVisualStyleBackColor = true;
            // 
            // LblICP12_1
            // 
            this.LblICP12_1.AutoSize = true;
            this.LblICP12_1.Location = new System.Drawing.Point(39, 292);
            this.LblICP12_1.Name = "LblICP12_1";
            this.LblICP12_1.Size = new System.Drawing.Size(444, 13);
            this.LblICP12_1.TabIndex = 73;
            this.LblICP12_1.Text = "(Annual summary report of number of urinary tract infections, respiratory tract " +
                "infections, etc...)";
            // 
            // LblICP12
            // 
            this.LblICP12.AutoSize = true;
            this.LblICP12.Location = new System.Drawing.Point(23, 275);
            this.LblICP12.Name = "LblICP12";
            this.LblICP12.Size = new System.Drawing.Size(424, 13);
            this.LblICP12.TabIndex = 72;
            this.LblICP12.Text = "8. Is a surveillance programme of healthcare associated infections in place in t" +
                "he facility?";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.LblICP1105);
            this.groupBox14.Controls.Add(this.ICP1105_1);
            this.groupBox14.Controls.Add(this.ICP1105_2);
            this.groupBox14.Location = new System.Drawing.Point(45, 201);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(694, 35);
            this.groupBox14.TabIndex = 62;
            this.groupBox14.TabStop = false;
            // 
            // LblICP1105
            // 
            this.LblICP1105.AutoSize = true;
            this.LblICP1105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP1105.Location = new System.Drawing.Point(16, 14);
            this.LblICP1105.Name = "LblICP1105";
            this.LblICP1105.Size = new System.Drawing.Size(177, 13);
            this.LblICP1105.TabIndex = 45;
            this.LblICP1105.Text = "the management of enteral feeding?";
            // 
            // ICP1105_1
            // 
            this.ICP1105_1.AutoSize = true;
            this.ICP1105_1.Location = new System.Drawing.Point(463, 12);
            this.ICP1105_1.Name = "ICP1105_1";
            this.ICP1105_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1105_1.TabIndex = 35;
            this.ICP1105_1.TabStop = true;
            this.ICP1105_1.Text = "Yes";
            this.ICP1105_1.UseVisualStyleBackColor = true;
            // 
            // ICP1105_2
            // 
            this.ICP1105_2.AutoSize = true;
            this.ICP1105_2.Location = new System.Drawing.Point(543, 12);
            this.ICP1105_2.Name = "ICP1105_2";
            this.ICP1105_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1105_2.TabIndex = 40;
            this.ICP1105_2.TabStop = true;
            this.ICP1105_2.Text = "No";
            this.ICP1105_2.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.LblICP1104);
            this.groupBox13.Controls.Add(this.ICP1104_1);
            this.groupBox13.Controls.Add(this.ICP1104_2);
            this.groupBox13.Location = new System.Drawing.Point(45, 165);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(694, 35);
            this.groupBox13.TabIndex = 61;
            this.groupBox13.TabStop = false;
            // 
            // LblICP1104
            // 
            this.LblICP1104.AutoSize = true;
            this.LblICP1104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP1104.Location = new System.Drawing.Point(16, 13);
            this.LblICP1104.Name = "LblICP1104";
            this.LblICP1104.Size = new System.Drawing.Size(215, 13);
            this.LblICP1104.TabIndex = 44;
            this.LblICP1104.Text = "the management of venous catheters/lines?";
            // 
            // ICP1104_1
            // 
            this.ICP1104_1.AutoSize = true;
            this.ICP1104_1.Location = new System.Drawing.Point(463, 11);
            this.ICP1104_1.Name = "ICP1104_1";
            this.ICP1104_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1104_1.TabIndex = 34;
            this.ICP1104_1.TabStop = true;
            this.ICP1104_1.Text = "Yes";
            this.ICP1104_1.UseVisualStyleBackColor = true;
            // 
            // ICP1104_2
            // 
            this.ICP1104_2.AutoSize = true;
            this.ICP1104_2.Location = new System.Drawing.Point(543, 11);
            this.ICP1104_2.Name = "ICP1104_2";
            this.ICP1104_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1104_2.TabIndex = 39;
            this.ICP1104_2.TabStop = true;
            this.ICP1104_2.Text = "No";
            this.ICP1104_2.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.LblICP1103);
            this.groupBox12.Controls.Add(this.ICP1103_1);
            this.groupBox12.Controls.Add(this.ICP1103_2);
            this.groupBox12.Location = new System.Drawing.Point(45, 129);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(694, 35);
            this.groupBox12.TabIndex = 60;
            this.groupBox12.TabStop = false;
            // 
            // LblICP1103
            // 
            this.LblICP1103.AutoSize = true;
            this.LblICP1103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP1103.Location = new System.Drawing.Point(16, 14);
            this.LblICP1103.Name = "LblICP1103";
            this.LblICP1103.Size = new System.Drawing.Size(185, 13);
            this.LblICP1103.TabIndex = 43;
            this.LblICP1103.Text = "the management of urinary catheters?";
            // 
            // ICP1103_1
            // 
            this.ICP1103_1.AutoSize = true;
            this.ICP1103_1.Location = new System.Drawing.Point(463, 12);
            this.ICP1103_1.Name = "ICP1103_1";
            this.ICP1103_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1103_1.TabIndex = 33;
            this.ICP1103_1.TabStop = true;
            this.ICP1103_1.Text = "Yes";
            this.ICP1103_1.UseVisualStyleBackColor = true;
            // 
            // ICP1103_2
            // 
            this.ICP1103_2.AutoSize = true;
            this.ICP1103_2.Location = new System.Drawing.Point(543, 12);
            this.ICP1103_2.Name = "ICP1103_2";
            this.ICP1103_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1103_2.TabIndex = 38;
            this.ICP1103_2.TabStop = true;
            this.ICP1103_2.Text = "No";
            this.ICP1103_2.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.LblICP1102);
            this.groupBox11.Controls.Add(this.ICP1102_1);
            this.groupBox11.Controls.Add(this.ICP1102_2);
            this.groupBox11.Location = new System.Drawing.Point(45, 93);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(694, 35);
            this.groupBox11.TabIndex = 59;
            this.groupBox11.TabStop = false;
            // 
            // LblICP1102
            // 
            this.LblICP1102.AutoSize = true;
            this.LblICP1102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP1102.Location = new System.Drawing.Point(16, 14);
            this.LblICP1102.Name = "LblICP1102";
            this.LblICP1102.Size = new System.Drawing.Size(77, 13);
            this.LblICP1102.TabIndex = 42;
            this.LblICP1102.Text = "hand hygiene?";
            // 
            // ICP1102_1
            // 
            this.ICP1102_1.AutoSize = true;
            this.ICP1102_1.Location = new System.Drawing.Point(463, 12);
            this.ICP1102_1.Name = "ICP1102_1";
            this.ICP1102_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1102_1.TabIndex = 32;
            this.ICP1102_1.TabStop = true;
            this.ICP1102_1.Text = "Yes";
            this.ICP1102_1.UseVisualStyleBackColor = true;
            // 
            // ICP1102_2
            // 
            this.ICP1102_2.AutoSize = true;
            this.ICP1102_2.Location = new System.Drawing.Point(543, 12);
            this.ICP1102_2.Name = "ICP1102_2";
            this.ICP1102_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1102_2.TabIndex = 37;
            this.ICP1102_2.TabStop = true;
            this.ICP1102_2.Text = "No";
            this.ICP1102_2.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.LblICP1101);
            this.groupBox10.Controls.Add(this.ICP1101_1);
            this.groupBox10.Controls.Add(this.ICP1101_2);
            this.groupBox10.Location = new System.Drawing.Point(45, 57);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(694, 35);
            this.groupBox10.TabIndex = 58;
            this.groupBox10.TabStop = false;
            // 
            // LblICP1101
            // 
            this.LblICP1101.AutoSize = true;
            this.LblICP1101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblICP1101.Location = new System.Drawing.Point(16, 15);
            this.LblICP1101.Name = "LblICP1101";
            this.LblICP1101.Size = new System.Drawing.Size(356, 13);
            this.LblICP1101.TabIndex = 41;
            this.LblICP1101.Text = "the management of MRSA and/or other multidrug resistant microorganisms";
            // 
            // ICP1101_1
            // 
            this.ICP1101_1.AutoSize = true;
            this.ICP1101_1.Location = new System.Drawing.Point(463, 11);
            this.ICP1101_1.Name = "ICP1101_1";
            this.ICP1101_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1101_1.TabIndex = 31;
            this.ICP1101_1.TabStop = true;
            this.ICP1101_1.Text = "Yes";
            this.ICP1101_1.UseVisualStyleBackColor = true;
            // 
            // ICP1101_2
            // 
            this.ICP1101_2.AutoSize = true;
            this.ICP1101_2.Location = new System.Drawing.Point(543, 11);
            this.ICP1101_2.Name = "ICP1101_2";
            this.ICP1101_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1101_2.TabIndex = 36;
            this.ICP1101_2.TabStop = true;
            this.ICP1101_2.Text = "No";
            this.ICP1101_2.UseVisualStyleBackColor = true;
            // 
            // LblICP11
            // 
            this.LblICP11.AutoSize = true;
            this.LblICP11.Location = new System.Drawing.Point(23, 22);
            this.LblICP11.Name = "LblICP11";
            this.LblICP11.Size = new System.Drawing.Size(238, 13);
            this.LblICP11.TabIndex = 57;
            this.LblICP11.Text = "7. In the facility, is a written protocol available for:";
            // 
            // TabDPart5
            // 
            this.TabDPart5.Controls.Add(this.LblICP13_1);
            this.TabDPart5.Controls.Add(this.ICP13);
            this.TabDPart5.Controls.Add(this.LblICP13);
            this.TabDPart5.Controls.Add(this.panel23);
            this.TabDPart5.Controls.Add(this.LblICP16);
            this.TabDPart5.Controls.Add(this.LblICP1504);
            this.TabDPart5.Controls.Add(this.panel22);
            this.TabDPart5.Controls.Add(this.LblICP1503);
            this.TabDPart5.Controls.Add(this.panel20);
            this.TabDPart5.Controls.Add(this.LblICP1502);
            this.TabDPart5.Controls.Add(this.panel19);
            this.TabDPart5.Controls.Add(this.LblICP1501);
            this.TabDPart5.Controls.Add(this.panel3);
            this.TabDPart5.Controls.Add(this.LblICP15);
            this.TabDPart5.Location = new System.Drawing.Point(4, 22);
            this.TabDPart5.Name = "TabDPart5";
            this.TabDPart5.Size = new System.Drawing.Size(792, 394);
            this.TabDPart5.TabIndex = 4;
            this.TabDPart5.Text = "Part 5";
            this.TabDPart5.UseVisualStyleBackColor = true;
            // 
            // LblICP13_1
            // 
            this.LblICP13_1.AutoSize = true;
            this.LblICP13_1.Location = new System.Drawing.Point(130, 340);
            this.LblICP13_1.Name = "LblICP13_1";
            this.LblICP13_1.Size = new System.Drawing.Size(60, 13);
            this.LblICP13_1.TabIndex = 90;
            this.LblICP13_1.Text = "L./last year";
            // 
            // ICP13
            // 
            this.ICP13.Location = new System.Drawing.Point(50, 337);
            this.ICP13.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ICP13.Name = "ICP13";
            this.ICP13.Size = new System.Drawing.Size(80, 20);
            this.ICP13.TabIndex = 89;
            // 
            // LblICP13
            // 
            this.LblICP13.AutoSize = true;
            this.LblICP13.Location = new System.Drawing.Point(28, 318);
            this.LblICP13.Name = "LblICP13";
            this.LblICP13.Size = new System.Drawing.Size(441, 13);
            this.LblICP13.TabIndex = 88;
            this.LblICP13.Text = "11. How many litres of hand alcohol were used last year? (Total annual consumptio" +
                "n in litres)";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.ICP16_3);
            this.panel23.Controls.Add(this.ICP16_1);
            this.panel23.Controls.Add(this.ICP16_2);
            this.panel23.Location = new System.Drawing.Point(47, 205);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(714, 78);
            this.panel23.TabIndex = 87;
            // 
            // ICP16_3
            // 
            this.ICP16_3.AutoSize = true;
            this.ICP16_3.Location = new System.Drawing.Point(3, 49);
            this.ICP16_3.Name = "ICP16_3";
            this.ICP16_3.Size = new System.Drawing.Size(254, 17);
            this.ICP16_3.TabIndex = 2;
            this.ICP16_3.Text = "Hand washing with water and an antiseptic soap";
            this.ICP16_3.UseVisualStyleBackColor = true;
            // 
            // ICP16_1
            // 
            this.ICP16_1.AutoSize = true;
            this.ICP16_1.Location = new System.Drawing.Point(3, 3);
            this.ICP16_1.Name = "ICP16_1";
            this.ICP16_1.Size = new System.Drawing.Size(220, 17);
            this.ICP16_1.TabIndex = 0;
            this.ICP16_1.Text = "Hand disinfection with an alcohol solution";
            this.ICP16_1.UseVisualStyleBackColor = true;
            // 
            // ICP16_2
            // 
            this.ICP16_2.AutoSize = true;
            this.ICP16_2.Location = new System.Drawing.Point(3, 26);
            this.ICP16_2.Name = "ICP16_2";
            this.ICP16_2.Size = new System.Drawing.Size(269, 17);
            this.ICP16_2.TabIndex = 1;
            this.ICP16_2.Text = "Hand washing with water and a non antiseptic soap";
            this.ICP16_2.UseVisualStyleBackColor = true;
            // 
            // LblICP16
            // 
            this.LblICP16.AutoSize = true;
            this.LblICP16.Location = new System.Drawing.Point(28, 178);
            this.LblICP16.Name = "LblICP16";
            this.LblICP16.Size = new System.Drawing.Size(473, 13);
            this.LblICP16.TabIndex = 86;
            this.LblICP16.Text = "10. Which hand hygiene method is most frequently used in your facility (only one " +
                "answer possible) ?";
            // 
            // LblICP1504
            // 
            this.LblICP1504.AutoSize = true;
            this.LblICP1504.Location = new System.Drawing.Point(47, 135);
            this.LblICP1504.Name = "LblICP1504";
            this.LblICP1504.Size = new System.Drawing.Size(124, 13);
            this.LblICP1504.TabIndex = 85;
            this.LblICP1504.Text = "Bar soap in clinical areas";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.ICP1504_1);
            this.panel22.Controls.Add(this.ICP1504_2);
            this.panel22.Location = new System.Drawing.Point(345, 130);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(200, 25);
            this.panel22.TabIndex = 84;
            // 
            // ICP1504_1
            // 
            this.ICP1504_1.AutoSize = true;
            this.ICP1504_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1504_1.Name = "ICP1504_1";
            this.ICP1504_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1504_1.TabIndex = 1;
            this.ICP1504_1.Text = "Yes";
            this.ICP1504_1.UseVisualStyleBackColor = true;
            // 
            // ICP1504_2
            // 
            this.ICP1504_2.AutoSize = true;
            this.ICP1504_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1504_2.Name = "ICP1504_2";
            this.ICP1504_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1504_2.TabIndex = 2;
            this.ICP1504_2.Text = "No";
            this.ICP1504_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1503
            // 
            this.LblICP1503.AutoSize = true;
            this.LblICP1503.Location = new System.Drawing.Point(47, 109);
            this.LblICP1503.Name = "LblICP1503";
            this.LblICP1503.Size = new System.Drawing.Size(147, 13);
            this.LblICP1503.TabIndex = 84;
            this.LblICP1503.Text = "Liquid soap (antiseptic/ other)";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.ICP1503_1);
            this.panel20.Controls.Add(this.ICP1503_2);
            this.panel20.Location = new System.Drawing.Point(345, 104);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(200, 25);
            this.panel20.TabIndex = 83;
            // 
            // ICP1503_1
            // 
            this.ICP1503_1.AutoSize = true;
            this.ICP1503_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1503_1.Name = "ICP1503_1";
            this.ICP1503_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1503_1.TabIndex = 1;
            this.ICP1503_1.Text = "Yes";
            this.ICP1503_1.UseVisualStyleBackColor = true;
            // 
            // ICP1503_2
            // 
            this.ICP1503_2.AutoSize = true;
            this.ICP1503_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1503_2.Name = "ICP1503_2";
            this.ICP1503_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1503_2.TabIndex = 2;
            this.ICP1503_2.Text = "No";
            this.ICP1503_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1502
            // 
            this.LblICP1502.AutoSize = true;
            this.LblICP1502.Location = new System.Drawing.Point(47, 83);
            this.LblICP1502.Name = "LblICP1502";
            this.LblICP1502.Size = new System.Drawing.Size(88, 13);
            this.LblICP1502.TabIndex = 82;
            this.LblICP1502.Text = "Wipes (alcoholic)";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.ICP1502_1);
            this.panel19.Controls.Add(this.ICP1502_2);
            this.panel19.Location = new System.Drawing.Point(345, 78);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(200, 25);
            this.panel19.TabIndex = 81;
            // 
            // ICP1502_1
            // 
            this.ICP1502_1.AutoSize = true;
            this.ICP1502_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1502_1.Name = "ICP1502_1";
            this.ICP1502_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1502_1.TabIndex = 1;
            this.ICP1502_1.Text = "Yes";
            this.ICP1502_1.UseVisualStyleBackColor = true;
            // 
            // ICP1502_2
            // 
            this.ICP1502_2.AutoSize = true;
            this.ICP1502_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1502_2.Name = "ICP1502_2";
            this.ICP1502_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1502_2.TabIndex = 2;
            this.ICP1502_2.Text = "No";
            this.ICP1502_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1501
            // 
            this.LblICP1501.AutoSize = true;
            this.LblICP1501.Location = new System.Drawing.Point(47, 57);
            this.LblICP1501.Name = "LblICP1501";
            this.LblICP1501.Size = new System.Drawing.Size(99, 13);
            this.LblICP1501.TabIndex = 80;
            this.LblICP1501.Text = "Alcohol rub solution";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ICP1501_1);
            this.panel3.Controls.Add(this.ICP1501_2);
            this.panel3.Location = new System.Drawing.Point(345, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 25);
            this.panel3.TabIndex = 79;
            // 
            // ICP1501_1
            // 
            this.ICP1501_1.AutoSize = true;
            this.ICP1501_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1501_1.Name = "ICP1501_1";
            this.ICP1501_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1501_1.TabIndex = 1;
            this.ICP1501_1.Text = "Yes";
            this.ICP1501_1.UseVisualStyleBackColor = true;
            // 
            // ICP1501_2
            // 
            this.ICP1501_2.AutoSize = true;
            this.ICP1501_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1501_2.Name = "ICP1501_2";
            this.ICP1501_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1501_2.TabIndex = 2;
            this.ICP1501_2.Text = "No";
            this.ICP1501_2.UseVisualStyleBackColor = true;
            // 
            // LblICP15
            // 
            this.LblICP15.AutoSize = true;
            this.LblICP15.Location = new System.Drawing.Point(28, 27);
            this.LblICP15.Name = "LblICP15";
            this.LblICP15.Size = new System.Drawing.Size(366, 13);
            this.LblICP15.TabIndex = 74;
            this.LblICP15.Text = "9. In the facility, which of following products are available for hand hygiene ?";
            // 
            // TabDPart6
            // 
            this.TabDPart6.Controls.Add(this.LblICP1805);
            this.TabDPart6.Controls.Add(this.panel28);
            this.TabDPart6.Controls.Add(this.LblICP1804);
            this.TabDPart6.Controls.Add(this.panel24);
            this.TabDPart6.Controls.Add(this.LblICP1803);
            this.TabDPart6.Controls.Add(this.panel25);
            this.TabDPart6.Controls.Add(this.LblICP1802);
            this.TabDPart6.Controls.Add(this.panel26);
            this.TabDPart6.Controls.Add(this.LblICP1801);
            this.TabDPart6.Controls.Add(this.panel27);
            this.TabDPart6.Controls.Add(this.LblICP18);
            this.TabDPart6.Controls.Add(this.ICP1704);
            this.TabDPart6.Controls.Add(this.ICP1703);
            this.TabDPart6.Controls.Add(this.ICP1702);
            this.TabDPart6.Controls.Add(this.ICP1701);
            this.TabDPart6.Controls.Add(this.LblICP17);
            this.TabDPart6.Controls.Add(this.panel15);
            this.TabDPart6.Controls.Add(this.LblICP14);
            this.TabDPart6.Location = new System.Drawing.Point(4, 22);
            this.TabDPart6.Name = "TabDPart6";
            this.TabDPart6.Size = new System.Drawing.Size(792, 394);
            this.TabDPart6.TabIndex = 5;
            this.TabDPart6.Text = "Part 6";
            this.TabDPart6.UseVisualStyleBackColor = true;
            // 
            // LblICP1805
            // 
            this.LblICP1805.AutoSize = true;
            this.LblICP1805.Location = new System.Drawing.Point(46, 361);
            this.LblICP1805.Name = "LblICP1805";
            this.LblICP1805.Size = new System.Drawing.Size(95, 13);
            this.LblICP1805.TabIndex = 95;
            this.LblICP1805.Text = "Protective goggles";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.ICP1805_1);
            this.panel28.Controls.Add(this.ICP1805_2);
            this.panel28.Location = new System.Drawing.Point(344, 356);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(200, 25);
            this.panel28.TabIndex = 94;
            // 
            // ICP1805_1
            // 
            this.ICP1805_1.AutoSize = true;
            this.ICP1805_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1805_1.Name = "ICP1805_1";
            this.ICP1805_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1805_1.TabIndex = 1;
            this.ICP1805_1.Text = "Yes";
            this.ICP1805_1.UseVisualStyleBackColor = true;
            // 
            // ICP1805_2
            // 
            this.ICP1805_2.AutoSize = true;
            this.ICP1805_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1805_2.Name = "ICP1805_2";
            this.ICP1805_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1805_2.TabIndex = 2;
            this.ICP1805_2.Text = "No";
            this.ICP1805_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1804
            // 
            this.LblICP1804.AutoSize = true;
            this.LblICP1804.Location = new System.Drawing.Point(46, 335);
            this.LblICP1804.Name = "LblICP1804";
            this.LblICP1804.Size = new System.Drawing.Size(100, 13);
            this.LblICP1804.TabIndex = 93;
            this.LblICP1804.Text = "Aprons (no sleeves)";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.ICP1804_1);
            this.panel24.Controls.Add(this.ICP1804_2);
            this.panel24.Location = new System.Drawing.Point(344, 330);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(200, 25);
            this.panel24.TabIndex = 91;
            // 
            // ICP1804_1
            // 
            this.ICP1804_1.AutoSize = true;
            this.ICP1804_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1804_1.Name = "ICP1804_1";
            this.ICP1804_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1804_1.TabIndex = 1;
            this.ICP1804_1.Text = "Yes";
            this.ICP1804_1.UseVisualStyleBackColor = true;
            // 
            // ICP1804_2
            // 
            this.ICP1804_2.AutoSize = true;
            this.ICP1804_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1804_2.Name = "ICP1804_2";
            this.ICP1804_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1804_2.TabIndex = 2;
            this.ICP1804_2.Text = "No";
            this.ICP1804_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1803
            // 
            this.LblICP1803.AutoSize = true;
            this.LblICP1803.Location = new System.Drawing.Point(46, 309);
            this.LblICP1803.Name = "LblICP1803";
            this.LblICP1803.Size = new System.Drawing.Size(103, 13);
            this.LblICP1803.TabIndex = 92;
            this.LblICP1803.Text = "Gown (long sleeves)";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.ICP1803_1);
            this.panel25.Controls.Add(this.ICP1803_2);
            this.panel25.Location = new System.Drawing.Point(344, 304);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(200, 25);
            this.panel25.TabIndex = 90;
            // 
            // ICP1803_1
            // 
            this.ICP1803_1.AutoSize = true;
            this.ICP1803_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1803_1.Name = "ICP1803_1";
            this.ICP1803_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1803_1.TabIndex = 1;
            this.ICP1803_1.Text = "Yes";
            this.ICP1803_1.UseVisualStyleBackColor = true;
            // 
            // ICP1803_2
            // 
            this.ICP1803_2.AutoSize = true;
            this.ICP1803_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1803_2.Name = "ICP1803_2";
            this.ICP1803_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1803_2.TabIndex = 2;
            this.ICP1803_2.Text = "No";
            this.ICP1803_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1802
            // 
            this.LblICP1802.AutoSize = true;
            this.LblICP1802.Location = new System.Drawing.Point(46, 283);
            this.LblICP1802.Name = "LblICP1802";
            this.LblICP1802.Size = new System.Drawing.Size(33, 13);
            this.LblICP1802.TabIndex = 89;
            this.LblICP1802.Text = "Mask";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.ICP1802_1);
            this.panel26.Controls.Add(this.ICP1802_2);
            this.panel26.Location = new System.Drawing.Point(344, 278);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(200, 25);
            this.panel26.TabIndex = 88;
            // 
            // ICP1802_1
            // 
            this.ICP1802_1.AutoSize = true;
            this.ICP1802_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1802_1.Name = "ICP1802_1";
            this.ICP1802_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1802_1.TabIndex = 1;
            this.ICP1802_1.Text = "Yes";
            this.ICP1802_1.UseVisualStyleBackColor = true;
            // 
            // ICP1802_2
            // 
            this.ICP1802_2.AutoSize = true;
            this.ICP1802_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1802_2.Name = "ICP1802_2";
            this.ICP1802_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1802_2.TabIndex = 2;
            this.ICP1802_2.Text = "No";
            this.ICP1802_2.UseVisualStyleBackColor = true;
            // 
            // LblICP1801
            // 
            this.LblICP1801.AutoSize = true;
            this.LblICP1801.Location = new System.Drawing.Point(46, 257);
            this.LblICP1801.Name = "LblICP1801";
            this.LblICP1801.Size = new System.Drawing.Size(40, 13);
            this.LblICP1801.TabIndex = 87;
            this.LblICP1801.Text = "Gloves";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.ICP1801_1);
            this.panel27.Controls.Add(this.ICP1801_2);
            this.panel27.Location = new System.Drawing.Point(344, 252);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(200, 25);
            this.panel27.TabIndex = 86;
            // 
            // ICP1801_1
            // 
            this.ICP1801_1.AutoSize = true;
            this.ICP1801_1.Location = new System.Drawing.Point(3, 3);
            this.ICP1801_1.Name = "ICP1801_1";
            this.ICP1801_1.Size = new System.Drawing.Size(43, 17);
            this.ICP1801_1.TabIndex = 1;
            this.ICP1801_1.Text = "Yes";
            this.ICP1801_1.UseVisualStyleBackColor = true;
            // 
            // ICP1801_2
            // 
            this.ICP1801_2.AutoSize = true;
            this.ICP1801_2.Location = new System.Drawing.Point(110, 3);
            this.ICP1801_2.Name = "ICP1801_2";
            this.ICP1801_2.Size = new System.Drawing.Size(39, 17);
            this.ICP1801_2.TabIndex = 2;
            this.ICP1801_2.Text = "No";
            this.ICP1801_2.UseVisualStyleBackColor = true;
            // 
            // LblICP18
            // 
            this.LblICP18.AutoSize = true;
            this.LblICP18.Location = new System.Drawing.Point(32, 225);
            this.LblICP18.Name = "LblICP18";
            this.LblICP18.Size = new System.Drawing.Size(411, 13);
            this.LblICP18.TabIndex = 83;
            this.LblICP18.Text = "14. In the facility, which of following equipments are available for personal pr" +
                "otection ?";
            // 
            // ICP1704
            // 
            this.ICP1704.AutoSize = true;
            this.ICP1704.Location = new System.Drawing.Point(48, 187);
            this.ICP1704.Name = "ICP1704";
            this.ICP1704.Size = new System.Drawing.Size(90, 17);
            this.ICP1704.TabIndex = 82;
            this.ICP1704.Text = "Cleaning staff";
            this.ICP1704.UseVisualStyleBackColor = true;
            // 
            // ICP1703
            // 
            this.ICP1703.AutoSize = true;
            this.ICP1703.Location = new System.Drawing.Point(48, 164);
            this.ICP1703.Name = "ICP1703";
            this.ICP1703.Size = new System.Drawing.Size(305, 17);
            this.ICP1703.TabIndex = 81;
            this.ICP1703.Text = "Physiotherapists, occupational therapist, speech therapist… ";
            this.ICP1703.UseVisualStyleBackColor = true;
            // 
            // ICP1702
            // 
            this.ICP1702.AutoSize = true;
            this.ICP1702.Location = new System.Drawing.Point(48, 141);
            this.ICP1702.Name = "ICP1702";
            this.ICP1702.Size = new System.Drawing.Size(137, 17);
            this.ICP1702.TabIndex = 80;
            this.ICP1702.Text = "Nurses and nurse aides";
            this.ICP1702.UseVisualStyleBackColor = true;
            // 
            // ICP1701
            // 
            this.ICP1701.AutoSize = true;
            this.ICP1701.Location = new System.Drawing.Point(48, 118);
            this.ICP1701.Name = "ICP1701";
            this.ICP1701.Size = new System.Drawing.Size(86, 17);
            this.ICP1701.TabIndex = 79;
            this.ICP1701.Text = "Medical staff";
            this.ICP1701.UseVisualStyleBackColor = true;
            // 
            // LblICP17
            // 
            this.LblICP17.AutoSize = true;
            this.LblICP17.Location = new System.Drawing.Point(32, 90);
            this.LblICP17.Name = "LblICP17";
            this.LblICP17.Size = new System.Drawing.Size(583, 13);
            this.LblICP17.TabIndex = 78;
            this.LblICP17.Text = "13. If last year a hand hygiene training session was organized, which staff memb" +
                "ers were invited to attend these sessions ?";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.ICP14_1);
            this.panel15.Controls.Add(this.ICP14_2);
            this.panel15.Location = new System.Drawing.Point(48, 38);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(200, 24);
            this.panel15.TabIndex = 77;
            // 
            // ICP14_1
            // 
            this.ICP14_1.AutoSize = true;
            this.ICP14_1.Location = new System.Drawing.Point(3, 3);
            this.ICP14_1.Name = "ICP14_1";
            this.ICP14_1.Size = new System.Drawing.Size(43, 17);
            this.ICP14_1.TabIndex = 1;
            this.ICP14_1.Text = "Yes";
            this.ICP14_1.UseVisualStyleBackColor = true;
            this.ICP14_1.CheckedChanged += new System.EventHandler(this.ICP14_1_CheckedChanged);
            // 
            // ICP14_2
            // 
            this.ICP14_2.AutoSize = true;
            this.ICP14_2.Location = new System.Drawing.Point(110, 3);
            this.ICP14_2.Name = "ICP14_2";
            this.ICP14_2.Size = new System.Drawing.Size(39, 17);
            this.ICP14_2.TabIndex = 2;
            this.ICP14_2.Text = "No";
            this.ICP14_2.UseVisualStyleBackColor = true;
            this.ICP14_2.CheckedChanged += new System.EventHandler(this.ICP14_2_CheckedChanged);
            // 
            // LblICP14
            // 
            this.LblICP14.AutoSize = true;
            this.LblICP14.Location = new System.Drawing.Point(32, 22);
            this.LblICP14.Name = "LblICP14";
            this.LblICP14.Size = new System.Drawing.Size(467, 13);
            this.LblICP14.TabIndex = 76;
            this.LblICP14.Text = "12. Last year, was a hand hygiene training session organized for care profession" +
                "als of the facility ?";
            // 
            // InstitutionalTabE
            // 
            this.InstitutionalTabE.Controls.Add(this.TabEMain);
            this.InstitutionalTabE.Location = new System.Drawing.Point(4, 22);
            this.InstitutionalTabE.Name = "InstitutionalTabE";
            this.InstitutionalTabE.Size = new System.Drawing.Size(860, 516);
            this.InstitutionalTabE.TabIndex = 4;
            this.InstitutionalTabE.Text = "E - Antimicrobial Policy";
            this.InstitutionalTabE.UseVisualStyleBackColor = true;
            // 
            // TabEMain
            // 
            this.TabEMain.Controls.Add(this.TabEPart1);
            this.TabEMain.Controls.Add(this.TabEPart2);
            this.TabEMain.Controls.Add(this.TabEPart3);
            this.TabEMain.Location = new System.Drawing.Point(19, 18);
            this.TabEMain.Name = "TabEMain";
            this.TabEMain.SelectedIndex = 0;
            this.TabEMain.Size = new System.Drawing.Size(800, 463);
            this.TabEMain.TabIndex = 0;
            // 
            // TabEPart1
            // 
            this.TabEPart1.Controls.Add(this.ABP0308);
            this.TabEPart1.Controls.Add(this.ABP0307);
            this.TabEPart1.Controls.Add(this.ABP0306);
            this.TabEPart1.Controls.Add(this.ABP0305);
            this.TabEPart1.Controls.Add(this.ABP0304);
            this.TabEPart1.Controls.Add(this.ABP0303);
            this.TabEPart1.Controls.Add(this.ABP0302);
            this.TabEPart1.Controls.Add(this.ABP0301);
            this.TabEPart1.Controls.Add(this.LblABP03);
            this.TabEPart1.Controls.Add(this.panel16);
            this.TabEPart1.Controls.Add(this.LblABP02_1);
            this.TabEPart1.Controls.Add(this.LblABP02);
            this.TabEPart1.Location = new System.Drawing.Point(4, 22);
            this.TabEPart1.Name = "TabEPart1";
            this.TabEPart1.Padding = new System.Windows.Forms.Padding(3);
            this.TabEPart1.Size = new System.Drawing.Size(792, 437);
            this.TabEPart1.TabIndex = 0;
            this.TabEPart1.Text = "Part 1";
            this.TabEPart1.UseVisualStyleBackColor = true;
            // 
            // ABP0308
            // 
            this.ABP0308.AutoSize = true;
            this.ABP0308.Location = new System.Drawing.Point(35, 338);
            this.ABP0308.Name = "ABP0308";
            this.ABP0308.Size = new System.Drawing.Size(201, 17);
            this.ABP0308.TabIndex = 66;
            this.ABP0308.Text = "Intravenously administered antibiotics";
            this.ABP0308.UseVisualStyleBackColor = true;
            // 
            // ABP0307
            // 
            this.ABP0307.AutoSize = true;
            this.ABP0307.Location = new System.Drawing.Point(35, 314);
            this.ABP0307.Name = "ABP0307";
            this.ABP0307.Size = new System.Drawing.Size(150, 17);
            this.ABP0307.TabIndex = 65;
            this.ABP0307.Text = "Broad spectrum antibiotics";
            this.ABP0307.UseVisualStyleBackColor = true;
            // 
            // ABP0306
            // 
            this.ABP0306.AutoSize = true;
            this.ABP0306.Location = new System.Drawing.Point(35, 290);
            this.ABP0306.Name = "ABP0306";
            this.ABP0306.Size = new System.Drawing.Size(93, 17);
            this.ABP0306.TabIndex = 64;
            this.ABP0306.Text = "Glycopeptides";
            this.ABP0306.UseVisualStyleBackColor = true;
            // 
            // ABP0305
            // 
            this.ABP0305.AutoSize = true;
            this.ABP0305.Location = new System.Drawing.Point(35, 266);
            this.ABP0305.Name = "ABP0305";
            this.ABP0305.Size = new System.Drawing.Size(72, 17);
            this.ABP0305.TabIndex = 63;
            this.ABP0305.Text = "Mupirocin";
            this.ABP0305.UseVisualStyleBackColor = true;
            // 
            // ABP0304
            // 
            this.ABP0304.AutoSize = true;
            this.ABP0304.Location = new System.Drawing.Point(35, 242);
            this.ABP0304.Name = "ABP0304";
            this.ABP0304.Size = new System.Drawing.Size(84, 17);
            this.ABP0304.TabIndex = 62;
            this.ABP0304.Text = "Vancomycin";
            this.ABP0304.UseVisualStyleBackColor = true;
            // 
            // ABP0303
            // 
            this.ABP0303.AutoSize = true;
            this.ABP0303.Location = new System.Drawing.Point(35, 218);
            this.ABP0303.Name = "ABP0303";
            this.ABP0303.Size = new System.Drawing.Size(106, 17);
            this.ABP0303.TabIndex = 61;
            this.ABP0303.Text = "Fluoroquinolones";
            this.ABP0303.UseVisualStyleBackColor = true;
            // 
            // ABP0302
            // 
            this.ABP0302.AutoSize = true;
            this.ABP0302.Location = new System.Drawing.Point(35, 194);
            this.ABP0302.Name = "ABP0302";
            this.ABP0302.Size = new System.Drawing.Size(168, 17);
            this.ABP0302.TabIndex = 60;
            this.ABP0302.Text = "3rd generation cephalosporins";
            this.ABP0302.UseVisualStyleBackColor = true;
            // 
            // ABP0301
            // 
            this.ABP0301.AutoSize = true;
            this.ABP0301.Location = new System.Drawing.Point(35, 170);
            this.ABP0301.Name = "ABP0301";
            this.ABP0301.Size = new System.Drawing.Size(91, 17);
            this.ABP0301.TabIndex = 59;
            this.ABP0301.Text = "Carbapenems";
            this.ABP0301.UseVisualStyleBackColor = true;
            // 
            // LblABP03
            // 
            this.LblABP03.AutoSize = true;
            this.LblABP03.Location = new System.Drawing.Point(29, 141);
            this.LblABP03.Name = "LblABP03";
            this.LblABP03.Size = new System.Drawing.Size(321, 13);
            this.LblABP03.TabIndex = 57;
            this.LblABP03.Text = "2. If a restrictive list exists, what kinds of antibiotics are restricted ? ";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.ABP02_1);
            this.panel16.Controls.Add(this.ABP02_2);
            this.panel16.Location = new System.Drawing.Point(35, 68);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(228, 30);
            this.panel16.TabIndex = 56;
            // 
            // ABP02_1
            // 
            this.ABP02_1.AutoSize = true;
            this.ABP02_1.Location = new System.Drawing.Point(3, 3);
            this.ABP02_1.Name = "ABP02_1";
            this.ABP02_1.Size = new System.Drawing.Size(43, 17);
            this.ABP02_1.TabIndex = 1;
            this.ABP02_1.Text = "Yes";
            this.ABP02_1.UseVisualStyleBackColor = true;
            this.ABP02_1.CheckedChanged += new System.EventHandler(this.ABP02_1_CheckedChanged);
            // 
            // ABP02_2
            // 
            this.ABP02_2.AutoSize = true;
            this.ABP02_2.Location = new System.Drawing.Point(110, 3);
            this.ABP02_2.Name = "ABP02_2";
            this.ABP02_2.Size = new System.Drawing.Size(39, 17);
            this.ABP02_2.TabIndex = 2;
            this.ABP02_2.Text = "No";
            this.ABP02_2.UseVisualStyleBackColor = true;
            this.ABP02_2.CheckedChanged += new System.EventHandler(this.ABP02_2_CheckedChanged);
            // 
            // LblABP02_1
            // 
            this.LblABP02_1.AutoSize = true;
            this.LblABP02_1.Location = new System.Drawing.Point(32, 49);
            this.LblABP02_1.Name = "LblABP02_1";
            this.LblABP02_1.Size = new System.Drawing.Size(356, 13);
            this.LblABP02_1.TabIndex = 12;
            this.LblABP02_1.Text = "(prescription requiring permission of a designated person or not to be used)";
            // 
            // LblABP02
            // 
            this.LblABP02.AutoSize = true;
            this.LblABP02.Location = new System.Drawing.Point(29, 32);
            this.LblABP02.Name = "LblABP02";
            this.LblABP02.Size = new System.Drawing.Size(358, 13);
            this.LblABP02.TabIndex = 11;
            this.LblABP02.Text = "1. Does the facility use a ‘restrictive list’ of antimicrobials to be prescribed" +
                "? ";
            // 
            // TabEPart2
            // 
            this.TabEPart2.Controls.Add(this.LblABP0503);
            this.TabEPart2.Controls.Add(this.panel29);
            this.TabEPart2.Controls.Add(this.LblABP0502);
            this.TabEPart2.Controls.Add(this.panel30);
            this.TabEPart2.Controls.Add(this.LblABP0501);
            this.TabEPart2.Controls.Add(this.panel31);
            this.TabEPart2.Controls.Add(this.ABP0411);
            this.TabEPart2.Controls.Add(this.ABP0410);
            this.TabEPart2.Controls.Add(this.LblABP05);
            this.TabEPart2.Controls.Add(this.ABP0409);
            this.TabEPart2.Controls.Add(this.ABP0408);
            this.TabEPart2.Controls.Add(this.ABP0407);
            this.TabEPart2.Controls.Add(this.ABP0406);
            this.TabEPart2.Controls.Add(this.ABP0405);
            this.TabEPart2.Controls.Add(this.ABP0404);
            this.TabEPart2.Controls.Add(this.ABP0403);
            this.TabEPart2.Controls.Add(this.ABP0402);
            this.TabEPart2.Controls.Add(this.ABP0401);
            this.TabEPart2.Controls.Add(this.LblABP04);
            this.TabEPart2.Location = new System.Drawing.Point(4, 22);
            this.TabEPart2.Name = "TabEPart2";
            this.TabEPart2.Padding = new System.Windows.Forms.Padding(3);
            this.TabEPart2.Size = new System.Drawing.Size(792, 437);
            this.TabEPart2.TabIndex = 1;
            this.TabEPart2.Text = "Part 2";
            this.TabEPart2.UseVisualStyleBackColor = true;
            // 
            // LblABP0503
            // 
            this.LblABP0503.AutoSize = true;
            this.LblABP0503.Location = new System.Drawing.Point(27, 394);
            this.LblABP0503.Name = "LblABP0503";
            this.LblABP0503.Size = new System.Drawing.Size(176, 13);
            this.LblABP0503.TabIndex = 117;
            this.LblABP0503.Text = "Wound and soft tissue infections ?  ";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.ABP0503_1);
            this.panel29.Controls.Add(this.ABP0503_2);
            this.panel29.Location = new System.Drawing.Point(325, 389);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(200, 25);
            this.panel29.TabIndex = 116;
            // 
            // ABP0503_1
            // 
            this.ABP0503_1.AutoSize = true;
            this.ABP0503_1.Location = new System.Drawing.Point(3, 3);
            this.ABP0503_1.Name = "ABP0503_1";
            this.ABP0503_1.Size = new System.Drawing.Size(43, 17);
            this.ABP0503_1.TabIndex = 1;
            this.ABP0503_1.Text = "Yes";
            this.ABP0503_1.UseVisualStyleBackColor = true;
            // 
            // ABP0503_2
            // 
            this.ABP0503_2.AutoSize = true;
            this.ABP0503_2.Location = new System.Drawing.Point(110, 3);
            this.ABP0503_2.Name = "ABP0503_2";
            this.ABP0503_2.Size = new System.Drawing.Size(39, 17);
            this.ABP0503_2.TabIndex = 2;
            this.ABP0503_2.Text = "No";
            this.ABP0503_2.UseVisualStyleBackColor = true;
            // 
            // LblABP0502
            // 
            this.LblABP0502.AutoSize = true;
            this.LblABP0502.Location = new System.Drawing.Point(27, 368);
            this.LblABP0502.Name = "LblABP0502";
            this.LblABP0502.Size = new System.Drawing.Size(121, 13);
            this.LblABP0502.TabIndex = 115;
            this.LblABP0502.Text = "Urinary tract infections ?";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.ABP0502_1);
            this.panel30.Controls.Add(this.ABP0502_2);
            this.panel30.Location = new System.Drawing.Point(325, 363);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(200, 25);
            this.panel30.TabIndex = 114;
            // 
            // ABP0502_1
            // 
            this.ABP0502_1.AutoSize = true;
            this.ABP0502_1.Location = new System.Drawing.Point(3, 3);
            this.ABP0502_1.Name = "ABP0502_1";
            this.ABP0502_1.Size = new System.Drawing.Size(43, 17);
            this.ABP0502_1.TabIndex = 1;
            this.ABP0502_1.Text = "Yes";
            this.ABP0502_1.UseVisualStyleBackColor = true;
            // 
            // ABP0502_2
            // 
            this.ABP0502_2.AutoSize = true;
            this.ABP0502_2.Location = new System.Drawing.Point(110, 3);
            this.ABP0502_2.Name = "ABP0502_2";
            this.ABP0502_2.Size = new System.Drawing.Size(39, 17);
            this.ABP0502_2.TabIndex = 2;
            this.ABP0502_2.Text = "No";
            this.ABP0502_2.UseVisualStyleBackColor = true;
            // 
            // LblABP0501
            // 
            this.LblABP0501.AutoSize = true;
            this.LblABP0501.Location = new System.Drawing.Point(27, 342);
            this.LblABP0501.Name = "LblABP0501";
            this.LblABP0501.Size = new System.Drawing.Size(141, 13);
            this.LblABP0501.TabIndex = 113;
            this.LblABP0501.Text = "Respiratory tract infections ?";
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.ABP0501_1);
            this.panel31.Controls.Add(this.ABP0501_2);
            this.panel31.Location = new System.Drawing.Point(325, 337);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(200, 25);
            this.panel31.TabIndex = 112;
            // 
            // ABP0501_1
            // 
            this.ABP0501_1.AutoSize = true;
            this.ABP0501_1.Location = new System.Drawing.Point(3, 3);
            this.ABP0501_1.Name = "ABP0501_1";
            this.ABP0501_1.Size = new System.Drawing.Size(43, 17);
            this.ABP0501_1.TabIndex = 1;
            this.ABP0501_1.Text = "Yes";
            this.ABP0501_1.UseVisualStyleBackColor = true;
            // 
            // ABP0501_2
            // 
            this.ABP0501_2.AutoSize = true;
            this.ABP0501_2.Location = new System.Drawing.Point(110, 3);
            this.ABP0501_2.Name = "ABP0501_2";
            this.ABP0501_2.Size = new System.Drawing.Size(39, 17);
            this.ABP0501_2.TabIndex = 2;
            this.ABP0501_2.Text = "No";
            this.ABP0501_2.UseVisualStyleBackColor = true;
            // 
            // ABP0411
            // 
            this.ABP0411.AutoSize = true;
            this.ABP0411.Location = new System.Drawing.Point(28, 278);
            this.ABP0411.Name = "ABP0411";
            this.ABP0411.Size = new System.Drawing.Size(115, 17);
            this.ABP0411.TabIndex = 111;
            this.ABP0411.Text = "None of the above";
            this.ABP0411.UseVisualStyleBackColor = true;
            this.ABP0411.CheckedChanged += new System.EventHandler(this.ABP0411_CheckedChanged);
            // 
            // ABP0410
            // 
            this.ABP0410.AutoSize = true;
            this.ABP0410.Location = new System.Drawing.Point(28, 255);
            this.ABP0410.Name = "ABP0410";
            this.ABP0410.Size = new System.Drawing.Size(327, 17);
            this.ABP0410.TabIndex = 110;
            this.ABP0410.Text = "Feedback to the GPs on antimicrobial consumption in the facility";
            this.ABP0410.UseVisualStyleBackColor = true;
            this.ABP0410.CheckedChanged += new System.EventHandler(this.ABP0410_CheckedChanged);
            // 
            // LblABP05
            // 
            this.LblABP05.AutoSize = true;
            this.LblABP05.Location = new System.Drawing.Point(25, 308);
            this.LblABP05.Name = "LblABP05";
            this.LblABP05.Size = new System.Drawing.Size(347, 13);
            this.LblABP05.TabIndex = 109;
            this.LblABP05.Text = "4. If written therapeutic guidelines are present in the facility, are they on :";
            // 
            // ABP0409
            // 
            this.ABP0409.AutoSize = true;
            this.ABP0409.Location = new System.Drawing.Point(28, 231);
            this.ABP0409.Name = "ABP0409";
            this.ABP0409.Size = new System.Drawing.Size(276, 17);
            this.ABP0409.TabIndex = 108;
            this.ABP0409.Text = "A therapeutic formulary, comprising a list of antibiotics";
            this.ABP0409.UseVisualStyleBackColor = true;
            this.ABP0409.CheckedChanged += new System.EventHandler(this.ABP0409_CheckedChanged);
            // 
            // ABP0408
            // 
            this.ABP0408.AutoSize = true;
            this.ABP0408.Location = new System.Drawing.Point(28, 207);
            this.ABP0408.Name = "ABP0408";
            this.ABP0408.Size = new System.Drawing.Size(356, 17);
            this.ABP0408.TabIndex = 107;
            this.ABP0408.Text = "Advice from a pharmacist for antimicrobial not included in the formulary";
            this.ABP0408.UseVisualStyleBackColor = true;
            this.ABP0408.CheckedChanged += new System.EventHandler(this.ABP0408_CheckedChanged);
            // 
            // ABP0407
            // 
            this.ABP0407.AutoSize = true;
            this.ABP0407.Location = new System.Drawing.Point(28, 183);
            this.ABP0407.Name = "ABP0407";
            this.ABP0407.Size = new System.Drawing.Size(650, 17);
            this.ABP0407.TabIndex = 106;
            this.ABP0407.Text = "A system that requires permission from a designated person(s) for prescribing of" +
                " restricted antimicrobial, not included in local formulary ";
            this.ABP0407.UseVisualStyleBackColor = true;
            this.ABP0407.CheckedChanged += new System.EventHandler(this.ABP0407_CheckedChanged);
            // 
            // ABP0406
            // 
            this.ABP0406.AutoSize = true;
            this.ABP0406.Location = new System.Drawing.Point(28, 159);
            this.ABP0406.Name = "ABP0406";
            this.ABP0406.Size = new System.Drawing.Size(757, 17);
            this.ABP0406.TabIndex = 105;
            this.ABP0406.Text = "Local (i.e. for that region/locality or national if small country) antimicrobial" +
                " resistance profile summaries available in the LTCF or in GP surgeries who pres" +
                "cribe";
            this.ABP0406.UseVisualStyleBackColor = true;
            this.ABP0406.CheckedChanged += new System.EventHandler(this.ABP0406_CheckedChanged);
            // 
            // ABP0405
            // 
            this.ABP0405.AutoSize = true;
            this.ABP0405.Location = new System.Drawing.Point(28, 135);
            this.ABP0405.Name = "ABP0405";
            this.ABP0405.Size = new System.Drawing.Size(597, 17);
            this.ABP0405.TabIndex = 104;
            this.ABP0405.Text = "A system to remind healthcare workers of the importance of microbiological sampl" +
                "es to inform the best antimicrobial choice";
            this.ABP0405.UseVisualStyleBackColor = true;
            this.ABP0405.CheckedChanged += new System.EventHandler(this.ABP0405_CheckedChanged);
            // 
            // ABP0404
            // 
            this.ABP0404.AutoSize = true;
            this.ABP0404.Location = new System.Drawing.Point(28, 111);
            this.ABP0404.Name = "ABP0404";
            this.ABP0404.Size = new System.Drawing.Size(354, 17);
            this.ABP0404.TabIndex = 103;
            this.ABP0404.Text = "Data available on annual antimicrobial consumption by antibiotic class";
            this.ABP0404.UseVisualStyleBackColor = true;
            this.ABP0404.CheckedChanged += new System.EventHandler(this.ABP0404_CheckedChanged);
            // 
            // ABP0403
            // 
            this.ABP0403.AutoSize = true;
            this.ABP0403.Location = new System.Drawing.Point(28, 87);
            this.ABP0403.Name = "ABP0403";
            this.ABP0403.Size = new System.Drawing.Size(397, 17);
            this.ABP0403.TabIndex = 102;
            this.ABP0403.Text = "Written guidelines for appropriate antimicrobial use (good practice) in the facil" +
                "ity";
            this.ABP0403.UseVisualStyleBackColor = true;
            this.ABP0403.CheckedChanged += new System.EventHandler(this.ABP0403_CheckedChanged);
            // 
            // ABP0402
            // 
            this.ABP0402.AutoSize = true;
            this.ABP0402.Location = new System.Drawing.Point(28, 63);
            this.ABP0402.Name = "ABP0402";
            this.ABP0402.Size = new System.Drawing.Size(317, 17);
            this.ABP0402.TabIndex = 101;
            this.ABP0402.Text = "Annual regular training on appropriate antimicrobial prescribing";
            this.ABP0402.UseVisualStyleBackColor = true;
            this.ABP0402.CheckedChanged += new System.EventHandler(this.ABP0402_CheckedChanged);
            // 
            // ABP0401
            // 
            this.ABP0401.AutoSize = true;
            this.ABP0401.Location = new System.Drawing.Point(28, 39);
            this.ABP0401.Name = "ABP0401";
            this.ABP0401.Size = new System.Drawing.Size(151, 17);
            this.ABP0401.TabIndex = 100;
            this.ABP0401.Text = "An antimicrobial committee";
            this.ABP0401.UseVisualStyleBackColor = true;
            this.ABP0401.CheckedChanged += new System.EventHandler(this.ABP0401_CheckedChanged);
            // 
            // LblABP04
            // 
            this.LblABP04.AutoSize = true;
            this.LblABP04.Location = new System.Drawing.Point(25, 22);
            this.LblABP04.Name = "LblABP04";
            this.LblABP04.Size = new System.Drawing.Size(277, 13);
            this.LblABP04.TabIndex = 99;
            this.LblABP04.Text = "3. Which of following elements are present in the facility ?";
            // 
            // TabEPart3
            // 
            this.TabEPart3.Controls.Add(this.LblABP08_1);
            this.TabEPart3.Controls.Add(this.panel18);
            this.TabEPart3.Controls.Add(this.panel17);
            this.TabEPart3.Controls.Add(this.panel1);
            this.TabEPart3.Controls.Add(this.LblABP08);
            this.TabEPart3.Controls.Add(this.LblABP07);
            this.TabEPart3.Controls.Add(this.LblABP06);
            this.TabEPart3.Location = new System.Drawing.Point(4, 22);
            this.TabEPart3.Name = "TabEPart3";
            this.TabEPart3.Size = new System.Drawing.Size(792, 437);
            this.TabEPart3.TabIndex = 2;
            this.TabEPart3.Text = "Part 3";
            this.TabEPart3.UseVisualStyleBackColor = true;
            // 
            // LblABP08_1
            // 
            this.LblABP08_1.AutoSize = true;
            this.LblABP08_1.Location = new System.Drawing.Point(41, 208);
            this.LblABP08_1.Name = "LblABP08_1";
            this.LblABP08_1.Size = new System.Drawing.Size(292, 13);
            this.LblABP08_1.TabIndex = 71;
            this.LblABP08_1.Text = "(annual summary report for MRSA, Clostridium difficile, etc ...)";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.ABP08_1);
            this.panel18.Controls.Add(this.ABP08_2);
            this.panel18.Location = new System.Drawing.Point(41, 235);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(219, 25);
            this.panel18.TabIndex = 70;
            // 
            // ABP08_1
            // 
            this.ABP08_1.AutoSize = true;
            this.ABP08_1.Location = new System.Drawing.Point(3, 3);
            this.ABP08_1.Name = "ABP08_1";
            this.ABP08_1.Size = new System.Drawing.Size(43, 17);
            this.ABP08_1.TabIndex = 1;
            this.ABP08_1.Text = "Yes";
            this.ABP08_1.UseVisualStyleBackColor = true;
            // 
            // ABP08_2
            // 
            this.ABP08_2.AutoSize = true;
            this.ABP08_2.Location = new System.Drawing.Point(116, 3);
            this.ABP08_2.Name = "ABP08_2";
            this.ABP08_2.Size = new System.Drawing.Size(39, 17);
            this.ABP08_2.TabIndex = 2;
            this.ABP08_2.Text = "No";
            this.ABP08_2.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.ABP07_1);
            this.panel17.Controls.Add(this.ABP07_2);
            this.panel17.Location = new System.Drawing.Point(41, 121);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(218, 35);
            this.panel17.TabIndex = 69;
            // 
            // ABP07_1
            // 
            this.ABP07_1.AutoSize = true;
            this.ABP07_1.Location = new System.Drawing.Point(3, 3);
            this.ABP07_1.Name = "ABP07_1";
            this.ABP07_1.Size = new System.Drawing.Size(43, 17);
            this.ABP07_1.TabIndex = 1;
            this.ABP07_1.Text = "Yes";
            this.ABP07_1.UseVisualStyleBackColor = true;
            // 
            // ABP07_2
            // 
            this.ABP07_2.AutoSize = true;
            this.ABP07_2.Location = new System.Drawing.Point(110, 3);
            this.ABP07_2.Name = "ABP07_2";
            this.ABP07_2.Size = new System.Drawing.Size(39, 17);
            this.ABP07_2.TabIndex = 2;
            this.ABP07_2.Text = "No";
            this.ABP07_2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ABP06_3);
            this.panel1.Controls.Add(this.ABP06_1);
            this.panel1.Controls.Add(this.ABP06_2);
            this.panel1.Location = new System.Drawing.Point(38, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 27);
            this.panel1.TabIndex = 68;
            // 
            // ABP06_3
            // 
            this.ABP06_3.AutoSize = true;
            this.ABP06_3.Location = new System.Drawing.Point(262, 3);
            this.ABP06_3.Name = "ABP06_3";
            this.ABP06_3.Size = new System.Drawing.Size(54, 17);
            this.ABP06_3.TabIndex = 3;
            this.ABP06_3.Text = "Never";
            this.ABP06_3.UseVisualStyleBackColor = true;
            // 
            // ABP06_1
            // 
            this.ABP06_1.AutoSize = true;
            this.ABP06_1.Location = new System.Drawing.Point(3, 3);
            this.ABP06_1.Name = "ABP06_1";
            this.ABP06_1.Size = new System.Drawing.Size(69, 17);
            this.ABP06_1.TabIndex = 1;
            this.ABP06_1.Text = "Routinely";
            this.ABP06_1.UseVisualStyleBackColor = true;
            // 
            // ABP06_2
            // 
            this.ABP06_2.AutoSize = true;
            this.ABP06_2.Location = new System.Drawing.Point(136, 3);
            this.ABP06_2.Name = "ABP06_2";
            this.ABP06_2.Size = new System.Drawing.Size(76, 17);
            this.ABP06_2.TabIndex = 2;
            this.ABP06_2.Text = "Sometimes";
            this.ABP06_2.UseVisualStyleBackColor = true;
            // 
            // LblABP08
            // 
            this.LblABP08.AutoSize = true;
            this.LblABP08.Location = new System.Drawing.Point(29, 187);
            this.LblABP08.Name = "LblABP08";
            this.LblABP08.Size = new System.Drawing.Size(399, 13);
            this.LblABP08.TabIndex = 67;
            this.LblABP08.Text = "7. Is a programme for surveillance of resistant micro-organims in place in the f" +
                "acility?";
            // 
            // LblABP07
            // 
            this.LblABP07.AutoSize = true;
            this.LblABP07.Location = new System.Drawing.Point(29, 103);
            this.LblABP07.Name = "LblABP07";
            this.LblABP07.Size = new System.Drawing.Size(477, 13);
            this.LblABP07.TabIndex = 66;
            this.LblABP07.Text = "6. Is a programme for surveillance of antimicrobial consumption and feedback in " +
                "place in the facility?";
            // 
            // LblABP06
            // 
            this.LblABP06.AutoSize = true;
            this.LblABP06.Location = new System.Drawing.Point(29, 27);
            this.LblABP06.Name = "LblABP06";
            this.LblABP06.Size = new System.Drawing.Size(432, 13);
            this.LblABP06.TabIndex = 65;
            this.LblABP06.Text = "5. Do you perform a urine dipstick test for detection of urinary tract infection" +
                "s in the facility?";
            // 
            // InstitutionalTabF
            // 
            this.InstitutionalTabF.Controls.Add(this.panel21);
            this.InstitutionalTabF.Controls.Add(this.LblDC07);
            this.InstitutionalTabF.Controls.Add(this.LblDC06);
            this.InstitutionalTabF.Controls.Add(this.DC0603);
            this.InstitutionalTabF.Controls.Add(this.DC0601);
            this.InstitutionalTabF.Controls.Add(this.DC0602);
            this.InstitutionalTabF.Location = new System.Drawing.Point(4, 22);
            this.InstitutionalTabF.Name = "InstitutionalTabF";
            this.InstitutionalTabF.Size = new System.Drawing.Size(860, 516);
            this.InstitutionalTabF.TabIndex = 5;
            this.InstitutionalTabF.Text = "F - HALT-2 surveyor(s)";
            this.InstitutionalTabF.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.DC07_2);
            this.panel21.Controls.Add(this.DC07_1);
            this.panel21.Location = new System.Drawing.Point(28, 147);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(288, 28);
            this.panel21.TabIndex = 8;
            // 
            // DC07_2
            // 
            this.DC07_2.AutoSize = true;
            this.DC07_2.Location = new System.Drawing.Point(127, 4);
            this.DC07_2.Name = "DC07_2";
            this.DC07_2.Size = new System.Drawing.Size(39, 17);
            this.DC07_2.TabIndex = 1;
            this.DC07_2.TabStop = true;
            this.DC07_2.Text = "No";
            this.DC07_2.UseVisualStyleBackColor = true;
            // 
            // DC07_1
            // 
            this.DC07_1.AutoSize = true;
            this.DC07_1.Location = new System.Drawing.Point(4, 4);
            this.DC07_1.Name = "DC07_1";
            this.DC07_1.Size = new System.Drawing.Size(43, 17);
            this.DC07_1.TabIndex = 0;
            this.DC07_1.TabStop = true;
            this.DC07_1.Text = "Yes";
            this.DC07_1.UseVisualStyleBackColor = true;
            // 
            // LblDC07
            // 
            this.LblDC07.AutoSize = true;
            this.LblDC07.Location = new System.Drawing.Point(25, 130);
            this.LblDC07.Name = "LblDC07";
            this.LblDC07.Size = new System.Drawing.Size(659, 13);
            this.LblDC07.TabIndex = 7;
            this.LblDC07.Text = "2. . If no physician was involved in the HALT-2 data collection (institutional a" +
                "nd resident questionnaires), did a physician validate the data ?";
            // 
            // LblDC06
            // 
            this.LblDC06.AutoSize = true;
            this.LblDC06.Location = new System.Drawing.Point(22, 23);
            this.LblDC06.Name = "LblDC06";
            this.LblDC06.Size = new System.Drawing.Size(394, 13);
            this.LblDC06.TabIndex = 3;
            this.LblDC06.Text = "1. Who collected the HALT-2 data (incl. institutional and resident questionnaire" +
                "s) ?";
            // 
            // DC0603
            // 
            this.DC0603.AutoSize = true;
            this.DC0603.Location = new System.Drawing.Point(25, 88);
            this.DC0603.Name = "DC0603";
            this.DC0603.Size = new System.Drawing.Size(98, 17);
            this.DC0603.TabIndex = 6;
            this.DC0603.Text = "Another person";
            this.DC0603.UseVisualStyleBackColor = true;
            // 
            // DC0601
            // 
            this.DC0601.AutoSize = true;
            this.DC0601.Location = new System.Drawing.Point(25, 40);
            this.DC0601.Name = "DC0601";
            this.DC0601.Size = new System.Drawing.Size(80, 17);
            this.DC0601.TabIndex = 4;
            this.DC0601.Text = "A physician";
            this.DC0601.UseVisualStyleBackColor = true;
            this.DC0601.CheckedChanged += new System.EventHandler(this.DC0601_CheckedChanged);
            // 
            // DC0602
            // 
            this.DC0602.AutoSize = true;
            this.DC0602.Location = new System.Drawing.Point(25, 64);
            this.DC0602.Name = "DC0602";
            this.DC0602.Size = new System.Drawing.Size(62, 17);
            this.DC0602.TabIndex = 5;
            this.DC0602.Text = "A nurse";
            this.DC0602.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "hrhrthr";
            // 
            // Institutional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Controls.Add(this.InstitutionalTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Institutional";
            this.ShowIcon = false;
            this.Text = "Institutional Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Institutional_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Institutional_FormClosed);
            this.InstitutionalTabControl.ResumeLayout(false);
            this.InstitutionalTabA.ResumeLayout(false);
            this.InstitutionalTabA.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GI08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GI07)).EndInit();
            this.InstitutionalTabB.ResumeLayout(false);
            this.InstitutionalTabB.PerformLayout();
            this.InstitutionalTabC.ResumeLayout(false);
            this.TabCMain.ResumeLayout(false);
            this.TabCPart1.ResumeLayout(false);
            this.TabCPart1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.TabCPart2.ResumeLayout(false);
            this.TabCPart2.PerformLayout();
            this.TabCPart3.ResumeLayout(false);
            this.TabCPart3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.InstitutionalTabD.ResumeLayout(false);
            this.TabDMain.ResumeLayout(false);
            this.TabDPart1.ResumeLayout(false);
            this.TabDPart1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.TabDPart2.ResumeLayout(false);
            this.TabDPart2.PerformLayout();
            this.TabDPart3.ResumeLayout(false);
            this.TabDPart3.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ICP09)).EndInit();
            this.TabDPart4.ResumeLayout(false);
            this.TabDPart4.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.TabDPart5.ResumeLayout(false);
            this.TabDPart5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ICP13)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TabDPart6.ResumeLayout(false);
            this.TabDPart6.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.InstitutionalTabE.ResumeLayout(false);
            this.TabEMain.ResumeLayout(false);
            this.TabEPart1.ResumeLayout(false);
            this.TabEPart1.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.TabEPart2.ResumeLayout(false);
            this.TabEPart2.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.TabEPart3.ResumeLayout(false);
            this.TabEPart3.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.InstitutionalTabF.ResumeLayout(false);
            this.InstitutionalTabF.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
