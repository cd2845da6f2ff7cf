/*
 * Sets up and runs the imprinter settings panel: it fills the font, date and rotation lists, shows
 * status icons taken from the main form, and keeps the index counter and its step in two static
 * fields that any code can read through the public properties. The reserved-printer group is shown
 * or hidden, and its caption set, each time the control's visibility changes. The unit radio
 * buttons enable only the matching length spinner, and the enable check box flips the enable
 * button between its green and red states.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace ScannerUtility
{
    public partial class UserControlImprinter : UserControl
    {
        /// <summary>
        /// Owning main form; it supplies the status icons and answers whether a reserved printer is
        /// present.
        /// </summary>
        private FormMain _theFORM;

        // Index Counter property
        private static int _indexCounterImprinter = 1;
        private static int _incrementalCntImprinter = 0;

        /// <summary>
        /// Static, so every instance of this control shares one counter value.
        /// </summary>
        public static int IdxCntImprinter
        {
            get { return _indexCounterImprinter; }
            set { _indexCounterImprinter = value; }
        }

        public static int IncrementalCntImprinter
        {
            get { return _incrementalCntImprinter; }
            set { _incrementalCntImprinter = value; }
        }

        public UserControlImprinter(FormMain theFORM)
        {
            InitializeComponent();

            _theFORM = theFORM;

            // Status icons use image 0 and head icons use image 1 of the main form's list.
            pictureBoxFrontImprinterStatus.Image = _theFORM.imageListHome.Images[0];
            pictureBoxFrontImprinterHead.Image = _theFORM.imageListHome.Images[1];
            pictureBoxBackImprinterStatus.Image = _theFORM.imageListHome.Images[0];
            pictureBoxBackImprinterHead.Image = _theFORM.imageListHome.Images[1];

            // Imprinter font parameter ComboBox initialize
            comboBoxFontSize.Items.Add("Standard");
            comboBoxFontSize.Items.Add("Large");
            comboBoxFontSize.SelectedIndex = 0;

            comboBoxFontWidth.Items.Add("Normal");
            comboBoxFontWidth.Items.Add("Wide");
            comboBoxFontWidth.SelectedIndex = 0;

            comboBoxDate.Items.Add("MMDDYYYY");
            comboBoxDate.Items.Add("DDMMYYYY");
            comboBoxDate.Items.Add("YYYYMMDD");
            // -1 leaves no date format selected at start.
            comboBoxDate.SelectedIndex = -1;

            comboBoxRotation.Items.Add("0");
            comboBoxRotation.Items.Add("90");
            comboBoxRotation.Items.Add("180");
            comboBoxRotation.Items.Add("270");
            // Index 2 selects the "180" entry.
            comboBoxRotation.SelectedIndex = 2;


            // Index Counter initialize
            numericUpDownIndexCounter.Value = 0;
            // Setting Value to the value it already holds raises no ValueChanged, so the handler
            // is called directly to fill the text box and set the static counter to 0.
            numericUpDownIndexCounter_ValueChanged(null, null);
        }

        private void UserControlImprinter_VisibleChanged(object sender, EventArgs e)
        {
            // Checked on every visibility change, so the group follows the main form's current
            // reserved-printer state.
            if (_theFORM.ReservedPrinter())
            {
                this.groupBoxReservedPrinter.Visible = true;
            }
            else
            {
                this.groupBoxReservedPrinter.Visible = false;
            }

            // Any setting other than Front gives the back post-scan caption.
            if (UserControlSettings.indexSettingReversedPrint == (byte)FormMain.ImprinterSettings.Front)
            {
                labelReservedPrinter.Text = "Reserved Printer ─   Front Pre-scan";
            }
            else
            {
                labelReservedPrinter.Text = "Reserved Printer ─   Back Post-scan";
            }
        }

        private void numericUpDownIndexCounter_ValueChanged(object sender, EventArgs e)
        {
            int intIndex = Convert.ToInt32(numericUpDownIndexCounter.Value);
            IdxCntImprinter = (int)numericUpDownIndexCounter.Value;
            // Zero-pads to nine digits, e.g. 42 becomes "000000042"; the spinner's maximum of
            // 999999999 still fits.
            textBoxIndexCounter.Text = string.Format("{0:D9}", intIndex);
        }

        private void panelBottom_Paint(object sender, PaintEventArgs e)
        {
            Panel objPanel = (Panel)sender;
            Rectangle recScr = new Rectangle(0, 0, objPanel.Width, objPanel.Height);
            // Shades the panel from WhiteSmoke at the top to Silver at the bottom.
            Brush objBrush = new LinearGradientBrush(recScr, Color.WhiteSmoke, Color.Silver, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(objBrush, recScr);
            objBrush.Dispose();
        }
        private void textBoxIndexCounter_Enter(object sender, EventArgs e)
        {
            // Focus moves from the read-only text box to the counter spinner behind it.
            if (numericUpDownIndexCounter.CanFocus)
            {
                numericUpDownIndexCounter.Focus();
            }

        }

        /// <summary>
        /// Only the selected unit's spinner is enabled; inches run 0.1 to 17.0 in steps of 0.1, and
        /// millimetres run 1 to 431.
        /// </summary>
        private void radioButtonInches_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonInches.Checked)
            {
                numericUpDowInches.Enabled = true;
            }
            else
            {
                numericUpDowInches.Enabled = false;
            }
        }

        private void radioButtonMM_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMM.Checked)
            {
                numericUpDownMM.Enabled = true;
            }
            else
            {
                numericUpDownMM.Enabled = false;
            }
        }

        private void numericUpDownIncremental_ValueChanged(object sender, EventArgs e)
        {
            IncrementalCntImprinter = (int)numericUpDownIncremental.Value;
        }

        private void textBoxIndexCounter_TextChanged(object sender, EventArgs e)
        {

        }

        private void buttonEnableImprinter_Click(object sender, EventArgs e)
        {
        }
        private void checkBoxImprinterEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Matches on the color name, so the toggle acts only once the button is Green or Red;
            // while it keeps its Transparent designer color, neither branch runs.
            if (buttonEnableImprinter.BackColor.Name == "Green")
            {
                buttonEnableImprinter.BackColor = System.Drawing.Color.Red;
                buttonEnableImprinter.Text = "Imprinter Disabled";
            }
            else if (buttonEnableImprinter.BackColor.Name == "Red")
            {
                buttonEnableImprinter.BackColor = System.Drawing.Color.Green;
                buttonEnableImprinter.Text = "Imprinter Enabled";
            }
        }
    }
}
