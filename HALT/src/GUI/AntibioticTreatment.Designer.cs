using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace HALT.GUI
{
    partial class AntibioticTreatment : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntibioticTreatment));
            this.AntibioticTreatmentlTabControl = new System.Windows.Forms.TabControl();
            this.TabAntibioticTreatmentPart1 = new System.Windows.Forms.TabPage();
            this.LblABT10_1 = new System.Windows.Forms.Label();
            this.ABT01Txt = new System.Windows.Forms.TextBox();
            this.ABT10 = new System.Windows.Forms.TextBox();
            this.LblABT01_1 = new System.Windows.Forms.Label();
            this.ABT10txt = new System.Windows.Forms.TextBox();
            this.ABT01 = new System.Windows.Forms.ComboBox();
            this.LblABT10 = new System.Windows.Forms.Label();
            this.LblABT01 = new System.Windows.Forms.Label();
            this.TabAntibioticTreatmentPart2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ABT13_2 = new System.Windows.Forms.RadioButton();
            this.ABT13_1 = new System.Windows.Forms.RadioButton();
            this.LblABT13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ABT04_3 = new System.Windows.Forms.RadioButton();
            this.ABT04_2 = new System.Windows.Forms.RadioButton();
            this.ABT04_1 = new System.Windows.Forms.RadioButton();
            this.LblABT04 = new System.Windows.Forms.Label();
            this.ABT12 = new System.Windows.Forms.TextBox();
            this.LblABT12 = new System.Windows.Forms.Label();
            this.ABT11 = new System.Windows.Forms.ComboBox();
            this.LblABT11 = new System.Windows.Forms.Label();
            this.ABT05 = new System.Windows.Forms.ComboBox();
            this.LblABT05 = new System.Windows.Forms.Label();
            this.TabAntibioticTreatmentPart3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ABT06_3 = new System.Windows.Forms.RadioButton();
            this.ABT06_2 = new System.Windows.Forms.RadioButton();
            this.ABT06_1 = new System.Windows.Forms.RadioButton();
            this.LblABT06 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ABT07_4 = new System.Windows.Forms.RadioButton();
            this.ABT07_3 = new System.Windows.Forms.RadioButton();
            this.ABT07_2 = new System.Windows.Forms.RadioButton();
            this.ABT07_1 = new System.Windows.Forms.RadioButton();
            this.LblABT07 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ABT09_2 = new System.Windows.Forms.RadioButton();
            this.ABT09_1 = new System.Windows.Forms.RadioButton();
            this.LblABT09 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ABT08_2 = new System.Windows.Forms.RadioButton();
            this.ABT08_1 = new System.Windows.Forms.RadioButton();
            this.LblABT08 = new System.Windows.Forms.Label();
            this.TabAntibioticTreatmentIsoMicro = new System.Windows.Forms.TabPage();
            this.PanelRES03 = new System.Windows.Forms.Panel();
            this.RES03_4 = new System.Windows.Forms.RadioButton();
            this.RES03_3 = new System.Windows.Forms.RadioButton();
            this.RES03_2 = new System.Windows.Forms.RadioButton();
            this.RES03_1 = new System.Windows.Forms.RadioButton();
            this.PanelRES02 = new System.Windows.Forms.Panel();
            this.RES02_4 = new System.Windows.Forms.RadioButton();
            this.RES02_3 = new System.Windows.Forms.RadioButton();
            this.RES02_2 = new System.Windows.Forms.RadioButton();
            this.RES02_1 = new System.Windows.Forms.RadioButton();
            this.PanelRES01 = new System.Windows.Forms.Panel();
            this.RES01_4 = new System.Windows.Forms.RadioButton();
            this.RES01_3 = new System.Windows.Forms.RadioButton();
            this.RES01_2 = new System.Windows.Forms.RadioButton();
            this.RES01_1 = new System.Windows.Forms.RadioButton();
            this.LblMO03 = new System.Windows.Forms.Label();
            this.LblMO02 = new System.Windows.Forms.Label();
            this.LblMO01 = new System.Windows.Forms.Label();
            this.MO03 = new System.Windows.Forms.ComboBox();
            this.MO02 = new System.Windows.Forms.ComboBox();
            this.MO01 = new System.Windows.Forms.ComboBox();
            this.LblMO = new System.Windows.Forms.Label();
            this.AntibioticTreatmentlTabControl.SuspendLayout();
            this.TabAntibioticTreatmentPart1.SuspendLayout();
            this.TabAntibioticTreatmentPart2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.TabAntibioticTreatmentPart3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.TabAntibioticTreatmentIsoMicro.SuspendLayout();
            this.PanelRES03.SuspendLayout();
            this.PanelRES02.SuspendLayout();
            this.PanelRES01.SuspendLayout();
            this.SuspendLayout();
            // 
            // AntibioticTreatmentlTabControl
            // 
            this.AntibioticTreatmentlTabControl.Controls.Add(this.TabAntibioticTreatmentPart1);
            this.AntibioticTreatmentlTabControl.Controls.Add(this.TabAntibioticTreatmentPart2);
            this.AntibioticTreatmentlTabControl.Controls.Add(this.TabAntibioticTreatmentPart3);
            this.AntibioticTreatmentlTabControl.Controls.Add(this.TabAntibioticTreatmentIsoMicro);
            this.AntibioticTreatmentlTabControl.Location = new System.Drawing.Point(1, 0);
            this.AntibioticTreatmentlTabControl.Name = "AntibioticTreatmentlTabControl";
            this.AntibioticTreatmentlTabControl.SelectedIndex = 0;
            this.AntibioticTreatmentlTabControl.Size = new System.Drawing.Size(884, 415);
            this.AntibioticTreatmentlTabControl.TabIndex = 6;
            // 
            // TabAntibioticTreatmentPart1
            // 
            this.TabAntibioticTreatmentPart1.Controls.Add(this.LblABT10_1);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.ABT01Txt);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.ABT10);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.LblABT01_1);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.ABT10txt);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.ABT01);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.LblABT10);
            this.TabAntibioticTreatmentPart1.Controls.Add(this.LblABT01);
            this.TabAntibioticTreatmentPart1.Location = new System.Drawing.Point(4, 22);
            this.TabAntibioticTreatmentPart1.Name = "TabAntibioticTreatmentPart1";
            this.TabAntibioticTreatmentPart1.Padding = new System.Windows.Forms.Padding(3);
            this.TabAntibioticTreatmentPart1.Size = new System.Drawing.Size(876, 389);
            this.TabAntibioticTreatmentPart1.TabIndex = 0;
            this.TabAntibioticTreatmentPart1.Text = "Part 1";
            this.TabAntibioticTreatmentPart1.UseVisualStyleBackColor = true;
            // 
            // LblABT10_1
            // 
            this.LblABT10_1.AutoSize = true;
            this.LblABT10_1.Location = new System.Drawing.Point(21, 238);
            this.LblABT10_1.Name = "LblABT10_1";
            this.LblABT10_1.Size = new System.Drawing.Size(335, 13);
            this.LblABT10_1.TabIndex = 24;
            this.LblABT10_1.Text = "Complete corresponding ATC Code... (reserved to the national centre)";
            // 
            // ABT01Txt
            // 
            this.ABT01Txt.Location = new System.Drawing.Point(21, 199);
            this.ABT01Txt.Name = "ABT01Txt";
            this.ABT01Txt.Size = new System.Drawing.Size(465, 20);
            this.ABT01Txt.TabIndex = 17;
            this.ABT01Txt.TextChanged += new System.EventHandler(this.ABT01Txt_TextChanged);
            // 
            // ABT10
            // 
            this.ABT10.Enabled = false;
            this.ABT10.Location = new System.Drawing.Point(21, 107);
            this.ABT10.Name = "ABT10";
            this.ABT10.Size = new System.Drawing.Size(144, 20);
            this.ABT10.TabIndex = 23;
            // 
            // LblABT01_1
            // 
            this.LblABT01_1.AutoSize = true;
            this.LblABT01_1.Location = new System.Drawing.Point(18, 180);
            this.LblABT01_1.Name = "LblABT01_1";
            this.LblABT01_1.Size = new System.Drawing.Size(139, 13);
            this.LblABT01_1.TabIndex = 18;
            this.LblABT01_1.Text = "Antimicrobial name: free text";
            // 
            // ABT10txt
            // 
            this.ABT10txt.Location = new System.Drawing.Point(21, 257);
            this.ABT10txt.Name = "ABT10txt";
            this.ABT10txt.Size = new System.Drawing.Size(144, 20);
            this.ABT10txt.TabIndex = 22;
            // 
            // ABT01
            // 
            this.ABT01.FormattingEnabled = true;
            this.ABT01.Location = new System.Drawing.Point(24, 49);
            this.ABT01.Name = "ABT01";
            this.ABT01.Size = new System.Drawing.Size(465, 21);
            this.ABT01.TabIndex = 16;
            this.ABT01.SelectedIndexChanged += new System.EventHandler(this.ABT01_SelectedIndexChanged);
            this.ABT01.TextChanged += new System.EventHandler(this.ABT01_TextChanged);
            // 
            // LblABT10
            // 
            this.LblABT10.AutoSize = true;
            this.LblABT10.Location = new System.Drawing.Point(21, 88);
            this.LblABT10.Name = "LblABT10";
            this.LblABT10.Size = new System.Drawing.Size(127, 13);
            this.LblABT10.TabIndex = 20;
            this.LblABT10.Text = "Corresponding ATC Code";
            // 
            // LblABT01
            // 
            this.LblABT01.AutoSize = true;
            this.LblABT01.Location = new System.Drawing.Point(21, 31);
            this.LblABT01.Name = "LblABT01";
            this.LblABT01.Size = new System.Drawing.Size(217, 13);
            this.LblABT01.TabIndex = 1;
            this.LblABT01.Text = "Antimicrobial name: select an name in the list";
            // 
            // TabAntibioticTreatmentPart2
            // 
            this.TabAntibioticTreatmentPart2.Controls.Add(this.panel1);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.LblABT13);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.panel2);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.LblABT04);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.ABT12);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.LblABT12);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.ABT11);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.LblABT11);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.ABT05);
            this.TabAntibioticTreatmentPart2.Controls.Add(this.LblABT05);
            this.TabAntibioticTreatmentPart2.Location = new System.Drawing.Point(4, 22);
            this.TabAntibioticTreatmentPart2.Name = "TabAntibioticTreatmentPart2";
            this.TabAntibioticTreatmentPart2.Size = new System.Drawing.Size(876, 389);
            this.TabAntibioticTreatmentPart2.TabIndex = 1;
            this.TabAntibioticTreatmentPart2.Text = "Part 2";
            this.TabAntibioticTreatmentPart2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ABT13_2);
            this.panel1.Controls.Add(this.ABT13_1);
            this.panel1.Location = new System.Drawing.Point(26, 226);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 48);
            this.panel1.TabIndex = 33;
            // 
            // ABT13_2
            // 
            this.ABT13_2.AutoSize = true;
            this.ABT13_2.Location = new System.Drawing.Point(4, 28);
            this.ABT13_2.Name = "ABT13_2";
            this.ABT13_2.Size = new System.Drawing.Size(43, 17);
            this.ABT13_2.TabIndex = 1;
            this.ABT13_2.TabStop = true;
            this.ABT13_2.Text = "Yes";
            this.ABT13_2.UseVisualStyleBackColor = true;
            // 
            // ABT13_1
            // 
            this.ABT13_1.AutoSize = true;
            this.ABT13_1.Location = new System.Drawing.Point(4, 4);
            this.ABT13_1.Name = "ABT13_1";
            this.ABT13_1.Size = new System.Drawing.Size(39, 17);
            this.ABT13_1.TabIndex = 0;
            this.ABT13_1.TabStop = true;
            this.ABT13_1.Text = "No";
            this.ABT13_1.UseVisualStyleBackColor = true;
            // 
            // LblABT13
            // 
            this.LblABT13.AutoSize = true;
            this.LblABT13.Location = new System.Drawing.Point(26, 209);
            this.LblABT13.Name = "LblABT13";
            this.LblABT13.Size = new System.Drawing.Size(213, 13);
            this.LblABT13.TabIndex = 32;
            this.LblABT13.Text = "End date/review date of treatment known ?";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ABT04_3);
            this.panel2.Controls.Add(this.ABT04_2);
            this.panel2.Controls.Add(this.ABT04_1);
            this.panel2.Location = new System.Drawing.Point(26, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 93);
            this.panel2.TabIndex = 31;
            // 
            // ABT04_3
            // 
            this.ABT04_3.AutoSize = true;
            this.ABT04_3.Location = new System.Drawing.Point(4, 47);
            this.ABT04_3.Name = "ABT04_3";
            this.ABT04_3.Size = new System.Drawing.Size(51, 17);
            this.ABT04_3.TabIndex = 12;
            this.ABT04_3.TabStop = true;
            this.ABT04_3.Text = "Other";
            this.ABT04_3.UseVisualStyleBackColor = true;
            // 
            // ABT04_2
            // 
            this.ABT04_2.AutoSize = true;
            this.ABT04_2.Location = new System.Drawing.Point(4, 24);
            this.ABT04_2.Name = "ABT04_2";
            this.ABT04_2.Size = new System.Drawing.Size(139, 17);
            this.ABT04_2.TabIndex = 11;
            this.ABT04_2.TabStop = true;
            this.ABT04_2.Text = "Parenteral (IM, IV or SC)";
            this.ABT04_2.UseVisualStyleBackColor = true;
            // 
            // ABT04_1
            // 
            this.ABT04_1.AutoSize = true;
            this.ABT04_1.Location = new System.Drawing.Point(3, 3);
            this.ABT04_1.Name = "ABT04_1";
            this.ABT04_1.Size = new System.Drawing.Size(44, 17);
            this.ABT04_1.TabIndex = 10;
            this.ABT04_1.TabStop = true;
            this.ABT04_1.Text = "Oral";
            this.ABT04_1.UseVisualStyleBackColor = true;
            // 
            // LblABT04
            // 
            this.LblABT04.AutoSize = true;
            this.LblABT04.Location = new System.Drawing.Point(23, 38);
            this.LblABT04.Name = "LblABT04";
            this.LblABT04.Size = new System.Drawing.Size(99, 13);
            this.LblABT04.TabIndex = 30;
            this.LblABT04.Text = "Administration route";
            // 
            // ABT12
            // 
            this.ABT12.Location = new System.Drawing.Point(487, 190);
            this.ABT12.Multiline = true;
            this.ABT12.Name = "ABT12";
            this.ABT12.Size = new System.Drawing.Size(233, 20);
            this.ABT12.TabIndex = 29;
            // 
            // LblABT12
            // 
            this.LblABT12.AutoSize = true;
            this.LblABT12.Location = new System.Drawing.Point(484, 173);
            this.LblABT12.Name = "LblABT12";
            this.LblABT12.Size = new System.Drawing.Size(48, 13);
            this.LblABT12.TabIndex = 28;
            this.LblABT12.Text = "Specify :";
            // 
            // ABT11
            // 
            this.ABT11.FormattingEnabled = true;
            this.ABT11.Location = new System.Drawing.Point(484, 122);
            this.ABT11.Name = "ABT11";
            this.ABT11.Size = new System.Drawing.Size(236, 21);
            this.ABT11.TabIndex = 26;
            this.ABT11.SelectedIndexChanged += new System.EventHandler(this.ABT11_SelectedIndexChanged);
            // 
            // LblABT11
            // 
            this.LblABT11.AutoSize = true;
            this.LblABT11.Location = new System.Drawing.Point(480, 106);
            this.LblABT11.Name = "LblABT11";
            this.LblABT11.Size = new System.Drawing.Size(113, 13);
            this.LblABT11.TabIndex = 25;
            this.LblABT11.Text = "Antimicrobial given for:";
            // 
            // ABT05
            // 
            this.ABT05.FormattingEnabled = true;
            this.ABT05.Location = new System.Drawing.Point(484, 54);
            this.ABT05.Name = "ABT05";
            this.ABT05.Size = new System.Drawing.Size(236, 21);
            this.ABT05.TabIndex = 16;
            // 
            // LblABT05
            // 
            this.LblABT05.AutoSize = true;
            this.LblABT05.Location = new System.Drawing.Point(480, 38);
            this.LblABT05.Name = "LblABT05";
            this.LblABT05.Size = new System.Drawing.Size(96, 13);
            this.LblABT05.TabIndex = 15;
            this.LblABT05.Text = "Type of treatment :";
            // 
            // TabAntibioticTreatmentPart3
            // 
            this.TabAntibioticTreatmentPart3.Controls.Add(this.panel3);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.LblABT06);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.panel4);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.LblABT07);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.panel6);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.LblABT09);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.panel5);
            this.TabAntibioticTreatmentPart3.Controls.Add(this.LblABT08);
            this.TabAntibioticTreatmentPart3.Location = new System.Drawing.Point(4, 22);
            this.TabAntibioticTreatmentPart3.Name = "TabAntibioticTreatmentPart3";
            this.TabAntibioticTreatmentPart3.Size = new System.Drawing.Size(876, 389);
            this.TabAntibioticTreatmentPart3.TabIndex = 2;
            this.TabAntibioticTreatmentPart3.Text = "Part3";
            this.TabAntibioticTreatmentPart3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ABT06_3);
            this.panel3.Controls.Add(this.ABT06_2);
            this.panel3.Controls.Add(this.ABT06_1);
            this.panel3.Location = new System.Drawing.Point(31, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(254, 74);
            this.panel3.TabIndex = 24;
            // 
            // ABT06_3
            // 
            this.ABT06_3.AutoSize = true;
            this.ABT06_3.Location = new System.Drawing.Point(4, 52);
            this.ABT06_3.Name = "ABT06_3";
            this.ABT06_3.Size = new System.Drawing.Size(74, 17);
            this.ABT06_3.TabIndex = 2;
            this.ABT06_3.TabStop = true;
            this.ABT06_3.Text = "Elsewhere";
            this.ABT06_3.UseVisualStyleBackColor = true;
            // 
            // ABT06_2
            // 
            this.ABT06_2.AutoSize = true;
            this.ABT06_2.Location = new System.Drawing.Point(4, 28);
            this.ABT06_2.Name = "ABT06_2";
            this.ABT06_2.Size = new System.Drawing.Size(91, 17);
            this.ABT06_2.TabIndex = 1;
            this.ABT06_2.TabStop = true;
            this.ABT06_2.Text = "In the hospital";
            this.ABT06_2.UseVisualStyleBackColor = true;
            // 
            // ABT06_1
            // 
            this.ABT06_1.AutoSize = true;
            this.ABT06_1.Location = new System.Drawing.Point(4, 4);
            this.ABT06_1.Name = "ABT06_1";
            this.ABT06_1.Size = new System.Drawing.Size(85, 17);
            this.ABT06_1.TabIndex = 0;
            this.ABT06_1.TabStop = true;
            this.ABT06_1.Text = "In this facility";
            this.ABT06_1.UseVisualStyleBackColor = true;
            // 
            // LblABT06
            // 
            this.LblABT06.AutoSize = true;
            this.LblABT06.Location = new System.Drawing.Point(25, 34);
            this.LblABT06.Name = "LblABT06";
            this.LblABT06.Size = new System.Drawing.Size(100, 13);
            this.LblABT06.TabIndex = 23;
            this.LblABT06.Text = "Where prescribed ?";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ABT07_4);
            this.panel4.Controls.Add(this.ABT07_3);
            this.panel4.Controls.Add(this.ABT07_2);
            this.panel4.Controls.Add(this.ABT07_1);
            this.panel4.Location = new System.Drawing.Point(28, 198);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(257, 114);
            this.panel4.TabIndex = 22;
            // 
            // ABT07_4
            // 
            this.ABT07_4.AutoSize = true;
            this.ABT07_4.Location = new System.Drawing.Point(4, 72);
            this.ABT07_4.Name = "ABT07_4";
            this.ABT07_4.Size = new System.Drawing.Size(51, 17);
            this.ABT07_4.TabIndex = 3;
            this.ABT07_4.TabStop = true;
            this.ABT07_4.Text = "Other";
            this.ABT07_4.UseVisualStyleBackColor = true;
            // 
            // ABT07_3
            // 
            this.ABT07_3.AutoSize = true;
            this.ABT07_3.Location = new System.Drawing.Point(4, 50);
            this.ABT07_3.Name = "ABT07_3";
            this.ABT07_3.Size = new System.Drawing.Size(70, 17);
            this.ABT07_3.TabIndex = 2;
            this.ABT07_3.TabStop = true;
            this.ABT07_3.Text = "Specialist";
            this.ABT07_3.UseVisualStyleBackColor = true;
            // 
            // ABT07_2
            // 
            this.ABT07_2.AutoSize = true;
            this.ABT07_2.Location = new System.Drawing.Point(4, 27);
            this.ABT07_2.Name = "ABT07_2";
            this.ABT07_2.Size = new System.Drawing.Size(186, 17);
            this.ABT07_2.TabIndex = 1;
            this.ABT07_2.TabStop = true;
            this.ABT07_2.Text = "Medical doctor employed by LTCF";
            this.ABT07_2.UseVisualStyleBackColor = true;
            // 
            // ABT07_1
            // 
            this.ABT07_1.AutoSize = true;
            this.ABT07_1.Location = new System.Drawing.Point(4, 4);
            this.ABT07_1.Name = "ABT07_1";
            this.ABT07_1.Size = new System.Drawing.Size(40, 17);
            this.ABT07_1.TabIndex = 0;
            this.ABT07_1.TabStop = true;
            this.ABT07_1.Text = "GP";
            this.ABT07_1.UseVisualStyleBackColor = true;
            // 
            // LblABT07
            // 
            this.LblABT07.AutoSize = true;
            this.LblABT07.Location = new System.Drawing.Point(25, 182);
            this.LblABT07.Name = "LblABT07";
            this.LblABT07.Size = new System.Drawing.Size(91, 13);
            this.LblABT07.TabIndex = 21;
            this.LblABT07.Text = "Who prescribed ?";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ABT09_2);
            this.panel6.Controls.Add(this.ABT09_1);
            this.panel6.Location = new System.Drawing.Point(441, 52);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(428, 48);
            this.panel6.TabIndex = 7;
            // 
            // ABT09_2
            // 
            this.ABT09_2.AutoSize = true;
            this.ABT09_2.Location = new System.Drawing.Point(4, 28);
            this.ABT09_2.Name = "ABT09_2";
            this.ABT09_2.Size = new System.Drawing.Size(43, 17);
            this.ABT09_2.TabIndex = 1;
            this.ABT09_2.TabStop = true;
            this.ABT09_2.Text = "Yes";
            this.ABT09_2.UseVisualStyleBackColor = true;
            // 
            // ABT09_1
            // 
            this.ABT09_1.AutoSize = true;
            this.ABT09_1.Location = new System.Drawing.Point(4, 4);
            this.ABT09_1.Name = "ABT09_1";
            this.ABT09_1.Size = new System.Drawing.Size(39, 17);
            this.ABT09_1.TabIndex = 0;
            this.ABT09_1.TabStop = true;
            this.ABT09_1.Text = "No";
            this.ABT09_1.UseVisualStyleBackColor = true;
            // 
            // LblABT09
            // 
            this.LblABT09.Location = new System.Drawing.Point(442, 34);
            this.LblABT09.Name = "LblABT09";
            this.LblABT09.Size = new System.Drawing.Size(327, 15);
            this.LblABT09.TabIndex = 6;
            this.LblABT09.Text = "For urine: dipstick test before prescribing?";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ABT08_2);
            this.panel5.Controls.Add(this.ABT08_1);
            this.panel5.Location = new System.Drawing.Point(441, 202);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(428, 48);
            this.panel5.TabIndex = 1;
            // 
            // ABT08_2
            // 
            this.ABT08_2.AutoSize = true;
            this.ABT08_2.Location = new System.Drawing.Point(4, 28);
            this.ABT08_2.Name = "ABT08_2";
            this.ABT08_2.Size = new System.Drawing.Size(43, 17);
            this.ABT08_2.TabIndex = 1;
            this.ABT08_2.TabStop = true;
            this.ABT08_2.Text = "Yes";
            this.ABT08_2.UseVisualStyleBackColor = true;
            this.ABT08_2.CheckedChanged += new System.EventHandler(this.ABT08_2_CheckedChanged);
            // 
            // ABT08_1
            // 
            this.ABT08_1.AutoSize = true;
            this.ABT08_1.Location = new System.Drawing.Point(4, 4);
            this.ABT08_1.Name = "ABT08_1";
            this.ABT08_1.Size = new System.Drawing.Size(39, 17);
            this.ABT08_1.TabIndex = 0;
            this.ABT08_1.TabStop = true;
            this.ABT08_1.Text = "No";
            this.ABT08_1.UseVisualStyleBackColor = true;
            this.ABT08_1.CheckedChanged += new System.EventHandler(this.ABT08_1_CheckedChanged);
            // 
            // LblABT08
            // 
            this.LblABT08.AutoSize = true;
            this.LblABT08.Location = new System.Drawing.Point(442, 182);
            this.LblABT08.Name = "LblABT08";
            this.LblABT08.Size = new System.Drawing.Size(145, 13);
            this.LblABT08.TabIndex = 0;
            this.LblABT08.Text = "Was a culture sample taken?";
            // 
            // TabAntibioticTreatmentIsoMicro
            // 
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.PanelRES03);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.PanelRES02);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.PanelRES01);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.LblMO03);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.LblMO02);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.LblMO01);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.MO03);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.MO02);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.MO01);
            this.TabAntibioticTreatmentIsoMicro.Controls.Add(this.LblMO);
            this.TabAntibioticTreatmentIsoMicro.Location = new System.Drawing.Point(4, 22);
            this.TabAntibioticTreatmentIsoMicro.Name = "TabAntibioticTreatmentIsoMicro";
            this.TabAntibioticTreatmentIsoMicro.Size = new System.Drawing.Size(876, 389);
            this.TabAntibioticTreatmentIsoMicro.TabIndex = 3;
            this.TabAntibioticTreatmentIsoMicro.Text = "Isolated Microorganisms ";
            this.TabAntibioticTreatmentIsoMicro.UseVisualStyleBackColor = true;
            // 
            // PanelRES03
            // 
            this.PanelRES03.Controls.Add(this.RES03_4);
            this.PanelRES03.Controls.Add(this.RES03_3);
            this.PanelRES03.Controls.Add(this.RES03_2);
            this.PanelRES03.Controls.Add(this.RES03_1);
            this.PanelRES03.Location = new System.Drawing.Point(53, 308);
            this.PanelRES03.Name = "PanelRES03";
            this.PanelRES03.Size = new System.Drawing.Size(780, 45);
            this.PanelRES03.TabIndex = 26;
            // 
            // RES03_4
            // 
            this.RES03_4.AutoSize = true;
            this.RES03_4.Location = new System.Drawing.Point(441, 24);
            this.RES03_4.Name = "RES03_4";
            this.RES03_4.Size = new System.Drawing.Size(122, 17);
            this.RES03_4.TabIndex = 3;
            this.RES03_4.TabStop = true;
            this.RES03_4.Text = "Unknown resistance";
            this.RES03_4.UseVisualStyleBackColor = true;
            // 
            // RES03_3
            // 
            this.RES03_3.AutoSize = true;
            this.RES03_3.Location = new System.Drawing.Point(441, 3);
            this.RES03_3.Name = "RES03_3";
            this.RES03_3.Size = new System.Drawing.Size(288, 17);
            this.RES03_3.TabIndex = 2;
            this.RES03_3.TabStop = true;
            this.RES03_3.Text = "Specific resistance 2 (see code list with microorganisms)";
            this.RES03_3.UseVisualStyleBackColor = true;
            // 
            // RES03_2
            // 
            this.RES03_2.AutoSize = true;
            this.RES03_2.Location = new System.Drawing.Point(6, 23);
            this.RES03_2.Name = "RES03_2";
            this.RES03_2.Size = new System.Drawing.Size(288, 17);
            this.RES03_2.TabIndex = 1;
            this.RES03_2.TabStop = true;
            this.RES03_2.Text = "Specific resistance 1 (see code list with microorganisms)";
            this.RES03_2.UseVisualStyleBackColor = true;
            // 
            // RES03_1
            // 
            this.RES03_1.AutoSize = true;
            this.RES03_1.Location = new System.Drawing.Point(5, 3);
            this.RES03_1.Name = "RES03_1";
            this.RES03_1.Size = new System.Drawing.Size(90, 17);
            this.RES03_1.TabIndex = 0;
            this.RES03_1.TabStop = true;
            this.RES03_1.Text = "No resistance";
            this.RES03_1.UseVisualStyleBackColor = true;
            // 
            // PanelRES02
            // 
            this.PanelRES02.Controls.Add(this.RES02_4);
            this.PanelRES02.Controls.Add(this.RES02_3);
            this.PanelRES02.Controls.Add(this.RES02_2);
            this.PanelRES02.Controls.Add(this.RES02_1);
            this.PanelRES02.Location = new System.Drawing.Point(53, 195);
            this.PanelRES02.Name = "PanelRES02";
            this.PanelRES02.Size = new System.Drawing.Size(780, 45);
            this.PanelRES02.TabIndex = 25;
            // 
            // RES02_4
            // 
            this.RES02_4.AutoSize = true;
            this.RES02_4.Location = new System.Drawing.Point(441, 26);
            this.RES02_4.Name = "RES02_4";
            this.RES02_4.Size = new System.Drawing.Size(122, 17);
            this.RES02_4.TabIndex = 3;
            this.RES02_4.TabStop = true;
            this.RES02_4.Text = "Unknown resistance";
            this.RES02_4.UseVisualStyleBackColor = true;
            // 
            // RES02_3
            // 
            this.RES02_3.AutoSize = true;
            this.RES02_3.Location = new System.Drawing.Point(441, 3);
            this.RES02_3.Name = "RES02_3";
            this.RES02_3.Size = new System.Drawing.Size(288, 17);
            this.RES02_3.TabIndex = 2;
            this.RES02_3.TabStop = true;
            this.RES02_3.Text = "Specific resistance 2 (see code list with microorganisms)";
            this.RES02_3.UseVisualStyleBackColor = true;
            // 
            // RES02_2
            // 
            this.RES02_2.AutoSize = true;
            this.RES02_2.Location = new System.Drawing.Point(4, 24);
            this.RES02_2.Name = "RES02_2";
            this.RES02_2.Size = new System.Drawing.Size(288, 17);
            this.RES02_2.TabIndex = 1;
            this.RES02_2.TabStop = true;
            this.RES02_2.Text = "Specific resistance 1 (see code list with microorganisms)";
            this.RES02_2.UseVisualStyleBackColor = true;
            // 
            // RES02_1
            // 
            this.RES02_1.AutoSize = true;
            this.RES02_1.Location = new System.Drawing.Point(4, 1);
            this.RES02_1.Name = "RES02_1";
            this.RES02_1.Size = new System.Drawing.Size(90, 17);
            this.RES02_1.TabIndex = 0;
            this.RES02_1.TabStop = true;
            this.RES02_1.Text = "No resistance";
            this.RES02_1.UseVisualStyleBackColor = true;
            // 
            // PanelRES01
            // 
            this.PanelRES01.Controls.Add(this.RES01_4);
            this.PanelRES01.Controls.Add(this.RES01_3);
            this.PanelRES01.Controls.Add(this.RES01_2);
            this.PanelRES01.Controls.Add(this.RES01_1);
            this.PanelRES01.Location = new System.Drawing.Point(53, 85);
            this.PanelRES01.Name = "PanelRES01";
            this.PanelRES01.Size = new System.Drawing.Size(780, 45);
            this.PanelRES01.TabIndex = 24;
            // 
            // RES01_4
            // 
            this.RES01_4.AutoSize = true;
            this.RES01_4.Location = new System.Drawing.Point(441, 24);
            this.RES01_4.Name = "RES01_4";
            this.RES01_4.Size = new System.Drawing.Size(122, 17);
            this.RES01_4.TabIndex = 3;
            this.RES01_4.TabStop = true;
            this.RES01_4.Text = "Unknown resistance";
            this.RES01_4.UseVisualStyleBackColor = true;
            // 
            // RES01_3
            // 
            this.RES01_3.AutoSize = true;
            this.RES01_3.Location = new System.Drawing.Point(441, 3);
            this.RES01_3.Name = "RES01_3";
            this.RES01_3.Size = new System.Drawing.Size(288, 17);
            this.RES01_3.TabIndex = 2;
            this.RES01_3.TabStop = true;
            this.RES01_3.Text = "Specific resistance 2 (see code list with microorganisms)";
            this.RES01_3.UseVisualStyleBackColor = true;
            // 
            // RES01_2
            // 
            this.RES01_2.AutoSize = true;
            this.RES01_2.Location = new System.Drawing.Point(5, 24);
            this.RES01_2.Name = "RES01_2";
            this.RES01_2.Size = new System.Drawing.Size(288, 17);
            this.RES01_2.TabIndex = 1;
            this.RES01_2.TabStop = true;
            this.RES01_2.Text = "Specific resistance 1 (see code list with microorganisms)";
            this.RES01_2.UseVisualStyleBackColor = true;
            // 
            // RES01_1
            // 
            this.RES01_1.AutoSize = true;
            this.RES01_1.Location = new System.Drawing.Point(4, 1);
            this.RES01_1.Name = "RES01_1";
            this.RES01_1.Size = new System.Drawing.Size(90, 17);
            this.RES01_1.TabIndex = 0;
            this.RES01_1.TabStop = true;
            this.RES01_1.Text = "No resistance";
            this.RES01_1.UseVisualStyleBackColor = true;
            // 
            // LblMO03
            // 
            this.LblMO03.AutoSize = true;
            this.LblMO03.Location = new System.Drawing.Point(31, 283);
            this.LblMO03.Name = "LblMO03";
            this.LblMO03.Size = new System.Drawing.Size(16, 13);
            this.LblMO03.TabIndex = 6;
            this.LblMO03.Text = "3.";
            // 
            // LblMO02
            // 
            this.LblMO02.AutoSize = true;
            this.LblMO02.Location = new System.Drawing.Point(31, 171);
            this.LblMO02.Name = "LblMO02";
            this.LblMO02.Size = new System.Drawing.Size(16, 13);
            this.LblMO02.TabIndex = 5;
            this.LblMO02.Text = "2.";
            // 
            // LblMO01
            // 
            this.LblMO01.AutoSize = true;
            this.LblMO01.Location = new System.Drawing.Point(31, 61);
            this.LblMO01.Name = "LblMO01";
            this.LblMO01.Size = new System.Drawing.Size(16, 13);
            this.LblMO01.TabIndex = 4;
            this.LblMO01.Text = "1.";
            // 
            // MO03
            // 
            this.MO03.FormattingEnabled = true;
            this.MO03.Location = new System.Drawing.Point(53, 280);
            this.MO03.Name = "MO03";
            this.MO03.Size = new System.Drawing.Size(780, 21);
            this.MO03.TabIndex = 3;
            this.MO03.SelectedIndexChanged += new System.EventHandler(this.MO03_SelectedIndexChanged);
            this.MO03.TextChanged += new System.EventHandler(this.MO03_TextChanged);
            // 
            // MO02
            // 
            this.MO02.FormattingEnabled = true;
            this.MO02.Location = new System.Drawing.Point(53, 168);
            this.MO02.Name = "MO02";
            this.MO02.Size = new System.Drawing.Size(780, 21);
            this.MO02.TabIndex = 2;
            this.MO02.SelectedIndexChanged += new System.EventHandler(this.MO02_SelectedIndexChanged);
            this.MO02.TextChanged += new System.EventHandler(this.MO02_TextChanged);
            // 
            // MO01
            // 
            this.MO01.FormattingEnabled = true;
            this.MO01.Location = new System.Drawing.Point(53, 58);
            this.MO01.Name = "MO01";
            this.MO01.Size = new System.Drawing.Size(780, 21);
            this.MO01.TabIndex = 1;
            this.MO01.SelectedIndexChanged += new System.EventHandler(this.MO01_SelectedIndexChanged);
            this.MO01.TextChanged += new System.EventHandler(this.MO01_TextChanged);
            // 
            // LblMO
            // 
            this.LblMO.AutoSize = true;
            this.LblMO.Location = new System.Drawing.Point(32, 23);
            this.LblMO.Name = "LblMO";
            this.LblMO.Size = new System.Drawing.Size(161, 13);
            this.LblMO.TabIndex = 0;
            this.LblMO.Text = "Name of isolated microorganisms";
            // 
            // AntibioticTreatment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 482);
            this.Controls.Add(this.AntibioticTreatmentlTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AntibioticTreatment";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Antimicrobial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AntibioticTreatment_FormClosing);
            this.Shown += new System.EventHandler(this.AntibioticTreatment_Shown);
            this.AntibioticTreatmentlTabControl.ResumeLayout(false);
            this.TabAntibioticTreatmentPart1.ResumeLayout(false);
            this.TabAntibioticTreatmentPart1.PerformLayout();
            this.TabAntibioticTreatmentPart2.ResumeLayout(false);
            this.TabAntibioticTreatmentPart2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.TabAntibioticTreatmentPart3.ResumeLayout(false);
            this.TabAntibioticTreatmentPart3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.TabAntibioticTreatmentIsoMicro.ResumeLayout(false);
            this.TabAntibioticTreatmentIsoMicro.PerformLayout();
            this.PanelRES03.ResumeLayout(false);
            this.PanelRES03.PerformLayout();
            this.PanelRES02.ResumeLayout(false);
            this.PanelRES02.PerformLayout();
            this.PanelRES01.ResumeLayout(false);
            this.PanelRES01.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Attributes
        public delegate void AntibioticTreatmentEventHandler(object sender, AntibioticTreatmentEventArgs e);  // delegate

        public event AntibioticTreatmentEventHandler AntibioticTreatmentClose;

        private System.Windows.Forms.TabControl AntibioticTreatmentlTabControl;
        private System.Windows.Forms.TabPage TabAntibioticTreatmentPart1;
        private System.Windows.Forms.Label LblABT01;
        private System.Collections.Hashtable AntibioticTreatmentTraductionsControls = new Hashtable();
        private System.Windows.Forms.Button BtnSaveTreatment;
        private System.Windows.Forms.TabPage TabAntibioticTreatmentPart2;
        private System.Windows.Forms.ComboBox ABT05;
        private System.Windows.Forms.Label LblABT05;
        private System.Windows.Forms.TabPage TabAntibioticTreatmentPart3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton ABT08_2;
        private System.Windows.Forms.RadioButton ABT08_1;
        private System.Windows.Forms.Label LblABT08;
        private System.Windows.Forms.TabPage TabAntibioticTreatmentIsoMicro;
        private System.Windows.Forms.Label LblMO;
        private System.Windows.Forms.ComboBox MO01;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton ABT09_2;
        private System.Windows.Forms.RadioButton ABT09_1;
        private System.Windows.Forms.Label LblABT09;

        private static AntibioticTreatment ABTreatment;
        private System.Windows.Forms.ComboBox ABT01;
        private System.Windows.Forms.Label LblABT01_1;
        private System.Windows.Forms.TextBox ABT01Txt;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton ABT07_4;
        private System.Windows.Forms.RadioButton ABT07_3;
        private System.Windows.Forms.RadioButton ABT07_2;
        private System.Windows.Forms.RadioButton ABT07_1;
        private System.Windows.Forms.Label LblABT07;
        private System.Windows.Forms.Label LblABT10;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton ABT06_3;
        private System.Windows.Forms.RadioButton ABT06_2;
        private System.Windows.Forms.RadioButton ABT06_1;
        private System.Windows.Forms.Label LblABT06;
        private System.Windows.Forms.TextBox ABT10txt;
        private System.Windows.Forms.TextBox ABT10;
        private System.Windows.Forms.Label LblABT10_1;
        private System.Collections.ArrayList MicroorganismList;
        private System.Windows.Forms.ComboBox ABT11;
        private System.Windows.Forms.Label LblABT11;
        private System.Windows.Forms.Label LblABT12;
        private System.Windows.Forms.TextBox ABT12;
        private System.Windows.Forms.ComboBox MO03;
        private System.Windows.Forms.ComboBox MO02;
        private HALT.BO.ABTreatment Treatment;
        private System.Collections.ArrayList ATCCodeList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton ABT04_3;
        private System.Windows.Forms.RadioButton ABT04_2;
        private System.Windows.Forms.RadioButton ABT04_1;
        private System.Windows.Forms.Label LblABT04;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton ABT13_2;
        private System.Windows.Forms.RadioButton ABT13_1;
        private System.Windows.Forms.Label LblABT13;
        private System.Windows.Forms.Label LblMO01;
        private System.Windows.Forms.Label LblMO03;
        private System.Windows.Forms.Label LblMO02;
        private System.Windows.Forms.Panel PanelRES03;
        private System.Windows.Forms.RadioButton RES03_4;
        private System.Windows.Forms.RadioButton RES03_3;
        private System.Windows.Forms.RadioButton RES03_2;
        private System.Windows.Forms.RadioButton RES03_1;
        private System.Windows.Forms.Panel PanelRES02;
        private System.Windows.Forms.RadioButton RES02_4;
        private System.Windows.Forms.RadioButton RES02_3;
        private System.Windows.Forms.RadioButton RES02_2;
        private System.Windows.Forms.RadioButton RES02_1;
        private System.Windows.Forms.Panel PanelRES01;
        private System.Windows.Forms.RadioButton RES01_4;
        private System.Windows.Forms.RadioButton RES01_3;
        private System.Windows.Forms.RadioButton RES01_2;
        private System.Windows.Forms.RadioButton RES01_1;

        #endregion
    }
}
