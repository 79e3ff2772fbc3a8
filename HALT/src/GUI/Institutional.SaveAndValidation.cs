/*
 * Copies the answers on the Institutional form into the _Institutional record, and gives the user
 * warnings about missing or inconsistent entries that do not block anything. Save reads radio
 * groups, check boxes and number boxes and writes a short code for each, with -1 standing for no
 * answer, so an unanswered form still fills those fields. The two tab checks first clear their red
 * label highlights. They then gather one message line per problem in a StringBuilder, colour the
 * matching label and show all lines in a single warning box. Comparisons between number boxes go
 * through IsGreater, which treats text that is not a number as no conflict, while check-changed
 * handlers keep the ABP03 check boxes in step with the ABP02 answer.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace HALT.GUI
{
    public partial class Institutional : Form
    {
        /// <summary>
        /// Overwrites fields of _Institutional from the current control states. It does not run the
        /// tab checks, so values those checks would warn about are still stored. Three codings
        /// recur: three-way radio groups give 1, 2 or 3; yes/no pairs give 1 for the first button
        /// and 0 for the second; number boxes give the parsed value. In each of them a missing or
        /// unreadable answer becomes -1. Each assignment reads only its own controls, so the order
        /// of the blocks has no effect on the result.
        /// </summary>
        void Save()
        {
            // The first checked button in the chain decides the value; with none of the three
            // checked, as on a form not yet answered, the field gets -1.
            if (this.GI01_1.Checked) { _Institutional.GI01 = 1; }
            else if (this.GI01_2.Checked) { _Institutional.GI01 = 2; }
            else if(this.GI01_3.Checked) { _Institutional.GI01 = 3; }
            else { _Institutional.GI01 = -1; }
            
            // Yes/no pair: the first button maps to 1 and the second to 0, not 2 as in three-way
            // groups such as GI01. Keep this mapping when adding pairs, since 0 here is a real
            // answer while -1 means unanswered.
            if(this.GI06_1.Checked) { _Institutional.GI06 = 1; }
            else if(this.GI06_2.Checked) { _Institutional.GI06 = 0; }
            else { _Institutional.GI06 = -1; }

            // short.TryParse with the current culture accepts an optional sign and surrounding
            // white space, but no decimals or group separators. Empty text, "3.5", "1,000" or a
            // value above 32767 all fail and store -1, so a typed "-1" cannot be told apart from
            // no answer.
            short GI07_;
            if(short.TryParse(GI07.Text,out GI07_))  { _Institutional.GI07 = GI07_; }
            else { _Institutional.GI07 = -1;  }

            // TabAValidation compares GI08 with GI07, but here each is stored on its own, even
            // when GI08 is the larger.
            short GI08_;
            if (short.TryParse(GI08.Text, out GI08_)) { _Institutional.GI08 = GI08_; }
            else { _Institutional.GI08 = -1; }

            // The DD boxes follow the same parse-or--1 rule as GI07. The ordering checks in
            // TabBValidation parse as double instead, so a value such as "40000" can pass those
            // checks but is stored here as -1.
            short DD01_;
            if (short.TryParse(DD01.Text, out DD01_)) { _Institutional.DD01 = DD01_; }
            else { _Institutional.DD01 = -1; }

            short DD02_;
            if (short.TryParse(DD02.Text, out DD02_)) { _Institutional.DD02 = DD02_; }
            else { _Institutional.DD02 = -1; }

            short DD03_;
            if (short.TryParse(DD03.Text, out DD03_)) { _Institutional.DD03 = DD03_; }
            else { _Institutional.DD03 = -1; }

            short DD04_;
            if (short.TryParse(DD04.Text, out DD04_)) { _Institutional.DD04 = DD04_; }
            else { _Institutional.DD04 = -1; }

            short DD05_;
            if (short.TryParse(DD05.Text, out DD05_)) { _Institutional.DD05 = DD05_; }
            else { _Institutional.DD05 = -1; }

            short DD06_;
            if (short.TryParse(DD06.Text, out DD06_)) { _Institutional.DD06 = DD06_; }
            else { _Institutional.DD06 = -1; }

            short DD07_;
            if (short.TryParse(DD07.Text, out DD07_)) { _Institutional.DD07 = DD07_; }
            else { _Institutional.DD07 = -1; }

            short DD08_;
            if (short.TryParse(DD08.Text, out DD08_)) { _Institutional.DD08 = DD08_; }
            else { _Institutional.DD08 = -1; }

            short DD09_;
            if (short.TryParse(DD09.Text, out DD09_)) { _Institutional.DD09 = DD09_; }
            else { _Institutional.DD09 = -1; }

            short DD10_;
            if (short.TryParse(DD10.Text, out DD10_)) { _Institutional.DD10 = DD10_; }
            else { _Institutional.DD10 = -1; }

            short DD11_;
            if (short.TryParse(DD11.Text, out DD11_)) { _Institutional.DD11 = DD11_; }
            else { _Institutional.DD11 = -1; }

            short DD12_;
            if (short.TryParse(DD12.Text, out DD12_)) { _Institutional.DD12 = DD12_; }
            else { _Institutional.DD12 = -1; }

            short DD13_;
            if (short.TryParse(DD13.Text, out DD13_)) { _Institutional.DD13 = DD13_; }
            else { _Institutional.DD13 = -1; }

            short DD14_;
            if (short.TryParse(DD14.Text, out DD14_)) { _Institutional.DD14 = DD14_; }
            else { _Institutional.DD14 = -1; }

            short DD15_;
            if (short.TryParse(DD15.Text, out DD15_)) { _Institutional.DD15 = DD15_; }
            else { _Institutional.DD15 = -1; }

            short DD16_;
            if (short.TryParse(DD16.Text, out DD16_)) { _Institutional.DD16 = DD16_; }
            else { _Institutional.DD16 = -1; }

            // Three-way group coded 1 to 3, like GI01.
            if (this.MC01_1.Checked) { _Institutional.MC01 = 1; }
            else if (this.MC01_2.Checked) { _Institutional.MC01 = 2; }
            else if(this.MC01_3.Checked) { _Institutional.MC01 = 3; }
            else { _Institutional.MC01 = -1; }

            // Unlike the other groups in Save, MC03 maps its first button to 0, giving codes 0 to
            // 3. A checked first button is therefore an answer of 0, distinct from -1 for none.
            if (this.MC03_1.Checked) { _Institutional.MC03 = 0; }
            else if(this.MC03_2.Checked) { _Institutional.MC03 = 1; }
            else if (this.MC03_3.Checked) { _Institutional.MC03 = 2; }
            else if (this.MC03_4.Checked) { _Institutional.MC03 = 3; }
            else { _Institutional.MC03 = -1; }

            // Check boxes are stored as 1 when ticked and -1 when not, never 0, so an unticked box
            // reads the same as an unanswered one.
            _Institutional.MC0601 = (short)(this.MC0601.Checked ? 1 : -1);
            _Institutional.MC0602 = (short)(this.MC0602.Checked ? 1 : -1);
            _Institutional.MC0603 = (short)(this.MC0603.Checked ? 1 : -1);
            _Institutional.MC0604 = (short)(this.MC0604.Checked ? 1 : -1);
            _Institutional.MC0605 = (short)(this.MC0605.Checked ? 1 : -1);
            _Institutional.MC0606 = (short)(this.MC0606.Checked ? 1 : -1);
            _Institutional.MC0607 = (short)(this.MC0607.Checked ? 1 : -1);
            _Institutional.MC0608 = (short)(this.MC0608.Checked ? 1 : -1);
            _Institutional.MC0609 = (short)(this.MC0609.Checked ? 1 : -1);
            _Institutional.MC0610 = (short)(this.MC0610.Checked ? 1 : -1);
            _Institutional.MC0611 = (short)(this.MC0611.Checked ? 1 : -1);
            _Institutional.MC0612 = (short)(this.MC0612.Checked ? 1 : -1);
            // MC07 and MC08 are yes/no pairs: 1 for the first button, 0 for the second, -1 for
            // neither.
            if (this.MC07_1.Checked) { _Institutional.MC07 = 1; }
            else if (this.MC07_2.Checked) { _Institutional.MC07 = 0; }
            else { _Institutional.MC07 = -1; }

            if (this.MC08_1.Checked) { _Institutional.MC08 = 1; }
            else if (this.MC08_2.Checked) { _Institutional.MC08 = 0; }
            else { _Institutional.MC08 = -1; }

            if (this.ICP01_1.Checked) { _Institutional.ICP01 = 1; }
            else if (this.ICP01_2.Checked) { _Institutional.ICP01 = 0; }
            else { _Institutional.ICP01 = -1; }

            if (this.ICP0201_1.Checked) { _Institutional.ICP0201 = 1; }
            else if(this.ICP0201_2.Checked) { _Institutional.ICP0201 = 2; }
            else if(this.ICP0201_3.Checked) { _Institutional.ICP0201 = 3; }
            else { _Institutional.ICP0201 = -1; }

            if (this.ICP0202_1.Checked) { _Institutional.ICP0202 = 1; }
            else if (this.ICP0202_2.Checked) { _Institutional.ICP0202 = 2; }
            else if (this.ICP0202_3.Checked) { _Institutional.ICP0202 = 3; }
            else { _Institutional.ICP0202 = -1; }

            // The ICP07 boxes use the same 1/-1 rule as the MC06 boxes.
            _Institutional.ICP0701 = (short)(this.ICP0701.Checked ? 1 : -1);
            _Institutional.ICP0702 = (short)(this.ICP0702.Checked ? 1 : -1);
            _Institutional.ICP0703 = (short)(this.ICP0703.Checked ? 1 : -1);
            _Institutional.ICP0704 = (short)(this.ICP0704.Checked ? 1 : -1);
            _Institutional.ICP0705 = (short)(this.ICP0705.Checked ? 1 : -1);
            _Institutional.ICP0706 = (short)(this.ICP0706.Checked ? 1 : -1);
            _Institutional.ICP0707 = (short)(this.ICP0707.Checked ? 1 : -1);
            _Institutional.ICP0708 = (short)(this.ICP0708.Checked ? 1 : -1);
            _Institutional.ICP0709 = (short)(this.ICP0709.Checked ? 1 : -1);
            _Institutional.ICP0710 = (short)(this.ICP0710.Checked ? 1 : -1);
            _Institutional.ICP0711 = (short)(this.ICP0711.Checked ? 1 : -1);
            _Institutional.ICP0712 = (short)(this.ICP0712.Checked ? 1 : -1);

            if (this.ICP08_1.Checked) { _Institutional.ICP08 = 1; }
            else if (this.ICP08_2.Checked) { _Institutional.ICP08 = 0; }
            else { _Institutional.ICP08 = -1; }

            // Neither TabAValidation nor TabBValidation reads ICP09 or ICP13, so any text that
            // parses as a short is taken as it stands.
            short ICP09_;
            if (short.TryParse(ICP09.Text, out ICP09_)) { _Institutional.ICP09 = ICP09_; }
            else { _Institutional.ICP09 = -1; }

            if (this.ICP10_1.Checked) { _Institutional.ICP10 = 1; }
            else if (this.ICP10_2.Checked) { _Institutional.ICP10 = 0; }
            else { _Institutional.ICP10 = -1; }

            if (this.ICP1101_1.Checked) { _Institutional.ICP1101 = 1; }
            else if (this.ICP1101_2.Checked) { _Institutional.ICP1101 = 0; }
            else { _Institutional.ICP1101 = -1; }

            if (this.ICP1102_1.Checked) { _Institutional.ICP1102 = 1; }
            else if (this.ICP1102_2.Checked) { _Institutional.ICP1102 = 0; }
            else { _Institutional.ICP1102 = -1; }

            if (this.ICP1103_1.Checked) { _Institutional.ICP1103 = 1; }
            else if (this.ICP1103_2.Checked) { _Institutional.ICP1103 = 0; }
            else { _Institutional.ICP1103 = -1; }

            if (this.ICP1104_1.Checked) { _Institutional.ICP1104 = 1; }
            else if (this.ICP1104_2.Checked) { _Institutional.ICP1104 = 0; }
            else { _Institutional.ICP1104 = -1; }

            if (this.ICP1105_1.Checked) { _Institutional.ICP1105 = 1; }
            else if (this.ICP1105_2.Checked) { _Institutional.ICP1105 = 0; }
            else { _Institutional.ICP1105 = -1; }

            if (this.ICP12_1.Checked) { _Institutional.ICP12 = 1; }
            else if (this.ICP12_2.Checked) { _Institutional.ICP12 = 0; }
            else { _Institutional.ICP12 = -1; }

            short ICP13_;
            if (short.TryParse(ICP13.Text, out ICP13_)) { _Institutional.ICP13 = ICP13_; }
            else { _Institutional.ICP13 = -1; }

            if (this.ICP14_1.Checked) { _Institutional.ICP14 = 1; }
            else if (this.ICP14_2.Checked) { _Institutional.ICP14 = 0; }
            else { _Institutional.ICP14 = -1; }

            // The ICP17 boxes use the 1/-1 rule; the ICP18 yes/no pairs that follow use 1, 0 or
            // -1.
            _Institutional.ICP1701 = (short)(this.ICP1701.Checked ? 1 : -1);
            _Institutional.ICP1702 = (short)(this.ICP1702.Checked ? 1 : -1);
            _Institutional.ICP1703 = (short)(this.ICP1703.Checked ? 1 : -1);
            _Institutional.ICP1704 = (short)(this.ICP1704.Checked ? 1 : -1);
            if (this.ICP1801_1.Checked) { _Institutional.ICP1801 = 1; }
            else if (this.ICP1801_2.Checked) { _Institutional.ICP1801 = 0; }
            else { _Institutional.ICP1801 = -1; }

            if (this.ICP1802_1.Checked) { _Institutional.ICP1802 = 1; }
            else if (this.ICP1802_2.Checked) { _Institutional.ICP1802 = 0; }
            else { _Institutional.ICP1802 = -1; }

            if (this.ICP1803_1.Checked) { _Institutional.ICP1803 = 1; }
            else if (this.ICP1803_2.Checked) { _Institutional.ICP1803 = 0; }
            else { _Institutional.ICP1803 = -1; }

            if (this.ICP1804_1.Checked) { _Institutional.ICP1804 = 1; }
            else if (this.ICP1804_2.Checked) { _Institutional.ICP1804 = 0; }
            else { _Institutional.ICP1804 = -1; }

            if (this.ICP1805_1.Checked) { _Institutional.ICP1805 = 1; }
            else if (this.ICP1805_2.Checked) { _Institutional.ICP1805 = 0; }
            else { _Institutional.ICP1805 = -1; }

            if (this.ABP02_1.Checked) { _Institutional.ABP02 = 1; }
            else if (this.ABP02_2.Checked) { _Institutional.ABP02 = 0; }
            else { _Institutional.ABP02 = -1; }

            // While ABP02_2 is checked, ABP02_2_CheckedChanged has disabled and unticked these
            // eight boxes, so in that case they arrive here as -1.
            _Institutional.ABP0301 = (short)(this.ABP0301.Checked ? 1 : -1);
            _Institutional.ABP0302 = (short)(this.ABP0302.Checked ? 1 : -1);
            _Institutional.ABP0303 = (short)(this.ABP0303.Checked ? 1 : -1);
            _Institutional.ABP0304 = (short)(this.ABP0304.Checked ? 1 : -1);
            _Institutional.ABP0305 = (short)(this.ABP0305.Checked ? 1 : -1);
            _Institutional.ABP0306 = (short)(this.ABP0306.Checked ? 1 : -1);
            _Institutional.ABP0307 = (short)(this.ABP0307.Checked ? 1 : -1);
            _Institutional.ABP0308 = (short)(this.ABP0308.Checked ? 1 : -1);
            // The ABP04 boxes are not touched by the ABP02 handlers below, so they are saved as
            // ticked whatever ABP02 holds.
            _Institutional.ABP0401 = (short)(this.ABP0401.Checked ? 1 : -1);
            _Institutional.ABP0402 = (short)(this.ABP0402.Checked ? 1 : -1);
            _Institutional.ABP0403 = (short)(this.ABP0403.Checked ? 1 : -1);
            _Institutional.ABP0404 = (short)(this.ABP0404.Checked ? 1 : -1);
            _Institutional.ABP0405 = (short)(this.ABP0405.Checked ? 1 : -1);
            _Institutional.ABP0406 = (short)(this.ABP0406.Checked ? 1 : -1);
            _Institutional.ABP0407 = (short)(this.ABP0407.Checked ? 1 : -1);
            _Institutional.ABP0408 = (short)(this.ABP0408.Checked ? 1 : -1);
            _Institutional.ABP0409 = (short)(this.ABP0409.Checked ? 1 : -1);
            _Institutional.ABP0410 = (short)(this.ABP0410.Checked ? 1 : -1);
            _Institutional.ABP0411 = (short)(this.ABP0411.Checked ? 1 : -1);

            // The ABP05 pairs follow the yes/no rule and are not disabled by the ABP02 answer.
            if (this.ABP0501_1.Checked) { _Institutional.ABP0501 = 1; }
            else if (this.ABP0501_2.Checked) { _Institutional.ABP0501 = 0; }
            else { _Institutional.ABP0501 = -1; }

            if (this.ABP0502_1.Checked) { _Institutional.ABP0502 = 1; }
            else if (this.ABP0502_2.Checked) { _Institutional.ABP0502 = 0; }
            else { _Institutional.ABP0502 = -1; }

            if (this.ABP0503_1.Checked) { _Institutional.ABP0503 = 1; }
            else if (this.ABP0503_2.Checked) { _Institutional.ABP0503 = 0; }
            else { _Institutional.ABP0503 = -1; }

            if (this.ABP06_1.Checked) { _Institutional.ABP06 = 1; }
            else if (this.ABP06_2.Checked) { _Institutional.ABP06 = 2; }
            else if (this.ABP06_3.Checked) { _Institutional.ABP06 = 3; }
            else { _Institutional.ABP06 = -1; }

            if (this.ABP07_1.Checked) { _Institutional.ABP07 = 1; }
            else if (this.ABP07_2.Checked) { _Institutional.ABP07 = 0; }
            else { _Institutional.ABP07 = -1; }

            if (this.ABP08_1.Checked) { _Institutional.ABP08 = 1; }
            else if (this.ABP08_2.Checked) { _Institutional.ABP08 = 0; }
            else { _Institutional.ABP08 = -1; }

            // The DC06 boxes use the 1/-1 rule, and DC07 uses the yes/no coding.
            _Institutional.DC0601 = (short)(this.DC0601.Checked ? 1 : -1);
            _Institutional.DC0602 = (short)(this.DC0602.Checked ? 1 : -1);
            _Institutional.DC0603 = (short)(this.DC0603.Checked ? 1 : -1);
            if (this.DC07_1.Checked) { _Institutional.DC07 = 1; }
            else if (this.DC07_2.Checked) { _Institutional.DC07 = 0; }
            else { _Institutional.DC07 = -1; }

            // The ICP15 pairs are written after the DC fields but depend on no earlier assignment,
            // as each reads only its own two buttons.
            if (this.ICP1501_1.Checked) { _Institutional.ICP1501 = 1; }
            else if (this.ICP1501_2.Checked) { _Institutional.ICP1501 = 0; }
            else { _Institutional.ICP1501 = -1; }

            if (this.ICP1502_1.Checked) { _Institutional.ICP1502 = 1; }
            else if (this.ICP1502_2.Checked) { _Institutional.ICP1502 = 0; }
            else { _Institutional.ICP1502 = -1; }

            if (this.ICP1503_1.Checked) { _Institutional.ICP1503 = 1; }
            else if (this.ICP1503_2.Checked) { _Institutional.ICP1503 = 0; }
            else { _Institutional.ICP1503 = -1; }

            if (this.ICP1504_1.Checked) { _Institutional.ICP1504 = 1; }
            else if (this.ICP1504_2.Checked) { _Institutional.ICP1504 = 0; }
            else { _Institutional.ICP1504 = -1; }

            // ICP16 is a three-way group coded 1 to 3, and it is the last field Save writes.
            if (this.ICP16_1.Checked) { _Institutional.ICP16 = 1; }
            else if (this.ICP16_2.Checked) { _Institutional.ICP16 = 2; }
            else if (this.ICP16_3.Checked) { _Institutional.ICP16 = 3; }
            else { _Institutional.ICP16 = -1; }
        }

        /// <summary>
        /// Each of the five ABP01 value-changed handlers forwards to the same method, so a change
        /// in any of those controls runs the same logic.
        /// </summary>
        private void ABP0101_ValueChanged(object sender, EventArgs e)
        {
            VerifySumOfValues();
        }

        private void ABP0102_ValueChanged(object sender, EventArgs e)
        {
            VerifySumOfValues();
        }

        private void ABP0103_ValueChanged(object sender, EventArgs e)
        {
            VerifySumOfValues();
        }

        private void ABP0104_ValueChanged(object sender, EventArgs e)
        {
            VerifySumOfValues();
        }

        private void ABP0105_ValueChanged(object sender, EventArgs e)
        {
            VerifySumOfValues();
        }

        private void VerifySumOfValues()
        {
        }

        /// <summary>
        /// Returns true only when both strings parse as doubles under the current culture and the
        /// first is strictly larger. Equal values, an empty string or text such as "12a" give
        /// false, so callers treat unreadable input as no conflict. Example: ("12", "10") gives
        /// true, while ("10", "10") and ("x", "10") give false.
        /// </summary>
        private static bool IsGreater(string value, string limit)
        {
            double v, l;
            return double.TryParse(value, out v) && double.TryParse(limit, out l) && v > l;
        }

        /// <summary>
        /// Acts only when ABP02_2 becomes checked; a call made while it is unchecked falls through
        /// and does nothing. The eight ABP03 boxes are disabled so they cannot be ticked while this
        /// answer stands.
        /// </summary>
        private void ABP02_2_CheckedChanged(object sender, EventArgs e)
        {
            if (ABP02_2.Checked)
            {
                ABP0301.Enabled = false;
                ABP0302.Enabled = false;
                ABP0303.Enabled = false;
                ABP0304.Enabled = false;
                ABP0305.Enabled = false;
                ABP0306.Enabled = false;
                ABP0307.Enabled = false;
                ABP0308.Enabled = false;
                // Clearing the ticks, not just disabling the boxes, matters because Save reads
                // Checked regardless of Enabled. A box ticked before the switch would otherwise
                // still be saved as 1.
                ABP0301.Checked = false;
                ABP0302.Checked = false;
                ABP0303.Checked = false;
                ABP0304.Checked = false;
                ABP0305.Checked = false;
                ABP0306.Checked = false;
                ABP0307.Checked = false;
                ABP0308.Checked = false;
            }
        }

        /// <summary>
        /// It does not test Checked, so every call re-enables all eight ABP03 boxes. Ticks cleared
        /// by ABP02_2_CheckedChanged are not restored, and the user must tick them again.
        /// </summary>
        private void ABP02_1_CheckedChanged(object sender, EventArgs e)
        {
            ABP0301.Enabled = true;
            ABP0302.Enabled = true;
            ABP0303.Enabled = true;
            ABP0304.Enabled = true;
            ABP0305.Enabled = true;
            ABP0306.Enabled = true;
            ABP0307.Enabled = true;
            ABP0308.Enabled = true;
        }

        /// <summary>
        /// Checks the first tab: an ownership answer must be chosen, and the GI08 count may not
        /// exceed GI07. It returns true in every case, so the result never tells the caller whether
        /// warnings were given; only the red labels and the message box show them.
        /// </summary>
        private bool TabAValidation()
        {
            // Resetting to Color.Empty removes red left from an earlier run, so only problems
            // found this time stay highlighted.
            LblGI01.BackColor = Color.Empty;
            LblGI08.BackColor = Color.Empty;
            StringBuilder validation = new StringBuilder();

            // Only the ownership group is required by this method; GI06, GI07 and GI08 may be left
            // blank without a warning.
            if (!GI01_1.Checked && !GI01_2.Checked && !GI01_3.Checked)
            {
                validation.Append("- Ownerschip of the facility, choose public, for profit or not for profit\n");
                LblGI01.BackColor = Color.PaleVioletRed;
            }
            // Runs only when both boxes hold text. Text that is not a number is not compared and
            // gives no warning here.
            if(!string.IsNullOrEmpty(GI08.Text) && !string.IsNullOrEmpty(GI07.Text))
            {
                // Example: GI07 "10" and GI08 "12" add the warning and colour LblGI08, while equal
                // values "10" and "10" pass.
                if(IsGreater(GI08.Text, GI07.Text))
                {
                    validation.Append("- Number of single rooms > number of rooms\n");
                    LblGI08.BackColor = Color.PaleVioletRed;
                }
            }
            // The builder holds text only when at least one check appended a line, so a tab
            // without problems shows no box.
            if (!string.IsNullOrEmpty(validation.ToString()))
            {
                MessageBox.Show("Please can you verify the following answers :\n" + validation.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return true;
        }
        /// <summary>
        /// Checks the sixteen DD boxes of the second tab. Each must have text, and the counts must
        /// nest: DD03 at most DD01, DD04 at most DD03, and DD05 to DD16 each at most DD04. Like
        /// TabAValidation, it gathers all problems into one warning and returns true whatever it
        /// finds.
        /// </summary>
        private bool TabBValidation()
        {
            StringBuilder validation = new StringBuilder();
            // Every DD label is reset before the checks, so the highlights match only this run.
            LblDD01.BackColor = Color.Empty;
            LblDD02.BackColor = Color.Empty;
            LblDD03.BackColor = Color.Empty;
            LblDD04.BackColor = Color.Empty;
            LblDD05.BackColor = Color.Empty;
            LblDD06.BackColor = Color.Empty;
            LblDD07.BackColor = Color.Empty;
            LblDD08.BackColor = Color.Empty;
            LblDD09.BackColor = Color.Empty;
            LblDD10.BackColor = Color.Empty;
            LblDD11.BackColor = Color.Empty;
            LblDD12.BackColor = Color.Empty;
            LblDD13.BackColor = Color.Empty;
            LblDD14.BackColor = Color.Empty;
            LblDD15.BackColor = Color.Empty;
            LblDD16.BackColor = Color.Empty;

            // "Empty" here means zero-length text only. Text made of spaces counts as answered and
            // is then skipped by the comparison, as it is not a number.
            if (string.IsNullOrEmpty(DD01.Text))
            {
                validation.Append("- Please don't forget \"Question 1\"\n");
                LblDD01.BackColor = Color.PaleVioletRed;
            }
            if (string.IsNullOrEmpty(DD02.Text))
            {
                validation.Append("- Please don't forget \"Question 2\"\n");
                LblDD02.BackColor = Color.PaleVioletRed;
            }

            // DD03 is either reported missing or compared with DD01, never both, because the
            // comparison sits in the else branch. With DD01 empty the comparison is skipped, and
            // only DD01 is reported.
            if (string.IsNullOrEmpty(DD03.Text))
            {
                validation.Append("- Please don't forget \"Question 3\"\n");
                LblDD03.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD01.Text) && !string.IsNullOrEmpty(DD03.Text))
            {
                // Non-numeric text such as "12a", which the empty-string test does not catch, is
                // not compared.
                if (IsGreater(DD03.Text, DD01.Text))
                {
                    validation.Append("- Number of occupied beds is greater than number of beds\n");
                    LblDD03.BackColor = Color.PaleVioletRed;
                }
            }

            // Example: DD01 50, DD03 48 and DD04 49 flag DD04 against DD03, while DD03 passes
            // against DD01. DD04 is checked only against DD03, never against DD01 directly.
            if (string.IsNullOrEmpty(DD04.Text))
            {
                validation.Append("- Please don't forget \"Question 4\"\n");
                LblDD04.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD04.Text) && !string.IsNullOrEmpty(DD03.Text))
            {
                if (IsGreater(DD04.Text, DD03.Text))
                {
                    validation.Append("- Number of eligible residents is greater than number of occupied beds\n");
                    LblDD04.BackColor = Color.PaleVioletRed;
                }
            }

            // DD05 to DD16 are compared only with DD04, not with one another or with DD03. If DD04
            // is empty, none of these comparisons runs, and only missing-answer lines can appear
            // for them.
            if (string.IsNullOrEmpty(DD05.Text))
            {
                validation.Append("- Please don't forget \"Question 5\"\n");
                LblDD05.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD05.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD05.Text, DD04.Text))
                {
                    validation.Append("- Number of residents older than 85 is greater than number of eligible residents\n");
                    LblDD05.BackColor = Color.PaleVioletRed;
                }
            }

            // Example: DD04 "30" and DD06 "31" add the male-residents line and colour LblDD06,
            // while DD06 "30" passes, as the test is strictly greater.
            if (string.IsNullOrEmpty(DD06.Text))
            {
                validation.Append("- Please don't forget \"Question 6\"\n");
                LblDD06.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD06.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD06.Text, DD04.Text))
                {
                    validation.Append("- Number of male residents is greater than number of eligible residents\n");
                    LblDD06.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD07.Text))
            {
                validation.Append("- Please don't forget \"Question 7\"\n");
                LblDD07.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD07.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD07.Text, DD04.Text))
                {
                    validation.Append("- Number of AM therapy is greater than number of eligible residents\n");
                    LblDD07.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD08.Text))
            {
                validation.Append("- Please don't forget \"Question 8\"\n");
                LblDD08.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD08.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD08.Text, DD04.Text))
                {
                    validation.Append("- Number of signs/symptoms is greater than number of eligible residents\n");
                    LblDD08.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD09.Text))
            {
                validation.Append("- Please don't forget \"Question 9\"\n");
                LblDD09.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD09.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD09.Text, DD04.Text))
                {
                    validation.Append("- Number of urinary catheter is greater than number of eligible residents\n");
                    LblDD09.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD10.Text))
            {
                validation.Append("- Please don't forget \"Question 10\"\n");
                LblDD10.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD10.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD10.Text, DD04.Text))
                {
                    validation.Append("- Number of vascular catheter is greater than number of eligible residents\n");
                    LblDD10.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD11.Text))
            {
                validation.Append("- Please don't forget \"Question 11\"\n");
                LblDD11.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD11.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD11.Text, DD04.Text))
                {
                    validation.Append("- Number of pressure sores is greater than number of eligible residents\n");
                    LblDD11.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD12.Text))
            {
                validation.Append("- Please don't forget \"Question 12\"\n");
                LblDD12.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD12.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD12.Text, DD04.Text))
                {
                    validation.Append("- Number of other wounds is greater than number of eligible residents\n");
                    LblDD12.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD13.Text))
            {
                validation.Append("- Please don't forget \"Question 13\"\n");
                LblDD13.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD13.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD13.Text, DD04.Text))
                {
                    validation.Append("- Number of disoriented residents is greater than number of eligible residents\n");
                    LblDD13.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD14.Text))
            {
                validation.Append("- Please don't forget \"Question 14\"\n");
                LblDD14.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD14.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD14.Text, DD04.Text))
                {
                    validation.Append("- Number of impaired mobility is greater than number of eligible residents\n");
                    LblDD14.BackColor = Color.PaleVioletRed;
                }
            }

            if (string.IsNullOrEmpty(DD15.Text))
            {
                validation.Append("- Please don't forget \"Question 15\"\n");
                LblDD15.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD15.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD15.Text, DD04.Text))
                {
                    validation.Append("- Number of surgery is greater than number of eligible residents\n");
                    LblDD15.BackColor = Color.PaleVioletRed;
                }
            }

            // DD16 is the last check. Adding a DD field means a new label reset above and a new
            // block here in the same shape, with its partner box chosen by the nesting rule.
            if (string.IsNullOrEmpty(DD16.Text))
            {
                validation.Append("- Please don't forget \"Question 16\"\n");
                LblDD16.BackColor = Color.PaleVioletRed;
            }
            else if (!string.IsNullOrEmpty(DD16.Text) && !string.IsNullOrEmpty(DD04.Text))
            {
                if (IsGreater(DD16.Text, DD04.Text))
                {
                    validation.Append("- Number of incontinence is greater than number of eligible residents\n");
                    LblDD16.BackColor = Color.PaleVioletRed;
                }
            }
            // All lines collected above go into one box, so the user sees every missing or
            // inconsistent DD answer at once rather than one per run.
            if (!string.IsNullOrEmpty(validation.ToString()))
            {
                MessageBox.Show("Please can you verify the following answers :\n" + validation.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // True in every case; only the red labels and the message reflect what the checks
            // found.
            return true;
        }

    }
}
