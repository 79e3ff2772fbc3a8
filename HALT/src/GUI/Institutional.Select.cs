    /*
     * Copies the answers held in _Institutional into this form's controls. Coded integer answers
     * pick one option control per question, where the yes/no pairs map 1 to the first control and
     * 0 to the second. Numeric fields fill a text box unless they hold the short value -1, which
     * leaves the box empty. Flags equal to 1 tick single checkboxes. A few answers also enable or
     * disable follow-up controls, or clear a tab, and later steps still set those controls, so
     * reordering the blocks can change what the user sees.
     */
    namespace HALT.GUI {
        using System;
        using System.Windows.Forms;
        
        
        public partial class Institutional : System.Windows.Forms.Form {
            
            /// <summary>
            /// Only ever sets Checked, Enabled and Text, and never reads the controls back. A value
            /// outside a question's coded range matches no branch, so those controls keep whatever
            /// state they already had. For the same reason, a flag other than 1 never unticks its
            /// checkbox. Setting Checked or Text can raise the controls' change events, so any
            /// handlers attached to them run while this method is still filling the form.
            /// </summary>
            private void Select() {
                // Three-way question coded 1, 2 or 3, mapped to GI01_1, GI01_2 and GI01_3 in that
                // order; for example GI01 = 2 checks only GI01_2.
                if ((_Institutional.GI01 == 1)) {
                    this.GI01_1.Checked = true;
                }
                else {
                    if ((_Institutional.GI01 == 2)) {
                        this.GI01_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.GI01 == 3)) {
                            this.GI01_3.Checked = true;
                        }
                    }
                }
                // Yes/no answer: 1 checks GI06_1 and 0 checks GI06_2, so the second control stands
                // for the value 0 rather than 2.
                if ((_Institutional.GI06 == 1)) {
                    GI06_1.Checked = true;
                }
                else {
                    if ((_Institutional.GI06 == 0)) {
                        GI06_2.Checked = true;
                    }
                }
                // The short value -1 means no number was stored; any other value, including 0, is
                // written as its decimal text, so GI07 = 0 shows "0" and GI07 = -1 shows an empty
                // box.
                if ((_Institutional.GI07.CompareTo(((short) (-1))) != 0)) {
                    this.GI07.Text = _Institutional.GI07.ToString();
                }
                else {
                    // Assigning null to a control's Text clears the box instead of leaving the
                    // previous record's number in it.
                    this.GI07.Text = null;
                }
                if ((_Institutional.GI08.CompareTo(((short) (-1))) != 0)) {
                    this.GI08.Text = _Institutional.GI08.ToString();
                }
                else {
                    this.GI08.Text = null;
                }
                // DD01 through DD16 follow the same rule one field after another; for example DD05
                // = 12 puts "12" into the DD05 box, while DD05 = -1 clears it.
                if ((_Institutional.DD01.CompareTo(((short) (-1))) != 0)) {
                    this.DD01.Text = _Institutional.DD01.ToString();
                }
                else {
                    this.DD01.Text = null;
                }
                if ((_Institutional.DD02.CompareTo(((short) (-1))) != 0)) {
                    this.DD02.Text = _Institutional.DD02.ToString();
                }
                else {
                    this.DD02.Text = null;
                }
                if ((_Institutional.DD03.CompareTo(((short) (-1))) != 0)) {
                    this.DD03.Text = _Institutional.DD03.ToString();
                }
                else {
                    this.DD03.Text = null;
                }
                if ((_Institutional.DD04.CompareTo(((short) (-1))) != 0)) {
                    this.DD04.Text = _Institutional.DD04.ToString();
                }
                else {
                    this.DD04.Text = null;
                }
                if ((_Institutional.DD05.CompareTo(((short) (-1))) != 0)) {
                    this.DD05.Text = _Institutional.DD05.ToString();
                }
                else {
                    this.DD05.Text = null;
                }
                if ((_Institutional.DD06.CompareTo(((short) (-1))) != 0)) {
                    this.DD06.Text = _Institutional.DD06.ToString();
                }
                else {
                    this.DD06.Text = null;
                }
                if ((_Institutional.DD07.CompareTo(((short) (-1))) != 0)) {
                    this.DD07.Text = _Institutional.DD07.ToString();
                }
                else {
                    this.DD07.Text = null;
                }
                if ((_Institutional.DD08.CompareTo(((short) (-1))) != 0)) {
                    this.DD08.Text = _Institutional.DD08.ToString();
                }
                else {
                    this.DD08.Text = null;
                }
                if ((_Institutional.DD09.CompareTo(((short) (-1))) != 0)) {
                    this.DD09.Text = _Institutional.DD09.ToString();
                }
                else {
                    this.DD09.Text = null;
                }
                if ((_Institutional.DD10.CompareTo(((short) (-1))) != 0)) {
                    this.DD10.Text = _Institutional.DD10.ToString();
                }
                else {
                    this.DD10.Text = null;
                }
                if ((_Institutional.DD11.CompareTo(((short) (-1))) != 0)) {
                    this.DD11.Text = _Institutional.DD11.ToString();
                }
                else {
                    this.DD11.Text = null;
                }
                if ((_Institutional.DD12.CompareTo(((short) (-1))) != 0)) {
                    this.DD12.Text = _Institutional.DD12.ToString();
                }
                else {
                    this.DD12.Text = null;
                }
                if ((_Institutional.DD13.CompareTo(((short) (-1))) != 0)) {
                    this.DD13.Text = _Institutional.DD13.ToString();
                }
                else {
                    this.DD13.Text = null;
                }
                if ((_Institutional.DD14.CompareTo(((short) (-1))) != 0)) {
                    this.DD14.Text = _Institutional.DD14.ToString();
                }
                else {
                    this.DD14.Text = null;
                }
                if ((_Institutional.DD15.CompareTo(((short) (-1))) != 0)) {
                    this.DD15.Text = _Institutional.DD15.ToString();
                }
                else {
                    this.DD15.Text = null;
                }
                if ((_Institutional.DD16.CompareTo(((short) (-1))) != 0)) {
                    this.DD16.Text = _Institutional.DD16.ToString();
                }
                else {
                    this.DD16.Text = null;
                }
                // MC03 is coded 0 to 3 and maps one step higher onto MC03_1 to MC03_4, so 0 checks
                // MC03_1 and 3 checks MC03_4.
                if ((_Institutional.MC03 == 0)) {
                    MC03_1.Checked = true;
                    #region colocar
                    // The page is looked up by its name in TabCMain; disabling a tab page also
                    // disables every control it contains, so the user cannot answer its questions.
                    TabCMain.TabPages["TabCPart2"].Enabled = false;
                    // Walks only the page's direct child controls, so a checkbox placed inside a
                    // panel or group box on that page is not reached and keeps its state.
                    foreach (Control item in TabCMain.TabPages["TabCPart2"].Controls)
                    {
                        // Only checkboxes are cleared; other controls on the page keep their
                        // values and are simply disabled along with the page.
                        if (item is CheckBox)
                        {
                            ((CheckBox)item).Checked = false;
                        }
                    }
                    #endregion
                }
                else {
                    // None of the non-zero branches enables TabCPart2 again, so if the page was
                    // disabled earlier it stays disabled after loading a record with MC03 of 1 to
                    // 3.
                    if ((_Institutional.MC03 == 1)) {
                        MC03_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.MC03 == 2)) {
                            MC03_3.Checked = true;
                        }
                        else {
                            if ((_Institutional.MC03 == 3)) {
                                MC03_4.Checked = true;
                            }
                        }
                    }
                }
                #region novo
                // MC0601 to MC0612 are independent flags, each with its own checkbox, so any
                // number of them can be ticked at once. If any of these checkboxes sit on
                // TabCPart2, they are ticked after the clearing loop above has run.
                if (_Institutional.MC0601 == 1)
                {
                    MC0601.Checked = true;
                }
                if (_Institutional.MC0602 == 1)
                {
                    MC0602.Checked = true;
                }
                if (_Institutional.MC0603 == 1)
                {
                    MC0603.Checked = true;
                }
                if (_Institutional.MC0604 == 1)
                {
                    MC0604.Checked = true;
                }
                if (_Institutional.MC0605 == 1)
                {
                    MC0605.Checked = true;
                }
                if (_Institutional.MC0606 == 1)
                {
                    MC0606.Checked = true;
                }
                if (_Institutional.MC0607 == 1)
                {
                    MC0607.Checked = true;
                }
                if (_Institutional.MC0608 == 1)
                {
                    MC0608.Checked = true;
                }
                if (_Institutional.MC0609 == 1)
                {
                    MC0609.Checked = true;
                }
                if (_Institutional.MC0610 == 1)
                {
                    MC0610.Checked = true;
                }
                if (_Institutional.MC0611 == 1)
                {
                    MC0611.Checked = true;
                }
                if (_Institutional.MC0612 == 1)
                {
                    MC0612.Checked = true;
                }
                #endregion
                // MC07 and MC08 use the same yes/no coding: 1 checks the _1 control and 0 checks
                // the _2 control.
                if ((_Institutional.MC07 == 1)) {
                    MC07_1.Checked = true;
                }
                else {
                    if ((_Institutional.MC07 == 0)) {
                        MC07_2.Checked = true;
                    }
                }
                if ((_Institutional.MC08 == 1)) {
                    MC08_1.Checked = true;
                }
                else {
                    if ((_Institutional.MC08 == 0)) {
                        MC08_2.Checked = true;
                    }
                }
                // A yes on ICP01 enables both follow-up groups, ICP0201 and ICP0202, before their
                // stored answers are applied below.
                if ((_Institutional.ICP01 == 1)) {
                    ICP01_1.Checked = true;
                    //enable
                    ICP0201_1.Enabled = true;
                    ICP0201_2.Enabled = true;
                    ICP0201_3.Enabled = true;
                    ICP0202_1.Enabled = true;
                    ICP0202_2.Enabled = true;
                    ICP0202_3.Enabled = true;
                }
                else {
                    // A no on ICP01 greys out the follow-up options. Their Checked state is still
                    // set from the stored answers below, so a saved answer shows in a disabled
                    // control.
                    if ((_Institutional.ICP01 == 0)) {
                        ICP01_2.Checked = true;
                        //disable
                        ICP0201_1.Enabled = false;
                        ICP0201_2.Enabled = false;
                        ICP0201_3.Enabled = false;
                        ICP0202_1.Enabled = false;
                        ICP0202_2.Enabled = false;
                        ICP0202_3.Enabled = false;
                    }
                }
                // ICP0201 and ICP0202 are three-way questions coded 1 to 3, like GI01; for example
                // ICP0201 = 3 checks ICP0201_3.
                if ((_Institutional.ICP0201 == 1)) {
                    ICP0201_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP0201 == 2)) {
                        ICP0201_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.ICP0201 == 3)) {
                            ICP0201_3.Checked = true;
                        }
                    }
                }
                if ((_Institutional.ICP0202 == 1)) {
                    ICP0202_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP0202 == 2)) {
                        ICP0202_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.ICP0202 == 3)) {
                            ICP0202_3.Checked = true;
                        }
                    }
                }
                #region novo
                // ICP0701 to ICP0712 are independent tick-box flags, applied the same way as the
                // MC06 group.
                if (_Institutional.ICP0701 == 1)
                {
                    ICP0701.Checked = true;
                }
                if (_Institutional.ICP0702 == 1)
                {
                    ICP0702.Checked = true;
                }
                if (_Institutional.ICP0703 == 1)
                {
                    ICP0703.Checked = true;
                }
                if (_Institutional.ICP0704 == 1)
                {
                    ICP0704.Checked = true;
                }
                if (_Institutional.ICP0705 == 1)
                {
                    ICP0705.Checked = true;
                }
                if (_Institutional.ICP0706 == 1)
                {
                    ICP0706.Checked = true;
                }
                if (_Institutional.ICP0707 == 1)
                {
                    ICP0707.Checked = true;
                }
                if (_Institutional.ICP0708 == 1)
                {
                    ICP0708.Checked = true;
                }
                if (_Institutional.ICP0709 == 1)
                {
                    ICP0709.Checked = true;
                }
                if (_Institutional.ICP0710 == 1)
                {
                    ICP0710.Checked = true;
                }
                if (_Institutional.ICP0711 == 1)
                {
                    ICP0711.Checked = true;
                }
                if (_Institutional.ICP0712 == 1)
                {
                    ICP0712.Checked = true;
                }
                #endregion
                // A no on ICP08 disables the ICP09 box and resets its text. The ICP09 block that
                // follows then writes its stored value or null into the same box, replacing
                // whatever the reset left.
                if ((_Institutional.ICP08 == 1)) {
                    ICP08_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP08 == 0)) {
                        ICP08_2.Checked = true;
                        //disable
                        ICP09.Enabled = false;
                        ICP09.ResetText();
                    }
                }
                // Runs for every ICP08 value, so a stored ICP09 other than -1 appears even in a
                // disabled box; for example ICP08 = 0 with ICP09 = 4 shows "4" greyed out.
                if ((_Institutional.ICP09.CompareTo(((short) (-1))) != 0)) {
                    this.ICP09.Text = _Institutional.ICP09.ToString();
                }
                else {
                    this.ICP09.Text = null;
                }
                // ICP10 is a yes/no pair: 1 checks ICP10_1 and 0 checks ICP10_2.
                if ((_Institutional.ICP10 == 1)) {
                    ICP10_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP10 == 0)) {
                        ICP10_2.Checked = true;
                    }
                }
                // ICP1101 to ICP1105 are five separate yes/no pairs, each coded 1 for its _1
                // control and 0 for its _2 control.
                if ((_Institutional.ICP1101 == 1)) {
                    ICP1101_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1101 == 0)) {
                        ICP1101_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1102 == 1)) {
                    ICP1102_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1102 == 0)) {
                        ICP1102_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1103 == 1)) {
                    ICP1103_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1103 == 0)) {
                        ICP1103_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1104 == 1)) {
                    ICP1104_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1104 == 0)) {
                        ICP1104_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1105 == 1)) {
                    ICP1105_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1105 == 0)) {
                        ICP1105_2.Checked = true;
                    }
                }
                // ICP12 uses the same yes/no coding as the pairs above.
                if ((_Institutional.ICP12 == 1)) {
                    ICP12_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP12 == 0)) {
                        ICP12_2.Checked = true;
                    }
                }
                // ICP13 follows the -1-means-empty rule used for the GI and DD number boxes.
                if ((_Institutional.ICP13.CompareTo(((short) (-1))) != 0)) {
                    this.ICP13.Text = _Institutional.ICP13.ToString();
                }
                else {
                    this.ICP13.Text = null;
                }
                // A no on ICP14 disables the four ICP17 checkboxes but does not untick them; a yes
                // does not re-enable them here.
                if ((_Institutional.ICP14 == 1)) {
                    ICP14_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP14 == 0)) {
                        ICP14_2.Checked = true;
                        //disable
                        ICP1701.Enabled = false;
                        ICP1702.Enabled = false;
                        ICP1703.Enabled = false;
                        ICP1704.Enabled = false;
                    }
                }
                // ICP1501 to ICP1504 are four independent yes/no pairs with the usual 1 and 0
                // coding.
                if ((_Institutional.ICP1501 == 1)) {
                    ICP1501_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1501 == 0)) {
                        ICP1501_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1502 == 1)) {
                    ICP1502_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1502 == 0)) {
                        ICP1502_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1503 == 1)) {
                    ICP1503_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1503 == 0)) {
                        ICP1503_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1504 == 1)) {
                    ICP1504_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1504 == 0)) {
                        ICP1504_2.Checked = true;
                    }
                }
                // ICP16 is a three-way question coded 1 to 3, mapped in order to ICP16_1, ICP16_2
                // and ICP16_3.
                if ((_Institutional.ICP16 == 1)) {
                    ICP16_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP16 == 2)) {
                        ICP16_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.ICP16 == 3)) {
                            ICP16_3.Checked = true;
                        }
                    }
                }
                #region novo
                // These flags are applied after the ICP14 block, so with ICP14 = 0 and ICP1702 = 1
                // the ICP1702 box ends up ticked but disabled.
                if (_Institutional.ICP1701 == 1)
                {
                    ICP1701.Checked = true;
                }
                if (_Institutional.ICP1702 == 1)
                {
                    ICP1702.Checked = true;
                }
                if (_Institutional.ICP1703 == 1)
                {
                    ICP1703.Checked = true;
                }
                if (_Institutional.ICP1704 == 1)
                {
                    ICP1704.Checked = true;
                }
                #endregion
                // ICP1801 to ICP1805 are five more yes/no pairs, 1 for the _1 control and 0 for
                // the _2 control.
                if ((_Institutional.ICP1801 == 1)) {
                    ICP1801_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1801 == 0)) {
                        ICP1801_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1802 == 1)) {
                    ICP1802_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1802 == 0)) {
                        ICP1802_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1803 == 1)) {
                    ICP1803_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1803 == 0)) {
                        ICP1803_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1804 == 1)) {
                    ICP1804_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1804 == 0)) {
                        ICP1804_2.Checked = true;
                    }
                }
                if ((_Institutional.ICP1805 == 1)) {
                    ICP1805_1.Checked = true;
                }
                else {
                    if ((_Institutional.ICP1805 == 0)) {
                        ICP1805_2.Checked = true;
                    }
                }
                // A no on ABP02 disables only the eight ABP03 checkboxes; the ABP04 checkboxes
                // further down are not affected by this answer.
                if ((_Institutional.ABP02 == 1)) {
                    ABP02_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP02 == 0)) {
                        ABP02_2.Checked = true;
                        //disable
                        ABP0301.Enabled = false;
                        ABP0302.Enabled = false;
                        ABP0303.Enabled = false;
                        ABP0304.Enabled = false;
                        ABP0305.Enabled = false;
                        ABP0306.Enabled = false;
                        ABP0307.Enabled = false;
                        ABP0308.Enabled = false;
                    }
                }
                #region novo
                // ABP0301 to ABP0308 are ticked from their flags even when ABP02 = 0 has just
                // disabled them, so stored ticks stay visible but cannot be changed.
                if (_Institutional.ABP0301 == 1)
                {
                    ABP0301.Checked = true;
                }
                if (_Institutional.ABP0302 == 1)
                {
                    ABP0302.Checked = true;
                }
                if (_Institutional.ABP0303 == 1)
                {
                    ABP0303.Checked = true;
                }
                if (_Institutional.ABP0304 == 1)
                {
                    ABP0304.Checked = true;
                }
                if (_Institutional.ABP0305 == 1)
                {
                    ABP0305.Checked = true;
                }
                if (_Institutional.ABP0306 == 1)
                {
                    ABP0306.Checked = true;
                }
                if (_Institutional.ABP0307 == 1)
                {
                    ABP0307.Checked = true;
                }
                if (_Institutional.ABP0308 == 1)
                {
                    ABP0308.Checked = true;
                }
                // ABP0401 to ABP0411 are eleven independent flags that no earlier answer disables
                // in this method.
                if (_Institutional.ABP0401 == 1)
                {
                    ABP0401.Checked = true;
                }
                if (_Institutional.ABP0402 == 1)
                {
                    ABP0402.Checked = true;
                }
                if (_Institutional.ABP0403 == 1)
                {
                    ABP0403.Checked = true;
                }
                if (_Institutional.ABP0404 == 1)
                {
                    ABP0404.Checked = true;
                }
                if (_Institutional.ABP0405 == 1)
                {
                    ABP0405.Checked = true;
                }
                if (_Institutional.ABP0406 == 1)
                {
                    ABP0406.Checked = true;
                }
                if (_Institutional.ABP0407 == 1)
                {
                    ABP0407.Checked = true;
                }
                if (_Institutional.ABP0408 == 1)
                {
                    ABP0408.Checked = true;
                }
                if (_Institutional.ABP0409 == 1)
                {
                    ABP0409.Checked = true;
                }
                if (_Institutional.ABP0410 == 1)
                {
                    ABP0410.Checked = true;
                }
                if (_Institutional.ABP0411 == 1)
                {
                    ABP0411.Checked = true;
                }
                #endregion
                // ABP0501 to ABP0503 are three yes/no pairs with 1 mapped to _1 and 0 mapped to
                // _2.
                if ((_Institutional.ABP0501 == 1)) {
                    ABP0501_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP0501 == 0)) {
                        ABP0501_2.Checked = true;
                    }
                }
                if ((_Institutional.ABP0502 == 1)) {
                    ABP0502_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP0502 == 0)) {
                        ABP0502_2.Checked = true;
                    }
                }
                if ((_Institutional.ABP0503 == 1)) {
                    ABP0503_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP0503 == 0)) {
                        ABP0503_2.Checked = true;
                    }
                }
                // ABP06 is a three-way question coded 1 to 3, like GI01 and ICP16.
                if ((_Institutional.ABP06 == 1)) {
                    ABP06_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP06 == 2)) {
                        ABP06_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.ABP06 == 3)) {
                            ABP06_3.Checked = true;
                        }
                    }
                }
                // ABP07 and ABP08 are yes/no pairs using the same 1 and 0 coding.
                if ((_Institutional.ABP07 == 1)) {
                    ABP07_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP07 == 0)) {
                        ABP07_2.Checked = true;
                    }
                }
                if ((_Institutional.ABP08 == 1)) {
                    ABP08_1.Checked = true;
                }
                else {
                    if ((_Institutional.ABP08 == 0)) {
                        ABP08_2.Checked = true;
                    }
                }
                #region novo
                // DC0601 to DC0603 are independent tick-box flags.
                if (_Institutional.DC0601 == 1)
                {
                    DC0601.Checked = true;
                }
                if (_Institutional.DC0602 == 1)
                {
                    DC0602.Checked = true;
                }
                if (_Institutional.DC0603 == 1)
                {
                    DC0603.Checked = true;
                }
                #endregion
                // DC07 is a yes/no pair: 1 checks DC07_1 and 0 checks DC07_2.
                if ((_Institutional.DC07 == 1)) {
                    DC07_1.Checked = true;
                }
                else {
                    if ((_Institutional.DC07 == 0)) {
                        DC07_2.Checked = true;
                    }
                }
                // Repeats the ABP0410 test from the ABP04 flags above. When the flag is 1, that
                // box is already ticked by this point, so the assignment sets the same state
                // again.
                if (_Institutional.ABP0410 == 1)
                {
                    ABP0410.Checked = true;
                }
                // MC01 is a three-way question coded 1 to 3; it only touches its own three
                // controls, so applying it last does not change the outcome of any earlier block.
                if ((_Institutional.MC01 == 1)) {
                    MC01_1.Checked = true;
                }
                else {
                    if ((_Institutional.MC01 == 2)) {
                        MC01_2.Checked = true;
                    }
                    else {
                        if ((_Institutional.MC01 == 3)) {
                            MC01_3.Checked = true;
                        }
                    }
                }
            }
        }
    }
