/*
 * Shows a localized, read-only report of scanner component details and lets the user export it as
 * text to a file or to the clipboard. The constructor takes every caption from the owning
 * FormMain: StringValue looks up text by key, and FormatString fits it to each caption label's
 * width. The caller then fills in values through the public string properties, which read and
 * write the "Val" labels directly. The save and copy handlers read those label texts back at click
 * time, grouped under the three group box headings. So the order of use is: construct, set
 * properties, show, and only then export.
 */
using Library;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;


namespace ScannerUtility
{
    public partial class FormScannerDetails : Form
    {
        public static string ScannerModelName;
        /// <summary>
        /// Owning main form that supplies localized strings by key and the caption formatting. It
        /// is used in the constructor and again in saveItems for the error box title, so it must
        /// stay valid while this form is open.
        /// </summary>
        private FormMain _theForm;
        /// <summary>
        /// Holds the full exception text from the last save that failed with access denied;
        /// saveItems is the only place that writes it.
        /// </summary>
        string ErrString;

        /// <summary>
        /// Sets every caption from localized keys. The values stay empty until the caller assigns
        /// the properties below.
        /// </summary>
        public FormScannerDetails(FormMain theForm, MsgDll msgDLL)
        {
            // Must run first, because every line below reads a control's Width or writes its Text,
            // and those controls only exist once InitializeComponent has built them.
            InitializeComponent();
            _theForm = theForm;

            buttonClose.Text = _theForm.StringValue("SB_Close");

            groupBoxCamera.Text = _theForm.StringValue("SL_Camera");

            // Empty second part passed to FormatString for captions that have only one localized
            // key.
            string noSecondPart = "";

            // Single-key caption pattern: look up the text, then let FormatString fit it to the
            // label's width in pixels, which is 128 for every caption label in the designer.
            labelFrontICCDate.Text = _theForm.FormatString(_theForm.StringValue("SL_FrICC"), noSecondPart, labelFrontICCDate.Width);

            labelBackICCDate.Text = _theForm.FormatString(_theForm.StringValue("SL_BkICC"), noSecondPart, labelBackICCDate.Width);

            labelFrontSerialNum.Text = _theForm.FormatString(_theForm.StringValue("SL_FrSNo"), noSecondPart, labelFrontSerialNum.Width); 

            labelFrontFirmware.Text = _theForm.FormatString(_theForm.StringValue("SL_FrFirmware"), noSecondPart, labelFrontFirmware.Width); 

            labelFrontPCB.Text = _theForm.FormatString(_theForm.StringValue("SL_FrPCB"), noSecondPart, labelFrontPCB.Width);

            labelBackSerialNum.Text = _theForm.FormatString(_theForm.StringValue("SL_BkSNo"), noSecondPart, labelBackSerialNum.Width);

            labelBackFirmware.Text = _theForm.FormatString(_theForm.StringValue("SL_BkFirmware"), noSecondPart, labelBackFirmware.Width);

            labelBackPCB.Text = _theForm.FormatString(_theForm.StringValue("SL_BkPCB"), noSecondPart, labelBackPCB.Width);

            groupBoxCGA.Text = _theForm.StringValue("STR_CGA");

            labelCPLD.Text = _theForm.FormatString(_theForm.StringValue("SL_CPLD"), noSecondPart, labelCPLD.Width);

            labelSoftwareVersion.Text = _theForm.FormatString(_theForm.StringValue("SL_SwVer"), noSecondPart, labelSoftwareVersion.Width);

            labelHardware.Text = _theForm.FormatString(_theForm.StringValue("SL_Hardware"), noSecondPart, labelHardware.Width);

            // Two-key caption pattern: the "...1" key supplies a second part, and FormatString
            // combines both parts for the label's width.
            string labelText = _theForm.StringValue("SL_HostInterface");

            string labelText1 = _theForm.StringValue("SL_HostInterface1");

            int labelWidth = labelHostIF.Width;

            string displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            // A result without a newline fits on one line and is centered. When the result has a
            // newline, the label keeps the alignment it already had.
            if (!displayLine.Contains("\n"))
            {
                labelHostIF.TextAlign = ContentAlignment.MiddleCenter;
            }

            // Text is set after the alignment check, so the label never shows the new text with
            // the wrong alignment.
            labelHostIF.Text = displayLine;    
 
            labelText = _theForm.StringValue("SL_ImgPricessor");

            labelText1 = _theForm.StringValue("SL_ImgPricessor1");

            labelWidth = labelImageProc.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelImageProc.TextAlign = ContentAlignment.MiddleCenter;
            }
           
            labelImageProc.Text = displayLine;

            // The camera interface caption uses only one key, unlike the host interface and image
            // processor captions just above it.
            labelText = _theForm.StringValue("SL_CamInterface");
            labelWidth = labelCameraIF.Width;
            labelCameraIF.Text = _theForm.FormatString(labelText, noSecondPart, labelWidth);

            groupBoxMC.Text = _theForm.StringValue("STR_MCController");

            labelText = _theForm.StringValue("SL_ConID");

            labelText1 = _theForm.StringValue("SL_ConID1");

            labelWidth = labelControllerId.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelControllerId.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelControllerId.Text = displayLine;

            labelText = _theForm.StringValue("STR_MCDownloader");

            labelText1 = _theForm.StringValue("STR_MCDownloader1");

            labelWidth = labelMCDownloader.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelMCDownloader.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelMCDownloader.Text = displayLine;

            labelSPDownloader.Text = _theForm.FormatString(_theForm.StringValue("STR_SPLoader"), noSecondPart, labelSPDownloader.Width);

            labelText = _theForm.StringValue("STR_ModelSecurityString");

            labelText1 = _theForm.StringValue("STR_ModelSecurityString1");

            labelWidth = labelSecurityString.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelSecurityString.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelSecurityString.Text = displayLine;

            labelScannerModel.Text = _theForm.FormatString(_theForm.StringValue("SL_ScnrModel"), noSecondPart, labelScannerModel.Width); 

            labelMCVersion.Text = _theForm.FormatString(_theForm.StringValue("SL_MCVer"), noSecondPart, labelMCVersion.Width); 

            labelSensorProcessor.Text = _theForm.FormatString(_theForm.StringValue("STR_SensProcessor"), noSecondPart, labelSensorProcessor.Width);

            labelOIVersion.Text = _theForm.FormatString(_theForm.StringValue("SL_ConPanel"), noSecondPart, labelOIVersion.Width);

            labelText = _theForm.StringValue("SL_FrImpVer");

            labelText1 = _theForm.StringValue("SL_FrImpVer1");

            labelWidth = labelFRImprinterVer.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelFRImprinterVer.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelFRImprinterVer.Text = displayLine;

            labelText = _theForm.StringValue("SL_FrImpName");

            labelText1 = _theForm.StringValue("SL_FrImpName1");

            labelWidth = labelFRImprinterName.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelFRImprinterName.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelFRImprinterName.Text = displayLine;

            labelText = _theForm.StringValue("SL_BkImpVer");

            labelText1 = _theForm.StringValue("SL_BkImpVer1");

            labelWidth = labelBKImprinterVer.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelBKImprinterVer.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelBKImprinterVer.Text = displayLine;

            labelText = _theForm.StringValue("SL_BkImpName");

            labelText1 = _theForm.StringValue("SL_BkImpName1");

            labelWidth = labelBKImprinterName.Width;

            displayLine = _theForm.FormatString(labelText, labelText1, labelWidth);

            if (!displayLine.Contains("\n"))
            {
                labelBKImprinterName.TextAlign = ContentAlignment.MiddleCenter;
            }

            labelBKImprinterName.Text = displayLine;

            // The window title comes from the same key lookup, so it replaces the designer's fixed
            // title.
            this.Text = _theForm.StringValue("FH_ScnrDetails");

            buttonSave.Text = _theForm.StringValue("SB_SaveAs");

            buttonClipToBoard.Text = _theForm.StringValue("SB_CopyClipBd");

        }

        /// <summary>
        /// Paints a vertical gradient over the sender's whole client area. The sender is cast to
        /// Panel, so this handler can only be attached to a Panel's Paint event.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            Rectangle r = new Rectangle(0, 0, p.Width, p.Height);
            // Fills from WhiteSmoke at the top to DarkGray at the bottom of a rectangle the size
            // of the panel, starting at its origin.
            Brush b = new LinearGradientBrush(r, Color.WhiteSmoke, Color.DarkGray, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
            // The brush is created on every paint, so it is disposed here to release its GDI
            // resources each time.
            b.Dispose();
        }
        /// <summary>
        /// Like most properties below, this passes straight through to a value label's Text. The
        /// save and copy handlers export whatever the labels hold, and this value also forms part
        /// of the default file name in linkLabel1_LinkClicked.
        /// </summary>
        public string scannerModel
        {
            get
            {
                return this.labelScannerModelVal.Text;
            }
            set
            {
                this.labelScannerModelVal.Text = value;
            }
        }
        public string MCVersion
        {
            get
            {
                return this.labelMCVersionVal.Text;
            }
            set
            {
                this.labelMCVersionVal.Text = value;
            }
        }

        public string frontImpName
        {
            get
            {
                return this.labelFRImprinterNameVal.Text;
            }
            set
            {
                this.labelFRImprinterNameVal.Text = value;
            }
        }
        public string frontImpVer
        {
            get
            {
                return this.labelFRImprinterVerVal.Text;
            }
            set
            {
                this.labelFRImprinterVerVal.Text = value;
            }
        }

        public string backImpVer
        {
            get
            {
                return this.labelBKImprinterVerVal.Text;
            }
            set
            {
                this.labelBKImprinterVerVal.Text = value;
            }
        }
        public string backImpName
        {
            get
            {
                return this.labelBKImprinterNameVal.Text;
            }
            set
            {
                this.labelBKImprinterNameVal.Text = value;
            }
        }
        public string sensorProcessor
        {
            get
            {
                return this.labelSensorProcessorVal.Text;
            }
            set
            {
                this.labelSensorProcessorVal.Text = value;
            }
        }
        public string OIVersion
        {
            get
            {
                return this.labelOIVersionVal.Text;
            }
            set
            {
                this.labelOIVersionVal.Text = value;
            }
        }
        public string MCDownloader
        {
            get
            {
                return this.labelMCDownloaderVal.Text;
            }
            set
            {
                this.labelMCDownloaderVal.Text = value;
            }
        }
        public string SPDownloader
        {
            get
            {
                return this.labelSPDownloaderVal.Text;
            }
            set
            {
                this.labelSPDownloaderVal.Text = value;
            }
        }
        public string ControllerID
        {
            get
            {
                return this.labelControllerIDVal.Text;
            }
            set
            {
                this.labelControllerIDVal.Text = value;
            }
        }
        public string CPLD
        {
            get
            {
                return this.labelCPLDVal.Text;
            }
            set
            {
                this.labelCPLDVal.Text = value;
            }
        }
        
            public string swVersion
            {
            get
            {
                return this.labelSoftwareVersionVal.Text;
            }
            set
            {
                this.labelSoftwareVersionVal.Text = value;
            }
        }
        /// <summary>
        /// Getter returns the label text, which can differ from what was assigned because of the
        /// substitution in the setter.
        /// </summary>
        public string hardwareVer
        {
            get
            {
                return this.labelHardwareVal.Text;
            }
            set
            {
                // An exact, case-sensitive match of "Swan" is shown as the fixed string "S008656".
                // Any other value is shown unchanged.
                if (value == "Swan")
                    labelHardwareVal.Text = "S008656";
                else
                    this.labelHardwareVal.Text = value;
                
            }
            }

        public string hostInterface
        {
            get
            {
                return this.labelHostIFVal.Text;
            }
            set
            {
                this.labelHostIFVal.Text = value;
            }
        }
        public string imageProcessing
        {
            get
            {
                return this.labelImageProcVal.Text;
            }
            set
            {
                this.labelImageProcVal.Text = value;
            }
        }
        public string cameraInterface
        {
            get
            {
                return this.labelCameraIFVal.Text;
            }
            set
            {
                this.labelCameraIFVal.Text = value;
            }
        }
        public string CameraFrontPCB
        {
            get
            {
                return this.labelFrontPCBVal.Text;
            }
            set
            {
                this.labelFrontPCBVal.Text = value;
            }
        }
        public string CameraBackPCB
        {
            get
            {
                return this.labelBackPCBVal.Text;
            }
            set
            {
                this.labelBackPCBVal.Text = value;
            }
        }
        public string CameraFrontSerial
        {
            get
            {
                return this.labelFrontSerialNumVal.Text;
            }
            set
            {
                this.labelFrontSerialNumVal.Text = value;
            }
        }
        public string CameraBackSerial
        {
            get
            {
                return this.labelBackSerialNumVal.Text;
            }
            set
            {
                this.labelBackSerialNumVal.Text = value;
            }
        }
        /// <summary>
        /// Setter takes one combined string for both cameras and picks out the word after "Back"
        /// and after "Front". It never shows the raw value. Getter returns only the back label.
        /// </summary>
        public string CameraBackFW
        {
            get
            {
                return this.labelBackFirmwareVal.Text;
            }
            set
            {
                // Splits on spaces and hyphens, and each separator makes its own split. For
                // example, "Front 1.2 - Back 3.4" gives "Front", "1.2", "", "", "Back", "3.4", so
                // the back label becomes "3.4" and the front one "1.2". If neither word occurs,
                // both labels keep their previous text.
                string[] tokens = value.Split(' ', '-');
                for (int i = 0; i < tokens.Length; i++)
                {
                    // The token right after "Back" becomes the back firmware value.
                    if (tokens[i] == "Back")
                    {
                        labelBackFirmwareVal.Text = tokens[i + 1].Trim();
                            // If that token is "Not", the next token is joined with a space: "Back
                            // Not Present" shows as "Not Present".
                            if(labelBackFirmwareVal.Text == "Not")
                            {
                            labelBackFirmwareVal.Text = tokens[i + 1].Trim() + " " + tokens[i + 2].Trim(); 
                            }
                    }
                    // Front goes through the CameraFrontFW property rather than the label. That
                    // property is a plain pass-through, so the effect is the same.
                    if (tokens[i] == "Front")
                    {
                        CameraFrontFW = tokens[i + 1].Trim();
                            // CameraFrontFW's getter reads the front label back, so this compares
                            // the token just stored. On "Not", the label is overwritten with both
                            // tokens, as in the back case.
                            if(CameraFrontFW == "Not")
                            {
                            labelFrontFirmwareVal.Text = tokens[i + 1].Trim() + " " + tokens[i + 2].Trim(); 
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through to the front firmware label. CameraBackFW's setter also writes through it.
        /// </summary>
        public string CameraFrontFW
        {
            get
            {
                return this.labelFrontFirmwareVal.Text;
            }
            set
            {
                this.labelFrontFirmwareVal.Text = value;
            }
        }
        public string CameraFrontICCDate
        {
            get
            {
                return this.labelFrontICCDateVal.Text;
            }
            set
            {
                this.labelFrontICCDateVal.Text = value;
            }
        }
        public string CameraBackICCDate
        {
            get
            {
                return this.labelBackICCDateVal.Text;
            }
            set
            {
                this.labelBackICCDateVal.Text = value;
            }
        }

        public string ModelSecurityString
        {
            get
            {
                return this.labelSecurityStringVal.Text;
            }
            set
            {
                this.labelSecurityStringVal.Text = value;
            }
        }
        /// <summary>
        /// Offers a save dialog with a default name, then writes the report. The designer hides
        /// this link, so buttonSave_Click is the visible way to reach it.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The default name joins a fixed prefix, the model and the controller ID with nothing
            // in between: model "X" and ID "7" give "BBHX7.txt". Empty fields just shorten the
            // name.
            string saveFileName = "BBH" + this.scannerModel + this.ControllerID + ".txt";
            saveFileDialogSaveAs.AddExtension = true;
            saveFileDialogSaveAs.Filter = "*.txt|*.txt";
            saveFileDialogSaveAs.FileName = saveFileName;
            // Anything other than OK, such as Cancel, writes nothing.
            if (saveFileDialogSaveAs.ShowDialog() == DialogResult.OK)
            {
                saveItems(saveFileDialogSaveAs.FileName);
            }
        }

        /// <summary>
        /// Writes the report to fileName, section by section, in the same row order as the controls
        /// are grouped on screen.
        /// </summary>
        private void saveItems(string fileName)
        {
            FileInfo fi = new System.IO.FileInfo(fileName);
            try
            {
                // CreateText creates the file, or truncates it if it already exists, so saving
                // over a previous report replaces it completely.
                StreamWriter sw = fi.CreateText();
                string outputString;
                // Caption left-aligned and padded to 20 characters, then a space, the " = "
                // argument (the -1 width has no effect on a 3-character string), two spaces and
                // the value. "Hardware" (8 characters) gets 12 padding spaces, so the value starts
                // in column 27. Longer captions are not cut and push the value right.
                string format = "{0, -20} {1, -1}  {2}";

                sw.WriteLine("Scanner Operator Utility - Scanner Detail");
                sw.WriteLine("======================================");
                sw.WriteLine();
                // Section heading is the localized group box text set in the constructor,
                // underlined with a fixed 20-hyphen rule.
                sw.WriteLine(groupBoxMC.Text);
                sw.WriteLine("--------------------");

                // Each row is written from the caption label and its value label. A caption that
                // FormatString split with a newline is written as is, so that row spans two lines
                // in the file.
                outputString = String.Format(format, labelScannerModel.Text, " = ", labelScannerModelVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelFRImprinterVer.Text, " = ", labelFRImprinterVerVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                
                outputString = String.Format(format, labelMCVersion.Text, " = ", labelMCVersionVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelFRImprinterName.Text, " = ", labelFRImprinterNameVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelSensorProcessor.Text, " = ", labelSensorProcessorVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelOIVersion.Text, " = ", labelOIVersionVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelBKImprinterVer.Text, " = ", labelBKImprinterVerVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelBKImprinterName.Text, " = ", labelBKImprinterNameVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelMCDownloader.Text, " = ", labelMCDownloaderVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelSPDownloader.Text, " = ", labelSPDownloaderVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelControllerId.Text, " = ", labelControllerIDVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelSecurityString.Text, " = ", labelSecurityStringVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                // One blank line closes the previous section before the next heading.
                sw.WriteLine();
                sw.WriteLine(groupBoxCGA.Text);
                sw.WriteLine("--------------------");
                outputString = String.Format(format, labelSoftwareVersion.Text, " = ", labelSoftwareVersionVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelImageProc.Text, " = ", labelImageProcVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelHardware.Text, " = ", labelHardwareVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelCameraIF.Text, " = ", labelCameraIFVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelHostIF.Text, " = ", labelHostIFVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelCPLD.Text, " = ", labelCPLDVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine(groupBoxCamera.Text);
                sw.WriteLine("--------------------");
                outputString = String.Format(format, labelFrontSerialNum.Text, " = ", labelFrontSerialNumVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelBackSerialNum.Text, " = ", labelBackSerialNumVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelFrontFirmware.Text, " = ", labelFrontFirmwareVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelBackFirmware.Text, " = ", labelBackFirmwareVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelFrontPCB.Text, " = ", labelFrontPCBVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelBackPCB.Text, " = ", labelBackPCBVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelFrontICCDate.Text, " = ", labelFrontICCDateVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                outputString = String.Format(format, labelBackICCDate.Text, " = ", labelBackICCDateVal.Text);
                sw.Write(outputString);
                sw.WriteLine();
                // The report ends with four empty lines before the file is closed.
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine();
                sw.Close();
            }
            catch (UnauthorizedAccessException theError)
            {
                // Only access-denied errors are caught. Their text is kept in ErrString and the
                // user is told the file was not written. Any other I/O error reaches the click
                // handler that called this.
                ErrString = theError.ToString();
                MessageBox.Show(this, theError.Message, _theForm.StringValue("STR_Error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same report as saveItems, without column padding, and puts it on the
        /// clipboard. The designer hides this link, so buttonClipToBoard_Click is the visible
        /// route.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string outputClipBdString;
            // Lines are joined with a bare "\n" rather than Environment.NewLine, unlike the file
            // output, where WriteLine uses the platform line ending.
            const string NewLine = "\n";
            const string Equals = " = ";
            const string Hyphens = "--------------------";

            outputClipBdString = "Scanner Operator Utility - Scanner Detail" + NewLine;
            outputClipBdString += "========================================" + NewLine + NewLine;
            outputClipBdString += groupBoxMC.Text + NewLine;
            outputClipBdString += Hyphens + NewLine;
            outputClipBdString += labelScannerModel.Text + Equals;
            outputClipBdString += labelScannerModelVal.Text + NewLine;
            outputClipBdString += labelFRImprinterVer.Text + Equals;
            outputClipBdString += labelFRImprinterVerVal.Text + NewLine;
            outputClipBdString += labelMCVersion.Text + Equals;
            outputClipBdString += labelMCVersionVal.Text + NewLine;
            outputClipBdString += labelFRImprinterName.Text + Equals;
            outputClipBdString += labelFRImprinterNameVal.Text + NewLine;
            outputClipBdString += labelSensorProcessor.Text + Equals;
            outputClipBdString += labelSensorProcessorVal.Text + NewLine;
            // In this text the back imprinter version comes before the control panel row, while
            // saveItems writes the control panel row first. The other rows are in the same order
            // in both.
            outputClipBdString += labelBKImprinterVer.Text + Equals;
            outputClipBdString += labelBKImprinterVerVal.Text + NewLine;
            outputClipBdString += labelOIVersion.Text + Equals;
            outputClipBdString += labelOIVersionVal.Text + NewLine;
            outputClipBdString += labelBKImprinterName.Text + Equals;
            outputClipBdString += labelBKImprinterNameVal.Text + NewLine;
            outputClipBdString += labelMCDownloader.Text + Equals;
            outputClipBdString += labelMCDownloaderVal.Text + NewLine;
            outputClipBdString += labelSPDownloader.Text + Equals;
            outputClipBdString += labelSPDownloaderVal.Text + NewLine;
            outputClipBdString += labelControllerId.Text + Equals;
            outputClipBdString += labelControllerIDVal.Text + NewLine;
            outputClipBdString += labelSecurityString.Text + Equals;
            outputClipBdString += labelSecurityStringVal.Text + NewLine + NewLine;
            outputClipBdString += groupBoxCGA.Text + NewLine;
            outputClipBdString += Hyphens + NewLine;
            outputClipBdString += labelSoftwareVersion.Text + Equals;
            outputClipBdString += labelSoftwareVersionVal.Text + NewLine;
            outputClipBdString += labelImageProc.Text + Equals;
            outputClipBdString += labelImageProcVal.Text + NewLine;
            outputClipBdString += labelHardware.Text + Equals;
            outputClipBdString += labelHardwareVal.Text + NewLine;
            outputClipBdString += labelCameraIF.Text + Equals;
            outputClipBdString += labelCameraIFVal.Text + NewLine;
            outputClipBdString += labelHostIF.Text + Equals;
            outputClipBdString += labelHostIFVal.Text + NewLine;
            outputClipBdString += labelCPLD.Text + Equals;
            outputClipBdString += labelCPLDVal.Text + NewLine + NewLine;
            outputClipBdString += groupBoxCamera.Text + NewLine;
            outputClipBdString += Hyphens + NewLine;
            outputClipBdString += labelFrontSerialNum.Text + Equals;
            outputClipBdString += labelFrontSerialNumVal.Text + NewLine;
            outputClipBdString += labelBackSerialNum.Text + Equals;
            outputClipBdString += labelBackSerialNumVal.Text + NewLine;
            outputClipBdString += labelFrontFirmware.Text + Equals;
            outputClipBdString += labelFrontFirmwareVal.Text + NewLine;
            outputClipBdString += labelBackFirmware.Text + Equals;
            outputClipBdString += labelBackFirmwareVal.Text + NewLine;
            outputClipBdString += labelFrontPCB.Text + Equals;
            outputClipBdString += labelFrontPCBVal.Text + NewLine;
            outputClipBdString += labelBackPCB.Text + Equals;
            outputClipBdString += labelBackPCBVal.Text + NewLine;
            outputClipBdString += labelFrontICCDate.Text + Equals;
            outputClipBdString += labelFrontICCDateVal.Text + NewLine;
            outputClipBdString += labelBackICCDate.Text + Equals;
            outputClipBdString += labelBackICCDateVal.Text + NewLine;

            // Empties the clipboard and then stores only this plain text. The string always
            // contains at least the header, so it is never empty.
            Clipboard.Clear();
            Clipboard.SetText(outputClipBdString);
        }

    /// <summary>
    /// Reuses the copy handler, passing nulls, which that handler never reads.
    /// </summary>
    private void buttonClipToBoard_Click(object sender, EventArgs e)
    {
        this.linkLabel2_LinkClicked(null, null);
    }

    /// <summary>
    /// Reuses the save-dialog handler in the same way, passing nulls it never reads.
    /// </summary>
    private void buttonSave_Click(object sender, EventArgs e)
    {
        this.linkLabel1_LinkClicked(null, null);
    }

    /// <summary>
    /// Closes the form, which ends any modal ShowDialog call with the form's DialogResult.
    /// </summary>
    private void buttonClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// This and the other empty handlers below do nothing. The designer still subscribes to each of
    /// these handlers by name, so removing one also means removing its Click wiring there, or the
    /// build fails.
    /// </summary>
    private void labelScannerModelVal_Click(object sender, EventArgs e)
    {

    }

    private void labelMCVersionVal_Click(object sender, EventArgs e)
    {

    }

        private void labelSensorProcessorVal_Click(object sender, EventArgs e)
        {

        }

        private void labelOIVersionVal_Click(object sender, EventArgs e)
        {

        }

        private void labelMCDownloaderVal_Click(object sender, EventArgs e)
        {

        }

        private void labelControllerIDVal_Click(object sender, EventArgs e)
        {

        }

        private void labelSoftwareVersionVal_Click(object sender, EventArgs e)
        {

        }

        private void labelHardwareVal_Click(object sender, EventArgs e)
        {

        }

        private void labelHostIFVal_Click(object sender, EventArgs e)
        {

        }

        private void labelScannerModel_Click(object sender, EventArgs e)
        {

        }

        private void labelMCVersion_Click(object sender, EventArgs e)
        {

        }

        private void labelSensorProcessor_Click(object sender, EventArgs e)
        {

        }

        private void labelOIVersion_Click(object sender, EventArgs e)
        {

        }

        private void labelSUVerNum_Click(object sender, EventArgs e)
        {

        }
    }
}
