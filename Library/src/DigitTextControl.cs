using System;
using System.Globalization;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// A text box for signed decimal numbers: digits, the sign, the culture's decimal separator
    /// and editing keys; spaces only when AllowSpace is set.
    /// </summary>
    public class DigitTextControl : TextBox
    {
        private bool _allowSpace;

        public bool AllowSpace
        {
            get
            {
                return _allowSpace;
            }
            set
            {
                _allowSpace = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            string keyInput = e.KeyChar.ToString();
            if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)
                || keyInput == numberFormat.NumberDecimalSeparator
                || keyInput == numberFormat.NegativeSign || keyInput == numberFormat.PositiveSign
                || (e.KeyChar == ' ' && _allowSpace))
            {
                return;
            }
            e.Handled = true;
        }
    }
}
