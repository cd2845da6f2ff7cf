/*
 * Runs the main window of a desktop tool that talks to a scanner's machine controller and its CGA
 * through one MsgDll instance. The constructor builds the localized UI and tries USB, then SCSI.
 * InitAfterConnectionOK then queues the start-up queries. A static reading thread moves packets
 * from MsgDll's queues onto the window thread, where AddPacketToQueue dispatches them by protocol
 * byte to Separate_StdCmds, Separate_DiagStdCmds, Separate_PushCmd and ParseAndViewStatusString,
 * which store decoded values in fields, the detail dialog, the parameter log spl and the four page
 * controls. Once Check_Messages has unlocked the tabs, timer2 polls periodically and timer1 opens
 * a Communication dialog if a poll gets no reply; shutdown turns status pushes off, waits for the
 * write queue to empty and aborts the worker threads.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;
using Library;

namespace ScannerUtility
{
    /// <summary>
    /// Main form and protocol hub. It owns the shared MsgDll, the four page controls placed in
    /// panelMain and the scanner detail dialog, and each of those is handed this form when it is
    /// built. Most scanner replies end up changing fields here, and the page controls read them
    /// back through the public fields and properties. A new reply handler must therefore run on the
    /// window thread, which is where the queue reader delivers every packet.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Single-bit masks, bit0 being the lowest. Separate_StdCmds and ParseAndViewStatusString
        /// test status bytes with them one bit at a time.
        /// </summary>
        private const byte bit0 = 0x01;
        private const byte bit1 = 0x02;
        private const byte bit2 = 0x04;
        private const byte bit3 = 0x08;
        private const byte bit4 = 0x10;
        private const byte bit5 = 0x20;
        private const byte bit6 = 0x40;
        private const byte bit7 = 0x80;


        // Public variables...
        public static string _sProductName = "Ngenuity Scanner";
        
        public delegate void DisplayDel();
        /// <summary>
        /// Result codes that a camera calibration reply carries for each camera: byte 9 for the
        /// front and byte 10 for the back. ParseErrorForCamCaliReply turns any byte not listed here
        /// into No_opertation before passing it on.
        /// </summary>
        public enum FrontBackResult
        {
            Calibration_success = 0,
            White_area_too_small = 1,
            Gain_adjust_failure = 2,
            Gains_too_high = 3,
            User_abort = 0xfe,
            No_opertation = 0xff
        };

        private ConfigFile _theFile = new ConfigFile();
        private bool _bShowReservedPrinter = true;

        /// <summary>
        /// Values of the imprinter byte in the 0x1B reply. Separate_DiagStdCmds keeps only an exact
        /// Front or Back and turns every other byte, including 0x03 with both bits set, into None.
        /// </summary>
        public enum ImprinterSettings { None = 0, Front = 0x01, Back = 0x02 };
        /// <summary>
        /// States of the camera calibration handshake held in CameraCalState. The code also uses
        /// the bare value 2 for a started calibration, and that value has no name here.
        /// </summary>
        public enum CalControlStates { KCalStop = 0, KCalBackPapersFeedingNeeded = 1 };
        /// <summary>
        /// Size of the three line tables below and the exclusive upper bound for every line index
        /// taken from a reply. An index of 16 or more is dropped before it can reach the arrays.
        /// </summary>
        public static int MAXLSYNCVALUE = 16;
        public bool ErrorNotification = false;
        /// <summary>
        /// Number of line-table replies counted as valid, that is with byte 0 equal to 1 and a
        /// nonzero MSB or LSB. Separate_PushCmd stops stepping through lines once
        /// currentCamCaliLineIndex passes it. It is only ever increased in this class.
        /// </summary>
        public int TotalValidLsync = 0;
        /// <summary>
        /// Byte 3 of the last valid line reply. One value is shared by all lines and passed
        /// unchanged to every CalibrateCamera call.
        /// </summary>
        public byte CamCalibWAIndex = 0;
        /// <summary>
        /// MSB and LSB of each line from CAMERA_CALI_REQUEST_RSP replies, indexed by the line
        /// number in reply byte 2. A line whose two bytes are both zero is skipped during
        /// calibration.
        /// </summary>
        public byte[] LsyncMSBDataArray = new byte[MAXLSYNCVALUE];
        public byte[] LsyncLSBDataArray = new byte[MAXLSYNCVALUE];
        /// <summary>
        /// Byte 20 of the same reply for each line. It is stored only for lines counted as valid,
        /// so other slots keep whatever they held before.
        /// </summary>
        public byte[] CamClibLUTArrary = new byte[MAXLSYNCVALUE];

        public string message = "";
        /// <summary>
        /// The four strings handed together to DisplayHomeStatus. This class only assigns faultMsg,
        /// so the status, warning and error texts stay empty.
        /// </summary>
        private string statusMsg = "";
        private string warningMsg = "";
        private string errorMsg = "";
        private string faultMsg = "";

        /// <summary>
        /// Cleared by the DYNAMIC reply and by MaintenanceTab_Click. This class never sets it to
        /// true.
        /// </summary>
        public bool HomeDynamicData = false;
        /// <summary>
        /// True while the last fault push had a nonzero state byte, and also after a corruption
        /// reply. faultstate is written in the same places with the opposite value.
        /// </summary>
        public bool faultstatus = false;
        public bool faultstatus1 = false;

        public bool faultstate = false;

        private System.Drawing.Font _fontLinkNormal = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular);
        private System.Drawing.Font _fontLinkBold = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Bold);
        /// <summary>
        /// 1 while the last scanner status push had bit 5 of its status byte set, 0 otherwise. The
        /// same state is mirrored into SUMsgDLL.ScannerInSleep, and the value is exposed as
        /// SleepStatus_value.
        /// </summary>
        public byte sleepstatus = 0;
        public byte sleepstatuscmd = 0;
        public bool wakeupcmd = false;

        /// <summary>
        /// Set by timer2_Tick when it arms timer1, and cleared by every response in
        /// AddPacketToQueue. timer1_Init reads it to tell whether a reply arrived after the watch
        /// was armed.
        /// </summary>
        public bool monitor = false;
        public bool monitor1 = false;
        /// <summary>
        /// Keeps timer1_Tick from opening a second Communication dialog while one is already open.
        /// timer1_Init clears it together with mbox1.
        /// </summary>
        static public bool mbox = false;
        /// <summary>
        /// Makes the close-advanced-settings step in timer1_Tick run only once per watch cycle.
        /// </summary>
        static private bool mbox1 = false;


        /// <summary>
        /// warnstatus is nonzero when the last warning push carried a nonzero item or state byte.
        /// warnstatus1 to warnstatus8 each hold their own item number while that warning is on, and
        /// go back to 0 once a push reports it off.
        /// </summary>
        public byte warnstatus = 0;
        public byte warnstatus1 = 0;
        public byte warnstatus2 = 0;
        public byte warnstatus3 = 0;
        public byte warnstatus4 = 0;
        public byte warnstatus5 = 0;
        public byte warnstatus6 = 0;
        public byte warnstatus7 = 0;
        public byte warnstatus8 = 0;

        /// <summary>
        /// Resource keys indexed by the fault number in byte 2 of a machine-controller fault push.
        /// Index 0 is the all-clear text, and numbers past 8 get the unknown-fault text instead.
        /// </summary>
        public string[] FaultCode_Scanner = { "ST_AllPassed", "SM_CRCFault", "SM_FaultCgaNR", "SM_FaultFrPanel", "SM_FaultSensor", "SM_FaultFrImprinter",
                                          "SM_FaultBkImprinter", "SM_FaultIC", "SM_FaultTbl"};
        /// <summary>
        /// Indexed the same way for faults of group 0x85, but only indexes 1 to 3 hold keys. The
        /// blank entries give it the same nine slots as FaultCode_Scanner, which the shared index
        /// branches 0 to 8 in ParseAndViewStatusString rely on.
        /// </summary>
        private string[] FaultCode_Cga = { "", "SM_FaultFrCamera", "SM_FaultBkCamera", "SM_FaultMCNR", "", "", "", "", "" };

        private ErrorStrings Errors = new ErrorStrings();
        public DateTime Time1;
        public DateTime Time2;
        /// <summary>
        /// Set by the multifeed-range reply (0x29) and by the corruption replies. Check_Messages
        /// needs it before it will fully unlock the tabs.
        /// </summary>
        public bool lock_Home = false;
        /// <summary>
        /// Set once by Check_Messages when the tabs are unlocked. After that, timer2_Tick runs its
        /// periodic reads and Check_Messages always returns false.
        /// </summary>
        public bool init_Home = false;

        /// <summary>
        /// Last camera calibration status (2 to 5) from a CAMERA_CAL reply. The state field next to
        /// it walks through 0, 1 and 2 as those statuses arrive.
        /// </summary>
        private int _CameraCalStatus = 0;
        private int _CameraCalState = 0;
        private bool _CameraCalState2 = false;
        private byte _CameraType = 0;

        /// <summary>
        /// While true, timer2_Tick skips its periodic work and checks again every second.
        /// </summary>
        public bool CalinProgress = false;

        /// <summary>
        /// Milliseconds that CheckMessageQs sleeps between passes. Each pass takes at most one
        /// packet from each queue, so at 100 ms a backlog drains at roughly ten packets a second
        /// per queue.
        /// </summary>
        private int pollingRate = 100;

        /// <summary>
        /// Per-reminder flags. Each is cleared when a MAINTENANCE_REMINDER reply for that reminder
        /// arrives while SaveReminders is true. Within this class they are only cleared, never set.
        /// </summary>
        private bool _SaveReminders_skimmer = false;
        private bool _SaveReminders_replaceSkimmer = false;
        private bool _SaveReminders_opticsCleaning = false;
        private bool _SaveReminders_transportseparator = false;
        private bool _SaveReminders = false;

        // Private...
        private string Temp1, Temp2;
        /// <summary>
        /// INIT after construction, and NoScanner when neither port connects.
        /// </summary>
        public string Homestate;
        public string ErrString;

        public int currentCamCaliLineIndex = 1;
        public string Closebutton;
        /// <summary>
        /// Culture name that StringValue uses for every lookup. The constructor fills it from the
        /// Locale registry value or from the system culture.
        /// </summary>
        public string Culture;
        /// <summary>
        /// When true at construction, the constructor skips reading the locale. Either way the
        /// constructor sets it back to false.
        /// </summary>
        public static bool ActivateLocalization;
        /// <summary>
        /// Static, so at most one CheckMessageQs thread runs per process. StartReadingThread starts
        /// it only while this is null, and the closing clean-up aborts it and clears it.
        /// </summary>
        private static Thread ReadThread;
        public static string UtilityVersionNum;

        private string _doorOpenstatus;
        private string _backDoorOpen;

        /// <summary>
        /// displayToolStripMenuItem_Click runs its message tour only while this is 0.
        /// </summary>
        public int num7 = 0;
        public bool error_msg = false;
        public bool Showmsg = false;
        private string msg1;

        private string ProductVersionNum;

        public static string MsgDLLVersion;
        public static string MsgCopyright;
        public static string MsgAllRights;
        public static FileInfo LogFile;

        public static StreamWriter StreamWrite;

        /// <summary>
        /// When true, AddPacketToQueue also hands every packet, written or read, to fldForm. It is
        /// toggled by the debug menu and cleared when that window is disposed.
        /// </summary>
        private bool bDebug = false;
        private FormListVuDisplay fldForm;

        public bool bLoaderActive = false;
        public bool ScannerLogEnabled = false;
        public bool FoundUSBDriver = true;

        /// <summary>
        /// Points at FaultCode_Scanner or FaultCode_Cga, depending on the group of the fault being
        /// handled.
        /// </summary>
        string[] FaultCode;

        MsgDll msgDLL;

        /// <summary>
        /// The first scanner status push and the first CGA status push may trigger follow-up
        /// queries. After each has been seen once, its flag is false and later pushes send nothing.
        /// </summary>
        bool bFirstScannerStatus = true;
        bool bFirstCGAStatus = true;

        /// <summary>
        /// 0 while the minimized title counter may run, and 1 to stop DisplayMinModeStatus.
        /// FormMain_Resize writes both values.
        /// </summary>
        public int DoneMiniModeDisplay = 0;
        private Thread DisplayMinThrd = null;
        public bool IncreaseCounter = false;
        /// <summary>
        /// Loop condition for the queue reader. StartReadingThread clears it and nothing here sets
        /// it, so the loop never ends by itself and the closing clean-up aborts the thread instead.
        /// </summary>
        private bool stopIt = false;
        /// <summary>
        /// Guard that lets the closing clean-up run only once, however many paths reach it.
        /// </summary>
        private bool bClosing = false;
        /// <summary>
        /// The one MsgDll used for all traffic. It is also handed to the page controls and the
        /// detail dialog, and it owns the packet queues and the write thread that this class polls
        /// and stops.
        /// </summary>
        private MsgDll SUMsgDLL;
        /// <summary>
        /// Collects scanner parameters for the log file; many reply handlers write into it.
        /// Check_Messages saves it once when logging is on. It is created in InitAfterConnectionOK,
        /// so it stays null when no scanner connected.
        /// </summary>
        private ScannerParameterLogs spl;
        /// <summary>
        /// Name of the port chosen at connection. HomeTab_Click copies it into
        /// UserControlHome.HostConnection.
        /// </summary>
        public static string HostConnectionPortType;
        private string PortSelected = "SCSI";
        /// <summary>
        /// Set by ParseErrorForCamCaliReply and never cleared here. Once it is set, every accepted
        /// line-table reply is also pushed back to the CGA.
        /// </summary>
        private bool CalibrationFailuresFound = false;
        public bool IsVersionNumDisplayed = false;

        private UserControlSettings theUserControlSettings;
        private UserControlMaintenance theUserControlMaintenance;
        private UserControlHome theUserControlHome;
        private UserControlImprinter theUserControlImprinter;

        /// <summary>
        /// Created in InitAfterConnectionOK before the reading thread starts, because the version
        /// and camera replies write straight into its fields. It stays null when no scanner
        /// connected.
        /// </summary>
        public FormScannerDetails theScannerDetailDialog;

        /// <summary>
        /// Looks up a localized string by key in this form's resources, using Culture. Each call
        /// also sets the calling thread's CurrentCulture to Culture. A missing key falls back to
        /// the SM_ValueNotFound entry and then to a fixed text. Only fallback text is upper-cased;
        /// a string that was found comes back exactly as stored.
        /// </summary>
        public string StringValue(string key)
        {

            CultureInfo ci;
            string text = null;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Culture);
            ci = System.Globalization.CultureInfo.CurrentCulture;

            // A new resource manager is built for every lookup and its resource sets are released
            // before returning, so nothing loaded is held between calls.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScannerUtility.FormMain));
            text = resources.GetString(key, ci);
            if (text == null)
            {
                key = "SM_ValueNotFound";
                text = resources.GetString(key, ci);
                if (text == null)
                {
                    text = "NO VALUE FOUND";
                }
                text = text.ToUpper();
            }
            resources.ReleaseAllResources();
            return text;
        }

        /// <summary>
        /// Builds the UI, picks the culture and then tries to reach a scanner. USB is tried first,
        /// and SCSI only when USB reports that it is not connected. On success
        /// InitAfterConnectionOK finishes start-up and the constructor returns early. Every other
        /// outcome falls through to the no-scanner layout at the end.
        /// </summary>
        public FormMain(FormMain f, bool EnableLogs)
        {
            // Turns off the cross-thread check for every control in the process. The queue reader
            // still marshals its packets to the window thread with Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;

            string versionText = "";

            Microsoft.Win32.RegistryKey Key;

            ScannerLogEnabled = EnableLogs;

            // A Locale value in the registry wins over the system culture. If the key cannot be
            // read for lack of rights, the error is ignored and the system culture stays.
            if (ActivateLocalization == false)
            {
                Culture = System.Windows.Forms.Application.CurrentCulture.ToString();
                try
                {
                    Key = Microsoft.Win32.Registry.LocalMachine;
                    Key = Key.OpenSubKey("Software\\DORNEZA\\ScannerUtility\\");
                    if (Key != null && Key.GetValue("Locale") != null)
                    {
                        Culture = (string)Key.GetValue("Locale");
                    }

                }
                catch (System.UnauthorizedAccessException)
                {
                }
                // An unknown culture name throws ArgumentException. The user is told, and en-US is
                // used instead, so StringValue never receives the bad name.
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(Culture);
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
                }
                catch (ArgumentException e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message, "Ngenuity Operator Utility", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Culture = "en-US";
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(Culture);
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;


                }
            }
            // Reset every time, so the next FormMain built without setting it again reads the
            // locale from the registry.
            ActivateLocalization = false;

            InitializeComponent();
            // The designer enables timer1 with a 15 s interval. It is stopped here and only armed
            // later by timer2_Tick, once the tabs are unlocked.
            timer1.Stop();
            timer1.Enabled = false;
            _sProductName = StringValue("SM_Ngenuity");
            buttonImprinterSettings.Enabled = false;
            // Resize is wired after InitializeComponent, so resize events raised while the
            // designer code runs never reach FormMain_Resize.
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.Text = _sProductName + " " + ProductVersionNum;
            notifyIcon1.Text = _sProductName;

            versionText = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            versionText = versionText.Substring(6);



            if (System.Convert.ToInt16(versionText) < 10)
            {
                ProductVersionNum = "- v 0.0" + versionText;
            }
            else
            {
                ProductVersionNum = "- v 0." + versionText;
            }


            ProductVersionNum = " - v1.26  11/12/2009";


            // Final window title. The version text goes into _sProductName instead, and
            // FormMain_Resize adds it to the title only if IsVersionNumDisplayed is false again;
            // it is set true just below.
            this.Text = StringValue("STR_NOU");

            _sProductName = StringValue("SL_NOU_Version") + ProductVersionNum;

            IsVersionNumDisplayed = true;

            // The logging flag is passed to MsgDll, and its DllVersion is published through the
            // static MsgDLLVersion.
            SUMsgDLL = new MsgDll(ScannerLogEnabled);

            MsgDLLVersion = SUMsgDLL.DllVersion;

            MsgCopyright = StringValue("SL_Copyright");
            MsgAllRights = StringValue("SL_Allrights");


            exitToolStripMenuItem1.Text = StringValue("MN_ScnrExit");
            updateFirmwareToolStripMenuItem.Text = StringValue("MN_ScnrUpdate");
            detailsToolStripMenuItem.Text = StringValue("MN_ScnrDeatils");
            toolStripMenuItemUpdateConfig.Text = StringValue("MN_ScnrUpdateConfig");
            toolStripDropDownButtonScanner.Text = StringValue("MN_Scanner");
            toolStripDropDownButtonHelp.Text = StringValue("MN_Help");
            viewManualToolStripMenuItem.Text = StringValue("MN_HelpManual");
            productSupportToolStripMenuItem.Text = StringValue("MN_HelpSupport");
            aboutToolStripMenuItem.Text = StringValue("MN_HelpAbout");

            // All tab buttons share one 90 by 40 size. The Home and Maintenance labels are two
            // resource strings joined by a line break.
            HomeTab.Size = new System.Drawing.Size(90, 40);

            buttonSetings.Size = HomeTab.Size;
            buttonMaintenance.Size = HomeTab.Size;
            HomeTab.Text = StringValue("SB_Home") + "\n" + StringValue("SB_Home1");
            buttonSetings.Text = StringValue("LB_Settings");
            buttonMaintenance.Text = StringValue("SB_Maintenance") + "\n" + StringValue("SB_Maintenance1");

            // Two labels for the multifeed detection range, read through MultiFeedValueString1 and
            // MultiFeedValueString2.
            MultiFeedValueString1 = StringValue("SL_DetRangeNormal");
            MultiFeedValueString2 = StringValue("SL_DetRangeThin");

            Closebutton = StringValue("SB_Cancel");


            // The four page controls all sit at the origin of panelMain and are switched by
            // toggling Visible. Settings, Maintenance and Home also receive the shared MsgDll.
            theUserControlSettings = new UserControlSettings(this, SUMsgDLL);
            theUserControlSettings.Parent = panelMain;
            theUserControlSettings.SetBounds(0, 0, theUserControlSettings.Width, theUserControlSettings.Height);
            theUserControlSettings.Visible = false;
            theUserControlSettings.AutoSize = true;


            theUserControlMaintenance = new UserControlMaintenance(this, SUMsgDLL);
            theUserControlMaintenance.Parent = panelMain;
            theUserControlMaintenance.SetBounds(0, 0, theUserControlMaintenance.Width, theUserControlMaintenance.Height);
            theUserControlMaintenance.Visible = false;
            theUserControlMaintenance.AutoSize = true;

            theUserControlHome = new UserControlHome(this, SUMsgDLL);
            theUserControlHome.Parent = panelMain;
            theUserControlHome.SetBounds(0, 0, theUserControlHome.Width, theUserControlHome.Height);
            // Home is the only page visible at start.
            theUserControlHome.Visible = true;
            theUserControlHome.AutoSize = true;

            theUserControlImprinter = new UserControlImprinter(this);
            theUserControlImprinter.Parent = panelMain;
            theUserControlImprinter.SetBounds(0, 0, theUserControlImprinter.Width, theUserControlImprinter.Height);
            theUserControlImprinter.Visible = false;
            theUserControlImprinter.AutoSize = true;




            // Tabs and toolbar stay hidden until Check_Messages has seen enough replies, or until
            // the no-scanner branch below shows the toolbar.
            HomeTab.Visible = false;
            buttonImprinterSettings.Visible = false;
            buttonMaintenance.Visible = false;
            buttonSetings.Visible = false;
            toolStrip1FormMain.Visible = false;

            // Calibration reminder dialog, built once and reused by linkLabelFrontCalibrate and
            // linkLabelBackCalibrate. Those methods rebuild it only if it has been disposed.
            cr = new CalibrateReminder(theUserControlMaintenance);

            Homestate = "INIT";
            // Marks settings as saved, so the HomeTab_Click that InitAfterConnectionOK runs does
            // not ask whether to save settings.
            UserControlSettings.SaveNewSettingsDone = true;

            FoundUSBDriver = true;

            Thread.Sleep(1000);
            // ChooseThePort codes used here: 5 means USB is connected; 3 means USB is not
            // connected, and then SCSI is tried, where 6 means connected; 1 means the driver is
            // missing. Any other code goes straight to the no-scanner layout.
            int usbPortStatus = SUMsgDLL.ChooseThePort("USB");

            if (usbPortStatus == 5) // USB Connected 
            {
                PortSelected = SUMsgDLL.SelectInterface;
                InitAfterConnectionOK();
                return;
            }
            else if (usbPortStatus == 3) // Not USB CONNECTED
            {
                int scsiPortStatus = SUMsgDLL.ChooseThePort("SCSI");
                if (scsiPortStatus == 6) // SCSI CONNECTED THEN OK HERE
                {
                    InitAfterConnectionOK();
                    return;
                }
      
                
            }
            else if (usbPortStatus == 1) // Driver not installd
            {
                // Only records that the driver is missing; the no-scanner layout below still runs.
                FoundUSBDriver = false;
            }

            // SCSI or USB connection is failed
            string noScannerText = StringValue("ST_NoScanner");
            // No-scanner layout: the home page shows the not-found text, Settings and Imprinter
            // are disabled, and the scanner menu keeps only the items that need no connection.
            UserControlHome.HostConnection = noScannerText;
            Homestate = "NoScanner";
            theUserControlHome.ScannerConnectivityFailed = noScannerText;
            buttonSetings.Enabled = false;
            buttonImprinterSettings.Enabled = false;
            buttonMaintenance.Visible = false;
            toolStrip1FormMain.Visible = true;
            detailsToolStripMenuItem.Visible = false;


            updateFirmwareToolStripMenuItem.Visible = false;
            toolStripMenuItemUpdateConfig.Visible = false;

        }

        /// <summary>
        /// Finishes start-up once a port answers. The detail dialog is created first, then the
        /// reading thread is started, spl is created, and finally the requests that fill both are
        /// queued. The reader handles no packet before the window handle exists, so spl is in place
        /// before the first reply is dispatched.
        /// </summary>
        public void InitAfterConnectionOK()
        {
            PortSelected = SUMsgDLL.SelectInterface;
            detailsToolStripMenuItem.Visible = true;
            updateFirmwareToolStripMenuItem.Visible = true;
            toolStripMenuItemUpdateConfig.Visible = true;

           
            // Queued before any query. WakeUpScanner and timer1_Init send the same packet.
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.ePush_CMD, (byte)0x05, (byte)0x01);
                                     
            theScannerDetailDialog = new FormScannerDetails(this, SUMsgDLL);

            HostConnectionPortType = PortSelected;
            UserControlHome.HostConnection = StringValue("ST_NoScanner");

            StartReadingThread();

            spl = new ScannerParameterLogs(SUMsgDLL.LogDirectory, ScannerLogEnabled);
            SendMessagesForScannerLogs(); //Request to Scanner to get Versions and Event History

            // Runs the Home tab handler directly to show the home page. All tabs are then disabled
            // and greyed until Check_Messages turns them on.
            HomeTab_Click(null, null);
            HomeTab.Enabled = false;
            buttonSetings.Enabled = false;
            buttonImprinterSettings.Enabled = false;
            buttonMaintenance.Enabled = false;
            buttonSetings.BackColor = Color.Gray;
            buttonImprinterSettings.BackColor = Color.Gray;
            buttonMaintenance.BackColor = Color.Gray;
            Time1 = DateTime.Now;

            bDebug = false;
            if (bDebug)
            {
                fldForm = new FormListVuDisplay(SUMsgDLL, this);
                fldForm.Disposed += new EventHandler(fldForm_Disposed);
                fldForm.Show();
            }


        }

        /// <summary>
        /// Sends push command 0x05 with parameter 0x01 to the machine controller, the same packet
        /// that start-up and timer1_Init send. SleepDiaplay calls it before showing its message.
        /// </summary>
        public void WakeUpScanner()
        {
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.ePush_CMD, (byte)0x05, (byte)0x01);
        }

        /// <summary>
        /// Queues the requests whose replies fill the pages and the log. They are sent in this
        /// order: status pushes on, all versions, the log-only histories when logging is on, the
        /// dynamic counters, all settings, and the two integrity checks. Nothing is awaited;
        /// results arrive later through AddPacketToQueue. timer1_Init queues the whole set again
        /// when monitor is false.
        /// </summary>
        private void SendMessagesForScannerLogs()
        {

            byte[] writeData = new byte[2];

            SetStatusMessageDefault(1);
            ReadScannerDetailVersions();
            // Diag 0x31 with subcommands 1 and 3, the two numbers that EventHistoryDataParseAndLog
            // switches on, and diag 0x2D with subcommand 1, the only block that
            // CameraLEDMetricsHistoryDataParseAndLog accepts. All three only feed the log.
            if (ScannerLogEnabled == true)
            {
                writeData[0] = 0x00;
                writeData[1] = 0x01;
                SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x31, writeData);

                writeData[0] = 0x00;
                writeData[1] = 0x03;
                SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x31, writeData);

                writeData[0] = 0x01;
                writeData[1] = 0x01;
                SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x2D, writeData);
            }

            writeData[0] = 0x01;
            writeData[1] = 0x01;
            // DYNAMIC request. Separate_DiagStdCmds accepts only a 38-byte reply with status 1.
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)CmdId_Scanner.DYNAMIC, writeData);

            theUserControlSettings.ReadAllSettings();

            // Std 0x05 to the controller and std 0x85 to the CGA. Separate_StdCmds turns nonzero
            // bytes in their replies into the SM_FaultMCCorpt, SM_FaultSPCorpt and
            // SM_FaultCgaCorpt faults.
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x05);

            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x85);



        }

        public void ReadCalibrationData()
        {
            for (int calIndex = 0; calIndex < 8; calIndex++)
            {
                ReadCalibrationData((byte)0x01, calIndex);
            }

        }

        /// <summary>
        /// Resets the calibration reminder for the camera type the maintenance page last used;
        /// CM_BOTH resets both the front and the back reminder. Any other camera type resets
        /// nothing.
        /// </summary>
        public void ResetCameraReminders()
        {
            if (theUserControlMaintenance.WhichCamereType == (byte)CamAssignID.CM_FRONT)
                theUserControlHome.ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._FRONT_CAMERA_CALIBRATION);
            if (theUserControlMaintenance.WhichCamereType == (byte)CamAssignID.CM_BACK)
                theUserControlHome.ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._BACK_CAMERA_CALIBRATION);
            if (theUserControlMaintenance.WhichCamereType == (byte)CamAssignID.CM_BOTH)
            {
                theUserControlHome.ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._FRONT_CAMERA_CALIBRATION);
                theUserControlHome.ResetMaintenanceReminders((byte)ScannerMaintenanceReminders._BACK_CAMERA_CALIBRATION);
            }
        }
        /// <summary>
        /// Builds the three-byte request {0x01, table, line}. The line index goes out as a byte, so
        /// only 0 to 255 survive the cast.
        /// </summary>
        private void ReadCalibrationData(byte CalDataTable, int index)
        {
            byte[] CommParam = new byte[3];
            CommParam[0] = 0x01;
            CommParam[1] = CalDataTable;
            CommParam[2] = (byte)index;

            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)CmdId_ScannerToController.CAMERA_CALI_REQUEST_RSP, CommParam);
        }
        /// <summary>
        /// Handles a failed calibration reply for one camera. It first sets
        /// CalibrationFailuresFound, which makes later line-table replies be pushed back to the
        /// CGA. It also sets IsCancelCaliIssued, which makes any later success reply cancel instead
        /// of continuing. The result byte at resultIndex is then forwarded as its FrontBackResult
        /// value, and unknown bytes go out as No_opertation.
        /// </summary>
        public void ParseErrorForCamCaliReply(byte[] calidata, int resultIndex, byte CameraType)
        {
            CalibrationFailuresFound = true;
            theUserControlMaintenance.IsCancelCaliIssued = true;
            if (calidata[resultIndex] == (byte)FrontBackResult.White_area_too_small)
                theUserControlMaintenance.ReceiveCaliFailed((int)FrontBackResult.White_area_too_small, CameraType);
            else if (calidata[resultIndex] == (byte)FrontBackResult.Gain_adjust_failure)
                theUserControlMaintenance.ReceiveCaliFailed((int)FrontBackResult.Gain_adjust_failure, CameraType);
            else if (calidata[resultIndex] == (byte)FrontBackResult.Gains_too_high)
                theUserControlMaintenance.ReceiveCaliFailed((int)FrontBackResult.Gains_too_high, CameraType);
            else if (calidata[resultIndex] == (byte)FrontBackResult.User_abort)
                theUserControlMaintenance.ReceiveCaliFailed((int)FrontBackResult.User_abort, CameraType);
            else
                theUserControlMaintenance.ReceiveCaliFailed((int)FrontBackResult.No_opertation, CameraType);

        }

        /// <summary>
        /// Extracts the camera board block from a 0x99 reply. The block starts at byte 11 and its
        /// length is byte 3 minus 7, so byte 3 = 60 gives 53 bytes. A block shorter than 41 bytes
        /// is dropped, 41 being where the last field read from it ends (35 + 6). A block running
        /// past the array is dropped too, as is a byte 3 under 7, which gives a negative length.
        /// </summary>
        public void GetCameraDetails(byte[] recieve)
        {
            if (recieve[6] == 0x99)
            {
                byte Camtype = recieve[7];

                int paramLength = recieve[3] - 7;
                if (paramLength < 41 || 11 + paramLength > recieve.Length)
                    return;

                // Stored only for blocks that passed the checks above.
                CameraTypeValue = Camtype;


                byte[] paramUser = new byte[paramLength];
                Array.Copy(recieve, 11, paramUser, 0, paramUser.Length);

                DisplayCameraDetails(Camtype, paramUser);
            }
        }

        /// <summary>
        /// Decodes fixed ASCII fields of the block: one byte at offset 18 as the PCB value and
        /// eight bytes at offset 19 as the serial number. They are filed as front values when
        /// Camtype is CM_FRONT and as back values for any other type.
        /// </summary>
        public void DisplayCameraDetails(byte Camtype, byte[] CSPD_mem)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] buffer;
            string decodedText = null;
            string[] schematicArray = new string[1];
            string[] serialArray = new string[1];
            string[] supplierArray = new string[1];
            
            buffer = new byte[1];
            decodedText = null;
            Array.Copy(CSPD_mem, 18, buffer, 0, buffer.Length);
            schematicArray[0] = asciiEncoding.GetString(buffer);

            
            buffer = new byte[8];
            decodedText = null;
            Array.Copy(CSPD_mem, 19, buffer, 0, buffer.Length);
            
            decodedText = asciiEncoding.GetString(buffer);
            serialArray[0] = decodedText;

            buffer = new byte[6];
            decodedText = null;
            Array.Copy(CSPD_mem, 35, buffer, 0, buffer.Length);

            decodedText = asciiEncoding.GetString(buffer);
            supplierArray[0] = decodedText;

            if (Camtype == (byte)CamAssignID.CM_FRONT)
            {
                theScannerDetailDialog.CameraFrontPCB = schematicArray[0];
                theScannerDetailDialog.CameraFrontSerial = serialArray[0];
               
                spl.FrontCameraPCB = schematicArray[0];
                spl.FrontCameraSerial = serialArray[0];
            
            }
            else
            {
                theScannerDetailDialog.CameraBackPCB = schematicArray[0];
                theScannerDetailDialog.CameraBackSerial = serialArray[0];
                
                spl.BackCameraPCB = schematicArray[0];
                spl.BackCameraSerial = serialArray[0];
            }

        }

        /// <summary>
        /// Counters from the DYNAMIC reply. When logged, the value called hours is split into hours
        /// and minutes by dividing by 60, so it is handled as a count of minutes.
        /// </summary>
        private uint _totalScannedHours = 0;
        private uint _totalScannedPages = 0;
        private uint _totalPages = 0;
        private uint _totalScannedPagesStartValue = 0;

        /// <summary>
        /// Interval, pages remaining and enable flag for each reminder. All three are filled from
        /// MAINTENANCE_REMINDER replies; pages remaining also comes from SET_MAINTENANCE_REMINDER
        /// replies. The properties below expose them to the maintenance page.
        /// </summary>
        private uint _skimerRollerCleaningInteval = 0;
        private uint _transportSeparatorRollerCleaningInterval = 0;
        private uint _opticsCleaningInterval = 0;
        private uint _replaceSkimmerRollerInterval = 0;
        private uint _frontCameraCalbInterval = 0;
        private uint _backCameraCalbInterval = 0;
        private uint _frontInkCleanInterval = 0;
        private uint _backInkCleanInterval = 0;

        /// <summary>
        /// Pages left before each reminder falls due. The four roller and optics values are
        /// read-only from outside this class.
        /// </summary>
        private uint _skimerRollPageRemaining = 0;
        private uint _transportSeparatorRollerPageRemaining = 0;
        private uint _opticsPageRemaining = 0;
        private uint _replaceSkimmerSeparatorRollerPageRemaining = 0;
        private uint _frontCameraPageRemaining = 0;
        private uint _backCameraPageRemaining = 0;
        private uint _frontInkPageRemaining = 0;
        private uint _backInkPageRemaining = 0;

        /// <summary>
        /// Enable flags exactly as the scanner sent them in reply byte 11. GetCurrentGraphSettings
        /// rewrites four of them as 1 or 0 from the page's checkboxes.
        /// </summary>
        private byte _skimmerRollerCleaningIntervalEnable = 0;
        private byte _transportSeparatorRollerCleaningIntervalEnable = 0;
        private byte _opticsCleaningIntervalEnable = 0;
        private byte _replaceSkimmerRollerIntervalEnable = 0;
        private byte _frontCameraCalbIntervalEnable = 0;
        private byte _backCameraCalbIntervalEnable = 0;
        private byte _frontInkCleanIntervalEnable = 0;
        private byte _backInkCleanIntervalEnable = 0;

        public byte SkimerRollCLEnable { get { return _skimmerRollerCleaningIntervalEnable; } set { _skimmerRollerCleaningIntervalEnable = value; } }
        public byte TransportSeparatorCLEnable { get { return _transportSeparatorRollerCleaningIntervalEnable; } set { _transportSeparatorRollerCleaningIntervalEnable = value; } }
        public byte OpticsCLEnable { get { return _opticsCleaningIntervalEnable; } set { _opticsCleaningIntervalEnable = value; } }
        public byte ReplaceSkimmerRollerIntervalEnable { get { return _replaceSkimmerRollerIntervalEnable; } set { _replaceSkimmerRollerIntervalEnable = value; } }
        public byte FrontCameraCalbIntervalEnable { get { return _frontCameraCalbIntervalEnable; } set { _frontCameraCalbIntervalEnable = value; } }
        public byte BackCameraCalbIntervalEnable { get { return _backCameraCalbIntervalEnable; } set { _backCameraCalbIntervalEnable = value; } }
        public byte FrontInkCleanIntervalEnable { get { return _frontInkCleanIntervalEnable; } set { _frontInkCleanIntervalEnable = value; } }
        public byte BackInkCleanIntervalEnable { get { return _backInkCleanIntervalEnable; } set { _backInkCleanIntervalEnable = value; } }

        public uint ReplaceSkimmerSeparatorRollerPR { get { return _replaceSkimmerSeparatorRollerPageRemaining; } }

        public uint OpticsPR { get { return _opticsPageRemaining; } }

        public uint TransportSeparatorRollerPR { get { return _transportSeparatorRollerPageRemaining; } }

        public uint SkimmerRollerPR { get { return _skimerRollPageRemaining; } }

        public uint FrontCameraCalbPR { get { return _frontCameraPageRemaining; } set { _frontCameraPageRemaining = value; } }
        public uint BackCameraCalbPR { get { return _backCameraPageRemaining; } set { _backCameraPageRemaining = value; } }
        public uint FrontInkPR { get { return _frontInkPageRemaining; } set { _frontInkPageRemaining = value; } }
        public uint BackInkPR { get { return _backInkPageRemaining; } set { _backInkPageRemaining = value; } }

        public uint SkimerRollerCI { get { return _skimerRollerCleaningInteval; } set { _skimerRollerCleaningInteval = value; } }
        public uint TransportSeparatorRollerCI { get { return _transportSeparatorRollerCleaningInterval; } set { _transportSeparatorRollerCleaningInterval = value; } }
        public uint OpticsCI { get { return _opticsCleaningInterval; } set { _opticsCleaningInterval = value; } }
        public uint ReplaceSkimmerRollerCI { get { return _replaceSkimmerRollerInterval; } set { _replaceSkimmerRollerInterval = value; } }
        public uint FrontCameraCalbCI { get { return _frontCameraCalbInterval; } set { _frontCameraCalbInterval = value; } }
        public uint BackCameraCalbCI { get { return _backCameraCalbInterval; } set { _backCameraCalbInterval = value; } }
        public uint FrontInkCI { get { return _frontInkCleanInterval; } set { _frontInkCleanInterval = value; } }
        public uint BackInkCI { get { return _backInkCleanInterval; } set { _backInkCleanInterval = value; } }
        /// <summary>
        /// Raw counter from the DYNAMIC reply, widened to long. It is the value the log shows as
        /// hours:minutes.
        /// </summary>
        public long TotalScannedHours { get { return _totalScannedHours; } }
        public long TotalScannedPages { get { return _totalScannedPages; } }
        /// <summary>
        /// The setter casts to uint in an unchecked context, so only the low 32 bits of the value
        /// are kept.
        /// </summary>
        public long TotalPages { get { return _totalPages; } set { _totalPages = (uint)value; } }

        public bool SaveReminders_skimmer
        {
            get { return _SaveReminders_skimmer; }
            set { _SaveReminders_skimmer = value; }
        }

        public bool SaveReminders_replaceSkimmer
        {
            get { return _SaveReminders_replaceSkimmer; }
            set { _SaveReminders_replaceSkimmer = value; }
        }

        public bool SaveReminders_opticsCleaning
        {
            get { return _SaveReminders_opticsCleaning; }
            set { _SaveReminders_opticsCleaning = value; }
        }

        public bool SaveReminders_transportseparator
        {
            get { return _SaveReminders_transportseparator; }
            set { _SaveReminders_transportseparator = value; }
        }

        /// <summary>
        /// While true, each MAINTENANCE_REMINDER reply for a roller or optics reminder clears that
        /// reminder's SaveReminders_ flag.
        /// </summary>
        public bool SaveReminders
        {
            get { return _SaveReminders; }
            set { _SaveReminders = value; }
        }

        /// <summary>
        /// Energy settings from bytes 10 to 12 of the 0x17 and 0x18 replies. They are shown through
        /// DisplayEnergyStarValues.
        /// </summary>
        private byte sleepTimeout = 0;
        private byte EnergyStarComplianceFalg = 0;
        private byte SleepTimeoutEnabled = 0;


        public byte SleepTimeout { get { return sleepTimeout; } set { sleepTimeout = value; } }
        public byte EnergyStarCompFlag { get { return EnergyStarComplianceFalg; } set { EnergyStarComplianceFalg = value; } }
        public byte SleepTOEnabled { get { return SleepTimeoutEnabled; } set { SleepTimeoutEnabled = value; } }

        /// <summary>
        /// Last byte of the latest 0x29 or 0x2A reply.
        /// </summary>
        private byte _MFDetectionRangeValue = 0;
        private string _MultifeedString1;
        private string _MultifeedString2;
        public byte ScannedPages;
        public byte PagesFeed;
        public byte TotalScanTime;
        /// <summary>
        /// Set from the 0x1B reply. ImprinterSetting is Front, Back or None, and ZeroCharSetting is
        /// 0 or 1.
        /// </summary>
        public byte ImprinterSetting;
        public byte ZeroCharSetting;

        public string MultiFeedValueString1 { get { return _MultifeedString1; } set { _MultifeedString1 = value; } }
        public string MultiFeedValueString2 { get { return _MultifeedString2; } set { _MultifeedString2 = value; } }
        public byte MultiFeedValue { get { return _MFDetectionRangeValue; } set { _MFDetectionRangeValue = value; } }

        /// <summary>
        /// Volume and error tone from bytes 10 and 11 of the 0x19 and 0x1A replies.
        /// </summary>
        private byte audioSettingsVol = 0;
        public byte AudioSettingVol { get { return audioSettingsVol; } }
        public byte audtioSettingErronTone = 0;
        /// <summary>
        /// The raw eight bytes of the last 0x25 or 0x26 reply: four signed big-endian 16-bit
        /// offsets, in the order top, bottom, left, right.
        /// </summary>
        private byte[] _imageSizeOffsetValues;
        public byte[] ImageSizeOffsetValues { get { return _imageSizeOffsetValues; } set { _imageSizeOffsetValues = value; } }
        public byte SleepStatus_value { get { return sleepstatus; } set { sleepstatus = value; } }
        public byte SleepStatus_cmd { get { return sleepstatuscmd; } set { sleepstatuscmd = value; } }
        public bool Wakeup_cmd { get { return wakeupcmd; } set { wakeupcmd = value; } }
        public byte WarningStatus_value { get { return warnstatus; } }
        public byte WarningStatus_value1 { get { return warnstatus1; } }
        public byte WarningStatus_value2 { get { return warnstatus2; } }
        public byte WarningStatus_value3 { get { return warnstatus3; } }
        public byte WarningStatus_value4 { get { return warnstatus4; } }
        public byte WarningStatus_value5 { get { return warnstatus5; } }
        public byte WarningStatus_value6 { get { return warnstatus6; } }
        public byte WarningStatus_value7 { get { return warnstatus7; } }
        public byte WarningStatus_value8 { get { return warnstatus8; } }

        private byte imprinterSettingFromScanner = 0;

        /// <summary>
        /// Write-only hooks that let other code retune or stop timer2, and with it the periodic
        /// reads in timer2_Tick.
        /// </summary>
        public int Timer2Interval { set { timer2.Interval = value; } }
        public bool Timer2Enabled { set { timer2.Enabled = value; } }
        public byte ImprinterSettingFromScanner { get { return imprinterSettingFromScanner; } }

        /// <summary>
        /// Reads a length-prefixed ASCII string: the length is at byte 8 and the text starts at
        /// byte 9. The count is clipped to what the packet holds, so a 20-byte packet with byte 8 =
        /// 15 gives 11 characters. Byte 8 is read without a check, so the packet needs at least 9
        /// bytes; every caller tests for more than that first.
        /// </summary>
        private string EncodingASCIIToString(byte[] packetWithout1stByte)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            int count = Math.Min((int)packetWithout1stByte[8], packetWithout1stByte.Length - 9);
            if (count < 0)
                count = 0;
            return asciiEncoding.GetString(packetWithout1stByte, 9, count);
        }
        


        /// <summary>
        /// Dispatches standard-protocol replies by the command byte at index 6; the subcommand or
        /// camera byte is usually at index 7. Most branches copy decoded values into the detail
        /// dialog, spl and the page controls. The status-bit branch rebuilds bitmask replies into
        /// the [_, group, item, state] form used by status pushes and feeds them to
        /// ParseAndViewStatusString.
        /// </summary>
        private void Separate_StdCmds(byte[] packet)
        {
            switch (packet[6])
            {
                case 0x99:
                    // Only camera replies longer than 137 bytes are passed on, and
                    // GetCameraDetails checks the block length again.
                    if (packet.Length > 137) 
                        GetCameraDetails(packet);
                    break;

                // Controller version strings, one per subcommand in byte 7, matching the numbers
                // ReadScannerDetailVersions asks for. Subcommands with no case are ignored. Some
                // strings also go into the log, others only into the dialog.
                case 0x06:
                    if (packet.Length > 9)
                    {
                        switch (packet[7])
                        {
                            case 0x01:
                                theScannerDetailDialog.scannerModel = EncodingASCIIToString(packet);
                                // The model name also updates the connectivity line on the home
                                // page.
                                theUserControlHome.DisplayConnectivityStatus(theScannerDetailDialog.scannerModel);
                                spl.ScannerModel = theScannerDetailDialog.scannerModel;
                                break;

                            case 0x03:
                                theScannerDetailDialog.MCVersion = EncodingASCIIToString(packet);
                                spl.MCVersion = theScannerDetailDialog.MCVersion;
                                break;

                            case 0x06:
                                theScannerDetailDialog.frontImpVer = EncodingASCIIToString(packet);
                                spl.FrontImprinter = theScannerDetailDialog.frontImpVer;
                                break;

                            case 0x07:
                                theScannerDetailDialog.frontImpName = EncodingASCIIToString(packet);

                                break;

                            case 0x08:
                                theScannerDetailDialog.backImpVer = EncodingASCIIToString(packet);
                                spl.BackImprinter = theScannerDetailDialog.backImpVer;
                                break;

                            case 0x09:
                                theScannerDetailDialog.backImpName = EncodingASCIIToString(packet);

                                break;

                            case 0x05:
                                theScannerDetailDialog.sensorProcessor = EncodingASCIIToString(packet);
                                spl.SPVersion = theScannerDetailDialog.sensorProcessor;
                                break;

                            case 0x04:
                                theScannerDetailDialog.OIVersion = EncodingASCIIToString(packet);
                                spl.OIVersion = theScannerDetailDialog.OIVersion;
                                break;

                            case 0x0D:
                                theScannerDetailDialog.SPDownloader = EncodingASCIIToString(packet);
                                break;

                            case 0x0C:
                                theScannerDetailDialog.MCDownloader = EncodingASCIIToString(packet);
                                break;


                            case 0x02:
                                theScannerDetailDialog.ControllerID = EncodingASCIIToString(packet);
                                spl.ScannerSerialNumber = theScannerDetailDialog.ControllerID;
                                break;
                        }
                    }
                    break;

                // CGA version strings, subcommands 1 to 7, as requested by
                // ReadScannerDetailVersions.
                case 0x86:
                    if (packet.Length > 9)
                    {
                        switch (packet[7])
                        {
                            case 0x01:
                                theScannerDetailDialog.swVersion = EncodingASCIIToString(packet);
                                spl.CGAVersion = theScannerDetailDialog.swVersion;
                                break;

                            case 0x02:
                                theScannerDetailDialog.hardwareVer = EncodingASCIIToString(packet);
                                spl.HardWare = theScannerDetailDialog.hardwareVer;
                                break;

                            case 0x03:
                                theScannerDetailDialog.hostInterface = EncodingASCIIToString(packet);
                                spl.HostInterfaceFPGA = theScannerDetailDialog.hostInterface;
                                break;

                            case 0x04:
                                theScannerDetailDialog.imageProcessing = EncodingASCIIToString(packet);
                                spl.ImageFPGA = theScannerDetailDialog.imageProcessing;
                                break;

                            case 0x05:
                                theScannerDetailDialog.cameraInterface = EncodingASCIIToString(packet);
                                spl.CameraInterfaceFPGA = theScannerDetailDialog.cameraInterface;
                                break;

                            case 0x06:
                                theScannerDetailDialog.CameraBackFW = EncodingASCIIToString(packet);
                                spl.FrontCameraVersion = theScannerDetailDialog.CameraFrontFW;
                                spl.BackCameraVersion = theScannerDetailDialog.CameraBackFW;

                                break;

                            case 0x07:
                                theScannerDetailDialog.CPLD = EncodingASCIIToString(packet);
                                break;

                        }
                    }
                    break;

                // Line-table reply to ReadCalibrationData. It is used only while the maintenance
                // page is reading the table (IsBothLineDataZero) or logging it; at any other time
                // it is ignored.
                case (byte)CmdId_ScannerToController.CAMERA_CALI_REQUEST_RSP:
                    if ((UserControlMaintenance.IsBothLineDataZero == false) && (UserControlMaintenance.IsLogFileEnabled == false)) return;

                    // Reply bytes from packet byte 7 onward: [0] camera id, [2] line index, [3]
                    // the byte kept as CamCalibWAIndex, [4] MSB, [5] LSB and [20] the LUT byte. At
                    // least 21 bytes are needed to reach [20].
                    byte[] SV_CamLineCalibRequest = new byte[packet.Length - 7];
                    Array.Copy(packet, 7, SV_CamLineCalibRequest, 0, SV_CamLineCalibRequest.Length);

                    if (SV_CamLineCalibRequest.Length < 21)
                        break;

                    else
                    {
                        // Line numbers of 16 or more would overrun the three tables, so they are
                        // dropped.
                        if ((int)SV_CamLineCalibRequest[2] >= MAXLSYNCVALUE)
                            break;

                        // When MSB equals LSB and logging is off, both zero for example, the read
                        // ends here. The flag is cleared so the early return above ignores later
                        // replies, and nothing from this reply is stored.
                        if ((SV_CamLineCalibRequest[4] == SV_CamLineCalibRequest[5]) && (UserControlMaintenance.IsLogFileEnabled == false))
                        {
                            UserControlMaintenance.IsBothLineDataZero = false;
                            break;
                        }

                        

                        // Stored even for zero lines. The calibration loop in Separate_PushCmd
                        // later skips any line whose two bytes are both 0.
                        LsyncMSBDataArray[(int)SV_CamLineCalibRequest[2]] = SV_CamLineCalibRequest[4];
                        LsyncLSBDataArray[(int)SV_CamLineCalibRequest[2]] = SV_CamLineCalibRequest[5];
                        if (UserControlMaintenance.IsLogFileEnabled == true)
                            theUserControlMaintenance.LogCalTblReadData(SV_CamLineCalibRequest);

                        // Only replies with byte 0 equal to 0x01 and a nonzero line are counted.
                        // MSB 0x00 with LSB 0x05 counts, while 0x00 with 0x00 does not. A repeated
                        // reply for the same line is counted again.
                        if (SV_CamLineCalibRequest[0] == 0x01)
                        {
                            if ((LsyncMSBDataArray[(int)SV_CamLineCalibRequest[2]] != 0) || (LsyncLSBDataArray[(int)SV_CamLineCalibRequest[2]] != 0))
                            {
                                CamCalibWAIndex = SV_CamLineCalibRequest[3];
                                CamClibLUTArrary[(int)SV_CamLineCalibRequest[2]] = SV_CamLineCalibRequest[20];
                                TotalValidLsync += 1;

                            }
                        }
                        // After a failure, the reply is also sent back to the CGA as push command
                        // 0x02 with 21 bytes: the camera id, 0x01, 0x12, packet byte 9, then the
                        // 17 bytes from packet byte 11. The 21-byte minimum above guarantees that
                        // packet bytes 11 to 27 exist.
                        if (CalibrationFailuresFound == true)
                        {
                            byte[] calearData = new byte[21];
                            calearData[0] = packet[7]; // as that is the camera id 
                            calearData[1] = 0x01;
                            calearData[2] = 0x12;
                            calearData[3] = packet[9];
                            Array.Copy(packet, 11, calearData, 4, 17);
                            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.ePush_CMD, (byte)0x02, calearData);
                            // When packet bytes 9 and 10 match (reply bytes 2 and 3), a second
                            // 4-byte push follows with the camera id, 0x05, 1 and that value.
                            if (packet[9] == packet[10])
                            {
                                byte[] ccalearData = new byte[4];
                                ccalearData[0] = packet[7]; // as that is the camera id 
                                ccalearData[1] = 0x05;
                                ccalearData[2] = 1;
                                ccalearData[3] = packet[10];
                                SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.ePush_CMD, (byte)0x02, ccalearData);
                            }
                        }
                    }
                    break;


                // Bitmask status replies. The command picks the status group: 0x07 gives 0x05,
                // 0x04 gives 0x02, 0x8A gives 0x85 and 0x84 gives 0x82, a group
                // ParseAndViewStatusString has no case for. Each set bit of byte 7 becomes one of
                // items 1 to 8 and each set bit of byte 8 one of items 9 to 16, always with state
                // 1, so byte 7 = 0x05 yields items 1 and 3.
                case 0x02:
                case 0x04:
                case 0x07:
                case 0x84:
                case 0x8A:
                    {
                        byte msgtype = (byte)PROTOCOL.ePush_Status;
                        byte[] packetParam = new byte[4];

                        packetParam[0] = 0x02;
                        packetParam[3] = 0x01;

                        if (packet[6] == 0x07)
                        {
                            packetParam[1] = 0x05;
                        }
                        else if (packet[6] == 0x04)
                        {
                            packetParam[1] = 0x02;
                        }
                        else if (packet[6] == 0x02)
                        {
                            // The scanner status reply passes byte 7 whole as the status byte,
                            // with state 1, and makes a single call instead of one per bit.
                            packetParam[1] = 0x00;
                            packetParam[2] = packet[7];
                            ParseAndViewStatusString(msgtype, packetParam);
                            break;
                        }
                        else if (packet[6] == 0x8A)
                        {
                            packetParam[1] = 0x85;
                        }
                        else
                        {
                            packetParam[1] = 0x82;
                        }

                        // Bits are tested from bit0 upward, so items are reported in rising order.
                        // Cleared bits send nothing, so this reply never reports an item going
                        // off.
                        if ((packet[7] & bit0) == bit0)
                        {
                            packetParam[2] = 0x01;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit1) == bit1)
                        {
                            packetParam[2] = 0x02;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit2) == bit2)
                        {
                            packetParam[2] = 0x03;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit3) == bit3)
                        {
                            packetParam[2] = 0x04;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit4) == bit4)
                        {
                            packetParam[2] = 0x05;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit5) == bit5)
                        {
                            packetParam[2] = 0x06;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit6) == bit6)
                        {
                            packetParam[2] = 0x07;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[7] & bit7) == bit7)
                        {
                            packetParam[2] = 0x08;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }

                        // A reply without byte 8 stops after the first eight items.
                        if (packet.Length < 9)
                            break;

                        if ((packet[8] & bit0) == bit0)
                        {
                            packetParam[2] = 0x09;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit1) == bit1)
                        {
                            packetParam[2] = 0x0a;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit2) == bit2)
                        {
                            packetParam[2] = 0x0b;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit3) == bit3)
                        {
                            packetParam[2] = 0x0c;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit4) == bit4)
                        {
                            packetParam[2] = 0x0d;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit5) == bit5)
                        {
                            packetParam[2] = 0x0e;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit6) == bit6)
                        {
                            packetParam[2] = 0x0f;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }
                        if ((packet[8] & bit7) == bit7)
                        {
                            packetParam[2] = 0x10;
                            ParseAndViewStatusString(msgtype, packetParam);
                        }

                       
                        break;

                    }
                // Integrity reply to std 0x05: a nonzero byte 7 or byte 9 is shown as a corrupt
                // controller or sensor-processor fault. Either one sets bLoaderActive and
                // lock_Home and forces OpticsCI to 100, which makes the OpticsCI test in
                // Check_Messages pass.
                case 0x05:
                    if (packet.Length >= 9)
                    {
                        if (packet[7] != 0x00)
                        {
                            faultstatus = true;
                            faultMsg = StringValue("SM_FaultMCCorpt");
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);

                            bLoaderActive = true; lock_Home = true;
                            _opticsCleaningInterval = 100;
                        }

                        if ((packet.Length >= 10) && (packet[9] != 0x00))
                        {
                            faultstatus = true;
                            faultMsg = StringValue("SM_FaultSPCorpt");
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);

                            bLoaderActive = true; lock_Home = true;
                            _opticsCleaningInterval = 100;
                        }
                    }
                    break;

                // Same handling for the CGA integrity reply to std 0x85, checking byte 7 only.
                case 0x85:
                    if ((packet.Length >= 9) && (packet[7] != 0x00))
                    {
                        faultstatus = true;
                        faultMsg = StringValue("SM_FaultCgaCorpt");
                        theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);

                        bLoaderActive = true; lock_Home = true;
                        _opticsCleaningInterval = 100;
                    }
                    break;

                // ICC profile replies. An open reply (byte 8 = 1) with byte 10 = 1 triggers the
                // read for the camera in byte 7. A read reply counts only when the 4-byte status
                // at offset 11 is zero and the packet is longer than 51 bytes, long enough for the
                // date fields at 39 to 50. Byte 7 equal to 1 fills the front date; any other value
                // fills the back date.
                case 0x9A:

                    if (packet.Length < 11)
                        return;

                    
                    if (packet[8] == 0x01)
                    {
                        if (packet[10] == 0x01)
                        {
                            ReadCameraICCProfile(packet[7]);
                        }
                    }
                    else
                    {
                        
                        byte[] SV_OperationStatus = new byte[4];
                        Array.Copy(packet, 11, SV_OperationStatus, 0, 4);
                        if (Convert4BytesToUint32(SV_OperationStatus) != 0)
                            return;

                        if (packet.Length > 51)
                        {
                            if (packet[7] == 1)
                            {
                                theScannerDetailDialog.CameraFrontICCDate = GetCameraICCDateTime(packet);
                            }
                            else
                               theScannerDetailDialog.CameraBackICCDate = GetCameraICCDateTime(packet);
                        }
                    }
 
                    break;
            }
        }
               
        /// <summary>
        /// Builds 'year/month/day hour:min:sec' from six big-endian 16-bit values at packet bytes
        /// 39 to 50. Every part except the year is padded to two digits, so month 3 prints as 03.
        /// </summary>
        private string GetCameraICCDateTime(byte[] packet)
        {
            uint CF_YearDate, CF_MonDate, CF_DayDate, CF_Hour, CF_Min, CF_Second;
            CF_YearDate = ConvertBigEndianToLittle(packet[39], packet[40]);
            CF_MonDate = ConvertBigEndianToLittle(packet[41], packet[42]);
            CF_DayDate = ConvertBigEndianToLittle(packet[43], packet[44]);
            CF_Hour = ConvertBigEndianToLittle(packet[45], packet[46]);
            CF_Min = ConvertBigEndianToLittle(packet[47], packet[48]);
            CF_Second = ConvertBigEndianToLittle(packet[49], packet[50]);

            string ltime = CF_YearDate + "/" + (CF_MonDate).ToString("D2") + "/" + (CF_DayDate).ToString("D2");
            ltime = ltime + " " + CF_Hour.ToString("D2") + ":" + CF_Min.ToString("D2") + ":" + CF_Second.ToString("D2");
            return ltime;
        }

       /// <summary>
       /// Joins two bytes with the first as the high byte, so 0x01 and 0x2C give 300. The shift
       /// binds tighter than the OR, so no extra parentheses are needed.
       /// </summary>
       private uint ConvertBigEndianToLittle(byte MSB, byte LSB)
        {
            return (uint)MSB << 8 | LSB;
        }

        /// <summary>
        /// Scratch buffer for the MAINTENANCE_REMINDER parser. Packet handlers run on the window
        /// thread, one at a time, so two parsers never share it at once.
        /// </summary>
        byte[] Bytes4 = new byte[4];

        /// <summary>
        /// Entry point for every packet the reading thread hands over: byte 2 is the protocol, byte
        /// 4 the command type and byte 6 the command. Written packets (IsItAResp false) only reach
        /// the debug window, while responses are dispatched by protocol. Packets shorter than 7
        /// bytes are dropped because every handler reads byte 6.
        /// </summary>
        private void AddPacketToQueue(bool IsItAResp, byte[] packet)
        {
            if (packet.Length < 7)
                return;

            if (bDebug == true)
                fldForm.AddItems(IsItAResp, packet);

            if (IsItAResp == true)
            {
                // Any response, a NACK included, shows the link is alive. timer1, the silence
                // watch armed by timer2_Tick, is stopped and monitor is cleared, so no
                // Communication dialog opens this cycle.
                timer1.Stop();
                monitor = false;
                string caption = null;
                // A NACK ends handling. For an .eus script the failure is shown at once. For an
                // .mdl script the NACK is only recorded, and the later 0x89 result checks it.
                if (packet[4] == (byte)CMD_TYPE.eNACK)
                {
                    if (bUpdateConfigByEUS)
                    {
                        caption = StringValue("STR_NOU");
                        System.Windows.Forms.MessageBox.Show(StringValue("SM_SettingsFailed"), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bUpdateConfigByEUS = false;
                    }
                    if (bUpdateConfigByMDL)
                    {
                        bUpdateModelNacked = true;
                        bUpdateConfigByMDL = false;
                    }
                    
                    return;
                }
                // The payload drops the first four bytes, so payload[1] is packet byte 5, the
                // status group of push packets.
                byte[] payload = new byte[packet.Length - 4];
                Array.Copy(packet, 4, payload, 0, packet.Length - 4);

                switch (packet[2])
                {
                    case (byte)PROTOCOL.eDiag_Std:
                        

                        Separate_DiagStdCmds(packet);
                        break;

                    case (byte)PROTOCOL.eDiag_Push_CMD:
                        // Result of a model update: exactly 10 bytes, with the success flag in
                        // byte 9. It first re-requests the model name and the security string. On
                        // success with no earlier NACK it tells the user and ends the process with
                        // Environment.Exit, which does not raise FormClosing; otherwise it shows
                        // the failure.
                        if (packet[6] == 0x89 && packet.Length == 10)
                        {
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x01);
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x37, (byte)0x01);
                            Temp2 = StringValue("SM_ModelFail");
                            Temp1 = StringValue("SM_ModelSuccess") + "\n" + StringValue("SM_ModelSuccess1") + "\n" + StringValue("SM_LDR_Close");
                            caption = StringValue("STR_NOU");
                            if (packet[9] == 0x01 && !bUpdateModelNacked)
                            {
                                System.Windows.Forms.MessageBox.Show(Temp1, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The tray icon is taken away on its own thread; its finalizer could not.
                                Invoke(new MethodInvoker(notifyIcon1.Dispose));
                                Environment.Exit(0);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(Temp2, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }
                        }
            
                        // The cursor is reset for every diag push reply, not only for 0x89.
                        this.Cursor = Cursors.Default;
                        break;

                    // Only group 0x03 is decoded; it carries the sensor readings that
                    // SensorStateSet2DataParseAndLog logs.
                    case (byte)PROTOCOL.eDiag_Push_Status:
                        if (payload[1] == 0x03)
                        {

                            SensorStateSet2DataParseAndLog(payload);
                        }
                        break;
                    case (byte)PROTOCOL.eStandard:
                        

                        Separate_StdCmds(packet);

                        break;

                    case (byte)PROTOCOL.ePush_Status:
                        

                        // Groups passed on are 0x00 (sleep status), 0x02 (warnings), 0x05 and 0x85
                        // (faults) and 0x80 (CGA status). Group 0x01 is also passed, but
                        // ParseAndViewStatusString has no case for it.
                        if (payload[1] == 0x00 || payload[1] == 0x02 || payload[1] == 0x01 || payload[1] == 0x05
                             || payload[1] == 0x85 || payload[1] == 0x80)
                            ParseAndViewStatusString(packet[2], payload);

                        break;

                    case (byte)PROTOCOL.ePush_CMD:
                       

                        Separate_PushCmd(packet);


                        break;
                }
            }
        }
        /// <summary>
        /// Logs dark and silent sensor levels, each a big-endian 16-bit value at a fixed payload
        /// offset from 62 to 83. The three multifeed values sit at 74, 76 and 78, in the order
        /// centre, left, right. The payload needs 84 bytes. Afterwards it sends diag 0x00 with
        /// {0x03, 0x00}, the disable form of the message that SetStatusMessageDefault sends for
        /// this group.
        /// </summary>
        private void SensorStateSet2DataParseAndLog(byte[] Payload)
        {
            if (Payload.Length < 84)
                return;
            spl.GapDark = ConvertBigEndianToLittle(Payload[62], Payload[63]).ToString();
            spl.PE_L_Dark = ConvertBigEndianToLittle(Payload[64], Payload[65]).ToString();
            spl.PE_C_Dark = ConvertBigEndianToLittle(Payload[66], Payload[67]).ToString();
            spl.PE_R_Dark = ConvertBigEndianToLittle(Payload[68], Payload[69]).ToString();
            spl.PPT_Dark = ConvertBigEndianToLittle(Payload[80], Payload[81]).ToString();
            spl.PExit_Dark = ConvertBigEndianToLittle(Payload[82], Payload[83]).ToString();
            spl.MF_L_Silent = ConvertBigEndianToLittle(Payload[76], Payload[77]).ToString();
            spl.MF_C_Silent = ConvertBigEndianToLittle(Payload[74], Payload[75]).ToString();
            spl.MF_R_Silent = ConvertBigEndianToLittle(Payload[78], Payload[79]).ToString();
            byte[] writeData = new byte[2];
            writeData[0] = 0x03;
            writeData[1] = 0x00;
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x00, writeData);

        }
        /// <summary>
        /// Handles camera calibration results and the save-to-flash result. Success replies drive
        /// calibration one line at a time: each success calls CalibrationComplete and sends the
        /// current nonzero line with CalibrateCamera. This repeats until the index passes
        /// TotalValidLsync or reaches 16.
        /// </summary>
        private void Separate_PushCmd(byte[] packet)
        {
            switch (packet[6])
            {
                case (byte)CmdId_ScannerToController.CAMERA_CALI_RESP:
                    if (packet[7] == (byte)CamAssignID.CM_FRONT)
                    {
                        // The front result is byte 9. The back branch uses byte 10, and the
                        // both-cameras branch reads both.
                        int resultStatusindex = 9;
                        if (packet[resultStatusindex] == (byte)FrontBackResult.Calibration_success)
                        {
                            // A cancel requested earlier, or set by a failure, wins over
                            // continuing, and the line index stays where it is.
                            if (theUserControlMaintenance.IsCancelCaliIssued)
                            {
                                theUserControlMaintenance.cancelCameralCali();
                                break;
                            }
                            else
                            {
                                if (currentCamCaliLineIndex < MAXLSYNCVALUE && currentCamCaliLineIndex <= TotalValidLsync)
                                {
                                    theUserControlMaintenance.CalibrationComplete();
                                    if ((LsyncMSBDataArray[currentCamCaliLineIndex] == 0) && (LsyncLSBDataArray[currentCamCaliLineIndex] == 0))
                                    {
                                        currentCamCaliLineIndex += 1; break;
                                    }
                                    theUserControlMaintenance.CalibrateCamera(packet[7], (byte)currentCamCaliLineIndex, LsyncMSBDataArray[currentCamCaliLineIndex], LsyncLSBDataArray[currentCamCaliLineIndex], CamClibLUTArrary[currentCamCaliLineIndex], CamCalibWAIndex);
                                    currentCamCaliLineIndex += 1;
                                }
                            }
                        }
                        else
                            ParseErrorForCamCaliReply(packet, resultStatusindex, (byte)CamAssignID.CM_FRONT);

                        break;
                    }
                    else if (packet[7] == (byte)CamAssignID.CM_BACK)
                    {
                        int resultStatusindex = 10;
                        if (packet[resultStatusindex] == (byte)FrontBackResult.Calibration_success)
                        {
                            if (theUserControlMaintenance.IsCancelCaliIssued)
                            {
                                theUserControlMaintenance.cancelCameralCali();
                                break;
                            }
                            else
                            {
                                if (currentCamCaliLineIndex < MAXLSYNCVALUE && currentCamCaliLineIndex <= TotalValidLsync)
                                {
                                    theUserControlMaintenance.CalibrationComplete();
                                    if ((LsyncMSBDataArray[currentCamCaliLineIndex] == 0) && (LsyncLSBDataArray[currentCamCaliLineIndex] == 0))
                                    {
                                        currentCamCaliLineIndex += 1; break;
                                    }
                                    theUserControlMaintenance.CalibrateCamera(packet[7], (byte)currentCamCaliLineIndex, LsyncMSBDataArray[currentCamCaliLineIndex], LsyncLSBDataArray[currentCamCaliLineIndex], CamClibLUTArrary[currentCamCaliLineIndex], CamCalibWAIndex);
                                    currentCamCaliLineIndex += 1;
                                }
                            }
                        }
                        else
                            ParseErrorForCamCaliReply(packet, resultStatusindex, (byte)CamAssignID.CM_BACK);
                        break;
                    }
                    else if (packet[7] == (byte)CamAssignID.CM_BOTH) //both cameras
                    {
                        int frontstatusIndex = 9,
                            backstatusIndex = 10;

                        // Both cameras must report success before the line loop continues.
                        if (packet[frontstatusIndex] == (byte)FrontBackResult.Calibration_success && packet[backstatusIndex] == (byte)FrontBackResult.Calibration_success)
                         {
                               if (theUserControlMaintenance.IsCancelCaliIssued)
                               {
                                   theUserControlMaintenance.cancelCameralCali();
                                   break;
                               }
                               else
                               {
                                   if (currentCamCaliLineIndex < MAXLSYNCVALUE && currentCamCaliLineIndex <= TotalValidLsync)
                                   {

                                       theUserControlMaintenance.CalibrationComplete();
                                       if ((LsyncMSBDataArray[currentCamCaliLineIndex] == 0) && (LsyncLSBDataArray[currentCamCaliLineIndex] == 0))
                                       {
                                           currentCamCaliLineIndex += 1; break;
                                       }
                                       theUserControlMaintenance.CalibrateCamera(packet[7], (byte)currentCamCaliLineIndex, LsyncMSBDataArray[currentCamCaliLineIndex], LsyncLSBDataArray[currentCamCaliLineIndex], CamClibLUTArrary[currentCamCaliLineIndex], CamCalibWAIndex);
                                       currentCamCaliLineIndex += 1;
                                   }
                               }
                               break;
                           }
                           else
                           {
                    // Mixed results: equal codes are reported once as CM_BOTH. A user abort on
                    // either side is reported as CM_BOTH using the front byte. Two different
                    // failures are reported for each camera separately.
                    if (packet[frontstatusIndex] == packet[backstatusIndex])
                    {
                        ParseErrorForCamCaliReply(packet, frontstatusIndex, (byte)CamAssignID.CM_BOTH);
                    }
                    else if (packet[frontstatusIndex] == (byte)FrontBackResult.User_abort || packet[backstatusIndex] == (byte)FrontBackResult.User_abort)
                        ParseErrorForCamCaliReply(packet, frontstatusIndex, (byte)CamAssignID.CM_BOTH);
                    else
                    {
                        ParseErrorForCamCaliReply(packet, frontstatusIndex, (byte)CamAssignID.CM_FRONT);
                        ParseErrorForCamCaliReply(packet, backstatusIndex, (byte)CamAssignID.CM_BACK);
                    }
                    break;
                }
                        }
                        else
                        {
                            // An unknown camera id in byte 7 is reported as failure code -1 for
                            // both cameras.
                            theUserControlMaintenance.ReceiveCaliFailed(-1, (byte)CamAssignID.CM_BOTH);
                            break;
                        }

                // Save-to-flash result; a last byte of 0 means success. The byte two before the
                // end picks the request: 1 sends diag 0x2D with {0x01, 0x03}, 2 sends {0x01,
                // 0x04}, and any other value sends both. The maintenance page then re-reads the
                // calibration data.
                case (byte)CmdId_Scanner.SAVE_LINE_SYNCH_LUT_GAIN_2_FLASH:
                    
                    if (packet[packet.Length - 1] == 0x00)
                    {
                        byte[] Data = new byte[2];
                        Data[0] = 0x01;
                        if (packet[packet.Length - 3] == 1)
                        {
                            Data[1] = 0x03;
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x2D, Data);
                        }
                        else if (packet[packet.Length - 3] == 2)
                        {
                            Data[1] = 0x04;
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x2D, Data);
                        }
                        else
                        {
                            Data[1] = 0x03;
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x2D, Data);
                            Data[1] = 0x04;
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x2D, Data);
                        }
                        theUserControlMaintenance.ReadCalibrationData();
                    }
                    else
                    {
                        // On a nonzero result byte the user only gets a message; no request is
                        // sent.
                        Temp2 = StringValue("STR_NOU_CamCal");
                        Temp1 = StringValue("SM_CalFailed1");
                        System.Windows.Forms.MessageBox.Show("    " + Temp1, Temp2, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
            }
        }

        /// <summary>
        /// Dispatches diagnostic replies by command byte 6. Most replies carry a status at byte 8
        /// where 0x01 means data is present; any other status leaves the stored values unchanged.
        /// Decoded values go to the fields behind the public properties, to the settings and
        /// maintenance pages, and to spl.
        /// </summary>
        private void Separate_DiagStdCmds(byte[] packet)
        {
            byte[] tempBuffer;
            byte status;
            switch (packet[6])
            {
                // Energy settings: byte 10 is the compliance flag, byte 11 whether the sleep
                // timeout is on, and byte 12 the timeout itself.
                case 0x17:
                case 0x18:
                    status = packet[8];
                    if (status != 0x01)
                        break;

                    EnergyStarComplianceFalg = packet[10];
                    SleepTimeoutEnabled = packet[11];
                    sleepTimeout = packet[12];

                    theUserControlSettings.DisplayEnergyStarValues();

                    spl.SleepTimeout = packet[12].ToString();
                    break;

                // Calibration handshake status at byte 9. Statuses 2 to 5 are accepted and counted
                // in CameraCalCounter. Status 3 moves the state to 1; status 4 moves it to 2 and
                // starts calibration. Status 2 cancels: CameraCalibrationCancelTwo from state 2 or
                // more, CameraCalibrationCancelOne from state 1, then the state returns to 0.
                // Status 2 in state 0, and status 5, only change the stored status.
                case (byte)CmdId_Scanner.CAMERA_CAL:
                    status = packet[9];
                    if (status == 0x02 || status == 0x03 || status == 0x04 || status == 0x05)
                    {

                        CameraCalStatus = packet[9];

                        theUserControlMaintenance.CameraCalStatusValue = CameraCalStatus;

                        theUserControlMaintenance.CameraCalCounter += 1;
                        if (theUserControlMaintenance.CameraCalStatusValue == 0x03)
                            CameraCalState = (int)CalControlStates.KCalBackPapersFeedingNeeded;
                        if (theUserControlMaintenance.CameraCalStatusValue == 0x04)
                        {
                            CameraCalState = 2;
                            CameraCalState2 = false;
                            theUserControlMaintenance.CameraCalibrationStart();
                        }
                        if (theUserControlMaintenance.CameraCalStatusValue == 0x02)
                        {
                            if (CameraCalState >= 2)
                            {
                                theUserControlMaintenance.CameraCalibrationCancelTwo();
                                CameraCalState = (int)CalControlStates.KCalStop;
                                return;
                            }
                            else if (CameraCalState == (int)CalControlStates.KCalBackPapersFeedingNeeded)
                            {
                                theUserControlMaintenance.CameraCalibrationCancelOne();
                                CameraCalState = (int)CalControlStates.KCalStop;
                                return;
                            }
                        }

                    }
                    break;

                // Audio reply: volume at byte 10 and error tone at byte 11, shown and logged only
                // when the status is 1.
                case 0x19:
                    status = packet[8];
                    if (status != 0x01)
                    {
                        break;
                    }
                    else
                    {
                        audioSettingsVol = packet[10];
                        audtioSettingErronTone = packet[11];
                        theUserControlSettings.DisplayAudioSettings();

                        spl.AudioVolume = packet[10].ToString();
                        spl.ErrorSound = packet[11].ToString();
                    }
                    break;

                // Function-key reply: byte 8 picks F1 or F2, and the key's setting is the last
                // byte. The display is refreshed even when byte 8 is neither.
                case 0x15:
                case 0x16:
                    switch (packet[8])
                    {
                        case 0x01:
                            theUserControlSettings.F1key = packet[packet.Length - 1];
                            spl.F1_Function = packet[packet.Length - 1].ToString();
                            break;
                        case 0x02:
                            theUserControlSettings.F2key = packet[packet.Length - 1];
                            spl.F2_Function = packet[packet.Length - 1].ToString();
                            break;
                    }

                    theUserControlSettings.DisplayFunctionKeyValues();
                    break;

                // Imprinter reply: the imprinter side is at byte 11 and the zero-character option
                // at byte 10.
                case 0x1B:
                    {
                        status = packet[8];
                        if (status != 0x01)
                        {
                            break;
                        }
                        else
                        {

                            byte CF_ImprinterSetting = packet[11];
                            if (CF_ImprinterSetting == (byte)ImprinterSettings.Front)
                                ImprinterSetting = (byte)ImprinterSettings.Front;
                            else if (CF_ImprinterSetting == (byte)ImprinterSettings.Back)
                                ImprinterSetting = (byte)ImprinterSettings.Back;
                            else
                                ImprinterSetting = (byte)ImprinterSettings.None;

                            // Any nonzero byte 10 is stored as 1.
                            byte CF_ZeroCharSetting = packet[10];
                            if (CF_ZeroCharSetting == 0x00)
                                ZeroCharSetting = 0x00;
                            else
                                ZeroCharSetting = 0x01;

                            theUserControlSettings.DisplayImprinterSettings();

                        }
                    }
                    break;


                // Counter reply, exactly 38 bytes with status 1. It holds big-endian 32-bit values
                // at offsets 10, 14, 18, 22 and 34. The value at 18 is logged as hours:minutes by
                // dividing by 60, so 125 becomes 2:05.
                case (byte)CmdId_Scanner.DYNAMIC:
                    {
                        if (packet.Length != 38)
                            break;

                        status = packet[8];
                        if (status != 0x01)
                        {
                            break;
                        }

                        tempBuffer = new byte[4];
                        Array.Copy(packet, 10, tempBuffer, 0, 4);
                        _totalScannedPages = Convert4BytesToUint32(tempBuffer);
                        spl.PagesScanned = _totalScannedPages.ToString();

                        Array.Copy(packet, 14, tempBuffer, 0, 4);
                        _totalPages = Convert4BytesToUint32(tempBuffer);
                        spl.PagesFed = _totalPages.ToString();

                        HomeDynamicData = false;

                        Array.Copy(packet, 18, tempBuffer, 0, 4);
                        _totalScannedHours = Convert4BytesToUint32(tempBuffer);
                        uint hr = _totalScannedHours / 60;
                        uint min = _totalScannedHours % 60;
                        spl.HoursOn = hr.ToString() + ":" + min.ToString("D2");
                        theUserControlMaintenance.DisplayScannerStats();

                        Array.Copy(packet, 22, tempBuffer, 0, 4);
                        spl.MinutesAsleep = Convert4BytesToUint32(tempBuffer).ToString();

                        Array.Copy(packet, 34, tempBuffer, 0, 4);
                        spl.SleepCycle = Convert4BytesToUint32(tempBuffer).ToString();

                    }
                    break;


                // Same layout as the 0x19 audio reply, but not logged.
                case 0x1A:
                    
                    status = packet[8];
                    switch (status)
                    {
                        case 0x01:
                            if (packet[7] == 0x00) return; // We are using this for reading audio values in main form, Don't do anything 
                            audioSettingsVol = packet[10];
                            audtioSettingErronTone = packet[11];
                            theUserControlSettings.DisplayAudioSettings();
                            break;
                        default:
                            break;
                    }
                    break;


                // Multifeed range reply. Besides storing and logging the value, this reply sets
                // lock_Home, one of the conditions Check_Messages waits for before unlocking the
                // tabs.
                case 0x29:
                    {
                        if (packet[8] != 0x01)
                            {
                                break;
                            }
                        _MFDetectionRangeValue = packet[packet.Length - 1];
                        theUserControlSettings.DisplayMFDectionValues();
                        spl.MFDetectionRange = packet[packet.Length - 1].ToString();

                        Time2 = DateTime.Now;
                        lock_Home = true;
                        break;
                    }

                // Same value as 0x29, but with no logging and no unlocking. The page is refreshed
                // only when byte 7 is 1.
                case 0x2A:
                    {
                        status = packet[8];
                        if (status != 0x01)
                        {
                            break;
                        }
                        _MFDetectionRangeValue = packet[packet.Length - 1];
                        if (packet[7] == 0x01)
                        {
                            theUserControlSettings.DisplayMFDectionValues();
                        }
                        break;

                        }

                // Reminder reply: the id is at byte 8 and the enable flag at byte 11. The interval
                // is at bytes 12 to 15 and pages remaining at bytes 16 to 19, both big-endian.
                // Shorter replies store nothing, but the page refresh at the end still runs.
                case (byte)CmdId_Scanner.MAINTENANCE_REMINDER:
                    if (packet.Length >= 20)
                    {
                        Array.Copy(packet, 12, Bytes4, 0, 4);
                        // Reversing the bytes and reading them with BitConverter gives the same
                        // result as Convert4BytesToUint32 on a little-endian machine: 00 00 01 F4
                        // gives 500.
                        uint mtbFeedValue = BitConverter.ToUInt32(ReverseTheByteOrder(Bytes4, 4), 0);
                        Array.Copy(packet, 16, Bytes4, 0, 4);
                        uint prValue = BitConverter.ToUInt32(ReverseTheByteOrder(Bytes4, 4), 0);

                        switch (packet[8])
                        {
                            case (byte)ScannerMaintenanceReminders._SKIMMER_ROLLER:
                                _skimmerRollerCleaningIntervalEnable = packet[0x0b];
                                _skimerRollerCleaningInteval = mtbFeedValue;
                                _skimerRollPageRemaining = prValue;
                                timer1.Stop();
                                monitor = false;

                                if (SaveReminders == true)
                                {
                                    SaveReminders_skimmer = false;
                                }

                                break;

                            case (byte)ScannerMaintenanceReminders._TRANSPORT_SEPARATOR_ROLLER:
                                _transportSeparatorRollerCleaningIntervalEnable = packet[0x0b];
                                _transportSeparatorRollerCleaningInterval = mtbFeedValue;
                                _transportSeparatorRollerPageRemaining = prValue;

                                if (SaveReminders == true)
                                {
                                    SaveReminders_transportseparator = false;
                                }

                                break;

                            case (byte)ScannerMaintenanceReminders._OPTICS:
                                _opticsCleaningIntervalEnable = packet[0x0b];
                                _opticsCleaningInterval = mtbFeedValue;
                                _opticsPageRemaining = prValue;
                                if (SaveReminders == true)
                                {
                                    SaveReminders_opticsCleaning = false;
                                }
                                break;

                            case (byte)ScannerMaintenanceReminders._REPLACE_SKIMMER_ROLLER:
                                _replaceSkimmerRollerIntervalEnable = packet[0x0b];
                                _replaceSkimmerRollerInterval = mtbFeedValue;
                                _replaceSkimmerSeparatorRollerPageRemaining = prValue;

                                if (SaveReminders == true)
                                {
                                    SaveReminders_replaceSkimmer = false;
                                }

                                break;

                            case (byte)ScannerMaintenanceReminders._FRONT_CAMERA_CALIBRATION:
                                _frontCameraCalbIntervalEnable = packet[0x0b];
                                _frontCameraCalbInterval = mtbFeedValue;
                                _frontCameraPageRemaining = prValue;
                                break;

                            case (byte)ScannerMaintenanceReminders._BACK_CAMERA_CALIBRATION:
                                _backCameraCalbIntervalEnable = packet[0x0b];
                                _backCameraCalbInterval = mtbFeedValue;
                                _backCameraPageRemaining = prValue;
                                break;

                            case (byte)ScannerMaintenanceReminders._FRONT_INK_CARTRIDGE_STATUS:
                                _frontInkCleanIntervalEnable = packet[0x0b];
                                _frontInkCleanInterval = mtbFeedValue;
                                _frontInkPageRemaining = prValue;
                                break;

                            case (byte)ScannerMaintenanceReminders._BACK_INK_CARTRIDGE_STATUS:
                                _backInkCleanIntervalEnable = packet[0x0b];
                                _backInkCleanInterval = mtbFeedValue;
                                _backInkPageRemaining = prValue;
                                break;
                        }
                    }
                    // The maintenance page is refreshed only while it is hidden.
                    if (theUserControlMaintenance.Visible != true)
                        theUserControlMaintenance.DisplayMaintenanceReminderValues();
                    break;

                // Set-reminder reply. It is accepted only when byte 9 is 2 or 3. Pages remaining
                // is then a big-endian 32-bit value at bytes 11 to 14, for the reminder named in
                // byte 8.
                case (byte)CmdId_Scanner.SET_MAINTENANCE_REMINDER:

                    if (!((packet[9] == 0x02) || (packet[9] == 0x03)))
                        break;

                    if (packet.Length < 15)
                        break;

                    tempBuffer = new byte[4];
                    Array.Copy(packet, 11, tempBuffer, 0, tempBuffer.Length);

                    uint pageRemaining = Convert4BytesToUint32(tempBuffer);

                    switch (packet[8])
                    {
                        case (byte)ScannerMaintenanceReminders._SKIMMER_ROLLER:
                            _skimerRollPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._TRANSPORT_SEPARATOR_ROLLER:
                            _transportSeparatorRollerPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._OPTICS:
                            _opticsPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._REPLACE_SKIMMER_ROLLER:
                            _replaceSkimmerSeparatorRollerPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._FRONT_CAMERA_CALIBRATION:
                            _frontCameraPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._BACK_CAMERA_CALIBRATION:
                            _backCameraPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._FRONT_INK_CARTRIDGE_STATUS:
                            _frontInkPageRemaining = pageRemaining;
                            break;
                        case (byte)ScannerMaintenanceReminders._BACK_INK_CARTRIDGE_STATUS:
                            _backInkPageRemaining = pageRemaining;
                            break;
                    }
                    break;

                // Image offset reply: eight bytes from offset 10, holding four signed big-endian
                // 16-bit values. Each value is divided by 1200 and logged with three decimals, so
                // 0x00 0x96 (150) gives 0.125 and 0xFF 0x6A (-150) gives -0.125.
                case 0x25:
                case 0x26:

                    if (packet.Length < 18)
                        break;

                    _imageSizeOffsetValues = new byte[8];
                    Array.Copy(packet, 10, _imageSizeOffsetValues, 0, 8);

                    byte[] offsetBytes = new byte[2];
                    Array.Copy(_imageSizeOffsetValues, 0, offsetBytes, 0, 2);
                    // Array.Reverse puts the big-endian pair into the little-endian order
                    // BitConverter reads on a little-endian machine.
                    Array.Reverse(offsetBytes);

                    double offsetInches = BitConverter.ToInt16(offsetBytes, 0) / 1200.0;
                    spl.ImageOffsetTop = offsetInches.ToString("F3");

                    Array.Copy(_imageSizeOffsetValues, 2, offsetBytes, 0, 2);
                    Array.Reverse(offsetBytes);

                    offsetInches = BitConverter.ToInt16(offsetBytes, 0) / 1200.0;
                    spl.ImageOffsetBottom = offsetInches.ToString("F3");

                    Array.Copy(_imageSizeOffsetValues, 4, offsetBytes, 0, 2);
                    Array.Reverse(offsetBytes);

                    offsetInches = BitConverter.ToInt16(offsetBytes, 0) / 1200.0;
                    spl.ImageOffsetLeft = offsetInches.ToString("F3");

                    Array.Copy(_imageSizeOffsetValues, 6, offsetBytes, 0, 2);
                    Array.Reverse(offsetBytes);

                    offsetInches = BitConverter.ToInt16(offsetBytes, 0) / 1200.0;
                    spl.ImageOffsetRight = offsetInches.ToString("F3");

                    break;

                // Event-history reply. Byte 3 is the length of the block that starts at byte 4,
                // and the block is handed on only if it fits inside the packet.
                case 0x31:
                    if (4 + packet[3] > packet.Length)
                        break;
                    byte[] History = new byte[packet[3]];
                    Array.Copy(packet, 4, History, 0, History.Length);
                    EventHistoryDataParseAndLog(History);
                    break;

                // LED-metrics reply, framed the same way as the event history.
                case 0x2D:
                    if (4 + packet[3] > packet.Length)
                        break;
                    byte[] CameraLEDHistory = new byte[packet[3]];
                    Array.Copy(packet, 4, CameraLEDHistory, 0, CameraLEDHistory.Length);
                    CameraLEDMetricsHistoryDataParseAndLog(CameraLEDHistory);
                    break;

                // Model security string, requested at start-up and again after a model update.
                case 0x37:
                    if (packet.Length > 10)
                        theScannerDetailDialog.ModelSecurityString = EncodingASCIIToString(packet);
                    break;
            }
        }
        /// <summary>
        /// Logs 21 big-endian 32-bit counters for the front camera, one per 5% band from 0-4% up to
        /// 100%, read after a six-byte header. The payload needs 90 bytes, exactly 6 + 21 × 4, and
        /// subcommand 1 at byte 4; anything else is ignored.
        /// </summary>
        private void CameraLEDMetricsHistoryDataParseAndLog(byte[] payload)
        {
            if (payload.Length < 90)
                return;
            if (payload[4] != 1)
                return;


            byte[] tempbuffer = new byte[4];
            byte[] Packet = new byte[payload.Length - 6];
            Array.Copy(payload, 6, Packet, 0, Packet.Length); //6 is Header (4) , SubCmd (1) , Counter (1). (end of header)

            Array.Copy(Packet, 0, tempbuffer, 0, 4);
            spl.Front_0to4Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 4, tempbuffer, 0, 4);
            spl.Front_5to9Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 8, tempbuffer, 0, 4);
            spl.Front_10to14Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 12, tempbuffer, 0, 4);
            spl.Front_15to19Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 16, tempbuffer, 0, 4);
            spl.Front_20to24Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 20, tempbuffer, 0, 4);
            spl.Front_25to29Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 24, tempbuffer, 0, 4);
            spl.Front_30to34Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 28, tempbuffer, 0, 4);
            spl.Front_35to39Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 32, tempbuffer, 0, 4);
            spl.Front_40to44Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 36, tempbuffer, 0, 4);
            spl.Front_45to49Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 40, tempbuffer, 0, 4);
            spl.Front_50to54Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 44, tempbuffer, 0, 4);
            spl.Front_55to59Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 48, tempbuffer, 0, 4);
            spl.Front_60to64Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 52, tempbuffer, 0, 4);
            spl.Front_65to69Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 56, tempbuffer, 0, 4);
            spl.Front_70to74Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 60, tempbuffer, 0, 4);
            spl.Front_75to79Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 64, tempbuffer, 0, 4);
            spl.Front_80to84Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 68, tempbuffer, 0, 4);
            spl.Front_85to89Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 72, tempbuffer, 0, 4);
            spl.Front_90to94Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 76, tempbuffer, 0, 4);
            spl.Front_95to99Percent = Convert4BytesToUint32(tempbuffer).ToString();

            Array.Copy(Packet, 80, tempbuffer, 0, 4);
            spl.Front_100Percent = Convert4BytesToUint32(tempbuffer).ToString();
        }

        /// <summary>
        /// Logs event counters read after the six-byte header, and byte 4 selects the block. Block
        /// 1 holds nine big-endian 32-bit counters (36 bytes) and block 3 holds seven (28 bytes).
        /// Short blocks and other block numbers are ignored.
        /// </summary>
        private void EventHistoryDataParseAndLog(byte[] payload)
        {
            byte[] tempBuffer = new byte[4];
            if (payload.Length < 6)
                return;
            byte[] Packet = new byte[payload.Length - 6];
            Array.Copy(payload, 6, Packet, 0, Packet.Length); //6 is Header (4) , SubCmd (1) , Counter (1). (end of header)
            switch (payload[4])
            {
                case 1:
                    if (Packet.Length < 36)
                        return;
                    Array.Copy(Packet, 0, tempBuffer, 0, 4);
                    spl.PaperJam = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 4, tempBuffer, 0, 4);
                    spl.Multifeed = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 8, tempBuffer, 0, 4);
                    spl.MisFeed = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 12, tempBuffer, 0, 4);
                    spl.StopImmediate = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 16, tempBuffer, 0, 4);
                    spl.PageSensor = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 20, tempBuffer, 0, 4);
                    spl.CoverOpenned = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 24, tempBuffer, 0, 4);
                    spl.Timeout = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 28, tempBuffer, 0, 4);
                    spl.ManualOverFeed = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 32, tempBuffer, 0, 4);
                    spl.Excessive_Skew = Convert4BytesToUint32(tempBuffer).ToString();

                    break;
                case 0x03:
                    if (Packet.Length < 28)
                        return;
                    Array.Copy(Packet, 0, tempBuffer, 0, 4);
                    spl.ClearRestart = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 4, tempBuffer, 0, 4);
                    spl.FeederDown = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 8, tempBuffer, 0, 4);
                    spl.MFIgnore = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 12, tempBuffer, 0, 4);
                    spl.F1Key = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 16, tempBuffer, 0, 4);
                    spl.F2Key = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 20, tempBuffer, 0, 4);
                    spl.StopPause = Convert4BytesToUint32(tempBuffer).ToString();

                    Array.Copy(Packet, 24, tempBuffer, 0, 4);
                    spl.FeederUp = Convert4BytesToUint32(tempBuffer).ToString();
                    break;
            }

        }

        /// <summary>
        /// Big-endian read of the first four bytes: 00 00 01 2C gives 300. Any extra bytes are
        /// ignored, and fewer than four throw.
        /// </summary>
        private uint Convert4BytesToUint32(byte[] value)
        {
            uint result = 0;

            result = (uint)value[0] << 24;
            result |= (uint)value[1] << 16;
            result |= (uint)value[2] << 8;
            result |= value[3];

            return result;
        }



        /// <summary>
        /// Returns a new array with the first len bytes in reverse order. The input is left as it
        /// is, so the shared Bytes4 buffer does not change.
        /// </summary>
        private byte[] ReverseTheByteOrder(byte[] value, int len)
        {
            byte[] newValue = new byte[len];

            for (int i = 0; i < len; i++)
            {
                newValue[i] = value[len - 1 - i];
            }

            return newValue;
        }


        /// <summary>
        /// Interprets a status in [_, group, item, state] form, taken either from a push packet or
        /// built by Separate_StdCmds. Only the push-status protocol is handled. Within it, the
        /// group in byte 1 selects sleep status, warnings, faults or CGA status, and other groups
        /// are ignored.
        /// </summary>
        public void ParseAndViewStatusString(byte protocol, byte[] PayLoad)
        {
            if (protocol == (byte)PROTOCOL.ePush_Status) //STATUS PROTOCOL
            {
                switch (PayLoad[1])
                {
                    // Byte 2 is the status byte, and bit 5 means the scanner is asleep. On the
                    // first such status only, bits 0 and 1 of byte 3 send the follow-up queries
                    // std 0x07 and 0x04. Separate_StdCmds turns the bitmask replies to those
                    // queries into fault and warning items.
                    case 0x00:
                        SleepStatus_cmd = 1;

                        if ((PayLoad[2] & bit5) == bit5)
                        {
                            SleepStatus_value = 1;
                            SUMsgDLL.ScannerInSleep = true;
                        }
                        else
                        {
                            SleepStatus_value = 0;
                            SUMsgDLL.ScannerInSleep = false;
                        }

                        if (((PayLoad[3] & bit0) == bit0) && (bFirstScannerStatus == true))
                        {
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x07);
                        }

                        if (((PayLoad[3] & bit1) == bit1) && (bFirstScannerStatus == true))
                        {
                            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x04);
                        }
                        bFirstScannerStatus = false;

                        break;

                    case 0x02:

                        // warnstatus is 0 only when item and state are both 0; an item with state
                        // 0 still leaves it at 1. Item 3 with state 1 sets warnstatus3 to 3, and
                        // the same item with state 0 sets it back to 0. Items past 8 change only
                        // warnstatus.
                        if (PayLoad[2] == 0x00 && PayLoad[3] == 0x00)
                        {
                            warnstatus = 0;
                        }
                        else
                        {
                            warnstatus = 1;
                        }
                        if (PayLoad[2] == 0x01)
                        {
                            warnstatus1 = 1;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus1 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x02)
                        {
                            warnstatus2 = 2;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus2 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x03)
                        {
                            warnstatus3 = 3;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus3 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x04)
                        {
                            warnstatus4 = 4;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus4 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x05)
                        {
                            warnstatus5 = 5;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus5 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x06)
                        {
                            warnstatus6 = 6;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus6 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x07)
                        {
                            warnstatus7 = 7;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus7 = 0;
                            }
                            break;
                        }
                        else if (PayLoad[2] == 0x08)
                        {
                            warnstatus8 = 8;
                            if (PayLoad[3] == 0x00)
                            {
                                warnstatus8 = 0;
                            }
                            break;
                        }
                        else break;

                        
                    // Fault groups: 0x05 uses the controller table and 0x85 the CGA table, and
                    // item 0 to 8 picks the key. State 0 clears faultstatus and sets faultstate;
                    // any other state does the reverse. Item 4 is not displayed; its table entry
                    // goes to the home page's faultvalue as it stands.
                    case 0x05:
                    case 0x85:
                        if (PayLoad[3] == 0)
                        {
                            faultstatus = false;
                            faultstate = true;
                        }
                        else
                        {
                            faultstatus = true; faultstate = false;
                        }

                        if (PayLoad[1] == 0x85)
                        {
                            FaultCode = FaultCode_Cga;
                        }
                        else
                        {
                            FaultCode = FaultCode_Scanner;
                        }


                        if (PayLoad[2] == 0x00)
                        {
                            faultMsg = StringValue(FaultCode[0]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else if (PayLoad[2] == 0x01)
                        {
                            faultMsg = StringValue(FaultCode[1]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);

                            // A CGA fault with item 1 also asks the CGA for its fault bits again
                            // (std 0x8A).
                            if (PayLoad[1] == 0x85)
                            {
                                SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x8A);
                            }

                            break;
                        }
                        else if (PayLoad[2] == 0x02)
                        {
                            faultMsg = StringValue(FaultCode[2]);//"MF Not Ready"
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else if (PayLoad[2] == 0x03)
                        {
                            faultMsg = StringValue(FaultCode[3]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else if (PayLoad[2] == 0x04)
                        {
                            theUserControlHome.faultvalue = FaultCode[4];
                            break;
                        }
                        else if (PayLoad[2] == 0x05)
                        {
                            faultMsg = StringValue(FaultCode[5]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else if (PayLoad[2] == 0x06)
                        {
                            faultMsg = StringValue(FaultCode[6]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else if (PayLoad[2] == 0x07)
                        {

                            faultMsg = StringValue(FaultCode[7]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else if (PayLoad[2] == 0x08)
                        {
                            faultMsg = StringValue(FaultCode[8]);
                            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                            break;
                        }
                        else
                        {
                            // Items above 8 show an unknown-fault text followed by the item number
                            // in decimal, so item 12 appends 12.
                            if (PayLoad[1] == 0x85)
                            {
                                faultMsg = StringValue("SM_FaultCgaUnknown") + PayLoad[2].ToString();
                                theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                                break;

                            }
                            else
                            {
                                faultMsg = StringValue("SM_FaultMCUnknown") + PayLoad[2].ToString();
                                theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
                                break;

                            }

                        }

                    // Only the first CGA status is acted on: bit 0 queries std 0x8A and bit 1
                    // queries std 0x84. Later CGA statuses send nothing.
                    case 0x80:

                        if ((PayLoad[2] & bit0) == bit0 && bFirstCGAStatus == true)
                        {
                            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x8A);
                        }
                        if ((PayLoad[2] & bit1) == bit1 && bFirstCGAStatus == true)
                        {
                            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x84);
                        }
                        bFirstCGAStatus = false;

                        break;
                }
            }
        }

        /// <summary>
        /// Shows the item 4 entry of the controller fault table as if it had been reported, with
        /// faultstatus cleared.
        /// </summary>
        public void TestFaults()
        {
            faultstatus = false;
            FaultCode = FaultCode_Scanner;
            faultMsg = StringValue(FaultCode[4]);
            theUserControlHome.DisplayHomeStatus(statusMsg, warningMsg, errorMsg, faultMsg);
        }

        /// <summary>
        /// Body of ReadThread. Every pollingRate ms it takes at most one packet from the write
        /// queue and one from the read queue, written packet first. It runs AddPacketToQueue for
        /// each on the window thread through Invoke, which blocks until the handler has finished.
        /// </summary>
        private void CheckMessageQs()
        {
            while (stopIt == false)
            {
                Thread.Sleep(pollingRate);
                // The packets are handled on the window's thread, which owns the controls they
                // change, so nothing is taken off the queues before the window exists.
                if (!IsHandleCreated)
                    continue;
                if (SUMsgDLL.PacketWriteToScanner_Q.Count != 0)
                {
                    byte[] msg;
                    lock (SUMsgDLL.PacketWriteToScanner_Q)
                    {
                        msg = SUMsgDLL.PacketWriteToScanner_Q.Dequeue();
                    }
                    // The first byte of a queued message is not part of the packet the handlers
                    // index. A one-byte message gives an empty packet, which AddPacketToQueue
                    // drops.
                    byte[] packet = new byte[msg.Length - 1];
                    Array.Copy(msg, 1, packet, 0, packet.Length);
                    Invoke(new MethodInvoker(delegate { AddPacketToQueue(false, packet); }));
                }
                if (SUMsgDLL.PacketReadFromScanner_Q.Count != 0)
                {
                    byte[] msg;
                    lock (SUMsgDLL.PacketReadFromScanner_Q)
                    {
                        msg = SUMsgDLL.PacketReadFromScanner_Q.Dequeue();
                    }
                    byte[] packet = new byte[msg.Length - 1];
                    Array.Copy(msg, 1, packet, 0, packet.Length);
                    Invoke(new MethodInvoker(delegate { AddPacketToQueue(true, packet); }));

                }

            }
        }

        /// <summary>
        /// Starts the queue reader once per process, and only for a SCSI or USB interface. A second
        /// call while ReadThread is set only clears stopIt.
        /// </summary>
        private void StartReadingThread()
        {
            stopIt = false;

                if (SUMsgDLL.SelectInterface == "SCSI" || SUMsgDLL.SelectInterface == "USB")
                {
                    if (ReadThread == null)
                    {
                        ReadThread = new Thread(CheckMessageQs);
                        ReadThread.Start();
                    }
                }
        }

        private void CheckCGA()
        {
            while (stopIt == false)
            {
                Thread.Sleep(100);
                Byte[] bDataReceived = SUMsgDLL.RequestPacket();
                for (int j = 0; j < bDataReceived.Length; j++)
                {
                    if (bDataReceived[j] == 0x7E)
                    {
                        if (j + 4 >= bDataReceived.Length)
                            break;

                        byte[] data = new byte[4 + bDataReceived[j + 4]];

                        if (bDataReceived[j + 4] != 0 && j + 1 + data.Length <= bDataReceived.Length)
                        {
                            Array.Copy(bDataReceived, j + 1, data, 0, data.Length);
                            AddPacketToQueue(true, data);
                        }
                        j = j + 4 + bDataReceived[j + 4];
                    }
                }
            }
        }

        /// <summary>
        /// Turns status pushes on (1) or off (0) for each group the handlers know: controller
        /// groups 0x00, 0x02 and 0x05, diag group 0x03, and CGA groups 0x80, 0x85 and 0x82.
        /// Start-up passes 1. The closing clean-up passes 0 and then waits for the write queue to
        /// empty.
        /// </summary>
        private void SetStatusMessageDefault(byte EnableOrDisable)
        {
            byte[] tbyte = new byte[2];
            tbyte[1] = EnableOrDisable;

            tbyte[0] = 0x00;
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x00, tbyte);

            tbyte[0] = 0x02;
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x00, tbyte);

            tbyte[0] = 0x05;
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x00, tbyte);

            tbyte[0] = 0x03;
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x00, tbyte);

            tbyte[0] = 0x80;
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x80, tbyte);

            tbyte[0] = 0x85;
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x80, tbyte);

            tbyte[0] = 0x82;
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x80, tbyte);

       
            // Query for any events -------------------------------------      
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x8A);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x07);

        }

        /// <summary>
        /// Thread body started when the window is minimized. Every 300 ms it shows a counter in the
        /// title through SetStatus. The counter starts at UserControlHome.HomeImprinterValue and
        /// steps by UserControlImprinter.IdxCntImprinter, with a step of 0 treated as 1. The loop
        /// ends when DoneMiniModeDisplay becomes 1, or when FormMain_Resize or the closing clean-up
        /// aborts the thread.
        /// </summary>
        protected void DisplayMinModeStatus()
        {
            int cnt = UserControlHome.HomeImprinterValue;
            int step = UserControlImprinter.IdxCntImprinter;
            while (true)
            {
                SetStatus(this.Text, cnt);
                if (step == 0)
                    step = 1;
                cnt = cnt + step;

                if (DoneMiniModeDisplay == 1)
                {
                    break;
                }

                Thread.Sleep(300);
            }// while ()

        }// Public void DisplayMinModeStatus()

        private delegate void DisplayStatusDelegate(string TextToDisplay, int value);
        /// <summary>
        /// Marshals itself to the window thread, then writes the title only while the counter runs
        /// and IncreaseCounter is set. The count is padded to seven digits, so 42 shows as 0000042.
        /// </summary>
        private void SetStatus(string text, int value)
        {
            if (this.InvokeRequired)
            {
                DisplayStatusDelegate DelSetText = new DisplayStatusDelegate(SetStatus);
                this.Invoke(DelSetText, new object[] { text, value });
            }
            else if (DoneMiniModeDisplay == 0 && IncreaseCounter == true)
            {
                string hostconnection = UserControlHome.HostConnection;
                this.Icon = notifyIcon3.Icon;
                this.Text = "Cnt: " + string.Format("{0:D7}", value) + " Host = " + hostconnection;
                this.FontHeight = 12;
                this.ShowIcon = true;
            }

        }// private void SetStatus(string text, int value)

        // Do the things required when the main window is resized...

        protected void FormMain_Resize(Object sender, System.EventArgs e)
        {


            // Every resize clears the stop flag. Minimizing then starts a new title-counter
            // thread; any other window state aborts a running one and sets the flag back to 1.
            DoneMiniModeDisplay = 0;

            if (this.WindowState == FormWindowState.Minimized)
            {
                DisplayMinThrd = new Thread(new ThreadStart(DisplayMinModeStatus));
                DisplayMinThrd.Start();
                return;
            }

            // Appends the version to the title and the product name once, while
            // IsVersionNumDisplayed is false. The constructor sets it true, so this runs only
            // after other code has cleared it.
            if (IsVersionNumDisplayed == false)
            {
                this.Text = _sProductName + " " + ProductVersionNum;
                _sProductName = _sProductName + " " + ProductVersionNum;
                IsVersionNumDisplayed = true;
            }

            if (DisplayMinThrd != null && DisplayMinThrd.IsAlive == true)
            {
                try
                {
                    DisplayMinThrd.Abort();
                }
                catch (Exception ee)
                {
                    ErrString = ee.ToString();
                }
                finally
                {
                    DisplayMinThrd = null;
                }
            }

            DoneMiniModeDisplay = 1;
            this.ShowIcon = true;

        }// Protected void FormMain_Resize(/* ... */)

        
        /// <summary>
        /// Stored flag, read back through ReservedPrinter; nothing in this class acts on it.
        /// </summary>
        public void ShowReservedPrinter(bool bShow)
        {
            _bShowReservedPrinter = bShow;
        }// Public void showReservedPrinter()

        public bool ReservedPrinter()
        {
            return _bShowReservedPrinter;
        }

        private void panelPaintTop(object sender, PaintEventArgs e)
        {
            Panel aPanel = (Panel)sender;
            Rectangle rect = new Rectangle(0, 0, aPanel.Width, aPanel.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.LightGray, Color.WhiteSmoke, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void panel_PaintBottom(object sender, PaintEventArgs e)
        {
            Panel aPanel = (Panel)sender;
            Rectangle rect = new Rectangle(0, 0, aPanel.Width, aPanel.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.WhiteSmoke, Color.LightGray, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void panel_PaintRight(object sender, PaintEventArgs e)
        {
            Panel aPanel = (Panel)sender;
            Rectangle rect = new Rectangle(0, 0, aPanel.Width, aPanel.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.SteelBlue, Color.MidnightBlue, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void panel_PaintLeft(object sender, PaintEventArgs e)
        {
            Panel aPanel = (Panel)sender;
            Rectangle rect = new Rectangle(0, 0, aPanel.Width, aPanel.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.MidnightBlue, Color.SteelBlue, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.SlateGray, 0, 0, ((Panel)sender).Width - 1, ((Panel)sender).Height - 1);
        }

        public void timer2_Start()
        {
            timer2.Start();
        }

        /// <summary>
        /// Decides once when the tabs may be used. If lock_Home is set and both OpticsCI and
        /// ReplaceSkimmerRollerCI are nonzero, it enables and shows all tabs except Imprinter,
        /// saves the log when logging is on, stores the reminder values and returns true. If only
        /// bLoaderActive is set, it shows the tabs but enables Home alone. Either way init_Home
        /// becomes true, after which it always returns false.
        /// </summary>
        public bool Check_Messages()
        {
            if (init_Home == false)
            {
                if (lock_Home == true && OpticsCI != 0 && ReplaceSkimmerRollerCI != 0)
                {
                    Time2 = DateTime.Now;
                    HomeTab.Enabled = true;
                    buttonSetings.Enabled = true;
                    buttonMaintenance.Enabled = true;
                    buttonSetings.BackColor = Color.Transparent;
                    buttonImprinterSettings.BackColor = Color.Transparent;
                    buttonMaintenance.BackColor = Color.Transparent;
                    HomeTab.Visible = true;
                    buttonMaintenance.Visible = true;
                    buttonSetings.Visible = true;
                    toolStrip1FormMain.Visible = true;
                    if (ScannerLogEnabled == true)
                        spl.SaveScannerParametersToLogFile();
                    init_Home = true;
                    theUserControlMaintenance.saveReminderValues();
                    return true;
                }
                if (bLoaderActive == true)
                {
                    init_Home = true;
                    HomeTab.Enabled = true;
                    buttonSetings.Enabled = false;
                    buttonMaintenance.Enabled = false;
                    HomeTab.Visible = true;
                    buttonMaintenance.Visible = true;
                    buttonSetings.Visible = true;
                    toolStrip1FormMain.Visible = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the maintenance page's four checkbox states into the matching enable flags as 1
        /// or 0.
        /// </summary>
        public void GetCurrentGraphSettings()
        {
            if (theUserControlMaintenance._IsCurrentSkmRollerChecked == true)
                SkimerRollCLEnable = 1;
            else
                SkimerRollCLEnable = 0;

            if (theUserControlMaintenance._IsCurrentReplaceSkimmerChecked == true)
                ReplaceSkimmerRollerIntervalEnable = 1;
            else
                ReplaceSkimmerRollerIntervalEnable = 0;

            if (theUserControlMaintenance._IsCurrentTransportRollerChecked == true)
                TransportSeparatorCLEnable = 1;
            else
                TransportSeparatorCLEnable = 0;

            if (theUserControlMaintenance._IsCurrentOpticsChecked == true)
                OpticsCLEnable = 1;
            else
                OpticsCLEnable = 0;
        }

    
        public delegate void DisplayTextDel();

        public bool Debug
        {
            get
            {
                return bDebug;
            }
        }

        public string FrontDoorStatus
        {
            get
            {
                return _doorOpenstatus;
            }
            set
            {
                _doorOpenstatus = value;

            }
        }
        public string BackDoorStatus
        {
            get
            {
                return _backDoorOpen;
            }
            set
            {
                _backDoorOpen = value;
            }
        }

        public int CameraCalStatus
        {
            get
            {
                return _CameraCalStatus;
            }
            set
            {
                _CameraCalStatus = value;
            }
        }
        public int CameraCalState
        {
            get
            {
                return _CameraCalState;
            }
            set
            {
                _CameraCalState = value;
            }
        }
        public bool CameraCalState2
        {
            get
            {
                return _CameraCalState2;
            }
            set
            {
                _CameraCalState2 = value;
            }
        }

        public byte CameraTypeValue
        {
            get
            {
                return _CameraType;
            }
            set
            {
                _CameraType = value;
            }
        }



        /// <summary>
        /// Re-reads the dynamic counters only while the maintenance page is visible.
        /// </summary>
        public void ReadDynamicData()
        {
            if (theUserControlMaintenance.Visible == true)
                theUserControlMaintenance.ReadScannerDynamicData();
        }
        /// <summary>
        /// Shutdown clean-up, reached from FormClosing, the exit menu items, CloseApplication and
        /// Dispose. It deletes the BBHTemp folder under the TempPkgDir registry path or under the
        /// start-up folder. It then turns status pushes off, waits for the write queue to empty,
        /// aborts the worker threads and exits the application. sender and e are never read, which
        /// is why the direct calls pass nulls.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below and Dispose raise this again; the clean-up runs once.
            if (bClosing == true)
                return;
            bClosing = true;

            string Path1 = Application.StartupPath;

            Microsoft.Win32.RegistryKey Key;
            try
            {
                Key = Microsoft.Win32.Registry.LocalMachine;
                // CreateSubKey opens the key, creating it if needed. Without write rights the
                // exception is caught and the start-up folder is used.
                Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
                if ((string)Key.GetValue("TempPkgDir") != null)
                {
                    Path1 = (string)Key.GetValue("TempPkgDir");
                }

            }
            catch (System.UnauthorizedAccessException)
            {
            }

            Path1 += @"\BBHTemp";
            try
            {
                // The folder is deleted with everything in it. Only DirectoryNotFoundException is
                // caught here.
                DirectoryInfo di = new DirectoryInfo(Path1);
                if (di.Exists == true)
                    di.Delete(true);
            }
            catch (DirectoryNotFoundException exp)
            {
                ErrString = exp.ToString();
            }

            // Pushes are switched off while the write thread still runs, so these packets are
            // queued before the wait below.
            SetStatusMessageDefault(0);

            if (SUMsgDLL.WriteThread != null)
            {
                if (SUMsgDLL.WriteThread.IsAlive == true)
                {
                    // Polls every 50 ms, with no time limit, until the pending-write queue is
                    // empty.
                    while (SUMsgDLL.PacketPendingToWrite_Q.Count != 0)
                    {
                        Thread.Sleep(50);
                    }

                    try
                    {
                        SUMsgDLL.WriteThread.Abort();
                    }
                    catch (Exception ee)
                    {
                        ErrString = ee.ToString();
                    }
                    finally
                    {
                        SUMsgDLL.WriteThread = null;
                    }
                }
            }

            if (DisplayMinThrd != null && DisplayMinThrd.IsAlive == true)
            {
                try
                {
                    DisplayMinThrd.Abort();
                }
                catch (Exception ee)
                {
                    ErrString = ee.ToString();
                }
                finally
                {
                    DisplayMinThrd = null;
                }
            }


            if (theUserControlMaintenance.CaliProgressThread != null)
            {
                if (theUserControlMaintenance.CaliProgressThread.IsAlive == true)
                {
                    try
                    {
                        theUserControlMaintenance.CaliProgressThread.Abort();
                    }
                    catch (Exception ee)
                    {
                        ErrString = ee.ToString();
                    }
                    finally
                    {
                        theUserControlMaintenance.CaliProgressThread = null;
                    }
                }
            }


            if (FormMain.ReadThread != null)
            {
                if (FormMain.ReadThread.IsAlive == true)
                {
                    try
                    {
                        FormMain.ReadThread.Abort();
                    }
                    catch (Exception ee)
                    {
                        ErrString = ee.ToString();
                    }
                    finally
                    {
                        FormMain.ReadThread = null;
                    }
                }
            }

            Application.Exit();

        }

        

        /// <summary>
        /// Shows only the home page and marks its link red. The other three link handlers follow
        /// the same pattern for their own pages.
        /// </summary>
        private void linkLabelHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            theUserControlHome.Visible = true;
            theUserControlImprinter.Visible = false;

            theUserControlSettings.Visible = false;

            theUserControlMaintenance.Visible = false;

            linkLabelMaintenance.BackColor = Color.Transparent;
            linkLabelHome.BackColor = Color.Red;
            linkLabelImprinter.BackColor = Color.Transparent;
            linkLabelSettings.BackColor = Color.Transparent;
        }

        private void linkLabelSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            theUserControlSettings.Visible = true;

            theUserControlHome.Visible = false;
            theUserControlImprinter.Visible = false;

            theUserControlMaintenance.Visible = false;

            linkLabelMaintenance.BackColor = Color.Transparent;
            linkLabelHome.BackColor = Color.Transparent;
            linkLabelImprinter.BackColor = Color.Transparent;
            linkLabelSettings.BackColor = Color.Red;
        }

        private void linkLabelMaintenance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            theUserControlMaintenance.Visible = true;
            
            theUserControlSettings.Visible = false;
            theUserControlHome.Visible = false;
            theUserControlImprinter.Visible = false;

            linkLabelMaintenance.BackColor = Color.Red;
            linkLabelHome.BackColor = Color.Transparent;
            linkLabelImprinter.BackColor = Color.Transparent;
            linkLabelSettings.BackColor = Color.Transparent;
        }


        private void linkLabelImprinter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            theUserControlImprinter.Visible = true;
            theUserControlMaintenance.Visible = false;

            theUserControlSettings.Visible = false;

            theUserControlHome.Visible = false;

            linkLabelMaintenance.BackColor = Color.Transparent;
            linkLabelHome.BackColor = Color.Transparent;
            linkLabelImprinter.BackColor = Color.Red;
            linkLabelSettings.BackColor = Color.Transparent;
        }


        // ButtonFix_Click: Event handler function for ButtonFix...
        private void buttonFix_Click(object sender, EventArgs e)
        {
            // Shows the maintenance page without the save prompts and reminder reads that
            // MaintenanceTab_Click performs.
            theUserControlMaintenance.Visible = true;
          
            theUserControlSettings.Visible = false;
            theUserControlHome.Visible = false;
            theUserControlImprinter.Visible = false;
        }

        // upgradeToolStripMenuItem_Click: Event handler function for upgradeToolStripMenuItem...

        private void upgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormUpgradeScanner dlg = new FormUpgradeScanner();

            dlg.ShowDialog(this);

        }

        // loginToolStripMenuItem_Click: Event handler function for loginToolStripMenuItem...
        private void loginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSupervisorLogon dlg = new FormSupervisorLogon();

            dlg.ShowDialog(this);

        }

        // detailsToolStripMenuItem_Click: Event handler function for detailsToolStripMenuItem...

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Queues fresh version requests and opens the dialog straight away. The replies update
            // the dialog's fields while it is shown, because the reader's Invoke calls are still
            // processed during the modal loop.
            ReadScannerDetailVersions();
            theScannerDetailDialog.ShowDialog(this);


        }

        /// <summary>
        /// Queues every version query: controller subcommands 1 to 13, CGA subcommands 1 to 7, two
        /// 0x99 board requests, the ICC profile opens for both cameras and the model security
        /// string. Separate_StdCmds has no case for subcommands 0x0a and 0x0b, so their replies are
        /// ignored.
        /// </summary>
        private void ReadScannerDetailVersions()
        {
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x01);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x02);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x03);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x06);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x07);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x08);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x09);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x05);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x04);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x0a);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x0b);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x0c);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, (byte)0x06, (byte)0x0d);


            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x01);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x02);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x03);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x04);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x05);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x06);
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x86, (byte)0x07);


            // Two board requests that differ only in their first parameter byte, 1 and 2.
            byte[] SensorAppBoard = new byte[4] { 0x01, 0x00, 0x00, 0x83 };
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x99, SensorAppBoard);
            byte[] CMOSBoard = new byte[4] { 0x02, 0x00, 0x00, 0x83 };
            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x99, CMOSBoard);
            OpenCameraICCProfile((byte)CamAssignID.CM_FRONT);
            OpenCameraICCProfile((byte)CamAssignID.CM_BACK);
            SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eDiag_Std, (byte)0x37, (byte)0x01);
        }

        /// <summary>
        /// Sends 0x9A with {camera, 1}. When the reply's byte 10 is 1, Separate_StdCmds calls
        /// ReadCameraICCProfile, which sends {camera, 2}.
        /// </summary>
        private void OpenCameraICCProfile(byte whichCamera)
        {
            byte[] tempByte = new byte[2] { whichCamera, 0x01 };

            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x9A, tempByte);
        }

        private void ReadCameraICCProfile(byte whichCamera)
        {
            byte[] tempByte = new byte[2] { whichCamera, 0x02 };

            SUMsgDLL.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.eStandard, (byte)0x9A, tempByte);
        }

        // panelBase_Paint: Event handler function for base Paint...
        private void panelBase_Paint(object sender, PaintEventArgs e)
        {
            // Paints the base as three vertical bands. A dark-to-light gradient covers the left
            // third, the mirror gradient covers the right third, and a solid band in between
            // overlaps each side by one pixel. For a width of 301 the side bands are 100 wide, and
            // the middle band starts at 99 and is 103 wide, covering pixels 99 to 201.
            Panel aPanel = (Panel)sender;

            int width = aPanel.Width / 3;
            int extra = aPanel.Width % 3 + width;
            Rectangle rect = new Rectangle(0, 0, width, aPanel.Height);
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.MidnightBlue, Color.SteelBlue, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rect);
            brush.Dispose();

            Rectangle rect2 = new Rectangle(aPanel.Width - width, 0, width, aPanel.Height);
            Brush brush2 = new System.Drawing.Drawing2D.LinearGradientBrush(rect2, Color.SteelBlue, Color.MidnightBlue, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush2, rect2);
            brush2.Dispose();
            Rectangle rect3 = new Rectangle(width - 1, 0, extra + 2, aPanel.Height);
            e.Graphics.FillRectangle(Brushes.SteelBlue, rect3);
        }

        // aboutToolStripMenuItem_Click: Event handler function for aboutToolStripMenuItem...
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout dlg = new FormAbout(this);

            dlg.ShowDialog(this);

        }

        // viewManualToolStripMenuItem_Click: Event handler function for viewManualToolStripMenuItem...
        private void viewManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Quotes the manual path so a path containing spaces arrives as one argument, then
            // starts the external reader by program name. If the reader cannot be started, the
            // user sees the localized hint instead.
            string str = "\"" + FormUserManual.ManualPath + FormUserManual._sFileName + "\"";
            try
            {
                System.Diagnostics.Process.Start("AcroRd32.exe", str);
            }
            catch (System.ComponentModel.Win32Exception err)
            {
                ErrString = err.ToString();
                MessageBox.Show(StringValue("SM_AcrobatLine1") + StringValue("SM_AcrobatLine2"), "Ngenuity Operator Utility", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.IO.FileNotFoundException ErrorInfo)
            {
                MessageBox.Show(ErrorInfo.Message);
            }

        }

        // productSupportToolStripMenuItem_Click: Event handler function for productSupportToolStripMenuItem...

        private void productSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSupport dlg = new FormSupport(this);

            dlg.ShowDialog(this);
        }

        // toolStripDropDownButtonHelp_DropDownOpening: Event Handler...
        private void toolStripDropDownButtonHelp_DropDownOpening(object sender, EventArgs e)
        {
            // Checked each time the menu opens, so a manual that appears while the program runs is
            // picked up.
            if (FormUserManual.UserManualFound() == true)
            {
                this.viewManualToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.viewManualToolStripMenuItem.Enabled = false;
            }

        }
        /// <summary>
        /// A left click restores the window. A right click hides the Open item while the window is
        /// already in normal state and shows it otherwise.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState != FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Normal;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.openToolStripMenuItem.Visible = false;
                }
                else
                {
                    this.openToolStripMenuItem.Visible = true;
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }



        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void notifyIcon1_BalloonTipClosed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starting in normal state hides the tray menu's Open item and starting maximized shows
        /// it. Starting minimized sets the error title instead.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.openToolStripMenuItem.Visible = false;

            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                this.Text = StringValue("STR_Error");
            }
            else
            {
                this.openToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Before switching to Settings, unsaved maintenance edits are saved or restored according
        /// to the user's answer, and the prompt defaults to No. Settings are then marked as saved,
        /// and the settings page alone is shown.
        /// </summary>
        private void SettingsTab_Click(object sender, EventArgs e)
        {


            if (UserControlMaintenance.IsSettingsSavedRestored == false)
            {
                DialogResult Dlg = MessageBox.Show(StringValue("SM_Save"), StringValue("STR_NOU_Maintenance"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (Dlg == DialogResult.Yes)
                {
                    theUserControlMaintenance.SaveMaintenanceConfigSave_Data();
                }
                else
                {
                    theUserControlMaintenance.buttonReminderRestore_Data();
                }
            }
            UserControlSettings.SaveNewSettingsDone = true;

            buttonSetings.BackColor = Color.Yellow;
            HomeTab.BackColor = Color.Transparent;
            buttonImprinterSettings.BackColor = Color.Transparent;
            buttonMaintenance.BackColor = Color.Transparent;

            theUserControlSettings.Visible = true;
            theUserControlHome.Visible = false;
            theUserControlImprinter.Visible = false;
            theUserControlMaintenance.Visible = false;
        }

        /// <summary>
        /// Offers to save pending settings edits and then pending maintenance edits; each prompt
        /// defaults to No, which restores the stored values. It then shows Home with the port name
        /// and re-requests the reminders. InitAfterConnectionOK calls it with nulls, since neither
        /// argument is read.
        /// </summary>
        private void HomeTab_Click(object sender, EventArgs e)
        {

            if (UserControlSettings.SaveNewSettingsDone == false)
            {
                DialogResult Dlg = MessageBox.Show(StringValue("SM_Save"), StringValue("STR_NOU_Settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (Dlg == DialogResult.Yes)
                {
                    theUserControlSettings.buttonSave_Data();
                }
                else
                {
                    theUserControlSettings.buttonRestore_Data();
                }
            }

            if (UserControlMaintenance.IsSettingsSavedRestored == false)
            {
                DialogResult Dlg = MessageBox.Show(StringValue("SM_Save"), StringValue("STR_NOU_Maintenance"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (Dlg == DialogResult.Yes)
                {
                    theUserControlMaintenance.SaveMaintenanceConfigSave_Data();
                }
                else
                {
                    theUserControlMaintenance.buttonReminderRestore_Data();
                }
            }

            UserControlHome.HostConnection = HostConnectionPortType;
            HomeTab.BackColor = Color.Yellow;
            buttonSetings.BackColor = Color.Transparent;
            buttonImprinterSettings.BackColor = Color.Transparent;
            buttonMaintenance.BackColor = Color.Transparent;

            theUserControlHome.Visible = true;
            theUserControlImprinter.Visible = false;
            theUserControlSettings.Visible = false;
            theUserControlMaintenance.Visible = false;
            theUserControlMaintenance.ReadMaintenanceReminders();


        }

        /// <summary>
        /// A second click while the page is visible does nothing, so the reminders are not re-read.
        /// Otherwise it settles pending settings edits, requests the reminders, stores and compares
        /// the reminder values, marks maintenance as saved, and shows the page.
        /// </summary>
        private void MaintenanceTab_Click(object sender, EventArgs e)
        {
            if (theUserControlMaintenance.Visible == true)
                return;


            if (UserControlSettings.SaveNewSettingsDone == false)
            {
                DialogResult Dlg = MessageBox.Show(StringValue("SM_Save"), StringValue("STR_NOU_Settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (Dlg == DialogResult.Yes)
                {
                    theUserControlSettings.buttonSave_Data();
                }
                else
                {
                    theUserControlSettings.buttonRestore_Data();
                }
            }

            HomeDynamicData = false;
            theUserControlMaintenance.ReadMaintenanceReminders();

            theUserControlMaintenance.saveReminderValues();
            theUserControlMaintenance.Check_Reminders_Changed();
            UserControlMaintenance.IsSettingsSavedRestored = true;
            buttonMaintenance.BackColor = Color.Yellow;
            HomeTab.BackColor = Color.Transparent;
            buttonSetings.BackColor = Color.Transparent;
            buttonImprinterSettings.BackColor = Color.Transparent;


            theUserControlMaintenance.Visible = true;
            theUserControlSettings.Visible = false;
            theUserControlHome.Visible = false;
            theUserControlImprinter.Visible = false;
        }

        /// <summary>
        /// EnabledTabs may be called from any thread and marshals itself to the window thread.
        /// DisabledTabs sets Enabled directly on the calling thread.
        /// </summary>
        public void DisabledTabs()
        {
            this.Enabled = false;
        }
        public void EnabledTabs()
        {

            if (this.InvokeRequired)
            {
                DisplayTextDel DelSetText = new DisplayTextDel(EnabledTabs);
                this.Invoke(DelSetText, new object[] { });
            }
            else
                this.Enabled = true;

        }

        private void ImprinterTab_Click(object sender, EventArgs e)
        {

            buttonImprinterSettings.BackColor = Color.Yellow;
            HomeTab.BackColor = Color.Transparent;
            buttonSetings.BackColor = Color.Transparent;
            buttonMaintenance.BackColor = Color.Transparent;

            theUserControlImprinter.Visible = true;
            theUserControlMaintenance.Visible = false;
            theUserControlSettings.Visible = false;
            theUserControlHome.Visible = false;


        }


        private CalibrateReminder cr;
        /// <summary>
        /// Reuses one reminder dialog, rebuilding it only if it has been disposed, and shows it
        /// modally for the front camera. The back-camera method differs only in the camera id.
        /// </summary>
        public void linkLabelFrontCalibrate()
        {

            if (cr.IsDisposed == true)
                cr = new CalibrateReminder(theUserControlMaintenance);

            cr.SetWhichCamera((byte)CamAssignID.CM_FRONT);
            cr.ShowDialog();

        }

        public void linkLabelBackCalibrate()
        {
            if (cr.IsDisposed == true)
                cr = new CalibrateReminder(theUserControlMaintenance);
            cr.SetWhichCamera((byte)CamAssignID.CM_BACK);
            cr.ShowDialog();

        }
        /// <summary>
        /// Runs the closing clean-up directly, which ends with Application.Exit.
        /// </summary>
        public void CloseApplication()
        {
            this.FormMain_FormClosing(null, null);
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.FormMain_FormClosing(null, null);
        }

        /// <summary>
        /// Opens or closes the packet view. bDebug is set only after the window exists, and
        /// fldForm_Disposed clears it however the window goes away.
        /// </summary>
        private void debugToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (bDebug == false)
            {
                fldForm = new FormListVuDisplay(SUMsgDLL, this);
                bDebug = true;
                fldForm.Disposed += new EventHandler(fldForm_Disposed);
                fldForm.Show();

            }
            else
            {
                bDebug = false;
                fldForm.Close();

            }

        }

        void fldForm_Disposed(object sender, EventArgs e)
        {
            bDebug = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Kept after the loader dialog closes. timer2_Tick checks its Visible to pause polling
        /// while the loader is showing.
        /// </summary>
        private FirmwareLoader.FormFirmwareLoader fLoader;

        /// <summary>
        /// Hands the loader nine current version strings, each followed by a comma, such as
        /// a,b,c,d,e,f,g,h,i, and an empty list when there is no detail dialog. The loader is shown
        /// only if it was not disposed while being built.
        /// </summary>
        private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string oldversion = "";
            if (theScannerDetailDialog != null)
            {
                oldversion = theScannerDetailDialog.MCVersion + ",";
                oldversion += theScannerDetailDialog.sensorProcessor + ",";
                oldversion += theScannerDetailDialog.swVersion + ",";
                oldversion += theScannerDetailDialog.CPLD + ",";
                oldversion += theScannerDetailDialog.imageProcessing + ",";
                oldversion += theScannerDetailDialog.hostInterface + ",";
                oldversion += theScannerDetailDialog.cameraInterface + ",";
                oldversion += theScannerDetailDialog.CameraFrontFW + ",";
                oldversion += theScannerDetailDialog.CameraBackFW + ",";

            }
            fLoader = new FirmwareLoader.FormFirmwareLoader(this, oldversion);
            if (fLoader.IsDisposed == false)
                fLoader.ShowDialog();
        }
        /// <summary>
        /// Periodic poll; the first tick comes after 10 s. While calibration runs or the firmware
        /// loader is visible, it only checks again every second. Once the tabs are unlocked, it
        /// arms timer1 as a 5 s silence watch, sets monitor, requests reminders and counters,
        /// copies the checkbox states and slows down to 30 s. Before init_Home it does nothing and
        /// keeps its interval.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if ((CalinProgress == true) || (fLoader != null && fLoader.Visible == true))
            {
                timer2.Interval = 1000;
                return;
            }
            if (init_Home == true)
            {

                monitor = true;
                timer1.Enabled = true;
                timer1.Interval = 5000;
                timer1.Start();

                theUserControlMaintenance.ReadMaintenanceReminders();
                theUserControlMaintenance.ReadScannerDynamicData();

                GetCurrentGraphSettings();
                timer2.Interval = 30000;
            }
        }



        /// <summary>
        /// Resets both dialog guards and stops the watch. If a response has cleared monitor since
        /// the watch was armed, it wakes the scanner and queues the whole start-up request set
        /// again. Otherwise it restarts the 5 s watch.
        /// </summary>
        public void timer1_Init()
        {
            mbox = false;
            mbox1 = false;
            timer1.Stop();
            timer1.Interval = 5000;
            if (monitor == false)
            {
                SUMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.ePush_CMD, (byte)0x05, (byte)0x01);
                SendMessagesForScannerLogs();
            }
            else
                timer1.Start();

        }
        
        /// <summary>
        /// While true, timer1_Tick only restarts itself. SleepDiaplay sets it for as long as its
        /// message box is open.
        /// </summary>
        public bool inhibittimer1 = false;
        /// <summary>
        /// Fires only when no response arrived within the watch interval. The first tick of a cycle
        /// closes the advanced settings window if it is open and shortens the interval to 1 s. Once
        /// that window is gone, a modal Communication dialog opens. mbox is set before ShowDialog,
        /// so ticks that arrive during the dialog do nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (inhibittimer1 == true)
            {
                timer1.Stop();
                timer1.Interval = 5000;
                timer1.Start();
                return;
            }
            if (mbox == false)
            {
                if (mbox1 == false)
                {
                    mbox1 = true;
                    if (theUserControlSettings.formstate == true)
                    {
                        theUserControlSettings.CloseAdvancedSettings();
                        timer1.Interval = 1000;
                    }
                }
                if (theUserControlSettings.IsAdvancedSettingsVisible() == false)
                {
                    Communication dlg = new Communication(this);
                    mbox = true;
                    monitor1 = true;
                    dlg.ShowDialog();
                    dlg.BringToFront();
                }
            }
        }
        /// <summary>
        /// Keeps the silence watch from opening its dialog while the message is up, and wakes the
        /// scanner before showing it.
        /// </summary>
        public void SleepDiaplay(string str1)
        {
            inhibittimer1 = true;
            WakeUpScanner();
            MessageBox.Show(this, str1, StringValue("SM_Confirm"), MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            inhibittimer1 = false;
        }

        /// <summary>
        /// Record which kind of script is being sent, so that AddPacketToQueue reports a NACK the
        /// right way. bUpdateModelNacked keeps a model NACK until the model result arrives.
        /// </summary>
        bool bUpdateConfigByEUS = false;
        bool bUpdateConfigByMDL = false;
        bool bUpdateModelNacked = false;

        /// <summary>
        /// The extension test is case-sensitive, so a file named with .EUS is rejected.
        /// </summary>
        private void toolStripMenuItemUpdateConfig_Click(object sender, EventArgs e)
        {
            openFileDialogScripts.Filter = "Files(*.eus; *.mdl)|*.eus;*.mdl";
            if (openFileDialogScripts.ShowDialog() == DialogResult.OK)
            {
                if (!(openFileDialogScripts.FileName.EndsWith(".eus") || openFileDialogScripts.FileName.EndsWith(".mdl")))
                {
                    MessageBox.Show("Invalid file type, select the correct file and try again.");
                    return;
                }
                OpenEncryptScriptFileAndSendToScanner(openFileDialogScripts.FileName);
            }
        }
        /// <summary>
        /// Decrypts a script file and sends its TX lines to the scanner. The extension picks the
        /// key material and which flag, EUS or MDL, AddPacketToQueue checks on a NACK. Each
        /// decrypted line is split on tabs, and the first TX field with at least six fields after
        /// it is turned into one hex string, which HexEncoding converts and SendPacket sends raw.
        /// An error stops the run with a message; lines sent before it stay sent.
        /// </summary>
        private void OpenEncryptScriptFileAndSendToScanner(string sfName)
        {
            FileStream fs = null;
            try
            {
                fs = File.Open(sfName, FileMode.OpenOrCreate);
                RijndaelManaged RMCrypto = new RijndaelManaged();
                String keyName = "EUS_KEY_";
                String ivName = "EUS_IV_PLACEHOLD";
                bUpdateConfigByEUS = true;
                bUpdateConfigByMDL = false;
                if (sfName.TrimEnd().EndsWith(".mdl"))
                {
                    keyName = "MDL_KEY_";
                    ivName = "MDL_IV_PLACEHOLD";
                    bUpdateConfigByMDL = true;
                    bUpdateConfigByEUS = false;
                }
                UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
                byte[] key = unicodeEncoding.GetBytes(keyName);
                byte[] IV = unicodeEncoding.GetBytes(ivName);
                CryptoStream cs = new CryptoStream(fs, RMCrypto.CreateDecryptor(IV, key), CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                string line = null;
                while ((line = sr.ReadLine()) != null)
                {
                    string[] strArray = line.Split(new char[] { '\t' });
                    if (strArray.Length >= 6)
                    {
                        // Example: the fields TX, 01, 02, 03, 04, 05 and '06 07' give the hex
                        // string 01020304050607. Only the first TX on a line is sent.
                        for (int j = 0; j + 6 < strArray.Length; j++)
                        {
                            if (strArray[j].ToUpper() == "TX")
                            {
                                string Hexdata;
                                string[] strArray2;
                                Hexdata = strArray[j + 1] + strArray[j + 2] + strArray[j + 3] + strArray[j + 4] + strArray[j + 5];
                                strArray2 = strArray[j + 6].Split(new char[] { ' ' });
                                for (int j2 = 0; j2 < strArray2.Length; j2++)
                                {
                                    Hexdata = Hexdata + strArray2[j2];
                                }
                                byte[] tempbuffer = new byte[HexEncoding.GetByteCount(Hexdata)];
                                int discarded = 0;
                                Array.Copy(HexEncoding.GetBytes(Hexdata, out discarded), tempbuffer, tempbuffer.Length);
                                SUMsgDLL.SendPacket(tempbuffer);
                                break;
                            }
                        }
                    }
                }
                // An .eus script reports success once all lines are queued. An .mdl result is
                // reported later by the 0x89 reply.
                if (bUpdateConfigByEUS)
                {
                    MessageBox.Show(StringValue("SM_SettingsComplete"));
                }
                sr.Close();
                cs.Close();
                fs.Close();
            }
            catch (System.IO.FileNotFoundException ErrorInfo)
            {
                MessageBox.Show(ErrorInfo.Message, "Ngenuity Operator Utility", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ErrorInfo)
            {
                MessageBox.Show(ErrorInfo.Message, "Ngenuity Operator Utility", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        public string FormatString(string line1, string line2, int labelWidth)
        {
            int length1 = line1.Length;
            int length2 = line2.Length;
            int textWidth, padding;
            string result;
            Graphics graphics = this.CreateGraphics();
            SizeF size1 = graphics.MeasureString(line1, this.Font);
            SizeF size2 = graphics.MeasureString(line2, this.Font);
            graphics.Dispose();

            if ((int)size1.Width < labelWidth)
            {
                textWidth = (int)size1.Width;
                padding = (labelWidth - textWidth) / 8 - 1;
                line1 = line1.PadLeft(padding + length1, ' ');
            }
            if ((int)size2.Width < labelWidth)
            {
                textWidth = (int)size2.Width;
                padding = (labelWidth - textWidth) / 8;
                line2 = line2.PadLeft(padding + length2);
            }

            if (length2 == 0)
                result = line1;
            else
                result = line1 + "\n" + line2;

            return result;
        }

        /// <summary>
        /// Walks through the localized texts one message box at a time: loader errors with their
        /// codes, loader messages, faults, the maintenance page's diagnostic texts, then warnings.
        /// It does nothing unless num7 is 0.
        /// </summary>
        private void displayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (num7 != 0)
                return;

            // Each row pairs the code printed after 0x with the resource key whose text is shown.
            // The first box gets a test prefix in its caption.
            string[,] loaderErrors =
            {
                { "80048701", "SM_LDR_ChecksumError" },
                { "80048702", "SM_LDR_FlashWriteError" },
                { "80048703", "SM_LDR_BadCmd" },
                { "80048704", "SM_LDR_InvalidOperation" },
                { "80048705", "SM_LDR_InvalidParam" },
                { "80048706", "SM_LDR_InvalidSeq" },
                { "80048707", "SM_LDR_OverrunError" },
                { "80048708", "SM_LDR_UnderrunError" },
                { "80048709", "SM_LDR_InvalidModel" },
                { "8004870A", "SM_LDR_FlashError" },
                { "8004870B", "SM_LDR_InvalidDataSeq" },
                { "8004870C", "SM_LDR_CrptFlasherror" },
                { "80048720", "SM_LDR_SCSIBusy" },
                { "80048721", "SM_LDR_SCSIReserved" },
                { "80048722", "SM_LDR_CmdTimeout" },
                { "80048723", "SM_LDR_BusReset" },
                { "80048724", "SM_LDR_SCSI" },
                { "80048725", "SM_LDR_SCSINotfound" },
                { "80048740", "SM_LDR_CodeError" },
                { "8004FF49", "SM_LDR_FileOpenError" },
                { "8004FF57", "SM_LDR_ComError" },
                { "8004FF5A", "SM_LDR_NoScanner" },
                { "8004FF6F", "SM_LDR_FileFlasherror" },
                { "8004FF7A", "SM_LDR_BadFileError" },
                { "8004FF92", "SM_LDR_WrongFileTrnsfr" },
                { "8004FF94", "SM_LDR_InvalidPtr" },
                { "8004FFCD", "SM_LDR_WrongProtocol" },
                { "8004FFD6", "SM_LDR_ScannerNotSelect" },
                { "8004FFDD", "SM_LDR_CgaError" },
                { "8004FFE5", "SM_LDR_BufferSmall" },
                { "8004FFE6", "SM_LDR_InvalidValue" },
                { "8004XXXX", "SM_LDR_UndefinedError" }
            };

            for (int i = 0; i < loaderErrors.GetLength(0); i++)
            {
                msg1 = StringValue(loaderErrors[i, 1]);
                string caption = StringValue("STR_Error");
                if (i == 0)
                    caption = "***MultiLanguageTest Loader***   " + caption;
                MessageBox.Show(msg1 + "0x" + loaderErrors[i, 0], caption);
            }

            string[] loaderMessages = { "SM_TransferFailed", "ST_Idle", "SM_Loader", "SM_LDR_NoComponents", "SM_LDR_NoFiles",
                                        "STR_OPRInterface", "ST_Preparation", "ST_UndefState", "SM_LDR_WAIT", "SM_LDR_Writing", "SL_EnSleepMode" };
            foreach (string key in loaderMessages)
            {
                MessageBox.Show(StringValue(key), "***MultiLanguageTest Loader***");
            }

            string[] faultMessages = { "SM_CRCFault", "SM_FaultCgaNR", "SM_FaultFrPanel", "SM_FaultSensor", "SM_FaultFrImprinter",
                                       "SM_FaultBkImprinter", "SM_FaultIC", "SM_FaultFrCamera", "SM_FaultBkCamera", "SM_FaultMCNR",
                                       "ST_Connected", "SM_FaultCgaCorpt", "SM_FaultSPCorpt", "SM_FaultMCCorpt", "SM_FaultCgaUnknown",
                                       "SM_FaultMCUnknown", "SM_GainFail", "SM_GainHigh", "SM_InvalidDataCalTbl", "SM_InvalidDataScnrTbl",
                                       "SM_InvalidWaIndex", "SM_InvalidFormat", "SM_UnknownError", "SM_WhtAreaSmall", "SM_CalCancel",
                                       "SM_CalFailed", "SM_UserInitCalCancel", "SM_LDR_Complete", "SM_AcrobatLine1", "SM_AcrobatLine2" };
            foreach (string key in faultMessages)
            {
                MessageBox.Show(StringValue(key), "***Faults***");
            }

            theUserControlMaintenance.DiagnosticMsg();

            string[] warningMessages = { "SM_ReadExtFile", "Sm_CalLoad" };
            foreach (string key in warningMessages)
            {
                MessageBox.Show(StringValue(key), "***Warning***");
            }
        }

        /// <summary>
        /// Writes the Locale value that the constructor reads at start-up, then runs the exit
        /// handler, so the language takes effect on the next start. Unlike in the constructor, a
        /// registry access error is not caught here.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "en-US");
            exitToolStripMenuItem1_Click(null, null);
        }

        /// <summary>
        /// Same as the English handler, but writes fr-FR.
        /// </summary>
        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "fr-FR");
            exitToolStripMenuItem1_Click(null, null);
        }

        /// <summary>
        /// Same as the English handler, but writes ru-RU.
        /// </summary>
        private void RussiantoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "ru-RU");
            exitToolStripMenuItem1_Click(null, null);
        }

        /// <summary>
        /// Same as the English handler, but writes ko-KR.
        /// </summary>
        private void KoreantoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "ko-KR");
            exitToolStripMenuItem1_Click(null, null);
        }

        /// <summary>
        /// Same as the English handler, but writes es-ES.
        /// </summary>
        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "es-ES");
            exitToolStripMenuItem1_Click(null, null);
        }

        /// <summary>
        /// Same as the English handler, but writes de-DE.
        /// </summary>
        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "de-DE");
            exitToolStripMenuItem1_Click(null, null);
        }

        /// <summary>
        /// Same as the English handler, but writes zh-CN.
        /// </summary>
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine;
            Key = Key.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");
            Key.SetValue("Locale", "zh-CN");
            exitToolStripMenuItem1_Click(null, null);
        }

        private void toolStripDropDownButtonScanner_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // A finalizer at shutdown runs while the other threads are stopped, and the clean-up
            // waits for the write thread, so only Dispose itself runs it.
            if (disposing)
                FormMain_FormClosing(null, null);
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon does not join the container it is given.
                notifyIcon1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, applies the localized resources for the thread's
        /// UI culture and wires the events. Both timers start enabled here, timer1 at 15 s and
        /// timer2 at 10 s; the constructor stops timer1 as soon as this returns. The tray icon's
        /// balloon click and balloon close share one empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panelTopFormMain = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip1FormMain = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonScanner = new System.Windows.Forms.ToolStripDropDownButton();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpdateConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButtonHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.viewManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panelBase = new System.Windows.Forms.Panel();
            this.HomeTab = new System.Windows.Forms.Button();
            this.buttonMaintenance = new System.Windows.Forms.Button();
            this.buttonImprinterSettings = new System.Windows.Forms.Button();
            this.buttonSetings = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.linkLabelHome = new System.Windows.Forms.LinkLabel();
            this.linkLabelImprinter = new System.Windows.Forms.LinkLabel();
            this.linkLabelSettings = new System.Windows.Forms.LinkLabel();
            this.linkLabelMaintenance = new System.Windows.Forms.LinkLabel();
            this.panelShadow = new System.Windows.Forms.Panel();
            this.imageListHome = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIcon3 = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTipService = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogScripts = new System.Windows.Forms.OpenFileDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.contextMenuStrip1.SuspendLayout();
            this.panelTopFormMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1FormMain.SuspendLayout();
            this.panelBase.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.BalloonTipClosed += new System.EventHandler(this.notifyIcon1_BalloonTipClosed);
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClosed);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.ShowItemToolTips = false;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panelTopFormMain
            // 
            this.panelTopFormMain.BackColor = System.Drawing.Color.White;
            this.panelTopFormMain.Controls.Add(this.pictureBoxLogo);
            this.panelTopFormMain.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panelTopFormMain, "panelTopFormMain");
            this.panelTopFormMain.Name = "panelTopFormMain";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // toolStrip1FormMain
            // 
            this.toolStrip1FormMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1FormMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonScanner,
            this.toolStripDropDownButtonHelp,
            this.toolStripButton1});
            resources.ApplyResources(this.toolStrip1FormMain, "toolStrip1FormMain");
            this.toolStrip1FormMain.Name = "toolStrip1FormMain";
            this.toolStrip1FormMain.ShowItemToolTips = false;
            // 
            // toolStripDropDownButtonScanner
            // 
            this.toolStripDropDownButtonScanner.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonScanner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItemUpdateConfig,
            this.updateFirmwareToolStripMenuItem,
            this.exitToolStripMenuItem1,
            this.debugToolStripMenuItem,
            this.displayToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButtonScanner, "toolStripDropDownButtonScanner");
            this.toolStripDropDownButtonScanner.Name = "toolStripDropDownButtonScanner";
            this.toolStripDropDownButtonScanner.Click += new System.EventHandler(this.toolStripDropDownButtonScanner_Click);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            resources.ApplyResources(this.detailsToolStripMenuItem, "detailsToolStripMenuItem");
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // toolStripMenuItemUpdateConfig
            // 
            this.toolStripMenuItemUpdateConfig.Name = "toolStripMenuItemUpdateConfig";
            resources.ApplyResources(this.toolStripMenuItemUpdateConfig, "toolStripMenuItemUpdateConfig");
            this.toolStripMenuItemUpdateConfig.Click += new System.EventHandler(this.toolStripMenuItemUpdateConfig_Click);
            // 
            // updateFirmwareToolStripMenuItem
            // 
            this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
            resources.ApplyResources(this.updateFirmwareToolStripMenuItem, "updateFirmwareToolStripMenuItem");
            this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.upgradeFirmwareToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            resources.ApplyResources(this.debugToolStripMenuItem, "debugToolStripMenuItem");
            this.debugToolStripMenuItem.Click += new System.EventHandler(this.debugToolStripMenuItem_Click_1);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            resources.ApplyResources(this.displayToolStripMenuItem, "displayToolStripMenuItem");
            this.displayToolStripMenuItem.Click += new System.EventHandler(this.displayToolStripMenuItem_Click);
            // 
            // toolStripDropDownButtonHelp
            // 
            this.toolStripDropDownButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewManualToolStripMenuItem,
            this.productSupportToolStripMenuItem,
            this.aboutToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButtonHelp, "toolStripDropDownButtonHelp");
            this.toolStripDropDownButtonHelp.Name = "toolStripDropDownButtonHelp";
            this.toolStripDropDownButtonHelp.DropDownOpening += new System.EventHandler(this.toolStripDropDownButtonHelp_DropDownOpening);
            // 
            // viewManualToolStripMenuItem
            // 
            this.viewManualToolStripMenuItem.Name = "viewManualToolStripMenuItem";
            resources.ApplyResources(this.viewManualToolStripMenuItem, "viewManualToolStripMenuItem");
            this.viewManualToolStripMenuItem.Click += new System.EventHandler(this.viewManualToolStripMenuItem_Click);
            // 
            // productSupportToolStripMenuItem
            // 
            this.productSupportToolStripMenuItem.Name = "productSupportToolStripMenuItem";
            resources.ApplyResources(this.productSupportToolStripMenuItem, "productSupportToolStripMenuItem");
            this.productSupportToolStripMenuItem.Click += new System.EventHandler(this.productSupportToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            // 
            // panelBase
            // 
            this.panelBase.BackColor = System.Drawing.Color.DarkGray;
            this.panelBase.Controls.Add(this.HomeTab);
            this.panelBase.Controls.Add(this.buttonMaintenance);
            this.panelBase.Controls.Add(this.buttonImprinterSettings);
            this.panelBase.Controls.Add(this.buttonSetings);
            this.panelBase.Controls.Add(this.panelMain);
            this.panelBase.Controls.Add(this.panelShadow);
            resources.ApplyResources(this.panelBase, "panelBase");
            this.panelBase.Name = "panelBase";
            this.panelBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBase_Paint);
            // 
            // HomeTab
            // 
            resources.ApplyResources(this.HomeTab, "HomeTab");
            this.HomeTab.Name = "HomeTab";
            this.HomeTab.UseVisualStyleBackColor = true;
            this.HomeTab.Click += new System.EventHandler(this.HomeTab_Click);
            // 
            // buttonMaintenance
            // 
            resources.ApplyResources(this.buttonMaintenance, "buttonMaintenance");
            this.buttonMaintenance.Name = "buttonMaintenance";
            this.buttonMaintenance.UseVisualStyleBackColor = true;
            this.buttonMaintenance.Click += new System.EventHandler(this.MaintenanceTab_Click);
            // 
            // buttonImprinterSettings
            // 
            resources.ApplyResources(this.buttonImprinterSettings, "buttonImprinterSettings");
            this.buttonImprinterSettings.Name = "buttonImprinterSettings";
            this.buttonImprinterSettings.UseVisualStyleBackColor = true;
            this.buttonImprinterSettings.Click += new System.EventHandler(this.ImprinterTab_Click);
            // 
            // buttonSetings
            // 
            resources.ApplyResources(this.buttonSetings, "buttonSetings");
            this.buttonSetings.Name = "buttonSetings";
            this.buttonSetings.UseVisualStyleBackColor = true;
            this.buttonSetings.Click += new System.EventHandler(this.SettingsTab_Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Silver;
            this.panelMain.Controls.Add(this.linkLabelHome);
            this.panelMain.Controls.Add(this.linkLabelImprinter);
            this.panelMain.Controls.Add(this.linkLabelSettings);
            this.panelMain.Controls.Add(this.linkLabelMaintenance);
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // linkLabelHome
            // 
            this.linkLabelHome.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.linkLabelHome, "linkLabelHome");
            this.linkLabelHome.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelHome.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.linkLabelHome.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelHome.LinkColor = System.Drawing.Color.White;
            this.linkLabelHome.Name = "linkLabelHome";
            this.linkLabelHome.TabStop = true;
            this.linkLabelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHome_LinkClicked);
            // 
            // linkLabelImprinter
            // 
            this.linkLabelImprinter.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.linkLabelImprinter, "linkLabelImprinter");
            this.linkLabelImprinter.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelImprinter.ForeColor = System.Drawing.Color.White;
            this.linkLabelImprinter.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelImprinter.LinkColor = System.Drawing.Color.White;
            this.linkLabelImprinter.Name = "linkLabelImprinter";
            this.linkLabelImprinter.TabStop = true;
            this.linkLabelImprinter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelImprinter_LinkClicked);
            // 
            // linkLabelSettings
            // 
            this.linkLabelSettings.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.linkLabelSettings, "linkLabelSettings");
            this.linkLabelSettings.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelSettings.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.linkLabelSettings.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelSettings.LinkColor = System.Drawing.Color.White;
            this.linkLabelSettings.Name = "linkLabelSettings";
            this.linkLabelSettings.TabStop = true;
            this.linkLabelSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSettings_LinkClicked);
            // 
            // linkLabelMaintenance
            // 
            this.linkLabelMaintenance.ActiveLinkColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.linkLabelMaintenance, "linkLabelMaintenance");
            this.linkLabelMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelMaintenance.ForeColor = System.Drawing.Color.Black;
            this.linkLabelMaintenance.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelMaintenance.LinkColor = System.Drawing.Color.White;
            this.linkLabelMaintenance.Name = "linkLabelMaintenance";
            this.linkLabelMaintenance.TabStop = true;
            this.linkLabelMaintenance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMaintenance_LinkClicked);
            // 
            // panelShadow
            // 
            this.panelShadow.BackColor = System.Drawing.Color.Black;
            this.panelShadow.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panelShadow, "panelShadow");
            this.panelShadow.Name = "panelShadow";
            // 
            // imageListHome
            // 
            this.imageListHome.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListHome.ImageStream")));
            this.imageListHome.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListHome.Images.SetKeyName(0, "greenArrow24x24.bmp");
            this.imageListHome.Images.SetKeyName(1, "redCircle24x24.bmp");
            // 
            // notifyIcon2
            // 
            this.notifyIcon2.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.notifyIcon2, "notifyIcon2");
            // 
            // notifyIcon3
            // 
            this.notifyIcon3.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.notifyIcon3, "notifyIcon3");
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelBase);
            this.Controls.Add(this.toolStrip1FormMain);
            this.Controls.Add(this.panelTopFormMain);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelTopFormMain.ResumeLayout(false);
            this.panelTopFormMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1FormMain.ResumeLayout(false);
            this.toolStrip1FormMain.PerformLayout();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container that the timers, tray icons, context menu, image list and tooltip join.
        /// Dispose disposes it, and them with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panelTopFormMain;
        private System.Windows.Forms.ToolStrip toolStrip1FormMain;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonScanner;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonHelp;
        private System.Windows.Forms.ToolStripMenuItem viewManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.ToolStripMenuItem productSupportToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        public System.Windows.Forms.ImageList imageListHome;
        private System.Windows.Forms.NotifyIcon notifyIcon2;
        private System.Windows.Forms.NotifyIcon notifyIcon3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonMaintenance;
        private System.Windows.Forms.Button buttonImprinterSettings;
        private System.Windows.Forms.Button buttonSetings;
        private System.Windows.Forms.ToolTip toolTipService;
        private System.Windows.Forms.Panel panelShadow;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.LinkLabel linkLabelImprinter;
        private System.Windows.Forms.LinkLabel linkLabelSettings;
        private System.Windows.Forms.LinkLabel linkLabelMaintenance;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button HomeTab;
        private System.Windows.Forms.LinkLabel linkLabelHome;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUpdateConfig;
        private System.Windows.Forms.OpenFileDialog openFileDialogScripts;
        private System.Windows.Forms.ToolStripMenuItem displayToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
