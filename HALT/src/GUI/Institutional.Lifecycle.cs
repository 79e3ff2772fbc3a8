/*
 * Runs the single Institutional questionnaire window through its life: building it, opening it for
 * one nursing home and study date, translating it, saving it and closing it. getInstance hands out
 * one shared form held in a static field, and FormClosed clears that field so the next call builds
 * a new one. Initialise must run before SaveChanges, because it sets the NursingHome and the study
 * date picker that an insert uses. For LTCF users, Initialise also registers the translatable
 * controls that UpdateLanguage later fills by name. Closing asks whether to save, and SaveChanges
 * picks insert or update by whether a record is already held.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HALT.BO;

namespace HALT.GUI
{
	/// <summary>
	/// Description résumée de Institutional.
	/// </summary>
	public partial class Institutional : System.Windows.Forms.Form
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Maps each control's Name to the control, for every control whose text comes from
		/// translations. It stays empty unless Initialise ran for an LTCF user; while it is empty,
		/// UpdateLanguage changes nothing.
		/// </summary>
		private System.Collections.Hashtable InstitutionalTraductionsControls = new System.Collections.Hashtable();

		/// <summary>
		/// Raised from FormClosed after the shared instance has been reset, so listeners learn that
		/// the form is gone.
		/// </summary>
		public event InstitutionalEventHandler InstitutionalClose;
		
		/// <summary>
		/// Puts the form's tab pages, panels, labels and entry controls into the given table, keyed
		/// by each control's Name, then blanks every entry's Text so that only translated text
		/// shows. Hashtable.Add throws ArgumentException for a key already present. The table must
		/// therefore not yet hold any of these names, and a second call on the same table throws at
		/// the first Add.
		/// </summary>
		public void InitializeInstitutionalControls(ref System.Collections.Hashtable InstitutionalControls)		{
			//Manager Form
			InstitutionalControls.Add(InstitutionalTabA.Name, InstitutionalTabA);
			
			//Tab A
			InstitutionalControls.Add(GI06_1.Name, GI06_1);
			InstitutionalControls.Add(GI06_2.Name, GI06_2);
			InstitutionalControls.Add(LblPPSStudyDate.Name, LblPPSStudyDate);
			InstitutionalControls.Add(GI01_1.Name, GI01_1);
			InstitutionalControls.Add(GI01_2.Name, GI01_2);
			InstitutionalControls.Add(GI01_3.Name, GI01_3);
			InstitutionalControls.Add(LblGI08.Name, LblGI08);
			InstitutionalControls.Add(LblFacilityStudyNumber.Name, LblFacilityStudyNumber);
			InstitutionalControls.Add(LblGI01.Name, LblGI01);
			InstitutionalControls.Add(LblGI07.Name, LblGI07);
			InstitutionalControls.Add(LblGI06.Name, LblGI06);


			//Tab B
			InstitutionalControls.Add(InstitutionalTabB.Name, InstitutionalTabB);
			InstitutionalControls.Add(LblDD16.Name, LblDD16);
			InstitutionalControls.Add(LblDD15.Name, LblDD15);
			InstitutionalControls.Add(LblDD14.Name, LblDD14);
			InstitutionalControls.Add(LblDD13.Name, LblDD13);
			InstitutionalControls.Add(LblDD12.Name, LblDD12);
			InstitutionalControls.Add(LblDD11.Name, LblDD11);
			InstitutionalControls.Add(LblDD10.Name, LblDD10);
			InstitutionalControls.Add(LblDD09.Name, LblDD09);			
			InstitutionalControls.Add(LblDD08.Name, LblDD08);
			InstitutionalControls.Add(LblDD07.Name, LblDD07);
			InstitutionalControls.Add(LblDD06.Name, LblDD06);
			InstitutionalControls.Add(LblDD05.Name, LblDD05);
			InstitutionalControls.Add(LblDD04.Name, LblDD04);
			InstitutionalControls.Add(LblDD03.Name, LblDD03);
			InstitutionalControls.Add(LblDD02.Name, LblDD02);
			InstitutionalControls.Add(LblDD01.Name, LblDD01);
			InstitutionalControls.Add(LblDD.Name, LblDD);			

			//Tab C
			InstitutionalControls.Add(InstitutionalTabC.Name, InstitutionalTabC);
			InstitutionalControls.Add(TabCPart1.Name, TabCPart1);
			InstitutionalControls.Add(MC03_1.Name, MC03_1);
			InstitutionalControls.Add(MC03_2.Name, MC03_2);
			InstitutionalControls.Add(MC03_4.Name, MC03_4);
			InstitutionalControls.Add(MC03_3.Name, MC03_3);
			InstitutionalControls.Add(MC01_1.Name, MC01_1);
			InstitutionalControls.Add(MC01_2.Name, MC01_2);
			InstitutionalControls.Add(MC01_3.Name, MC01_3);
			InstitutionalControls.Add(LblMC03.Name, LblMC03);
			InstitutionalControls.Add(LblMC01.Name, LblMC01);			
			InstitutionalControls.Add(TabCPart2.Name, TabCPart2);
			InstitutionalControls.Add(LblMC04.Name, LblMC04);
			InstitutionalControls.Add(TabCPart3.Name, TabCPart3);
			InstitutionalControls.Add(LblMC06.Name, LblMC06);
			InstitutionalControls.Add(MC08_1.Name, MC08_1);
			InstitutionalControls.Add(MC08_2.Name, MC08_2);
			InstitutionalControls.Add(MC07_1.Name, MC07_1);
			InstitutionalControls.Add(MC07_2.Name, MC07_2);
			InstitutionalControls.Add(LblMC08.Name, LblMC08);
			InstitutionalControls.Add(LblMC07.Name, LblMC07);			

			//Tab D
			InstitutionalControls.Add(InstitutionalTabD.Name, InstitutionalTabD);
			InstitutionalControls.Add(TabDPart1.Name, TabDPart1);
			InstitutionalControls.Add(ICP0202_2.Name, ICP0202_2);
			InstitutionalControls.Add(ICP0202_1.Name, ICP0202_1);
			InstitutionalControls.Add(ICP0202_3.Name, ICP0202_3);
			InstitutionalControls.Add(ICP0201_3.Name, ICP0201_3);
			InstitutionalControls.Add(ICP0201_1.Name, ICP0201_1);
			InstitutionalControls.Add(ICP0201_2.Name, ICP0201_2);
			InstitutionalControls.Add(ICP01_1.Name, ICP01_1);
			InstitutionalControls.Add(ICP01_2.Name, ICP01_2);
			InstitutionalControls.Add(LblICP0202.Name, LblICP0202);
			InstitutionalControls.Add(LblICP0201.Name, LblICP0201);
			InstitutionalControls.Add(LblICP01.Name, LblICP01);			
			InstitutionalControls.Add(TabDPart2.Name, TabDPart2);
			InstitutionalControls.Add(TabDPart3.Name, TabDPart3);
			InstitutionalControls.Add(TabDPart4.Name, TabDPart4);
			InstitutionalControls.Add(LblICP07.Name, LblICP07);
			InstitutionalControls.Add(TabDPart5.Name, TabDPart5);
			InstitutionalControls.Add(LblICP09_2.Name, LblICP09_2);
			InstitutionalControls.Add(ICP10_1.Name, ICP10_1);
			InstitutionalControls.Add(ICP10_2.Name, ICP10_2);
			InstitutionalControls.Add(ICP08_1.Name, ICP08_1);
			InstitutionalControls.Add(ICP08_2.Name, ICP08_2);
			InstitutionalControls.Add(LblICP10.Name, LblICP10);
			InstitutionalControls.Add(LblICP09_1.Name, LblICP09_1);
			InstitutionalControls.Add(LblICP09.Name, LblICP09);
			InstitutionalControls.Add(LblICP08.Name, LblICP08);
			InstitutionalControls.Add(TabDPart6.Name, TabDPart6);		
			InstitutionalControls.Add(LblICP13_1.Name, LblICP13_1);
			InstitutionalControls.Add(ICP14_1.Name, ICP14_1);
			InstitutionalControls.Add(ICP14_2.Name, ICP14_2);
			InstitutionalControls.Add(ICP12_1.Name, ICP12_1);
			InstitutionalControls.Add(ICP12_2.Name, ICP12_2);
			InstitutionalControls.Add(LblICP14.Name, LblICP14);
			InstitutionalControls.Add(LblICP13.Name, LblICP13);
			InstitutionalControls.Add(LblICP12_1.Name, LblICP12_1);
			InstitutionalControls.Add(LblICP12.Name, LblICP12);			
			InstitutionalControls.Add(LblICP1105.Name, LblICP1105);
			InstitutionalControls.Add(ICP1105_1.Name, ICP1105_1);
			InstitutionalControls.Add(ICP1105_2.Name, ICP1105_2);
			InstitutionalControls.Add(LblICP1104.Name, LblICP1104);
			InstitutionalControls.Add(ICP1104_1.Name, ICP1104_1);
			InstitutionalControls.Add(ICP1104_2.Name, ICP1104_2);
			InstitutionalControls.Add(LblICP1103.Name, LblICP1103);
			InstitutionalControls.Add(ICP1103_1.Name, ICP1103_1);
			InstitutionalControls.Add(ICP1103_2.Name, ICP1103_2);
			InstitutionalControls.Add(LblICP1102.Name, LblICP1102);
			InstitutionalControls.Add(ICP1102_1.Name, ICP1102_1);
			InstitutionalControls.Add(ICP1102_2.Name, ICP1102_2);
			InstitutionalControls.Add(LblICP1101.Name, LblICP1101);
			InstitutionalControls.Add(ICP1101_1.Name, ICP1101_1);
			InstitutionalControls.Add(ICP1101_2.Name, ICP1101_2);
			InstitutionalControls.Add(LblICP11.Name, LblICP11);
			
			//Tab E
			InstitutionalControls.Add(InstitutionalTabE.Name, InstitutionalTabE);
			InstitutionalControls.Add(TabEPart1.Name, TabEPart1);
			InstitutionalControls.Add(ABP02_1.Name, ABP02_1);
			InstitutionalControls.Add(ABP02_2.Name, ABP02_2);
			InstitutionalControls.Add(LblABP02_1.Name, LblABP02_1);
			InstitutionalControls.Add(LblABP02.Name, LblABP02);
			InstitutionalControls.Add(TabEPart2.Name, TabEPart2);
			InstitutionalControls.Add(LblABP03.Name, LblABP03);
			InstitutionalControls.Add(TabEPart3.Name, TabEPart3);
			InstitutionalControls.Add(LblABP05.Name, LblABP05);
			InstitutionalControls.Add(LblABP04.Name, LblABP04);
			InstitutionalControls.Add(LblABP08_1.Name, LblABP08_1);
			InstitutionalControls.Add(ABP08_1.Name, ABP08_1);
			InstitutionalControls.Add(ABP08_2.Name, ABP08_2);
			InstitutionalControls.Add(ABP07_1.Name, ABP07_1);
			InstitutionalControls.Add(ABP07_2.Name, ABP07_2);
			InstitutionalControls.Add(ABP06_3.Name, ABP06_3);
			InstitutionalControls.Add(ABP06_1.Name, ABP06_1);
			InstitutionalControls.Add(ABP06_2.Name, ABP06_2);
			InstitutionalControls.Add(LblABP08.Name, LblABP08);
			InstitutionalControls.Add(LblABP07.Name, LblABP07);
			InstitutionalControls.Add(LblABP06.Name, LblABP06);
			
			//Tab F
			InstitutionalControls.Add(InstitutionalTabF.Name, InstitutionalTabF);
			InstitutionalControls.Add(DC07_2.Name, DC07_2);
			InstitutionalControls.Add(DC07_1.Name, DC07_1);
			InstitutionalControls.Add(LblDC07.Name, LblDC07);
			InstitutionalControls.Add(LblDC06.Name, LblDC06);
			InstitutionalControls.Add(LblICP15.Name, LblICP15);			
			InstitutionalControls.Add(LblICP1501.Name, LblICP1501);
			InstitutionalControls.Add(ICP1501_1.Name, ICP1501_1);
			InstitutionalControls.Add(ICP1501_2.Name, ICP1501_2);
			InstitutionalControls.Add(LblICP1502.Name, LblICP1502);
			InstitutionalControls.Add(ICP1502_1.Name, ICP1502_1);
			InstitutionalControls.Add(ICP1502_2.Name, ICP1502_2);
			InstitutionalControls.Add(LblICP1503.Name, LblICP1503);
			InstitutionalControls.Add(ICP1503_1.Name, ICP1503_1);
			InstitutionalControls.Add(ICP1503_2.Name, ICP1503_2);
			InstitutionalControls.Add(LblICP18.Name, LblICP18);
			
			InstitutionalControls.Add(LblICP1801.Name, LblICP1801);
			InstitutionalControls.Add(ICP1801_1.Name, ICP1801_1);
			InstitutionalControls.Add(ICP1801_2.Name, ICP1801_2);
			InstitutionalControls.Add(LblICP1802.Name, LblICP1802);
			InstitutionalControls.Add(ICP1802_1.Name, ICP1802_1);
			InstitutionalControls.Add(ICP1802_2.Name, ICP1802_2);
			InstitutionalControls.Add(LblICP1803.Name, LblICP1803);
			InstitutionalControls.Add(ICP1803_1.Name, ICP1803_1);
			InstitutionalControls.Add(ICP1803_2.Name, ICP1803_2);
			InstitutionalControls.Add(LblICP1804.Name, LblICP1804);
			InstitutionalControls.Add(ICP1804_1.Name, ICP1804_1);
			InstitutionalControls.Add(ICP1804_2.Name, ICP1804_2);
			InstitutionalControls.Add(LblICP1805.Name, LblICP1805);
			InstitutionalControls.Add(ICP1805_1.Name, ICP1805_1);
			InstitutionalControls.Add(ICP1805_2.Name, ICP1805_2);
			InstitutionalControls.Add(LblICP1504.Name, LblICP1504);
			InstitutionalControls.Add(LblICP16.Name, LblICP16);
			InstitutionalControls.Add(ICP16_1.Name, ICP16_1);
			InstitutionalControls.Add(ICP16_2.Name, ICP16_2);
			InstitutionalControls.Add(ICP16_3.Name, ICP16_3);
			InstitutionalControls.Add(LblICP17.Name, LblICP17);
			InstitutionalControls.Add(ICP1701.Name, ICP1701);
			InstitutionalControls.Add(ICP1702.Name, ICP1702);
			InstitutionalControls.Add(ICP1703.Name, ICP1703);
			InstitutionalControls.Add(ICP1704.Name, ICP1704);
			InstitutionalControls.Add(ICP1504_1.Name, ICP1504_1);
			InstitutionalControls.Add(ICP1504_2.Name, ICP1504_2);
			InstitutionalControls.Add(ABP0410.Name, ABP0410);
			InstitutionalControls.Add(ICP0701.Name, ICP0701);
			InstitutionalControls.Add(ICP0702.Name, ICP0702);
			InstitutionalControls.Add(ICP0703.Name, ICP0703);
			InstitutionalControls.Add(ICP0704.Name, ICP0704);
			InstitutionalControls.Add(ICP0705.Name, ICP0705);
			InstitutionalControls.Add(ICP0706.Name, ICP0706);
			InstitutionalControls.Add(ICP0707.Name, ICP0707);
			InstitutionalControls.Add(ICP0708.Name, ICP0708);
			InstitutionalControls.Add(ICP0709.Name, ICP0709);
			InstitutionalControls.Add(ICP0710.Name, ICP0710);
			InstitutionalControls.Add(ICP0711.Name, ICP0711);
			InstitutionalControls.Add(ICP0712.Name, ICP0712);
			InstitutionalControls.Add(ABP0301.Name, ABP0301);
			InstitutionalControls.Add(ABP0302.Name, ABP0302);
			InstitutionalControls.Add(ABP0303.Name, ABP0303);
			InstitutionalControls.Add(ABP0304.Name, ABP0304);
			InstitutionalControls.Add(ABP0305.Name, ABP0305);
			InstitutionalControls.Add(ABP0306.Name, ABP0306);
			InstitutionalControls.Add(ABP0307.Name, ABP0307);
			InstitutionalControls.Add(ABP0308.Name, ABP0308);
			InstitutionalControls.Add(ABP0401.Name, ABP0401);
			InstitutionalControls.Add(ABP0402.Name, ABP0402);
			InstitutionalControls.Add(ABP0403.Name, ABP0403);
			InstitutionalControls.Add(ABP0404.Name, ABP0404);
			InstitutionalControls.Add(ABP0405.Name, ABP0405);
			InstitutionalControls.Add(ABP0406.Name, ABP0406);
			InstitutionalControls.Add(ABP0407.Name, ABP0407);
			InstitutionalControls.Add(ABP0408.Name, ABP0408);
			InstitutionalControls.Add(ABP0409.Name, ABP0409);
			InstitutionalControls.Add(ABP0411.Name, ABP0411);
			InstitutionalControls.Add(LblABP0501.Name, LblABP0501);
			InstitutionalControls.Add(LblABP0502.Name, LblABP0502);
			InstitutionalControls.Add(LblABP0503.Name, LblABP0503);
			InstitutionalControls.Add(ABP0501_1.Name, ABP0501_1);
			InstitutionalControls.Add(ABP0501_2.Name, ABP0501_2);
			InstitutionalControls.Add(ABP0502_1.Name, ABP0502_1);
			InstitutionalControls.Add(ABP0502_2.Name, ABP0502_2);
			InstitutionalControls.Add(ABP0503_1.Name, ABP0503_1);
			InstitutionalControls.Add(ABP0503_2.Name, ABP0503_2);
			InstitutionalControls.Add(DC0601.Name, DC0601);
			InstitutionalControls.Add(DC0602.Name, DC0602);
			InstitutionalControls.Add(DC0603.Name, DC0603);
			InstitutionalControls.Add(MC0601.Name, MC0601);
			InstitutionalControls.Add(MC0602.Name, MC0602);
			InstitutionalControls.Add(MC0603.Name, MC0603);
			InstitutionalControls.Add(MC0604.Name, MC0604);
			InstitutionalControls.Add(MC0605.Name, MC0605);
			InstitutionalControls.Add(MC0606.Name, MC0606);
			InstitutionalControls.Add(MC0607.Name, MC0607);
			InstitutionalControls.Add(MC0608.Name, MC0608);
			InstitutionalControls.Add(MC0609.Name, MC0609);
			InstitutionalControls.Add(MC0610.Name, MC0610);
			InstitutionalControls.Add(MC0611.Name, MC0611);
			InstitutionalControls.Add(MC0612.Name, MC0612);
		
			// Walks the whole table that was passed in, so any entries it held before this call
			// are blanked as well, not just the ones added above.
			foreach(System.Collections.DictionaryEntry de in InstitutionalControls)
			{
				Control oControl = (Control)de.Value;
				// Each caption stays empty until UpdateLanguage supplies a text for that control's
				// name.
				oControl.Text = null;
			}
		}

		/// <summary>
		/// Builds the designer layout, then adds sixteen NumericTextBox fields to Tab B in code, in
		/// two columns of eight. DD01 to DD08 sit at x=23 and DD09 to DD16 at x=477, on rows at y =
		/// 61, 108, 154, 202, 245, 297, 342 and 393. So DD01 and DD09 share the row at y=61, and
		/// DD08 and DD16 share y=393. None of these boxes go into the translation table, so their
		/// contents are not blanked; only their labels LblDD01 to LblDD16 are.
		/// </summary>
		public Institutional()
		{
			// Must come first: it creates InstitutionalTabB, which the numeric boxes below are
			// added to.
			InitializeComponent();

			//Tab B : numeric fields
			DD01 = new NumericTextBox();
			DD01.Name = "DD01";
			DD01.Location = new System.Drawing.Point(23, 61);
			// Every numeric box is 50 by 20 and uses TabIndex 3; only the Location differs between
			// them.
			DD01.Size = new System.Drawing.Size(50, 20);
			DD01.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD01);

			DD02 = new NumericTextBox();
			DD02.Name = "DD02";
			DD02.Location = new System.Drawing.Point(23, 108);
			DD02.Size = new System.Drawing.Size(50, 20);
			DD02.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD02);

			DD03 = new NumericTextBox();
			DD03.Name = "DD03";
			DD03.Location = new System.Drawing.Point(23, 154);
			DD03.Size = new System.Drawing.Size(50, 20);
			DD03.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD03);

			DD04 = new NumericTextBox();
			DD04.Name = "DD04";
			DD04.Location = new System.Drawing.Point(23, 202);
			DD04.Size = new System.Drawing.Size(50, 20);
			DD04.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD04);

			DD05 = new NumericTextBox();
			DD05.Name = "DD05";
			DD05.Location = new System.Drawing.Point(23, 245);
			DD05.Size = new System.Drawing.Size(50, 20);
			DD05.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD05);

			DD06 = new NumericTextBox();
			DD06.Name = "DD06";
			DD06.Location = new System.Drawing.Point(23, 297);
			DD06.Size = new System.Drawing.Size(50, 20);
			DD06.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD06);

			DD07 = new NumericTextBox();
			DD07.Name = "DD07";
			DD07.Location = new System.Drawing.Point(23, 342);
			DD07.Size = new System.Drawing.Size(50, 20);
			DD07.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD07);

			DD08 = new NumericTextBox();
			DD08.Name = "DD08";
			DD08.Location = new System.Drawing.Point(23, 393);
			DD08.Size = new System.Drawing.Size(50, 20);
			DD08.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD08);

			DD09 = new NumericTextBox();
			DD09.Name = "DD09";
			DD09.Location = new System.Drawing.Point(477, 61);
			DD09.Size = new System.Drawing.Size(50, 20);
			DD09.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD09);

			DD10 = new NumericTextBox();
			DD10.Name = "DD10";
			DD10.Location = new System.Drawing.Point(477, 108);
			DD10.Size = new System.Drawing.Size(50, 20);
			DD10.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD10);

			DD11 = new NumericTextBox();
			DD11.Name = "DD11";
			DD11.Location = new System.Drawing.Point(477, 154);
			DD11.Size = new System.Drawing.Size(50, 20);
			DD11.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD11);

			DD12 = new NumericTextBox();
			DD12.Name = "DD12";
			DD12.Location = new System.Drawing.Point(477, 202);
			DD12.Size = new System.Drawing.Size(50, 20);
			DD12.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD12);

			DD13 = new NumericTextBox();
			DD13.Name = "DD13";
			DD13.Location = new System.Drawing.Point(477, 245);
			DD13.Size = new System.Drawing.Size(50, 20);
			DD13.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD13);

			DD14 = new NumericTextBox();
			DD14.Name = "DD14";
			DD14.Location = new System.Drawing.Point(477, 297);
			DD14.Size = new System.Drawing.Size(50, 20);
			DD14.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD14);

			DD15 = new NumericTextBox();
			DD15.Name = "DD15";
			DD15.Location = new System.Drawing.Point(477, 342);
			DD15.Size = new System.Drawing.Size(50, 20);
			DD15.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD15);

			DD16 = new NumericTextBox();
			DD16.Name = "DD16";
			DD16.Location = new System.Drawing.Point(477, 393);
			DD16.Size = new System.Drawing.Size(50, 20);
			DD16.TabIndex = 3;
			InstitutionalTabB.Controls.Add(DD16);
		}

		/// <summary>
		/// Returns the one shared form, creating it on first use or after the previous one has
		/// closed. FormClosed sets the static field back to null, so a form that has raised
		/// FormClosed is not handed out again.
		/// </summary>
		public static	Institutional	getInstance()	
		{		
			if(institutional == null)	institutional	=	new Institutional();			
			return institutional;		
		}	

		/// <summary>
		/// Réinitialisation lors de la perte du formulaire
		/// </summary>
		private void Institutional_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)		{
			// Cleared before the event is raised, so a handler that calls getInstance gets a new
			// form rather than the one closing.
			institutional = null;	
			InstitutionalClose(this, new EventArgs());
		}

		/// <summary>
		/// The question is asked on every close, whether or not anything was edited. Yes saves and
		/// then lets the form close unless the save failed, Cancel keeps it open, and No closes it
		/// without saving.
		/// </summary>
		private void Institutional_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			string sMessage = "Do you want to save changes ?";
			// The answer decides the close: Yes goes through SaveChanges, Cancel sets e.Cancel,
			// and No falls through to the final return with e.Cancel left as it was.
			DialogResult iReturn = MessageBox.Show(sMessage,"Institutional Form",MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation);
			// SaveChanges catches its own errors and shows them. A failed write cancels the close
			// so the edits stay on the form.
			if(iReturn == DialogResult.Yes) 
			{
				if(!this.SaveChanges())
					e.Cancel = true;
			}
			else if(iReturn == DialogResult.Cancel)
				e.Cancel = true;
			else 
				return;
		}

		/// <summary>
		/// Returns false when the write failed; the error has then been shown.
		/// </summary>
		public bool SaveChanges()
		{	
			// A null record means Initialise loaded nothing or an earlier insert failed, so the
			// insert path runs. After a successful insert the record is kept, so later saves on
			// this form take the update path.
			if(_Institutional == null) 
			{
				// The record is created before Insert and cleared again when Insert fails, so a
				// later SaveChanges on the same form retries the insert.
				_Institutional = new HALT.BO.Institutional(NursingHome);
				// The study is built from the date picker's value at save time, not from the
				// PPSDate object given to Initialise; Initialise only preloads the picker from it.
				_Institutional.PointPrevalenceStudy = new PointPrevalenceStudy(PPS_date.Value);
				// Save runs after the new record and its study are assigned and before Insert, so
				// it acts on the very object that is then written.
				Save();
				try 
				{
					_Institutional.Insert();
				} 
				catch (Exception e) 
				{
					// Only the exception message is shown here, whereas Initialise shows the full
					// exception text.
					MessageBox.Show(e.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					_Institutional = null;
					return false;
				}
			} 
			else 
			{
				Save();
				try 
				{
					// On a failed update the record object is kept, so a later retry calls Update
					// again on the same object.
					_Institutional.Update();
				} 
				catch(Exception e) 
				{
					MessageBox.Show(e.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
			}
			// FormClosing reads this true as leave to let the form close.
			return true;
		}
		
		/// <summary>
		/// Applies a translation table whose keys are control names and whose values are ArrayLists
		/// of strings; keys with no registered control are skipped. A list with one entry becomes
		/// that control's Text. A longer list is appended to a ComboBox's items in list order, so a
		/// list of three strings adds three items. Items are added without clearing the box first.
		/// </summary>
		public void UpdateLanguage(Hashtable Traductions)
		{
			foreach(DictionaryEntry de in Traductions)
			{
				if(InstitutionalTraductionsControls.ContainsKey(de.Key))
				{
					// A control whose key carries more than one string must be a ComboBox, or the
					// cast below throws InvalidCastException.
					if(((ArrayList)de.Value).Count>1)
					{		
						ComboBox oControl = (ComboBox)InstitutionalTraductionsControls[de.Key];
						foreach(string sLanguage in (ArrayList)de.Value)
						{
							oControl.Items.Add(sLanguage.ToString());
						}
					}
					else
					{
						Control oControl = (Control)InstitutionalTraductionsControls[de.Key];
						ArrayList value = (ArrayList)de.Value;
						// An empty list also reaches this branch, since 0 is not greater than 1.
						// Each list must therefore hold at least one entry, or value[0] throws
						// ArgumentOutOfRangeException.
						oControl.Text = value[0].ToString();			
					}
				}
			}
		}
		
		#region Properties
		/// <summary>
		/// The nursing home that the record is loaded and saved for. Initialise sets it, and
		/// SaveChanges passes it to a new record's constructor.
		/// </summary>
		public HALT.BO.NursingHome NursingHome 
		{
			get 
			{
				return _NursingHome;
			}
			set 
			{
				_NursingHome = value;
			}
		}
		#endregion
	
	    #region Initialization 
		/// <summary>
		/// Prepares the form for one nursing home and study date. It fills the header fields,
		/// registers translatable controls for LTCF users, then tries to load the existing record
		/// for that pair.
		/// </summary>
		public void Initialise(HALT.BO.NursingHome NursingHome, HALT.BO.PointPrevalenceStudy PPSDate, HALT.BO.User User)
		{
			this.NursingHome = NursingHome;
			PPS_num.Text = NursingHome.ToString();
			// Preloads the picker from which SaveChanges later builds the study of a new record.
			PPS_date.Value = PPSDate.PPSStudyDate;
			
			// Only LTCF users get the controls registered and blanked; for other users the table
			// stays empty and the designer texts stay in place. Because the field is reused,
			// calling Initialise twice on one form for an LTCF user throws at the first duplicate
			// Add.
			if(User.UserIsLTCF==true)
			{
				InitializeInstitutionalControls(ref InstitutionalTraductionsControls);
			}

			try 
			{
				// If GetInstance throws, the assignment is skipped and _Institutional keeps its
				// earlier value. When that value is null, the next SaveChanges inserts a new
				// record instead of updating. Select runs only after a successful load.
				_Institutional = HALT.BO.Institutional.GetInstance(NursingHome,PPSDate);
				Select();
			} 
			catch(InstitutionalException) 
			{
				// An InstitutionalException leaves the form without a loaded record. Only these
				// four fields are blanked; all other controls keep what they already hold.
				GI07.Text = null;
				GI08.Text = null;
				ICP09.Text = null;
				ICP13.Text = null;
			} 
			catch(Exception e)
			{
				// Any other failure shows the whole exception text, stack trace included, leaves
				// _Institutional unchanged and keeps the form open.
				MessageBox.Show(e.ToString(),"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		
				
		}
		#endregion
	}
}
