/*
 * Drives the home screen of the scanner utility from state held on the owning FormMain. A
 * one-second timer tick reads that state and redraws the connection, self-test, imprinter and
 * maintenance-reminder views. The constructor measures the full and minimum reminder-bar widths
 * from two designer panels and fills captions through _theFORM.StringValue. Each tick advances or
 * freezes the self-test progress bar, retries a USB link while Homestate is NoScanner, scales
 * eight reminder bars to remaining count over interval, and blinks warning icons.
 * DisplayHomeStatus adds and removes fault lines in _theFORM.message, which the tick copies into
 * the self-test box. The reset links ask for confirmation, then send a reset packet through the
 * MsgDll.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Library;

namespace ScannerUtility
{
    /// \class UserControlHome
    /// \brief This handles the display of Home page
    public partial class UserControlHome : UserControl
    {
        /// \delegate DisplayStatuDel(string s)
        /// \brief DisplayStatuDel used to show the connectivity status on the UI thread
        public delegate void DisplayStatuDel(string s);
        private delegate void SetTextCallback(string text);
        /// <summary>
        /// Pixel-width thresholds for the reminder bars. GetPanelColor paints a bar green above 60,
        /// khaki above 30 and red otherwise. timer1_Tick makes a bar at or below _iRED blink while
        /// its warning is set.
        /// </summary>
        private const int _iYELLOW = 60;
        private const int _iRED = 30;
        private const byte bit0 = 0x01;
        private const byte bit1 = 0x02;
        private const byte bit2 = 0x04;
        private const byte bit3 = 0x08;
        private const byte bit4 = 0x10;
        private const byte bit5 = 0x20;
        private const byte bit6 = 0x40;
        private const byte bit7 = 0x80;
        /// <summary>
        /// Static, so every instance shares it. timerTest_Tick writes the running index counter
        /// into it.
        /// </summary>
        public static int HomeImprinterValue;
        public static string HostConnection;
        /// <summary>
        /// Set by the constructor right after InitializeComponent. Nearly all state the tick reads
        /// lives on this form: Homestate, message, the reminder counts and intervals, the enable
        /// flags and the warning values.
        /// </summary>
        private FormMain _theFORM;
        /// <summary>
        /// Used for the USB port probe in timer1_Tick and for the reminder-reset packet in
        /// ResetMaintenanceReminders.
        /// </summary>
        private Library.MsgDll theMsgDll;
        /// <summary>
        /// Grows by UserControlImprinter.IdxCntImprinter on each timerTest tick.
        /// buttonIndexReset_Click reloads it from IncrementalCntImprinter rather than zeroing it.
        /// </summary>
        private int _iIndexCtr = 0;
        /// <summary>
        /// Counts timerTest ticks. buttonBatchReset_Click sets it back to 0.
        /// </summary>
        private int _iBatchCtr = 0;

        /// <summary>
        /// Public. DisplayHomeStatus raises it when it appends a fault line and lowers it when it
        /// removes one. The decrement is guarded, so it never goes below 0.
        /// </summary>
        public int faultLineCount = 0;
        /// <summary>
        /// num4 counts ticks while init_Home is set or Homestate is NoScanner, and Homestate is not
        /// Fault. When init_Home is true it is set back to 0 later in the same tick.
        /// </summary>
        int num4 = 0;
        /// <summary>
        /// Counts initialisation ticks that find both the message and faultvalue empty. When it
        /// passes 1 it returns to 0 and the default scanner message is written.
        /// </summary>
        int emptyMessageTickCount = 0;
        /// <summary>
        /// Ticks spent with the self-test bar past 240 while not initialised. Above 10 the box
        /// shows a communications failure. It is zeroed when init_Home is seen and after a
        /// successful USB reconnect.
        /// </summary>
        int commFailureTickCount = 0;
        /// <summary>
        /// Makes the dynamic-data read run on every second tick rather than every tick.
        /// </summary>
        int dynamicDataTickCount = 0;
        /// <summary>
        /// Full reminder-bar width in pixels. It is the divisor scale for every bar, and
        /// SetInkGraphs and SetCameraGraphs give it to disabled ink and camera bars.
        /// </summary>
        private Int32 _iFULL;
        /// <summary>
        /// Smallest width a reminder bar may take, so an overdue bar stays visible. For example, an
        /// _iFULL of 240 gives 240 / 24 = 10 px.
        /// </summary>
        private Int32 _iMIN;
        /// <summary>
        /// Scratch flags reused in each tick: first for which imprinters are present, then for
        /// which camera calibrations are enabled.
        /// </summary>
        bool front = false;
        bool back = false;
        /// <summary>
        /// True on a tick when any of the eight WarningStatus values matches its index.
        /// </summary>
        bool warningActive = false;
        /// <summary>
        /// Flips on each tick that has an active warning. Every warning icon reads it, so all of
        /// them flash in step.
        /// </summary>
        bool blinkOn = false;

        /// <summary>
        /// Offsets subtracted from each raw count before scaling, in units of 800, 80, 8000 or
        /// 8,000,000 depending on the reminder. Within this class they are only assigned 0, so
        /// remainingCount equals the raw count.
        /// </summary>
        int opticsResetSteps = 0;
        int skimmerCleanResetSteps = 0;
        int replaceSkimmerResetSteps = 0;
        int transportCleanResetSteps = 0;
        int frontCameraResetSteps = 0;
        int backCameraResetSteps = 0;
        int frontInkResetSteps = 0;
        int backInkResetSteps = 0;

        /// <summary>
        /// Shared scratch value for each bar in turn. It is a long so the width product below is
        /// computed in 64 bits.
        /// </summary>
        long remainingCount = 0;
        /// <summary>
        /// Scaled bar width before the _iMIN floor is applied.
        /// </summary>
        uint barWidth = 0;
        /// <summary>
        /// Pass-through to the scanner-name label text, so callers never touch the control
        /// directly.
        /// </summary>
        public string scannerName
        {
            get { return this.labelScannerName.Text; }
            set { this.labelScannerName.Text = value; }
        }

        public string LabelTransport
        {
            set
            {
            }
        }

        public string LabelBackDoor
        {
            set
            {
            }
        }
        /// <summary>
        /// Key of a pending fault string. When it is non-empty, the next tick looks the text up,
        /// hands it to DisplayHomeStatus and then clears it. While it is set, the tick also skips
        /// writing the default message during initialisation.
        /// </summary>
        public string faultvalue = "";
        /// <summary>
        /// These three stay empty in this class. DisplayHomeStatus receives them but reads only its
        /// fault argument.
        /// </summary>
        private string statushome = "";
        private string warninghome = "";
        private string errorhome = "";
        /// <summary>
        /// Looked-up text of the last pending fault, passed as DisplayHomeStatus's fault argument.
        /// </summary>
        private string faulthome = "";
        /// <summary>
        /// Temp1 is the imprinter name meaning no imprinter fitted. Temp2 and Temp3 hold the
        /// display lines for the front and back imprinter, and are refilled on every tick.
        /// </summary>
        String Temp1;
        String Temp2;
        String Temp3;
        /// <summary>
        /// Initializes user control home screen
        /// </summary>
        public UserControlHome(FormMain theFORM, Library.MsgDll mDLL)
        {
            // Must run first: the lines below read panel positions and set text on controls that
            // only exist after this call.
            this.InitializeComponent();
            this._theFORM = theFORM;
            this.theMsgDll = mDLL;

            // _iFULL is the width in pixels of the progress bar (when at Home status)
            // as set by the Graphic designer
            _iFULL = panel27.Location.X - panel11.Location.X;
            // The division is done in decimal and then truncated. For example, an _iFULL of 250
            // gives 10.41, stored as 10.
            _iMIN = (Int32)(_iFULL / (decimal)24);

            // Lets this control accept Color.Transparent as a BackColor, which the picture boxes
            // below rely on.
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

            this.pictureBoxHostConnection.BackColor = Color.Transparent;
            this.pictureBoxWrenchBlue.BackColor = Color.Transparent;
            this.pictureBoxWrenchOrange.BackColor = Color.Transparent;


            // All eight reminder bars start visible. timer1_Tick later hides or blinks the ones
            // that are overdue and warned.
            this.panelCleanOptics.Visible = true;
            this.panelCleanSkimmerRollers.Visible = true;
            this.panelCleantransportRollers.Visible = true;
            this.panelReplRollers.Visible = true;
            this.panelFrontCameraCalibrate.Visible = true;
            this.panelBackCameraCalibrate.Visible = true;
            this.panelFrontInk.Visible = true;
            this.panelBackInk.Visible = true;

            // Each caption is fetched by key from _theFORM.StringValue. The keys SL_Clean,
            // SL_Replace and SL_Calibrate each serve two links.
            this.labelHome.Text = _theFORM.StringValue("SL_Init");
            this.groupBox1.Text = _theFORM.StringValue("SL_ScnrModel");
            this.groupBox2.Text = _theFORM.StringValue("SL_SelfTest");
            this.groupBox3.Text = _theFORM.StringValue("SB_Maintenance");
            this.labelCleanSkimmerRollers.Text = _theFORM.StringValue("SL_CleanFeed");
            this.labelCleanTransportRollers.Text = _theFORM.StringValue("SL_CleanTrsprt");
            this.labelCleanOptics.Text = _theFORM.StringValue("SL_CleanOptics");
            this.labelReplaceSkimmerRollers.Text = _theFORM.StringValue("SL_RepFeed");
            this.labelFrontCameraCalibrate.Text = _theFORM.StringValue("SL_FrontCamera");
            this.labelBackCameraCalibrate.Text = _theFORM.StringValue("SL_BkCamera");
            this.labelFrontInk.Text = _theFORM.StringValue("SL_FrInk");
            this.labelBackInk.Text = _theFORM.StringValue("SL_BkInk");
            this.linkLabelCleanSkimmerRollers.Text = _theFORM.StringValue("SL_Clean");
            this.linklabelCleanTransportRollers.Text = _theFORM.StringValue("SL_Clean");
            this.linkLabelResetOptics.Text = _theFORM.StringValue("SL_Reset");
            this.linkLabelReplaceSkimmerRollers.Text = _theFORM.StringValue("SL_Replace");
            this.linkLabelFrontCameraCalibrate.Text = _theFORM.StringValue("SL_Calibrate");
            this.linkLabelBackCameraCalibrate.Text = _theFORM.StringValue("SL_Calibrate");
            this.linkLabelRefillFrontInk.Text = _theFORM.StringValue("SL_Replace");
            this.linkLabelRefillBackInk.Text = _theFORM.StringValue("SL_Replace");

            // A separate ToolTip instance, not the designer's toolTipService, carries these hints.
            // The three cleaning links share one text key, and so do both ink links' reset prompts
            // later.
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(this.linkLabelCleanSkimmerRollers, _theFORM.StringValue("TT_ResetClnReminder"));
            ToolTip1.SetToolTip(this.linklabelCleanTransportRollers, _theFORM.StringValue("TT_ResetClnReminder"));
            ToolTip1.SetToolTip(this.linkLabelResetOptics, _theFORM.StringValue("TT_ResetClnReminder"));
            ToolTip1.SetToolTip(this.linkLabelReplaceSkimmerRollers, _theFORM.StringValue("TT_ResetRlrReminder"));
            ToolTip1.SetToolTip(this.linkLabelFrontCameraCalibrate, _theFORM.StringValue("TT_CalFrCamera"));
            ToolTip1.SetToolTip(this.linkLabelBackCameraCalibrate, _theFORM.StringValue("TT_CalBkCamera"));
            ToolTip1.SetToolTip(this.linkLabelRefillFrontInk, _theFORM.StringValue("TT_ResetFrInk"));
            ToolTip1.SetToolTip(this.linkLabelRefillBackInk, _theFORM.StringValue("TT_ResetBkInk"));
        }

        /// <summary>
        /// Shows the model and how the host is connected, in black text set elsewhere. It can be
        /// called from any thread.
        /// </summary>
        public void DisplayConnectivityStatus(string ScannerModelNum)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread runs this same method,
                // where InvokeRequired is false and the else branch does the work.
                this.Invoke(new DisplayStatuDel(DisplayConnectivityStatus), new object[] { ScannerModelNum });
            }
            else
            {

                // The text is built from the model, a space, the STR_Via text, a space and
                // FormMain.HostConnectionPortType.
                this.textBoxHostConnection.Text = ScannerModelNum + " " + _theFORM.StringValue("STR_Via") + " " + FormMain.HostConnectionPortType;

                // The label's first font is its parent's, which stays in use; only the label's own
                // font from an earlier call is disposed.
                Font oldFont = this.labelScannerName.Font;
                this.labelScannerName.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
                if (oldFont != this.labelScannerName.Parent.Font)
                    oldFont.Dispose();
            }
        }

        /// <summary>
        /// Write-only. Shows a failure message in red in the connection box.
        /// </summary>
        public string ScannerConnectivityFailed
        {
            set
            {
                this.textBoxHostConnection.Text = value;
                // The message also replaces HostConnectionPortType, so a later
                // DisplayConnectivityStatus call appends this text after the via word.
                FormMain.HostConnectionPortType = value;
                this.textBoxHostConnection.ForeColor = Color.Red;
                // Clears the self-test box, but the next tick rewrites it from _theFORM.message.
                this.textBoxSelfTest.Text = "";
            }
        }

        /// <summary>
        /// Only fault is read; status, warning and error do not affect the result.
        /// _theFORM.faultstatus decides whether the fault line is added (true) or removed (false).
        /// </summary>
        public void DisplayHomeStatus(string status, string warning, string error, string fault)
        {

            // A null fault returns at once and skips the half-second sleep at the end.
            if (fault == null)
            {
                return;
            }
            if (fault != "")
            {
                // A fault is appended only if its text is not already in the message and
                // faultstatus is true. The first fault after a non-Fault state clears any earlier
                // message. For example, with an empty message, state Normal and fault A, the
                // message becomes "A\r\n", Homestate becomes Fault and faultLineCount becomes 1.
                if ((_theFORM.message.Contains(fault) == false) && (_theFORM.faultstatus == true))
                {
                    if (_theFORM.Homestate != "Fault")
                    {
                        _theFORM.message = "";
                        _theFORM.Homestate = "Fault";
                    }

                    // faultLineCount counts fault lines currently in the message. timer1_Tick uses it to
                    // switch the vertical scroll bar on above 3 lines.
                    faultLineCount++;

                    _theFORM.message += fault + "\r\n";
                }

                // Only the whole line added for the fault is removed: its text must start the
                // message or follow a "\r\n", and end with one.
                if ((("\r\n" + _theFORM.message).Contains("\r\n" + fault + "\r\n") == true) && (_theFORM.faultstatus == false))
                {
                    if (faultLineCount > 0)
                    {
                        faultLineCount--;
                    }
                    // The index found in the prefixed string equals the fault's position in the
                    // real message, because the two-character prefix cancels the leading "\r\n" in
                    // the search text. For example, with message "A\r\nB\r\n" and fault B, the
                    // match is at 3, which is where B starts; removing 3 characters leaves
                    // "A\r\n".
                    _theFORM.message = _theFORM.message.Remove(("\r\n" + _theFORM.message).IndexOf("\r\n" + fault + "\r\n"), fault.Length + 2);

                    // Removing the last fault line returns the screen to Normal.
                    if (_theFORM.message == "")
                    {
                        _theFORM.Homestate = "Normal";
                    }
                }

            }

            // Runs for every non-null fault, including an empty one, and blocks the calling thread
            // for 500 ms. When called from timer1_Tick, that thread is the UI thread.
            System.Threading.Thread.Sleep(500);

        }

        /// <summary>
        /// Shared Paint handler for all eight reminder bars. The colour comes from each bar's
        /// current width and BackColor, so a width change shows after the next repaint.
        /// </summary>
        private void panelReminderBar_Paint(object sender, PaintEventArgs e)
        {
            // Here barPanel is a local variable for the bar being painted. The same handler paints
            // all eight bars.
            Panel barPanel = (Panel)sender;

            Color gradientLeft = Color.Black;
            Color gradientRight = Color.Silver;

            // Starts from black-to-silver. GetPanelColor always overwrites both values through its
            // ref parameters.
            GetPanelColor(barPanel, ref gradientLeft, ref gradientRight);

            // The fill rectangle extends two pixels past the panel's right edge.
            Rectangle rectangle = new Rectangle(0, 0, barPanel.Width + 2, barPanel.Height);
            // The gradient runs from the dark colour on the left to the light colour on the right.
            System.Drawing.Brush aBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, gradientLeft, gradientRight, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(aBrush, rectangle);
            // The brush is disposed right after the fill, so no GDI brush is kept between paints.
            aBrush.Dispose();
        }

        // now there are multiple bits to this progress bar, each lurching left and right at different times
        // and with different colours, we keep them up to date of their 'progress point' 
        public void GetPanelColor(Panel thePanel, ref Color startColor, ref Color endColor)
        {
            if (thePanel.Width > _iYELLOW)
            {
                startColor = Color.Green;
                endColor = Color.DarkSeaGreen;
            }
            else if (thePanel.Width > _iRED)
            {
                startColor = Color.DarkKhaki;
                endColor = Color.Khaki;
            }
            else
            {
                startColor = Color.DarkRed;
                endColor = Color.Salmon;
            }
            if (thePanel.BackColor == Color.Gray)
            {
                startColor = Color.Gray;
                endColor = Color.LightGray;
            }
        }

        /// <summary>
        /// The compound assignment adds IdxCntImprinter to _iIndexCtr and stores the new total in
        /// HomeImprinterValue in one step.
        /// </summary>
        private void timerTest_Tick(object sender, EventArgs e)
        {
            _iBatchCtr++;
            HomeImprinterValue = _iIndexCtr += UserControlImprinter.IdxCntImprinter;
        }

        private void buttonIndexReset_Click(object sender, EventArgs e)
        {
            // The counter restarts from IncrementalCntImprinter, not from 0.
            _iIndexCtr = UserControlImprinter.IncrementalCntImprinter;
        }

        private void buttonBatchReset_Click(object sender, EventArgs e)
        {
            _iBatchCtr = 0;
        }
        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once a second, as the designer sets the interval. In order, it handles the
        /// self-test animation, the init and communication-failure states, the message box, the USB
        /// retry, imprinters, cameras, the dynamic-data read, the eight reminder bars and the
        /// warning blink, then repaints the maintenance group.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // SaveReminders is cleared only when none of the four per-reminder save flags is set.
            // Each of those flags also freezes its bar's width below.
            if (!_theFORM.SaveReminders_opticsCleaning && !_theFORM.SaveReminders_replaceSkimmer && !_theFORM.SaveReminders_skimmer && !_theFORM.SaveReminders_transportseparator)
            {
                _theFORM.SaveReminders = false;
            }

            // The animation advances while not initialised and a scanner is present. The designer
            // starts Value at 5 with Maximum 260, so the bar climbs 15, 25, up to 245 after 24
            // ticks, and then stops because 245 is above 240.
            if ((this.progressEx2.Value <= 240) && (!_theFORM.init_Home) && (_theFORM.Homestate != "NoScanner"))
            {
                this.progressEx2.Value += 10;
                this.textBox1.Text = this._theFORM.StringValue("ST_TestInProgress");
                this.textBox1.Visible = true;
                this.progressEx2.Visible = true;
                this.groupBox2.Visible = true;
                this.pictureBoxFaultStatus1.Visible = false;
                this.pictureBoxSelfTest1.Visible = false;
                this.pictureBoxInitialise.Visible = true;
                this.pictureBoxInitialiseFailure.Visible = false;

            }

            // when the scanner is *not* initializing, don't show that animation
            // it's only in the Record state during initialising and self-test
            // but there's also a Normal state that's same as 'just done initialise'
            // also NOTE that the self test can be triggered by leaving the Optics page
            // == if we're NOT Faulted i.e. we're Initing or Testing
            if (_theFORM.Homestate != "Fault")
            {
                if (_theFORM.init_Home || (_theFORM.Homestate == "NoScanner"))
                {
                    num4++;

                    // Parks the bar at 254, which is above 240. This stops the animation and the
                    // failure count from advancing while initialising or with no scanner.
                    this.progressEx2.Value = this.progressEx2.Maximum - 6;
                    this.progressEx2.DrawingColor = Color.Green;
                }
            }

            // Initialisation finished: the tick switches from the progress view to the self-test
            // result view and restores the home caption.
            if (_theFORM.init_Home)
            {
                if (_theFORM.Homestate != "Fault")
                {
                    this.textBoxSelfTest.ForeColor = Color.Black;
                }
                // Resetting commFailureTickCount here means the failure count only builds up while init_Home is
                // false.
                num4 = 0;
                commFailureTickCount = 0;


                this.pictureBoxFaultStatus1.Visible = false;
                this.pictureBoxSelfTest1.Visible = true;
                this.pictureBoxInitialise.Visible = false;
                this.pictureBoxInitialiseFailure.Visible = false;


                this.progressEx2.Visible = false;
                this.textBox1.Visible = false;
                this.groupBox1.Visible = true;
                this.labelHome.Text = _theFORM.StringValue("SB_Home");

                // With no scanner, only the connection group stays on screen.
                if (_theFORM.Homestate != "NoScanner")
                {
                    this.textBoxSelfTest.Visible = true;
                    this.groupBox2.Visible = true;
                    this.groupBox3.Visible = true;
                }
                else
                {
                    this.textBoxSelfTest.Visible = false;
                    this.groupBox2.Visible = false;
                    this.groupBox3.Visible = false;
                }
            }

            // Once the bar has passed 240 with no initialisation, commFailureTickCount counts ticks. On the 11th
            // tick (commFailureTickCount = 11) a communications failure is shown, about 11 s later.
            if ((this.progressEx2.Value > 240) && (this.textBox1.Text != "Communications Failure"))
                if ((this.progressEx2.Value > 240) && (_theFORM.init_Home == false) && (_theFORM.Homestate != "NoScanner"))
                {
                    // Counts only while the bar is parked past 240 with no initialisation and a
                    // scanner present.
                    commFailureTickCount = commFailureTickCount + 1;
                    if (commFailureTickCount > 10)
                    {
                        this.textBox1.Text = _theFORM.StringValue("SM_ComFailure");
                        this.textBox1.ForeColor = Color.Red;
                        this.progressEx2.DrawingColor = Color.Red;
                        this.pictureBoxInitialise.Visible = false;
                        this.pictureBoxFaultStatus1.Visible = true;
                        this.pictureBoxSelfTest1.Visible = false;
                    }
                }

            // When Check_Messages returns true, all three groups are shown again and the
            // connection text returns to black.
            if (_theFORM.Check_Messages() == true)
            {
                this.groupBox1.Visible = true;
                this.groupBox2.Visible = true;
                this.groupBox3.Visible = true;

                this.textBoxHostConnection.ForeColor = Color.Black;
            }

            if (_theFORM.bLoaderActive == true)
            {

                // Disables the maintenance links while the loader is active.
                this.groupBox3.Enabled = false;
            }



            // Called on every tick before the reminder counts and intervals below are read.
            _theFORM.GetCurrentGraphSettings();

            // Applies only during initialisation and before the failure count reaches 10.
            if (commFailureTickCount < 10 && _theFORM.init_Home)
            {
                if (_theFORM.message == "" && string.IsNullOrEmpty(faultvalue))
                {
                    emptyMessageTickCount++;

                    // Needs two counted ticks, so the default text appears about two seconds after
                    // the message empties.
                    if (emptyMessageTickCount > 1)
                    {
                        emptyMessageTickCount = 0;

                        this.textBoxSelfTest.ForeColor = Color.Black;

                        // The message becomes the text for the first entry of FaultCode_Scanner.
                        // It is then non-empty, so this branch stays idle until the message is
                        // cleared again.
                        _theFORM.message = _theFORM.StringValue(_theFORM.FaultCode_Scanner[0]);

                        this.pictureBoxSelfTest1.Visible = true;
                        this.pictureBoxFaultStatus1.Visible = false;
                        this.pictureBoxInitialiseFailure.Visible = false;
                        this.pictureBoxInitialise.Visible = false;
                    }
                }
                else if (_theFORM.Homestate == "Fault")
                {
                    this.textBoxSelfTest.ForeColor = Color.Red;

                    this.pictureBoxSelfTest1.Visible = false;
                    this.pictureBoxFaultStatus1.Visible = true;
                    this.pictureBoxInitialise.Visible = false;
                }
            }



            // The message on _theFORM is the single source for this box, so any direct write to
            // textBoxSelfTest is replaced on the next tick.
            this.textBoxSelfTest.Text = _theFORM.message;

            // The ScrollBars property is compared before it is assigned, so it changes only when
            // faultLineCount crosses between 3 and 4.
            if (faultLineCount > 3 && this.textBoxSelfTest.ScrollBars != ScrollBars.Vertical)
            {
                this.textBoxSelfTest.ScrollBars = ScrollBars.Vertical;
            }

            else if ((faultLineCount < 4) && (this.textBoxSelfTest.ScrollBars != ScrollBars.None))
            {
                this.textBoxSelfTest.ScrollBars = ScrollBars.None;
            }

            // While no scanner is attached, the no-connection icon is shown and a USB probe runs
            // on every tick, as long as FoundUSBDriver stays true.
            if (_theFORM.Homestate == "NoScanner")
            {
                this.pictureBoxHostConnection.Visible = false;
                this.pictureBoxNoHostConnection.Visible = true;
                this.groupBox1.Visible = true;
                this.groupBox2.Visible = false;
                this.groupBox3.Visible = false;

                if (this._theFORM.FoundUSBDriver)
                {
                    // A return of 5 takes the reconnect path. A return of 1 clears FoundUSBDriver,
                    // so later ticks stop probing. Any other value simply retries on the next
                    // tick.
                    int iPingReturn = theMsgDll.ChooseThePort("USB");
                    if (iPingReturn == 5)
                    {
                        // Homestate leaves NoScanner before InitAfterConnectionOK is called, so
                        // the next tick no longer probes.
                        this._theFORM.Homestate = "INIT";
                        this._theFORM.InitAfterConnectionOK();

                        this.textBoxSelfTest.ForeColor = Color.Black;
                        this.textBoxHostConnection.Text = _theFORM.StringValue("ST_Connected");
                        this.textBoxHostConnection.ForeColor = Color.Black;

                        // Restarts the animation for the new session. For example, a parked 254
                        // drops to 10 and climbs again to 250 over 24 ticks.
                        if (this.progressEx2.Value > 50)
                        {
                            this.progressEx2.Value = 10;
                        }

                        // Clearing commFailureTickCount drops any partial communications-failure count from before
                        // the reconnect.
                        this.commFailureTickCount = 0;
                    }
                    else if (iPingReturn == 1)
                    {
                        this._theFORM.FoundUSBDriver = false;
                    }
                }
            }
            else
            {
                this.pictureBoxHostConnection.Visible = true;
                this.pictureBoxNoHostConnection.Visible = false;
                this.textBoxHostConnection.ForeColor = Color.Black;
            }

            // Temp2 and Temp3 are reloaded by key on every tick.
            Temp1 = "None";
            Temp2 = _theFORM.StringValue("ST_FrontImprinter");
            Temp3 = _theFORM.StringValue("ST_BackImprinter");
            // Hands a pending fault to DisplayHomeStatus, then clears the key so the same fault is
            // not processed again.
            if (!string.IsNullOrEmpty(faultvalue))
            {
                faulthome = _theFORM.StringValue(faultvalue);
                DisplayHomeStatus(statushome, warninghome, errorhome, faulthome);
                faultvalue = "";

            }

            // Needs the detail dialog and both imprinter names. A missing dialog or an empty name
            // falls to the last else, which hides the imprinter view and disables both ink graphs.
            if (this._theFORM.theScannerDetailDialog != null && this._theFORM.theScannerDetailDialog.frontImpName != "" && this._theFORM.theScannerDetailDialog.backImpName != "")
            {
                if (this._theFORM.theScannerDetailDialog.frontImpName != Temp1 || this._theFORM.theScannerDetailDialog.backImpName != Temp1)
                {
                    this.pictureBoxImprinters1.Visible = true;
                    this.textBoxImprinters.Visible = true;
                    // For example, with front named X and back named None, only the front line is
                    // shown, and SetInkGraphs(true, false) enables the front ink bar and sets the
                    // back bar to full width.
                    if (this._theFORM.theScannerDetailDialog.frontImpName != Temp1 && this._theFORM.theScannerDetailDialog.backImpName != Temp1)
                    {
                        this.textBoxImprinters.Text = Temp2;
                        this.textBoxImprinters.Text += Environment.NewLine;
                        this.textBoxImprinters.Text += Temp3;
                        front = true;
                        back = true;
                    }
                    else if (this._theFORM.theScannerDetailDialog.frontImpName != Temp1)
                    {
                        this.textBoxImprinters.Text = Temp2;
                        front = true;
                        back = false;
                    }
                    else
                    {
                        this.textBoxImprinters.Text = Temp3;
                        front = false;
                        back = true;
                    }
                    // SetInkGraphs writes the enable flags onto _theFORM, and the ink-bar code
                    // later in this tick reads them back.
                    SetInkGraphs(front, back);
                }
                else
                {
                    this.textBoxImprinters.Text = "";
                    this.textBoxImprinters.Visible = false;
                    this.pictureBoxImprinters1.Visible = false;
                    front = false;
                    back = false;
                    SetInkGraphs(front, back);
                }
            }
            else
            {
                this.textBoxImprinters.Text = "";
                this.textBoxImprinters.Visible = false;
                this.pictureBoxImprinters1.Visible = false;
                front = false;
                back = false;
                SetInkGraphs(front, back);
            }

            // The flags are read from _theFORM and SetCameraGraphs writes the same values back.
            // Its effect here is to update labels, links and icons and to set disabled camera bars
            // to full width.
            front = false;
            back = false;
            if (_theFORM.FrontCameraCalbIntervalEnable == 1)
            {
                front = true;
            }
            if (_theFORM.BackCameraCalbIntervalEnable == 1)
            {
                back = true;
            }
            SetCameraGraphs(front, back);

            dynamicDataTickCount++;
            if (dynamicDataTickCount >= 2)
            {
                dynamicDataTickCount = 0;
                // ReadDynamicData runs only when HomeDynamicData is false, and the flag is set
                // true before the call.
                if (!_theFORM.HomeDynamicData)
                {
                    _theFORM.HomeDynamicData = true;
                    _theFORM.ReadDynamicData();
                }
            }
            // also == optics ones
            // We check for anything but 0 (zero)
            if (_theFORM.OpticsCI != 0)
            {
                // is our schedule/mode enabled...
                if (_theFORM.SaveReminders_opticsCleaning == false)
                {
                    // The OpticsCI check above guards the division below against zero. opticsResetSteps is an
                    // offset in units of 800 subtracted from OpticsPR, and a confirmed optics
                    // reset sets it back to 0. While SaveReminders_opticsCleaning is true, this
                    // block is skipped and the bar keeps its last width.
                    remainingCount = _theFORM.OpticsPR - (opticsResetSteps * 800);


                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }

                    // The remaining count is scaled to the full bar width. For example, with
                    // _iFULL 240, remainingCount 250 and OpticsCI 1000, the width is 240 × 250 / 1000 =
                    // 60 px. remainingCount is a long, so the product is computed in 64 bits: 240 ×
                    // 10,000,000 = 2.4 billion would overflow an int. remainingCount is clamped at 0
                    // above, so the uint cast never receives a negative value.
                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.OpticsCI);
                    // The floor keeps an overdue bar at least _iMIN wide. For example, with _iFULL
                    // 240 and _iMIN 10, a computed width of 4 is drawn as 10.
                    if (barWidth > _iMIN)
                        this.panelCleanOptics.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelCleanOptics.Width = _iMIN;
                }
            }

            // Colour is set even when the width is frozen. Gray makes GetPanelColor paint the bar
            // grey whatever its width.
            if (_theFORM.OpticsCLEnable == 1)
                this.panelCleanOptics.BackColor = Color.DarkSeaGreen;
            else
                this.panelCleanOptics.BackColor = Color.Gray;

            // We check for anything but 0 (zero)
            if (_theFORM.SkimerRollerCI != 0)
            {
                // is our schedule/mode enabled...
                if (_theFORM.SaveReminders_skimmer == false)
                {
                    // Same scaling as the optics bar, with offsets in units of 80. For example,
                    // with _iFULL 240, SkimmerRollerPR 300 and SkimerRollerCI 1200, the width is
                    // 60 px, which paints khaki because it is not above 60.
                    remainingCount = _theFORM.SkimmerRollerPR - (skimmerCleanResetSteps * 80);

                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }
                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.SkimerRollerCI);
                    if (barWidth > _iMIN)
                        this.panelCleanSkimmerRollers.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelCleanSkimmerRollers.Width = _iMIN;
                }
            }

            // A disabled feed-clean reminder paints grey.
            if (_theFORM.SkimerRollCLEnable == 1)
                this.panelCleanSkimmerRollers.BackColor = Color.DarkSeaGreen;
            else
                this.panelCleanSkimmerRollers.BackColor = Color.Gray;


            // We check for anything but 0 (zero)
            if (_theFORM.ReplaceSkimmerRollerCI != 0)
            {
                // is our schedule/mode enabled...
                if (_theFORM.SaveReminders_replaceSkimmer == false)
                {
                    // Offsets for the roller-replacement reminder are in units of 8000.
                    remainingCount = _theFORM.ReplaceSkimmerSeparatorRollerPR - (replaceSkimmerResetSteps * 8000);


                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }

                    // Only the lower end is clamped, so a remaining count above the interval gives
                    // a bar wider than _iFULL.
                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.ReplaceSkimmerRollerCI);

                    if (barWidth > _iMIN)
                        this.panelReplRollers.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelReplRollers.Width = _iMIN;
                }
            }

            // A disabled roller-replacement reminder paints grey.
            if (_theFORM.ReplaceSkimmerRollerIntervalEnable == 1)
                this.panelReplRollers.BackColor = Color.DarkSeaGreen;
            else
                this.panelReplRollers.BackColor = Color.Gray;

            // We check for anything but 0 (zero)
            if (_theFORM.TransportSeparatorRollerCI != 0)
            {
                // is our schedule/mode enabled...
                if (_theFORM.SaveReminders_transportseparator == false)
                {
                    // Offsets for the transport reminder are in units of 800.
                    remainingCount = _theFORM.TransportSeparatorRollerPR - (transportCleanResetSteps * 800);


                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }


                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.TransportSeparatorRollerCI);

                    if (barWidth > _iMIN)
                        this.panelCleantransportRollers.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelCleantransportRollers.Width = _iMIN;

                }
            }

            // A disabled transport reminder paints grey.
            if (_theFORM.TransportSeparatorCLEnable == 1)
                this.panelCleantransportRollers.BackColor = Color.DarkSeaGreen;
            else
                this.panelCleantransportRollers.BackColor = Color.Gray;



            // We check for anything but 0 (zero)
            if (_theFORM.FrontCameraCalbIntervalEnable == 1)
            {
                // Unlike the four reminders above, the enable flag gates both the colour and the
                // width here, and no save flag freezes the bar.
                this.panelFrontCameraCalibrate.BackColor = Color.DarkSeaGreen;
                if (_theFORM.FrontCameraCalbCI != 0)
                {

                    // Camera offsets are in units of 80.
                    remainingCount = _theFORM.FrontCameraCalbPR - (frontCameraResetSteps * 80);


                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }

                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.FrontCameraCalbCI);

                    if (barWidth > _iMIN)
                        this.panelFrontCameraCalibrate.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelFrontCameraCalibrate.Width = _iMIN;
                }
            }
            else
                this.panelFrontCameraCalibrate.BackColor = Color.Gray;

            // We check for anything but 0 (zero)
            if (_theFORM.BackCameraCalbIntervalEnable == 1)
            {
                this.panelBackCameraCalibrate.BackColor = Color.DarkSeaGreen;
                if (_theFORM.BackCameraCalbCI != 0)
                {

                    remainingCount = _theFORM.BackCameraCalbPR - (backCameraResetSteps * 80);


                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }

                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.BackCameraCalbCI);

                    if (barWidth > _iMIN)
                        this.panelBackCameraCalibrate.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelBackCameraCalibrate.Width = _iMIN;
                }
            }
            else
                this.panelBackCameraCalibrate.BackColor = Color.Gray;

            // We check for anything but 0 (zero)
            if (_theFORM.FrontInkCleanIntervalEnable == 1)
            {
                // Ink bars follow the camera pattern: the enable flag set by SetInkGraphs this
                // tick gates both colour and width.
                this.panelFrontInk.BackColor = Color.DarkSeaGreen;
                if (_theFORM.FrontInkCI != 0)
                {

                    // Ink offsets are in units of 8,000,000.
                    remainingCount = _theFORM.FrontInkPR - (frontInkResetSteps * 8000000);


                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }



                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.FrontInkCI);

                    if (barWidth > _iMIN)
                        this.panelFrontInk.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelFrontInk.Width = _iMIN;
                }
            }
            else
                this.panelFrontInk.BackColor = Color.Gray;

            // We check for anything but 0 (zero)
            if (_theFORM.BackInkCleanIntervalEnable == 1)
            {
                this.panelBackInk.BackColor = Color.DarkSeaGreen;
                if (_theFORM.BackInkCI != 0)
                {

                    remainingCount = _theFORM.BackInkPR - (backInkResetSteps * 8000000);

                    if (remainingCount < 0)
                    {
                        remainingCount = 0;
                    }

                    barWidth = (uint)(_iFULL * remainingCount / _theFORM.BackInkCI);

                    if (barWidth > _iMIN)
                        this.panelBackInk.Width = Convert.ToInt32(barWidth);
                    else
                        this.panelBackInk.Width = _iMIN;
                }
            }
            else
                this.panelBackInk.BackColor = Color.Gray;

            // Each WarningStatus value counts as active only when it equals its own index, 1 to 8.
            // Any active one turns the wrench orange.
            if ((_theFORM.WarningStatus_value1 == 1) ||
                (_theFORM.WarningStatus_value2 == 2) ||
                (_theFORM.WarningStatus_value3 == 3) ||
                (_theFORM.WarningStatus_value4 == 4) ||
                (_theFORM.WarningStatus_value5 == 5) ||
                (_theFORM.WarningStatus_value6 == 6) ||
                (_theFORM.WarningStatus_value7 == 7) ||
                (_theFORM.WarningStatus_value8 == 8))
            {
                this.pictureBoxWrenchOrange.Visible = true;
                this.pictureBoxWrenchBlue.Visible = false;
                warningActive = true;
                // blinkOn toggles once per tick only while a warning is active, so warning icons
                // are shown and hidden on alternate seconds.
                blinkOn = !blinkOn;
            }
            else
            {
                this.pictureBoxWrenchOrange.Visible = false;
                this.pictureBoxWrenchBlue.Visible = true;
                warningActive = false;
            }

            // Each active warning makes its icon follow blinkOn, so the icon shows and hides on
            // alternate ticks. An inactive warning keeps its icon hidden.
            if (_theFORM.WarningStatus_value1 == 1)
            {
                this.pictureBoxFrontInk.Visible = blinkOn;
            }
            else
                this.pictureBoxFrontInk.Visible = false;
            if (_theFORM.WarningStatus_value2 == 2)
                this.pictureBoxBackInk.Visible = blinkOn;
            else
                this.pictureBoxBackInk.Visible = false;
            if (_theFORM.WarningStatus_value3 == 3)
                this.pictureBoxFrontCamera.Visible = blinkOn;
            else
                this.pictureBoxFrontCamera.Visible = false;
            if (_theFORM.WarningStatus_value4 == 4)
                this.pictureBoxBackCamera.Visible = blinkOn;
            else
                this.pictureBoxBackCamera.Visible = false;
            if (_theFORM.WarningStatus_value5 == 5)
                this.pictureBoxSkimeerClean.Visible = blinkOn;
            else
                this.pictureBoxSkimeerClean.Visible = false;
            if (_theFORM.WarningStatus_value6 == 6)
                this.pictureBoxTransportClean.Visible = blinkOn;
            else
                this.pictureBoxTransportClean.Visible = false;
            if (_theFORM.WarningStatus_value7 == 7)
            {
                // warningActive is already true whenever WarningStatus_value7 is 7, so this icon
                // blinks like the others.
                if (warningActive)
                    this.pictureBoxOpticsClean.Visible = blinkOn;
            }
            else
                this.pictureBoxOpticsClean.Visible = false;
            if (_theFORM.WarningStatus_value8 == 8)
                this.pictureBoxReplaceSkimmer.Visible = blinkOn;
            else
                this.pictureBoxReplaceSkimmer.Visible = false;


            // A bar at or below _iRED that is enabled and warned copies its icon's visibility, so
            // the two flash together. Otherwise the bar is always shown. For example, a 10 px
            // front-ink bar with warning 1 appears only on ticks when blinkOn is true.
            if (this.panelFrontInk.Width <= _iRED && _theFORM.FrontInkCleanIntervalEnable == 1 && (_theFORM.WarningStatus_value1 == 1))
                this.panelFrontInk.Visible = this.pictureBoxFrontInk.Visible;
            else
                this.panelFrontInk.Visible = true;
            if (this.panelBackInk.Width <= _iRED  && _theFORM.BackInkCleanIntervalEnable == 1 && (_theFORM.WarningStatus_value2 == 2))
                this.panelBackInk.Visible = this.pictureBoxBackInk.Visible;
            else
                this.panelBackInk.Visible = true;
            if (this.panelFrontCameraCalibrate.Width <= _iRED  && _theFORM.FrontCameraCalbIntervalEnable == 1 && (_theFORM.WarningStatus_value3 == 3))
                this.panelFrontCameraCalibrate.Visible = this.pictureBoxFrontCamera.Visible;
            else
                this.panelFrontCameraCalibrate.Visible = true;
            if (this.panelBackCameraCalibrate.Width <= _iRED  && _theFORM.BackCameraCalbIntervalEnable == 1 && (_theFORM.WarningStatus_value4 == 4))
                this.panelBackCameraCalibrate.Visible = this.pictureBoxBackCamera.Visible;
            else
                this.panelBackCameraCalibrate.Visible = true;
            if (this.panelCleanSkimmerRollers.Width <= _iRED  && _theFORM.SkimerRollCLEnable == 1 && (_theFORM.WarningStatus_value5 == 5))
                this.panelCleanSkimmerRollers.Visible = this.pictureBoxSkimeerClean.Visible;
            else
                this.panelCleanSkimmerRollers.Visible = true;
            if (this.panelCleantransportRollers.Width <= _iRED  && _theFORM.TransportSeparatorCLEnable == 1 && (_theFORM.WarningStatus_value6 == 6))
                this.panelCleantransportRollers.Visible = this.pictureBoxTransportClean.Visible;
            else
                this.panelCleantransportRollers.Visible = true;
            if (this.panelCleanOptics.Width <= _iRED  && _theFORM.OpticsCLEnable == 1 && (_theFORM.WarningStatus_value7 == 7))
                this.panelCleanOptics.Visible = this.pictureBoxOpticsClean.Visible;
            else
                this.panelCleanOptics.Visible = true;
            if (this.panelReplRollers.Width <= _iRED  && _theFORM.ReplaceSkimmerRollerIntervalEnable == 1 && (_theFORM.WarningStatus_value8 == 8))
                this.panelReplRollers.Visible = this.pictureBoxReplaceSkimmer.Visible;
            else
                this.panelReplRollers.Visible = true;

            // Refresh repaints the group and its child bars at once, so the Paint handler
            // recolours them with this tick's widths and colours.
            this.groupBox3.Refresh();

        }

        /// <summary>
        /// Makes the ink reminder rows match the imprinters found. Labels and links stay visible
        /// and are only disabled when absent. A disabled bar is set to full width so it draws as a
        /// full grey bar.
        /// </summary>
        private void SetInkGraphs(bool front1, bool back1)
        {
            // keep them up to date of their 'progress point'
            _theFORM.FrontInkCleanIntervalEnable = (byte)(front1 ? 1 : 0);
            labelFrontInk.Visible = true;
            labelFrontInk.Enabled = front1;
            pictureBoxFrontInk.Visible = front1;
            linkLabelRefillFrontInk.Visible = true;
            linkLabelRefillFrontInk.Enabled = front1;

            _theFORM.BackInkCleanIntervalEnable = (byte)(back1 ? 1 : 0);
            labelBackInk.Visible = true;
            labelBackInk.Enabled = back1;
            pictureBoxBackInk.Visible = back1;
            linkLabelRefillBackInk.Visible = true;
            linkLabelRefillBackInk.Enabled = back1;

            if (!front1) panelFrontInk.Width = _iFULL;
            if (!back1) panelBackInk.Width = _iFULL;
        }

        /// <summary>
        /// Same layout rules as SetInkGraphs, applied to the two camera-calibration rows and their
        /// enable flags on _theFORM.
        /// </summary>
        private void SetCameraGraphs(bool front1, bool back1)
        {
            // keep them up to date of their 'progress point'
            _theFORM.FrontCameraCalbIntervalEnable = (byte)(front1 ? 1 : 0);
            labelFrontCameraCalibrate.Visible = true;
            labelFrontCameraCalibrate.Enabled = front1;
            pictureBoxFrontCamera.Visible = front1;
            linkLabelFrontCameraCalibrate.Visible = true;
            linkLabelFrontCameraCalibrate.Enabled = front1;

            _theFORM.BackCameraCalbIntervalEnable = (byte)(back1 ? 1 : 0);
            labelBackCameraCalibrate.Visible = true;
            labelBackCameraCalibrate.Enabled = back1;
            pictureBoxBackCamera.Visible = back1;
            linkLabelBackCameraCalibrate.Visible = true;
            linkLabelBackCameraCalibrate.Enabled = back1;

            if (!front1) panelFrontCameraCalibrate.Width = _iFULL;
            if (!back1) panelBackCameraCalibrate.Width = _iFULL;
        }


        private void textBoxHostConnection_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reset maintenance reminder
        /// </summary>
        private void linkLabelResetOptics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(this, _theFORM.StringValue("SM_OpticsClnComplete"), _theFORM.StringValue("SM_Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            {
                if (dialogResult == DialogResult.Yes)
                {

                    ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._OPTICS);
                    opticsResetSteps = 0;
                    _theFORM.Timer2Interval = 1000;
                    this.groupBox3.Refresh();
                }
            }
        }

        /// <summary>
        /// reset Maintenance
        /// </summary>
        /// <param name="reminderId"></param>
        public void ResetMaintenanceReminders(byte reminderId)
        {

            // Maintenance Home Reset Reminders
            // you can reset the reminders here
            Byte[] cData = new Byte[3];
            // The packet is three bytes. The middle byte reminderId selects the reminder, and the link
            // handlers pass 1 feed clean, 2 transport clean, 3 optics, 4 replace feed rollers, 7
            // front ink and 8 back ink. These codes differ from the WarningStatus indices.
            cData[0] = 0x01;
            cData[1] = reminderId;
            // Bytes 0 and 2 are the same for every reminder; only byte 1 varies with the reminder
            // chosen.
            cData[2] = 0x02;
            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)CMD_ICD_APP.WRITE_USER_PREFERENCE, cData);
        }

        /// <summary>
        /// Reset Maintenance reminders
        /// </summary>
        private void linkLabelCleanRollers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Confirms the feed-roller cleaning, then sends the reset for the skimmer-roller
            // reminder.
            DialogResult dialogResult = MessageBox.Show(this, _theFORM.StringValue("SM_FeedClnComplete"), _theFORM.StringValue("SM_Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); ;
            {
                if (dialogResult == DialogResult.Yes)
                {

                    ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._SKIMMER_ROLLER);
                    skimmerCleanResetSteps = 0;
                    _theFORM.Timer2Interval = 1000;
                    this.groupBox3.Refresh();
                }
            }
        }

        /// <summary>
        /// Reset maintenance
        /// </summary>
        private void linkLabelReplRollers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Confirms that new feed rollers are installed, then resets the roller-replacement
            // reminder.
            DialogResult dialogResult = MessageBox.Show(this, _theFORM.StringValue("SM_FeedNuInstl"), _theFORM.StringValue("SM_Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            {
                if (dialogResult == DialogResult.Yes)
                {

                    ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._REPLACE_SKIMMER_ROLLER);
                    replaceSkimmerResetSteps = 0;
                    _theFORM.Timer2Interval = 1000;
                    this.groupBox3.Refresh();
                }
            }
        }

        /// <summary>
        /// Reset Maintenance
        /// </summary>
        private void linkLabelRefillFrontInk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The front and back ink links use the same prompt key and differ only in the reminder
            // they reset.
            DialogResult dialogResult = MessageBox.Show(this, _theFORM.StringValue("SM_InkCrtrdgInstl"), _theFORM.StringValue("SM_Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); ;
            {
                if (dialogResult == DialogResult.Yes)
                {

                    ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._FRONT_INK_CARTRIDGE_STATUS);
                    _theFORM.Timer2Interval = 1000;
                    frontInkResetSteps = 0;
                    this.groupBox3.Refresh();
                }
            }
        }

        /// <summary>
        /// To refill back Ink
        /// </summary>
        private void linkLabelRefillBackInk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On Yes, the back-ink reminder is reset and the group is repainted before the offset
            // is zeroed.
            DialogResult dialogResult = MessageBox.Show(this, _theFORM.StringValue("SM_InkCrtrdgInstl"), _theFORM.StringValue("SM_Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); ;
            {
                if (dialogResult == DialogResult.Yes)
                {

                    ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._BACK_INK_CARTRIDGE_STATUS);
                    _theFORM.Timer2Interval = 1000;
                    this.groupBox3.Refresh();
                    backInkResetSteps = 0;
                }
            }
        }

        /// <summary>
        /// Cleaning the transport rollers
        /// </summary>
        private void linklabelCleanTransportRollers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // While SleepStatus_value is 1, this link shows three message lines through
            // SleepDiaplay and returns without asking for confirmation. Only this link and the two
            // camera links check the sleep state.
            if (_theFORM.SleepStatus_value == 1)
            {
                this._theFORM.SleepDiaplay(_theFORM.StringValue("SM_SleepTrsprtClean") + "\n" + _theFORM.StringValue("SM_Sleepmode") +"\n" + _theFORM.StringValue("SM_SleepWait"));
                return;
            }
            DialogResult dialogResult = MessageBox.Show(this, _theFORM.StringValue("SM_TrsprtClnComplete"), _theFORM.StringValue("SM_Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            {
                if (dialogResult == DialogResult.Yes)
                {

                    ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._TRANSPORT_SEPARATOR_ROLLER);
                    transportCleanResetSteps = 0;
                    _theFORM.Timer2Interval = 1000;
                    this.groupBox3.Refresh();
                }
            }
        }
        /// <summary>
        /// To calibrate the front camera
        /// </summary>
        private void linkLabelFrontCalibrate_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // The same sleep check as the transport link. Otherwise calibration is handed to
            // _theFORM.linkLabelFrontCalibrate.
            if (_theFORM.SleepStatus_value == 1)
            {
                _theFORM.SleepDiaplay(_theFORM.StringValue("SM_SleepCamCal") + "\n" + _theFORM.StringValue("SM_Sleepmode") + "\n" + _theFORM.StringValue("SM_SleepWait"));
                return;
            }
            _theFORM.linkLabelFrontCalibrate();
        }
        /// <summary>
        /// To calibrate the back camera
        /// </summary>
        private void linkLabelBcakCalibrate_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
          
            // The same sleep check as the front camera link. Otherwise the back calibration is
            // handed to _theFORM.linkLabelBackCalibrate.
            if (_theFORM.SleepStatus_value == 1)
            {
                this._theFORM.SleepDiaplay(_theFORM.StringValue("SM_SleepCamCal") + "\n" + _theFORM.StringValue("SM_Sleepmode") + "\n" + _theFORM.StringValue("SM_SleepWait"));
                return;
            }
            _theFORM.linkLabelBackCalibrate();
        }

        private void labelFrontCameraCalibrate_Click(object sender, EventArgs e)
        {

        }
    }
}
