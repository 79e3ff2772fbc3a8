/*
 * A text box that drops typed characters other than digits, the current culture's decimal
 * separator, group separator and negative sign, backspace, and optionally space. IntValue and
 * DecimalValue parse the whole text each time they are read.
 */
using System;

namespace HALT.GUI
{
    public class NumericTextBox : System.Windows.Forms.TextBox
    {
        private bool allowSpace = false;

        /// <summary>
        /// A key is blocked only by setting Handled to true, and the allowed cases simply return.
        /// Each key is compared as a one-character string, so a culture separator longer than one
        /// character never matches.
        /// </summary>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            System.Globalization.NumberFormatInfo k = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string l = k.NumberDecimalSeparator;
            string m = k.NumberGroupSeparator;
            string n = k.NegativeSign;
            string o = e.KeyChar.ToString();
            if (char.IsDigit(e.KeyChar)) { }
            else if (o.Equals(l) || o.Equals(m) || o.Equals(n))
            {
                return;
            }
            else if (e.KeyChar == 8)
            {
                return;
            }
            else if (allowSpace == true && e.KeyChar == ' ')
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// int.Parse throws FormatException on text the filter still allows, such as an empty box,
        /// "-" alone or "1.5".
        /// </summary>
        public int IntValue
        {
            get
            {
                return (int.Parse(this.Text));
            }
        }

        /// <summary>
        /// Parsed with the current culture, so in a culture using "," as the decimal separator,
        /// "1,5" reads as 1.5.
        /// </summary>
        public decimal DecimalValue
        {
            get
            {
                return (decimal.Parse(this.Text));
            }
        }

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }
    }
}
