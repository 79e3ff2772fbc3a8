using System;
using System.Windows.Forms;

namespace HALT.GUI
{
    public partial class Institutional : Form
    {
        /// <summary>
        /// Leaving tab A (index 0) or tab B (index 1) runs that tab's check, and a false result
        /// keeps the user on the tab. Both checks only warn and return true for now.
        /// </summary>
        private void InstitutionalTabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if ((e.TabPageIndex.CompareTo(0) == 0) && !this.TabAValidation())
            {
                e.Cancel = true;
            }
            else if ((e.TabPageIndex.CompareTo(1) == 0) && !this.TabBValidation())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// "No coordination" (MC03_1, stored as 0) disables Part 2 and clears its check boxes, as
        /// Select does for a stored 0. Each of the three "yes" choices enables Part 2 again.
        /// </summary>
        private void MC03_1_CheckedChanged(object sender, EventArgs e)
        {
            if (MC03_1.Checked)
            {
                TabCMain.TabPages["TabCPart2"].Enabled = false;
                foreach (Control item in TabCMain.TabPages["TabCPart2"].Controls)
                {
                    if (item is CheckBox)
                    {
                        ((CheckBox)item).Checked = false;
                    }
                }
            }
        }

        private void MC03_2_CheckedChanged(object sender, EventArgs e)
        {
            if (MC03_2.Checked)
            {
                TabCMain.TabPages["TabCPart2"].Enabled = true;
            }
        }

        private void MC03_3_CheckedChanged(object sender, EventArgs e)
        {
            if (MC03_3.Checked)
            {
                TabCMain.TabPages["TabCPart2"].Enabled = true;
            }
        }

        private void MC03_4_CheckedChanged(object sender, EventArgs e)
        {
            if (MC03_4.Checked)
            {
                TabCMain.TabPages["TabCPart2"].Enabled = true;
            }
        }

        /// <summary>
        /// The last box of each group is "None of the above". Ticking it unticks and disables the
        /// other boxes of the group, and unticking it enables them again. Ticking any other box
        /// unticks "None of the above". Unticking fires the handlers again, but an unticked box
        /// other than "None" does nothing, so there is no loop.
        /// </summary>
        private void NoneOfTheAbove(object sender, params CheckBox[] group)
        {
            CheckBox none = group[group.Length - 1];
            if (sender == none)
            {
                for (int i = 0; i < group.Length - 1; i++)
                {
                    if (none.Checked)
                    {
                        group[i].Checked = false;
                    }
                    group[i].Enabled = !none.Checked;
                }
            }
            else if (((CheckBox)sender).Checked)
            {
                none.Checked = false;
            }
        }

        private void MC06_CheckedChanged(object sender, EventArgs e)
        {
            NoneOfTheAbove(sender, MC0601, MC0602, MC0603, MC0604, MC0605, MC0606, MC0607, MC0608, MC0609, MC0610, MC0611, MC0612);
        }

        private void MC0601_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0602_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0603_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0604_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0605_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0606_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0607_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0608_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0609_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0610_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0611_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void MC0612_CheckedChanged(object sender, EventArgs e)
        {
            MC06_CheckedChanged(sender, e);
        }

        private void ICP07_CheckedChanged(object sender, EventArgs e)
        {
            NoneOfTheAbove(sender, ICP0701, ICP0702, ICP0703, ICP0704, ICP0705, ICP0706, ICP0707, ICP0708, ICP0709, ICP0710, ICP0711, ICP0712);
        }

        private void ICP0701_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0702_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0703_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0704_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0705_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0706_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0707_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0708_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0709_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0710_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0711_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ICP0712_CheckedChanged(object sender, EventArgs e)
        {
            ICP07_CheckedChanged(sender, e);
        }

        private void ABP04_CheckedChanged(object sender, EventArgs e)
        {
            NoneOfTheAbove(sender, ABP0401, ABP0402, ABP0403, ABP0404, ABP0405, ABP0406, ABP0407, ABP0408, ABP0409, ABP0410, ABP0411);
        }

        private void ABP0401_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0402_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0403_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0404_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0405_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0406_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0407_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0408_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0409_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0410_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        private void ABP0411_CheckedChanged(object sender, EventArgs e)
        {
            ABP04_CheckedChanged(sender, e);
        }

        /// <summary>
        /// ICP01 decides whether ICP0201 and ICP0202 can be answered, as in Select. "No" also
        /// clears their choices, so that Save does not store an answer to a skipped question.
        /// </summary>
        private void ICP01_1_CheckedChanged(object sender, EventArgs e)
        {
            if (ICP01_1.Checked)
            {
                ICP0201_1.Enabled = true;
                ICP0201_2.Enabled = true;
                ICP0201_3.Enabled = true;
                ICP0202_1.Enabled = true;
                ICP0202_2.Enabled = true;
                ICP0202_3.Enabled = true;
            }
        }

        private void ICP01_2_CheckedChanged(object sender, EventArgs e)
        {
            if (ICP01_2.Checked)
            {
                ICP0201_1.Enabled = false;
                ICP0201_2.Enabled = false;
                ICP0201_3.Enabled = false;
                ICP0202_1.Enabled = false;
                ICP0202_2.Enabled = false;
                ICP0202_3.Enabled = false;
                ICP0201_1.Checked = false;
                ICP0201_2.Checked = false;
                ICP0201_3.Checked = false;
                ICP0202_1.Checked = false;
                ICP0202_2.Checked = false;
                ICP0202_3.Checked = false;
            }
        }

        /// <summary>
        /// "No" on ICP08 disables and empties the ICP09 count, as in Select; Save then stores -1
        /// for it. "Yes" enables it again.
        /// </summary>
        private void ICP08_1_CheckedChanged(object sender, EventArgs e)
        {
            if (ICP08_1.Checked)
            {
                ICP09.Enabled = true;
            }
        }

        private void ICP08_2_CheckedChanged(object sender, EventArgs e)
        {
            if (ICP08_2.Checked)
            {
                ICP09.Enabled = false;
                ICP09.ResetText();
            }
        }

        /// <summary>
        /// "No" on ICP14 disables the four ICP17 boxes, as in Select, and clears them like
        /// ABP02_2 does for ABP03. "Yes" enables them again.
        /// </summary>
        private void ICP14_1_CheckedChanged(object sender, EventArgs e)
        {
            if (ICP14_1.Checked)
            {
                ICP1701.Enabled = true;
                ICP1702.Enabled = true;
                ICP1703.Enabled = true;
                ICP1704.Enabled = true;
            }
        }

        private void ICP14_2_CheckedChanged(object sender, EventArgs e)
        {
            if (ICP14_2.Checked)
            {
                ICP1701.Enabled = false;
                ICP1702.Enabled = false;
                ICP1703.Enabled = false;
                ICP1704.Enabled = false;
                ICP1701.Checked = false;
                ICP1702.Checked = false;
                ICP1703.Checked = false;
                ICP1704.Checked = false;
            }
        }

        /// <summary>
        /// DC07 is asked only when no physician collected the data, so ticking "A physician"
        /// disables and clears DC07, and unticking it enables DC07 again.
        /// </summary>
        private void DC0601_CheckedChanged(object sender, EventArgs e)
        {
            DC07_1.Enabled = !DC0601.Checked;
            DC07_2.Enabled = !DC0601.Checked;
            if (DC0601.Checked)
            {
                DC07_1.Checked = false;
                DC07_2.Checked = false;
            }
        }
    }
}
