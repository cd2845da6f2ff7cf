/*
 * Lets the user edit four scan border offsets, in inches, for top, bottom, left and right, and
 * shows them on a paper preview. DisplayImagesizeOffset reads the offsets as big-endian 16-bit
 * counts and stores them in the four digit boxes. Each text change calls
 * RepaintThePanelImageOffset, which places four black banner panels around panelImageSize and
 * invalidates it. panelImageSize_Paint then hides the banners for sides of zero or less and draws
 * the cropped border line instead. Save and Restore are enabled only while a box differs from the
 * stored values, and Save packs all four into an 11-byte packet raised through
 * SaveImagesizeOffsetData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Library;

namespace ScannerUtility
{
    public partial class FormAdvancedSettings : Form
    {
        /// <summary>
        /// Stored offsets, set by DisplayImagesizeOffset or a successful save.
        /// IsImagesizeOffsetChanged compares the boxes with them, and Restore writes them back into
        /// the boxes.
        /// </summary>
        double currentImageOffsetLeft;
        double currentImageOffsetRight;
        double currentImageOffsetTop;
        double currentImageOffsetBottom;
        /// <summary>
        /// Origin of panelImageSize inside its parent, and the index of its last pixel column and
        /// row. The constructor overwrites these starting values with the designer's layout.
        /// </summary>
        int ImageSizePanel_X = 20;
        int ImageSizePanel_Y = 20;
        int ImageSizePanel_Width = 160;
        int ImageSizePanel_Height = 220;
        /// <summary>
        /// True from construction until the FormClosed event clears it.
        /// </summary>
        public bool formstatus;

        /// <summary>
        /// Text and caption shown by Save when any box is out of range. Both stay null unless
        /// assigned from outside the dialog.
        /// </summary>
        public string InvalidValueMessage = null;
        public string InvalidValueCaption = null;

        /// <summary>
        /// Raised by Save with the 11-byte offset packet passed as the sender argument.
        /// </summary>
        public event EventHandler SaveImagesizeOffsetData;

        /// <summary>
        /// Source of every localized text, looked up by key through StringValue.
        /// </summary>
        FormMain _theFORM;
        //--------------------------------------------
        public FormAdvancedSettings(FormMain theFORM)
        {
            InitializeComponent();

            formstatus = true;
            _theFORM = theFORM;

            // The banners go into the outer panel, so they fill the 20-pixel margin around the
            // 160x220 paper panel.
            LeftBanner = new Panel();
            LeftBanner.BackColor = System.Drawing.Color.Black;
            RightBanner = new Panel();
            RightBanner.BackColor = System.Drawing.Color.Black;
            TopBanner = new Panel();
            TopBanner.BackColor = System.Drawing.Color.Black;
            BottomBanner = new Panel();
            BottomBanner.BackColor = System.Drawing.Color.Black;
            panelImageBaseSize.Controls.Add(LeftBanner);
            panelImageBaseSize.Controls.Add(TopBanner);
            panelImageBaseSize.Controls.Add(RightBanner);
            panelImageBaseSize.Controls.Add(BottomBanner);

            currentImageOffsetLeft = 0.0F;
            currentImageOffsetRight = 0.0F;
            currentImageOffsetTop = 0.0F;
            currentImageOffsetBottom = 0.0F;

            // Width 160 and height 220 become 159 and 219, which are the last column and row the
            // border lines can be drawn on.
            ImageSizePanel_X = panelImageSize.Location.X;
            ImageSizePanel_Y = panelImageSize.Location.Y;
            ImageSizePanel_Width = panelImageSize.Size.Width - 1;
            ImageSizePanel_Height = panelImageSize.Size.Height - 1;

            this.textBoxImageOffsetRight.TextChanged +=
                new EventHandler(textBoxImageOffsetRight_TextChanged);

            this.textBoxImageOffsetLeft.TextChanged +=
                new EventHandler(textBoxImageOffsetLeft_TextChanged);

            this.textBoxImageOffsetTop.TextChanged +=
               new EventHandler(textBoxImageOffsetTop_TextChanged);

            textBoxImageOffsetBottom.TextChanged += new EventHandler(textBoxImageOffsetBottom_TextChanged);
            panelImageSize.Paint += new PaintEventHandler(panelImageSize_Paint);

            // Nothing differs from the stored values yet, so Save and Restore start disabled.
            DisableEnableButtons(false);

            labelTop.Text=_theFORM.StringValue("SL_Top");
            labelRight.Text = _theFORM.StringValue("SL_Right");
            labelBottom.Text = _theFORM.StringValue("SL_Bottom");
            labelLeft.Text = _theFORM.StringValue("SL_Left");
            buttonClose.Text = _theFORM.StringValue("SB_Close");
            buttonSave.Text = _theFORM.StringValue("SB_Save");
            buttonRestore.Text = _theFORM.StringValue("SB_Restore");
            tabPageImageOffset.Text = _theFORM.StringValue("SL_BorderAdjust");
            this.Text = _theFORM.StringValue("FH_Advanced");
           
            
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.textBoxImageOffsetRight, _theFORM.StringValue("TT_Range"));
            toolTip.SetToolTip(this.textBoxImageOffsetBottom, _theFORM.StringValue("TT_Range"));
            toolTip.SetToolTip(this.textBoxImageOffsetLeft, _theFORM.StringValue("TT_Range"));
            toolTip.SetToolTip(this.textBoxImageOffsetTop, _theFORM.StringValue("TT_Range"));
            toolTip.SetToolTip(this.buttonSave, _theFORM.StringValue("TT_Save"));
            toolTip.SetToolTip(this.buttonRestore, _theFORM.StringValue("TT_Restore"));
            

        }

       
        private void panelImageSize_Paint(object sender, PaintEventArgs e)
        {
            Int32 xLeft, xRight, yTop, yBottom;

            try
            {
                // Maps inches to preview pixels: 100 pixels per inch below 0.05 inch either way,
                // otherwise 40. For example, 0.04 gives 4 pixels, and 0.5 gives 20 pixels, which
                // exactly fills the margin around the paper panel.
                double offset = Double.Parse(textBoxImageOffsetLeft.Text);
                if (offset < 0.05 && offset > -0.05)
                    xLeft = (Int32)(offset * 100);
                else
                    xLeft = (Int32)(offset * 40);

                offset = Double.Parse(textBoxImageOffsetRight.Text);
                if (offset < 0.05 && offset > -0.05)
                    xRight = (Int32)(offset * 100);
                else
                    xRight = (Int32)(offset * 40);

                offset = Double.Parse(textBoxImageOffsetTop.Text);
                if (offset < 0.05 && offset > -0.05)
                    yTop = (Int32)(offset * 100);
                else
                    yTop = (Int32)(offset * 40);

                offset = Double.Parse(textBoxImageOffsetBottom.Text);
                if (offset < 0.05 && offset > -0.05)
                    yBottom = (Int32)(offset * 100);
                else
                    yBottom = (Int32)(offset * 40);
            }
            catch (FormatException)
            {
                // An empty or half-typed box has no preview to draw until it holds a number.
                return;
            }

            Point topLeft = new Point();
            Point bottomLeft = new Point();
            Point topRight = new Point();
            Point bottomRight = new Point();
           

            // A negative offset crops inside the page. Corners topLeft, bottomLeft, topRight and
            // bottomRight move inward by that many pixels.
            if (xLeft >= 0) topLeft.X = bottomLeft.X = 0;
            else topLeft.X = bottomLeft.X = Math.Abs(xLeft);

            if (yTop >= 0) topLeft.Y = topRight.Y = 0;
            else topLeft.Y = topRight.Y = Math.Abs(yTop);

            // A negative right offset moves the edge left from the last column. For example, -0.25
            // gives -10 pixels, so the edge moves from 159 to 149.
            if (xRight >= 0) topRight.X = bottomRight.X = ImageSizePanel_Width;
            else topRight.X = bottomRight.X = (ImageSizePanel_Width + xRight);


            if (yBottom >= 0) bottomLeft.Y = bottomRight.Y = ImageSizePanel_Height;
            else bottomLeft.Y = bottomRight.Y = (ImageSizePanel_Height + yBottom);

            Pen blackPen = new Pen(Color.Black);

            // Sides with a positive offset keep their banner and get no line.
            // RepaintThePanelImageOffset has just made all four banners visible, so this paint is
            // what hides the banners for sides of zero or less.
            if (xLeft <= 0)
            {
                LeftBanner.Visible = false;
                e.Graphics.DrawLine(blackPen, topLeft, bottomLeft);
            }
            if (yTop <= 0)
            {
                TopBanner.Visible = false;
                e.Graphics.DrawLine(blackPen, topLeft, topRight);
            }
            if (xRight <= 0)
            {
                RightBanner.Visible = false;
                e.Graphics.DrawLine(blackPen, topRight, bottomRight);
            }
            if (yBottom <= 0)
            {
                BottomBanner.Visible = false;
                e.Graphics.DrawLine(blackPen, bottomLeft, bottomRight);
            }
            blackPen.Dispose();
        }
        //--------------------------------------------
        private void DisableEnableButtons(bool bValue)
        {
            // Restore and Save are always enabled or disabled together.
            buttonRestore.Enabled = bValue;
            buttonSave.Enabled = bValue;
        }
        //--------------------------------------------
        private void textBoxImageOffsetBottom_TextChanged(object sender, EventArgs e)
        {
            RepaintThePanelImageOffset(textBoxImageOffsetBottom);
        }
        //--------------------------------------------
        private void textBoxImageOffsetTop_TextChanged(object sender, EventArgs e)
        {
            RepaintThePanelImageOffset(textBoxImageOffsetTop);
        }
        //--------------------------------------------
        private void textBoxImageOffsetLeft_TextChanged(object sender, EventArgs e)
        {
            RepaintThePanelImageOffset(textBoxImageOffsetLeft);
        }
        //--------------------------------------------
        private void textBoxImageOffsetRight_TextChanged(object sender, EventArgs e)
        {
            RepaintThePanelImageOffset(textBoxImageOffsetRight);
        }
        //--------------------------------------------
        private void RepaintThePanelImageOffset(TextBox textBoxImageOffset)
        {
            // Clears any red marking left by HighLightTextBoxes once the user edits the box.
            textBoxImageOffset.BackColor = SystemColors.Window;

            // Only the edited box is checked for these partial entries. If another box holds one,
            // Double.Parse throws and the catch below shows the parse message.
            if (textBoxImageOffset.Text == "" ||
                textBoxImageOffset.Text == "-" ||
                textBoxImageOffset.Text == ".")
                return;
            try
            {
                Int32 xLeft, xRight, yTop, yBottom;

                // Uses the same inch-to-pixel scaling as panelImageSize_Paint, so the banners and
                // the border lines agree.
                double offset = Double.Parse(textBoxImageOffsetLeft.Text);
                if (offset <0.05 && offset >-0.05)
   	                xLeft=(Int32)(offset*100);
                else
                    xLeft = (Int32)(offset * 40);

                offset = Double.Parse(textBoxImageOffsetRight.Text);
                if (offset < 0.05 && offset > -0.05)
	                xRight = (Int32)(offset*100);
                else
                    xRight = (Int32)(offset * 40);

                offset = Double.Parse(textBoxImageOffsetTop.Text);
                if (offset < 0.05 && offset > -0.05)
                    yTop = (Int32)(offset*100);
                else
                    yTop = (Int32)(offset * 40);


                offset = Double.Parse(textBoxImageOffsetBottom.Text);
                if (offset < 0.05 && offset > -0.05)
	                yBottom=(Int32)(offset*100);
                else 
                    yBottom=(Int32)(offset*40);

              
                // Worked example with all offsets at 0.25 (10 pixels): Left sits at (10,10) with
                // size 10x240 and Top at (10,10) with size 180x10. Right sits at (180,10) with
                // size 10x240 and Bottom at (10,240) with size 180x10. Together they frame the
                // paper.
                LeftBanner.Visible = true;
                LeftBanner.Location =
                    new Point(ImageSizePanel_X - xLeft, ImageSizePanel_Y - yTop);
                LeftBanner.Size =
                    new Size(xLeft, ImageSizePanel_Height + yTop + yBottom + 1);

                TopBanner.Visible = true;
                TopBanner.Location =
                    new Point(ImageSizePanel_X - xLeft, ImageSizePanel_Y - yTop);
                TopBanner.Size =
                    new Size(ImageSizePanel_Width + xLeft + xRight + 1, yTop);

                RightBanner.Visible = true;
                // Uses the panel's full width of 160, not the last-column index, so the banner
                // starts just outside the paper.
                RightBanner.Location =
                    new Point(ImageSizePanel_X + panelImageSize.Width,
                        ImageSizePanel_Y - yTop);
                RightBanner.Size =
                    new Size(xRight, ImageSizePanel_Height + yTop + yBottom + 1);

                BottomBanner.Visible = true;
                BottomBanner.Location =
                    new Point(ImageSizePanel_X - xLeft,
                        ImageSizePanel_Y + panelImageSize.Height);
                BottomBanner.Size =
                    new Size(ImageSizePanel_Width + xLeft + xRight + 1, yBottom);

                // Invalidating triggers panelImageSize_Paint, which hides the banners for
                // non-positive sides.
                panelImageSize.Invalidate();
                // Buttons are enabled only when some box now differs from the stored values.
                DisableEnableButtons(IsImagesizeOffsetChanged());
            }
            catch (FormatException fe)
            {
                MessageBox.Show(fe.Message, "Image Size Offset");
            }
        }
        //--------------------------------------------
        private bool IsImagesizeOffsetChanged()
        {
            try
            {
                // The || stops parsing at the first box that differs, so a bad box after a changed
                // one is not parsed here.
                if (Double.Parse(textBoxImageOffsetTop.Text) != currentImageOffsetTop ||
                    Double.Parse(textBoxImageOffsetLeft.Text) != currentImageOffsetLeft ||
                    Double.Parse(textBoxImageOffsetBottom.Text) != currentImageOffsetBottom ||
                    Double.Parse(textBoxImageOffsetRight.Text) != currentImageOffsetRight)
                    return true;
                else
                    return false;
            }
            catch (FormatException fe)
            {
                MessageBox.Show(fe.Message, "Image Size Offset");
                // A box that cannot be parsed counts as unchanged, which keeps the buttons
                // disabled.
                return false;
            }
        }        
        //--------------------------------------------
        public void buttonClose_Click(Object sender, EventArgs e)
        {
            Close();
        }
        //--------------------------------------------
        private void buttonRestore_Click(object sender, EventArgs e)
        {
            // ToString() uses the default format, so 0.5 shows as "0.5". Each assignment fires
            // TextChanged and repaints the preview.
            textBoxImageOffsetTop.Text = currentImageOffsetTop.ToString();
            textBoxImageOffsetLeft.Text = currentImageOffsetLeft.ToString();
            textBoxImageOffsetRight.Text = currentImageOffsetRight.ToString();
            textBoxImageOffsetBottom.Text = currentImageOffsetBottom.ToString();
            // Repaints once more now that all four boxes hold the stored values.
            RepaintThePanelImageOffset(textBoxImageOffsetBottom);
            DisableEnableButtons(false);
        }
        //--------------------------------------------
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Saving is refused when the boxes match the stored values.
            if (IsImagesizeOffsetChanged() == false)
            {
                MessageBox.Show("No Values have been changed.!   ", "Obraria Operator Utility - Settings     ",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Each box is checked in its own call, so every invalid box turns red, not only the
            // first.
            bool bTopError = HighLightTextBoxes(textBoxImageOffsetTop);
            bool bRightError = HighLightTextBoxes(textBoxImageOffsetRight);
            bool bLeftError = HighLightTextBoxes(textBoxImageOffsetLeft);
            bool bBottomError = HighLightTextBoxes(textBoxImageOffsetBottom);

            if (bTopError == true || bLeftError == true || bRightError == true || bBottomError == true)
            {
                // InvalidValueMessage and InvalidValueCaption hold the message text and caption,
                // which are set by the owner of the dialog.
                MessageBox.Show(InvalidValueMessage, InvalidValueCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The packet is built, and the stored offsets are updated, only when a handler is
            // attached. Otherwise the dialog just closes.
            if (SaveImagesizeOffsetData != null)
            {
                // Three leading bytes, then four big-endian 16-bit counts at bytes 3 to 10, in the
                // order Top, Bottom, Left, Right.
                byte[] data = new byte[11];
                data[0] = 0x01;
                data[1] = 1;
                data[2] = 0x08;

                //Top
                currentImageOffsetTop = Double.Parse(textBoxImageOffsetTop.Text);
                Int16 offsetCounts;

                // Inches times 1200 gives counts; the cast truncates toward zero. For example,
                // 0.25 gives 300 (0x012C), stored as 0x01 and 0x2C, and -0.25 gives -300, stored
                // as 0xFE and 0xD4. The allowed range of ±0.5 gives ±600, which fits in Int16.
                offsetCounts = (Int16)(currentImageOffsetTop * 1200);
                data[3] = (byte)((offsetCounts >> 8) & 0x00FF);
                data[4] = (byte)(offsetCounts & 0x00FF);

                //Bottom
                currentImageOffsetBottom = Double.Parse(textBoxImageOffsetBottom.Text);
                offsetCounts = (Int16)(currentImageOffsetBottom * 1200);
                data[5] = (byte)((offsetCounts >> 8) & 0x00FF);
                data[6] = (byte)(offsetCounts & 0x00FF);

                //Left
                currentImageOffsetLeft = Double.Parse(textBoxImageOffsetLeft.Text);
                offsetCounts = (Int16)(currentImageOffsetLeft * 1200);
                data[7] = (byte)((offsetCounts >> 8) & 0x00FF);
                data[8] = (byte)(offsetCounts & 0x00FF);

                //Right
                currentImageOffsetRight = Double.Parse(textBoxImageOffsetRight.Text);
                offsetCounts = (Int16)(currentImageOffsetRight * 1200);
                data[9] = (byte)((offsetCounts >> 8) & 0x00FF);
                data[10] = (byte)(offsetCounts & 0x00FF);

                SaveImagesizeOffsetData(data, EventArgs.Empty);
            }

            // Refreshes the preview, disables the buttons and closes the dialog after a save.
            RepaintThePanelImageOffset(textBoxImageOffsetBottom);
            DisableEnableButtons(false);
            Close();
        }
        //--------------------------------------------

        private bool HighLightTextBoxes(DigitTextControl textBoxImageOffset)
        {
            
            double offset;
            try
            {
                offset = Double.Parse(textBoxImageOffset.Text);
            }
            catch (FormatException)
            {
                // An empty or half-typed box is marked as invalid too.
                textBoxImageOffset.BackColor = System.Drawing.Color.Red;
                return true;
            }
            // The bounds are inclusive: 0.5 and -0.5 pass, and 0.501 fails. A red box turns back
            // to normal only on its next text change.
            if (offset > 0.5 || offset < -0.5)
            {
                textBoxImageOffset.BackColor = System.Drawing.Color.Red;
                return true;
            }
            else
                return false;
        }
        //-----------------------------------------
        public void DisplayImagesizeOffset(Byte[] dataValues)
        {
            // dataValues needs at least 8 bytes, read as big-endian counts in the order Top,
            // Bottom, Left, Right, the same order as bytes 3 to 10 of the save packet.
            Byte[] bytePair = new Byte[2];

            Array.Copy(dataValues, 0, bytePair, 0, 2);
            // Reversing the big-endian pair puts it in the order BitConverter reads on a
            // little-endian machine. For example, 0x01 0x2C becomes 300, which is 0.25 inch.
            Array.Reverse(bytePair);
            // Counts are 1/1200 inch, so 600 reads back as 0.5 and is shown as "0.500". The value is
            // kept as shown, to three decimals, so that a box left as loaded counts as unchanged.
            currentImageOffsetTop = Math.Round(BitConverter.ToInt16(bytePair, 0) / (double)1200, 3);
            // Setting Text fires TextChanged, so the preview updates after each box is loaded.
            textBoxImageOffsetTop.Text = currentImageOffsetTop.ToString("F3");

            Array.Copy(dataValues, 2, bytePair, 0, 2);
            Array.Reverse(bytePair);
            currentImageOffsetBottom = Math.Round(BitConverter.ToInt16(bytePair, 0) / (double)1200, 3);
            textBoxImageOffsetBottom.Text = currentImageOffsetBottom.ToString("F3");

            Array.Copy(dataValues, 4, bytePair, 0, 2);
            Array.Reverse(bytePair);
            currentImageOffsetLeft = Math.Round(BitConverter.ToInt16(bytePair, 0) / (double)1200, 3);
            textBoxImageOffsetLeft.Text = currentImageOffsetLeft.ToString("F3");

            Array.Copy(dataValues, 6, bytePair, 0, 2);
            Array.Reverse(bytePair);
            currentImageOffsetRight = Math.Round(BitConverter.ToInt16(bytePair, 0) / (double)1200, 3);
            textBoxImageOffsetRight.Text = currentImageOffsetRight.ToString("F3");

            // Repaints with all four boxes loaded. Since they match the stored values, the buttons
            // end up disabled.
            RepaintThePanelImageOffset(textBoxImageOffsetRight);
        }

        //------------------------------------------------------------------------------
        private void FormAdvancedSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets formstatus report that this dialog has closed.
            formstatus = false;
        }
    }
}
