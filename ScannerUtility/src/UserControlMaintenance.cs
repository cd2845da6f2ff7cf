/*
 * Implements the scanner maintenance page. It shows usage statistics, edits four maintenance
 * reminder intervals with their enable check boxes, and runs camera calibration. Calibration takes
 * a line-sync table either from a text file or from the scanner tables requested by
 * ReadCalibrationData, validates it, sends sequence commands through MsgDll, opens a progress form
 * on its own thread and sends the packet for row 0; public methods such as CalibrationComplete,
 * ReceiveCaliFailed and LogCalTblReadData take the results. Table rows and counters live on
 * FormMain (LsyncMSBDataArray, LsyncLSBDataArray, CamClibLUTArrary, TotalValidLsync), and a static
 * log writer is opened per run, written by SULogMessage and closed by CloseLogMsg. Reminder
 * editing compares the controls with a snapshot from GetCurrentSettigs and a baseline from
 * saveReminderValues to enable or disable Save and Restore.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Library;
using System.Resources;
using System.IO;
using System.Threading;
using System.Drawing.Drawing2D;

namespace ScannerUtility
{
    /// <summary>
    /// Needs the hosting FormMain and the MsgDll instance at construction; most members read or
    /// write state on that form rather than keeping their own copy.
    /// </summary>
    public class UserControlMaintenance : UserControl
    {
        /// <summary>
        /// Set by cancelCamCalirbation after it sends the cancel packet; CalibrationComplete reads
        /// it to close the progress form instead of logging a pass, and ReceiveCaliFailed and
        /// cancelCameralCali clear it.
        /// </summary>
        public bool IsCancelCaliIssued
        {
            get { return _isCancelCaliIssued; }
            set { _isCancelCaliIssued = value; }
        }

        /// <summary>
        /// Recomputed on every read by comparing the controls with the loaded intervals and the
        /// check box snapshot; nothing is cached.
        /// </summary>
        public bool _IsMaintenanceRemindersChanged
        {
            get { return IsMaintenanceRemindersChanged(); }
        }


        /// <summary>
        /// The _IsCurrent... properties expose the check states captured by the last
        /// GetCurrentSettigs call, not the live check boxes. Only _IsCurrentOpticsChecked can be
        /// written, and writing it changes the snapshot that Restore and change detection use.
        /// </summary>
        public bool _IsCurrentSkmRollerChecked
        {
            get { return IsCurrentSkmRollerChecked; }
        }

        public bool _IsCurrentTransportRollerChecked
        {
            get { return IsCurrentTransportRollerChecked; }
        }

        public bool _IsCurrentOpticsChecked
        {
            get { return IsCurrentOpticsChecked; }
            set { IsCurrentOpticsChecked = value; }
        }

        public bool _IsCurrentReplaceSkimmerChecked
        {
            get { return IsCurrentReplaceSkimmerChecked; }
        }

        public bool _IsFrontInkChecked
        {
            get { return IsFrontInkChecked; }
        }

        public bool _IsBackInkChecked
        {
            get { return IsBackInkChecked; }
        }

        /// <summary>
        /// Camera selector compared with CamAssignID values; it decides which tables
        /// ReadCalibrationData requests and which camera CalibrateCamera and SaveCalibrationData
        /// address. CamCalibStart_Click may switch it to CM_BOTH.
        /// </summary>
        public byte WhichCamereType
        {
            get { return whichCamera; }
            set { whichCamera = value; }
        }

        /// <summary>
        /// Each Str property looks its text up through FormMain.StringValue on every read, so the
        /// result follows the current translation; the argument is a resource key, not the text
        /// shown. StrCancel uses the form's Closebutton text instead.
        /// </summary>
        public string StrFront
        {
            get { return _theFORM.StringValue("RB_Front"); }
        }
        public string StrBack
        {
            get { return _theFORM.StringValue("RB_Back"); }
        }
        public string StrBoth
        {
            get { return _theFORM.StringValue("RB_Both"); }
        }
        public string StrCancel
        {
            get { return _theFORM.Closebutton; }
        }

        public string StrStart
        {
            get { return _theFORM.StringValue("SB_Start"); }
        }
        public string StrCamCal
        {
            get { return _theFORM.StringValue("FH_CamCal"); }
        }

        public string StrLiftSkimmer
        {
            get { return _theFORM.StringValue("SM_LiftSkimer"); }
        }
        public string StrLiftSkimmer1
        {
            get { return _theFORM.StringValue("SM_LiftSkimer1"); }
        }
        public string StrClose
        {
            get { return _theFORM.StringValue("SB_Close"); }
        }


        public string StrCamCalStart
        {
            get { return _theFORM.StringValue("SM_CaIProgress"); }
        }

        public string StrCamCalStep
        {
            get { return _theFORM.StringValue("SM_CalStep"); }
        }
        public string StrCamCalStep1
        {
            get { return _theFORM.StringValue("SM_CalStep1"); }
        }

        public string StrCamtype
        {
            get { return _theFORM.StringValue("SL_Cameras"); }
        }

        public string StrNouCamcal
        {
            get { return _theFORM.StringValue("SM_NOU_CamCal"); }
        }

        public string StrCalComplete
        {
            get { return _theFORM.StringValue("SM_CalComplete"); }
        }

        public string StrCalCancel
        {
            get { return _theFORM.StringValue("SM_CalCancel"); }
        }

        public string StrCancelCal
        {
            get { return _theFORM.StringValue("SM_CancelCal"); }
        }

        public string StrConfirm
        {
            get { return _theFORM.StringValue("SM_Confirm"); }
        }

        public string StrCancelWait
        {
            get { return _theFORM.StringValue("SM_CalCancelProg"); }
        }

        public string StrCamCalFail
        {
            get { return _theFORM.StringValue("SM_CalFailed"); }
        }

        public string StrCamCalcancel
        {
            get { return _theFORM.StringValue("TT_CancelCamera"); }
        }

        public string StrCamCalClose
        {
            get { return _theFORM.StringValue("TT_CloseCamera"); }

        }

        public string StrCamSelect
        {
            get { return _theFORM.StringValue("ST_SelCam"); }
        }


        /// <summary>
        /// Resource keys in a fixed order; GetString turns a position into translated text, so the
        /// seven entries must stay aligned with the index values passed to GetString.
        /// </summary>
        public string[] CaliErrorString = {"SM_CalSucess","SM_WhtAreaSmall", "SM_GainFail","SM_GainHighh",
            "SM_UserInitCalCancel", "SM_NoOpCamera","SM_UnknownError"};

        /// <summary>
        /// The log stream is opened first, then the camera tables are requested from the scanner.
        /// The Save and Restore buttons start disabled, and GetCurrentSettigs records the controls
        /// as they are now as the Restore point before any reminder values arrive.
        /// </summary>
        public UserControlMaintenance(FormMain theFORM, MsgDll mDll)
        {
            InitializeComponent();
            _theFORM = theFORM;
            IsLogEnabledByCmdLine = theFORM.ScannerLogEnabled;
            theMsgDll = mDll;
            LogCalibrationResult();
            // currentCamType is static, so every instance writes it; whichCamera still holds its
            // default value here because the constructor has not assigned it.
            currentCamType = whichCamera;
            ReadCalibrationData();

            EnableDisableRestoreSaveButton(false);
            GetCurrentSettigs();

            //...Maintenance lables translations
            string textPart1, textPart2;
            textPart1 = _theFORM.StringValue("SL_OnTime");
            textPart2 = _theFORM.StringValue("SL_OnTime1");
            // FormatString gets both text halves and the label width; when its result contains no
            // line break the label is centered, otherwise its existing alignment stays. The two
            // page labels below follow the same pattern.
            int widthlabel = labelScannedHours.Width;
            string labelText = _theFORM.FormatString(textPart1, textPart2, widthlabel);
            if (!labelText.Contains("\n"))
            {
                labelScannedHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            labelScannedHours.Text = labelText;

            textPart1 = _theFORM.StringValue("SL_TotalPages");
            textPart2 = _theFORM.StringValue("SL_TotalPages1");
            widthlabel = labelPages.Width;
            labelText = _theFORM.FormatString(textPart1, textPart2, widthlabel);
            if (!labelText.Contains("\n"))
            {
                labelPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            labelPages.Text = labelText;

            textPart1 = _theFORM.StringValue("SL_ScannedPages");
            textPart2 = _theFORM.StringValue("SL_ScannedPages1");
            widthlabel = labelTotalScannedPages.Width;
            labelText = _theFORM.FormatString(textPart1, textPart2, widthlabel);
            if (!labelText.Contains("\n"))
            {
                labelTotalScannedPages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            labelTotalScannedPages.Text = labelText;

            labelMaintenance.Text = _theFORM.StringValue("SB_Maintenance");
            labelPageInterval.Text = _theFORM.StringValue("SL_PageInterval");
            groupBox2.Text = _theFORM.StringValue("SL_Configure");
            groupBox3.Text = _theFORM.StringValue("SL_Stats");
            checkBoxCleanSkimmerRollers.Text = _theFORM.StringValue("SL_CleanFeed");
            checkBoxCleanTransportRollers.Text = _theFORM.StringValue("SL_CleanTrsprt");
            checkBoxCleanOptics.Text = _theFORM.StringValue("SL_CleanOptics");
            checkBoxReplSkimmerRollers.Text = _theFORM.StringValue("SL_RepFeed");
            SaveMaintenanceConfigSave.Text = _theFORM.StringValue("SB_Save");
            buttonReminderRestore.Text = _theFORM.StringValue("SB_Restore");

            // Tool Tips Translations
            ToolTip theTooltip = new ToolTip();
            theTooltip.SetToolTip(SaveMaintenanceConfigSave, _theFORM.StringValue("TT_Save"));
            theTooltip.SetToolTip(buttonReminderRestore, _theFORM.StringValue("TT_Restore"));
            theTooltip.SetToolTip(numericUpDown1, _theFORM.StringValue("STR_FeedToolTip"));
            theTooltip.SetToolTip(numericUpDownCleanTransportInterval, _theFORM.StringValue("STR_TransportToolTip"));
            theTooltip.SetToolTip(numericUpDownCleanOpticsInterval, _theFORM.StringValue("STR_OpticsToolTip"));
            theTooltip.SetToolTip(numericUpDownReplaceSkimmerInterval, _theFORM.StringValue("STR_RollersToolTip"));
        }

        /// <summary>
        /// These values match the TableType argument of ValidateCamCalibTable: 0 after a file read,
        /// 1 for the table read from the scanner. The callers pass these members.
        /// </summary>
        private enum CalibTabelType
        {
            ExternalFile = 0,
            ScannerCalTable = 1

        }
        /// <summary>
        /// The bounds ValidateCamCalibTable checks against, excluding both ends.
        /// </summary>
        private enum CamCaliValidRange
        {
            Min = 160,
            Max = 896
        }

        private const int _iFULL = 240;     // State constants for bulk loader
        private const int _iYELLOW = 60;
        private const int _iRED = 30;
        private FormMain _theFORM;
        private MsgDll theMsgDll;
        private bool _isBothCameraCalSelected;
        /// <summary>
        /// Last sequence command sent; CameraCalibrationSeqCommand puts it in the third data byte.
        /// Values used here: 2 (at start and from CameraCalibrationCanceled), 0 (right after 2 at
        /// start) and 1 (from CameraCalibrationComplete).
        /// </summary>
        public int cameracommand = 0;
        public int cameracommand1 = 0;
        private int _cameracalstatusvalue = 0;
        private int _cameracalcounter = 0;
        private string ErrString;

        public System.Threading.Thread CaliProgressThread;
        private bool _isCalibrationCompleted = false;
        private bool _isCancelCaliIssued = false;
        private bool _cameraCaliCompleted = false;
        /// <summary>
        /// When true, ReadBBHCamCaliFile with a null path returns false at once if the default file
        /// is absent; CamCalibStart_Click sets it before each read.
        /// </summary>
        private bool DefaultCamCaliFile = false;
        /// <summary>
        /// Set by ReadBBHCamCaliFile whenever it has already shown or logged the outcome or the
        /// user cancelled the dialog; CamCalibStart_Click then stops without further prompts. Reset
        /// at each start.
        /// </summary>
        private bool sequenceEnded = false;
        private bool IsScannerCaliTableRead = false;
        private bool ExteralFileNotFound = false;
        private DateTime Starttime;
        private int PreviousValue = 0;
        /// <summary>
        /// True while the file being read is the second attempt after the scanner table was empty
        /// or invalid; ReadBBHCamCaliFile then appends the read-table hint and shows OK/Cancel.
        /// </summary>
        private bool isFallbackFileRead = false;
        /// <summary>
        /// Cleared at the start of each calibration and set by SaveCalibrationData once the save
        /// command has been sent.
        /// </summary>
        public static bool IsLogFileEnabled = false;
        public static bool IsLogFileEnabled1 = false;
        public static bool IsBothLineDataZero = false;

        /// <summary>
        /// Static copy of FormMain.ScannerLogEnabled, written by every constructor; the static
        /// logging methods test it before touching the stream, so with logging off they return at
        /// once.
        /// </summary>
        private static bool IsLogEnabledByCmdLine = false;

        //Log File ...
        static public FileInfo LogFile;
        /// <summary>
        /// Static writer shared by all instances. It is null when logging is off, when opening
        /// failed with UnauthorizedAccessException, or after CloseLogMsg; SULogMessage and
        /// CloseLogMsg then return without writing.
        /// </summary>
        static public StreamWriter StreamWrite;

        public bool IsCamCaliSaveCompletetd = false;

        /// <summary>
        /// Write-only forwarders into FormMain counters: TotalCaliLineSync sets TotalValidLsync and
        /// CurrentLineSyncIndex sets currentCamCaliLineIndex.
        /// </summary>
        public int TotalCaliLineSync
        {
            set
            {
                _theFORM.TotalValidLsync = value;
            }
        }

        public int CurrentLineSyncIndex
        {
            set
            {
                _theFORM.currentCamCaliLineIndex = value;
            }
        }
        /// <summary>
        /// Paper-loading dialog created anew at each calibration start; CameraCalibrationStart and
        /// CameraCalibrationCancelOne press its buttons, so a start must have happened first.
        /// </summary>
        private CalibrateReminder1 cr1;
        /// <summary>
        /// Progress form assigned in ProgressThread on CaliProgressThread, not on the UI thread;
        /// the members that call into it depend on that thread having created it.
        /// </summary>
        public CamCaliProgress.CaliProgressForm caliProg;

        /// <summary>
        /// Cleared by each CalibrateCamera call and set when CalibrationComplete reports a pass
        /// without a pending cancel.
        /// </summary>
        public bool SaveCalibrationDone = false;
        /// <summary>
        /// Read right after cr1.CalLoadPaper returns; calibration goes on only when it is true,
        /// otherwise the start handler sends command 2 and returns.
        /// </summary>
        public bool LoadPaperCancel = false;
        private byte whichCamera;
        /// <summary>
        /// Last values put into a CalibrateCamera packet; cancelCamCalirbation resends the line
        /// sync, WA flag and LUT from these fields with its own command and index.
        /// </summary>
        private byte calCmd;
        private byte calIndex;
        private byte LineSynchMSB;
        private byte LineSynchLSB;
        private byte GenerateWA;
        private byte LUTvalue;
        public bool IsLogFileEnabled2 = false;
        private string CameraType;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelMaintenance;
        public System.Windows.Forms.Timer timerTest;
        private System.Windows.Forms.ToolTip toolTipService;
        private System.Windows.Forms.OpenFileDialog openFileDialogBrowse;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDownReplaceSkimmerInterval;
        private System.Windows.Forms.Button buttonReminderRestore;
        private System.Windows.Forms.Button SaveMaintenanceConfigSave;
        private System.Windows.Forms.NumericUpDown numericUpDownCleanTransportInterval;
        public System.Windows.Forms.CheckBox checkBoxCleanSkimmerRollers;
        private System.Windows.Forms.NumericUpDown numericUpDownCleanOpticsInterval;
        public System.Windows.Forms.CheckBox checkBoxReplSkimmerRollers;
        public System.Windows.Forms.CheckBox checkBoxCleanTransportRollers;
        public System.Windows.Forms.CheckBox checkBoxCleanOptics;
        private System.Windows.Forms.PictureBox pictureBoxWrenchBlue;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelScannedPages;
        private System.Windows.Forms.PictureBox pictureBoxScannerStats;
        private System.Windows.Forms.Label labelPages;
        private System.Windows.Forms.Label labelTotalScannedPages;
        private System.Windows.Forms.Label labelScannedHours;
        private System.Windows.Forms.Label labelTotalHours;
        private System.Windows.Forms.Label labelPageInterval;
        private System.Windows.Forms.Label labelTotalPages;

        public bool CameraCaliCompleted
        {
            get { return _cameraCaliCompleted; }
            set { _cameraCaliCompleted = value; }
        }

        public bool IsBothCamSelected
        {
            get { return _isBothCameraCalSelected; }
            set { _isBothCameraCalSelected = value; }
        }

        public int CameraCalCounter
        {
            get { return _cameracalcounter; }
            set { _cameracalcounter = value; }
        }

        public int CameraCalStatusValue
        {
            get { return _cameracalstatusvalue; }
            set { _cameracalstatusvalue = value; }
        }

        public bool IsCalibrationCompleted
        {
            get { return _isCalibrationCompleted; }
            set { _isCalibrationCompleted = value; }
        }




        /// <summary>
        /// Joins a high and low byte into one 16-bit value: MSB 0x01 and LSB 0x2C give 0x012C,
        /// which is 300. LogCalTblReadData uses it for every two-byte field of a row.
        /// </summary>
        private UInt32 ConvertBigEndianToLittle(
            byte MSB,
            byte LSB)
        {
            return (UInt32)MSB << 8 | LSB;
        }

        private decimal ConvertToDecimal(
           byte msb,
           byte lsb)
        {
            return (Convert.ToDecimal(msb) + Convert.ToDecimal(lsb));
        }

        /// <summary>
        /// Clears the cancel flag so a later CalibrationComplete is not taken as a cancel, passes
        /// the error and camera type to the progress form, then resets the FormMain arrays and
        /// requests the scanner tables again.
        /// </summary>
        public void ReceiveCaliFailed(int error, byte type)
        {
            IsCancelCaliIssued = false;

            caliProg.CamCalibFailed(error, type);
            ReadCalibrationData();
        }

        /// <summary>
        /// Opens the static log for appending at LogDirectory plus \BBHCamCaliLog.txt, only when
        /// command-line logging is on. An UnauthorizedAccessException is kept in ErrString and
        /// leaves StreamWrite as it was, so with a null writer later log calls do nothing.
        /// </summary>
        private void LogCalibrationResult()
        {
            if (IsLogEnabledByCmdLine == false)
                return;

            string logDir = theMsgDll.LogDirectory;
            string filename = "\\BBHCamCaliLog.txt";
            LogFile = new FileInfo(logDir + filename);


            try
            {
                StreamWrite = LogFile.AppendText();
            }
            catch (UnauthorizedAccessException exc)
            {
                ErrString = exc.ToString(); // Do Nothing
            }

        }

        /// <summary>
        /// Flushes before writing, so each call pushes the previous call's text to the file while
        /// the new text stays buffered until the next call or CloseLogMsg. With newline false the
        /// next message continues the same line, as CalibrateCamera's row line and the following
        /// "Passed" do.
        /// </summary>
        static public void SULogMessage(string logmsg, bool newline)
        {
            if (IsLogEnabledByCmdLine == false || StreamWrite == null)
                return;

            StreamWrite.Flush();

            if (newline)
            {
                StreamWrite.WriteLine(logmsg);
            }
            else
            {
                StreamWrite.Write(logmsg);
            }
        }


        /// <summary>
        /// Loads the camera calibration table from a text file into the FormMain arrays. With a
        /// null path the user picks the file in a dialog. It returns true only if the header, rows
        /// and WA index all check out. On every false return that showed or logged an error,
        /// sequenceEnded is set so the caller ends the sequence without further prompts. When
        /// isFallbackFileRead is set, the file is the second attempt after the scanner table failed, and
        /// the messages add the read-table text and use OK/Cancel. The button pressed is not acted
        /// on.
        /// </summary>
        public bool ReadBBHCamCaliFile(string path)
        {
           // Starts from the default file in the application folder; a non-null path replaces it,
           // and a null path offers it as the suggested name in the dialog.
           string filePath = Application.StartupPath +
                 @"\BBHCamCalib.txt";
           
            if (path == null)
            {

                // Default initial folder for camera calibration exteral file;

                filePath = Application.StartupPath +
                                                    @"\BBHCamCalib.txt";
                openFileDialogBrowse.FileName = filePath;

                // If the default file is absent, this returns false without setting sequenceEnded. The
                // caller takes that as "no file" and falls back to the table already read from the
                // scanner. A cancelled dialog instead sets sequenceEnded, so the caller stops.
                if (!File.Exists(filePath) && DefaultCamCaliFile == true)
                {
                    return false;
                }

                if (openFileDialogBrowse.ShowDialog() == DialogResult.OK)
                {
                    filePath = openFileDialogBrowse.FileName;
                }
                else
                {
                    sequenceEnded = true;
                    return false;
                }
            }
            else // user selected a file 
            { filePath = path; }

            // read the configuration file 
            byte[] bytes = new byte[2];

            Int32 length = 0;

            // Every exit below closes the reader by hand: after a bad header, inside the catch,
            // and after the rows are read.
            StreamReader inputStream = File.OpenText(filePath);
            string inputLine = inputStream.ReadLine();

            // The first line must be exactly this text, with no leading or trailing characters. An
            // empty file has no first line and is rejected the same way.
            if (inputLine != "BBH_Camera_Calibration")
            {
                inputStream.Close();
                msgText = _theFORM.StringValue("SM_InvalidFormat") + ".";
                msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
                msgHint = _theFORM.StringValue("SM_ReadCalTbl");


                if (isFallbackFileRead == false)
                {
                    SULogMessage("Not a Valid File Format To Perform a Camera Calibration.", true);

                    if (MessageBox.Show(this, msgText,
                       msgCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning) ==
                        DialogResult.Cancel)
                    {

                    }
                }
                else
                {
                    msgText = msgText + ";" + msgHint;
                    if (MessageBox.Show(this, msgText,
                      msgCaption,
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Warning) ==
                       DialogResult.Cancel)
                    {


                    }
                }


                SULogMessage("Not a Valid File Format To Perform a Camera Calibration.", true);

                CloseLogMsg();

                sequenceEnded = true;
                return false;
            }




            // Counters are reset before parsing; the rows read below count TotalValidLsync up
            // again and overwrite the FormMain arrays row by row.
            _theFORM.TotalValidLsync = 0;
            CurrentLineSyncIndex = 1;
            inputLine = inputStream.ReadLine();

            string lutText;
            string tokenString;
            byte index = 0;
            int i;

            try
            {
                // ReadLine returns null at end of file, so a file that ends early throws here or
                // at string.Copy below and lands in the catch, as do short lines (Substring) and
                // non-numeric text (Convert.ToByte).
                length = inputLine.Length;

                // Convert.ToByte parses the two characters as a decimal number, so "03" gives WA
                // index 3; it must later be below the number of valid rows.
                tokenString = inputLine.Substring(8, 2);

                index = Convert.ToByte(tokenString);

                inputLine = inputStream.ReadLine();

                // Reads at most 8 rows, the same 8 slots ValidateCamCalibTable and
                // CallReadCalibrationData use. A table without a zero terminator must supply all 8
                // rows, since a missing row reaches the catch.
                for (i = 0; i < 8; i++)
                {
                    lutText = string.Copy(inputLine);

                    lutText = lutText.Substring(13, 2);
                    _theFORM.CamClibLUTArrary[i] = Convert.ToByte(lutText);


                    tokenString = inputLine.Substring(8, 4);

                    // The four characters become bytes through HexEncoding.GetBytes; bytes[0] is
                    // stored as the row's MSB and bytes[1] as its LSB.
                    bytes = Library.HexEncoding.GetBytes(tokenString, out length);

                    // A zero line sync pair marks the end of the table. Setting i to 7 makes the
                    // loop's i++ end it. The zero pair is stored like this row's LUT byte, so rows
                    // left from an earlier table are not taken as part of this one, but
                    // TotalValidLsync is not counted for it.
                    if (bytes[0] == 0 && bytes[1] == 0)
                    {
                        _theFORM.LsyncMSBDataArray[i] = 0;
                        _theFORM.LsyncLSBDataArray[i] = 0;
                        i = 7;
                    }
                    else
                    {
                        _theFORM.LsyncMSBDataArray[i] = bytes[0];
                        _theFORM.LsyncLSBDataArray[i] = bytes[1];
                        // Only nonzero rows are counted, so for rows 200, 300, 0 the count ends at
                        // 2.
                        _theFORM.TotalValidLsync++;
                    }

                    // After the last row this reads one more line; its value is not used, so a
                    // null there does no harm.
                    inputLine = inputStream.ReadLine();
                }
                inputStream.Close();
            }
            catch (Exception exc)
            {
                inputStream.Close();
                ErrString = exc.ToString();

                msgText = _theFORM.StringValue("SM_InvalidFormat") + ".";
                msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
                msgHint = _theFORM.StringValue("SM_ReadCalTbl");

                if (!isFallbackFileRead)
                {
                    if (MessageBox.Show(this, msgText,
                       msgCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning) ==
                        DialogResult.Cancel)
                    {

                    }
                }
                else
                {
                    msgText = msgText + ";" + msgHint;

                    if (MessageBox.Show(this, msgText,
                      msgCaption,
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Warning) ==
                       DialogResult.Cancel)
                    {


                    }
                }



                SULogMessage("Not a Valid File Format To Perform a Camera Calibration", true);
                CloseLogMsg();

                sequenceEnded = true;
                return false;
            }

            // check for invalid table like values all are 0
            if (ValidateCamCalibTable((int)CalibTabelType.ExternalFile) == false)
            {
                // The rows are stored but fail the range or order check; for rows 300 then 250 the
                // second is not above the first. The message is shown and the sequence ends.
                msgText = _theFORM.StringValue("SM_InvalidData");
                msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
                msgHint =  _theFORM.StringValue("SM_ReadCalTbl");

                if (!isFallbackFileRead)
                {
                    SULogMessage( msgText,true);
                    if (MessageBox.Show(this, msgText + ".",
                      msgCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning) ==
                        DialogResult.Cancel)
                    {

                    }
                   

                }
                else
                {
                    msgText = msgText + ";" + msgHint;
                    if (MessageBox.Show(this, msgText,
                      msgCaption,
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Warning) ==
                       DialogResult.Cancel)
                    {


                    }
                }

                SULogMessage("Not a Valid File Format To Perform a Camera Calibration", true);
                CloseLogMsg();

                sequenceEnded = true;
                return false;
            }
            // Check if the WAIndex matches 

            if (_theFORM.TotalValidLsync <= index)
            {
                // The WA index must name one of the counted rows: with 3 valid rows, indexes 0 to
                // 2 pass and 3 fails. A table whose first row is zero always fails here, because 0
                // <= index for any index.
                msgText = _theFORM.StringValue("SM_InvalidWaIndex");
                msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
                msgHint = _theFORM.StringValue("SM_ReadCalTbl");
                // Only the first 16 characters of the translated message are shown.
                string str = msgText.Substring(0, 16);

                if (!isFallbackFileRead)
                {
                    if (MessageBox.Show(this, str+ ".",
                       msgCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning) ==
                        DialogResult.Cancel)
                    {

                    }
                }
                else
                {
                    str =
                    str + ";" + msgHint;

                    if (MessageBox.Show(this, str,
                     msgCaption,
                      MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Warning) ==
                      DialogResult.Cancel)
                    {


                    }
                }

                SULogMessage(string.Format("Invalid WA Index Found  WA={0} Total Valid Line={1}", index, _theFORM.TotalValidLsync), true);
                CloseLogMsg();

                sequenceEnded = true; return false;
            }

            // Stored only after every check passed; CamCalibStart_Click passes it to
            // CalibrateCamera, which flags the matching row.
            _theFORM.CamCalibWAIndex = index;
            return true;

        }
        private delegate void DisplayScannStatDel();

        /// <summary>
        /// Re-invokes itself on the UI thread when called from another thread. TotalScannedHours is
        /// split by 60 into hours and remainder, so 125 shows as "2:05"; page counts use N0, which
        /// adds the culture's group separators.
        /// </summary>
        public void DisplayScannerStats()
        {
            //switch to right thread - GUI thread
            if (InvokeRequired)
            {
                DisplayScannStatDel lit = new DisplayScannStatDel(DisplayScannerStats);
                Invoke(lit, new object[] { });
            }
            else
            {
                int hrs = (int)(_theFORM.TotalScannedHours / 60);
                int min = (int)(_theFORM.TotalScannedHours % 60);
                labelTotalHours.Text = hrs.ToString("N0") + ":" + min.ToString("D2");
                labelScannedPages.Text = _theFORM.TotalScannedPages.ToString("N0");
                labelTotalPages.Text = _theFORM.TotalPages.ToString("N0");

            }
        }


        /// <summary>
        /// Walks the 8 rows in the FormMain arrays and resets CurrentLineSyncIndex to 1. For the
        /// scanner table it first rejects a WA index that is not below TotalValidLsync. A zero row
        /// stops the walk with true, so rows 200, 300, 0 pass and an all-zero table passes too; any
        /// other row failing the range or order test returns false.
        /// </summary>
        private bool ValidateCamCalibTable(int TableType)
        {
            PreviousValue = 0;

            CurrentLineSyncIndex = 1;

            if (TableType == (int)CalibTabelType.ScannerCalTable && _theFORM.CamCalibWAIndex >= _theFORM.TotalValidLsync)
            {
                PreviousValue = 0;
                return false;
            }

            for (int i = 0; i < 8; i++)
            {
                int value = _theFORM.LsyncLSBDataArray[i] + _theFORM.LsyncMSBDataArray[i] * 256;

                // A row is valid only if its line sync lies strictly between 160 and 896 and is
                // strictly greater than the row before it. Both bounds are excluded, so 160 and
                // 896 are rejected. The value is built as MSB * 256 + LSB; for example MSB 0x01
                // and LSB 0x2C give 300. The bounds are the CamCaliValidRange members.
                if (value > (int)CamCaliValidRange.Min && value < (int)CamCaliValidRange.Max
                    && value > PreviousValue)
                {
                    PreviousValue = value;
                    continue;
                }
                else
                {
                    // Reached only by a row that failed the test; if both bytes are zero it is the
                    // terminator, and the rows before it count as valid.
                    if (_theFORM.LsyncLSBDataArray[i] ==
                        _theFORM.LsyncMSBDataArray[i] &&
                        _theFORM.LsyncLSBDataArray[i] == 0)
                    { return true; }

                    PreviousValue = 0;
                    value = 0;


                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Ends a calibration from outside: clears the in-progress flag, sends sequence command 1
        /// and resets the camera reminders on FormMain.
        /// </summary>
        public void camClibFinish()
        {
            _theFORM.CalinProgress = false;
            CameraCalibrationComplete();
            _theFORM.ResetCameraReminders();
        }


        /// <summary>
        /// Starts calibration without a button click by setting the form's state first and calling
        /// the start handler directly; the handler does not use its arguments.
        /// </summary>
        public void camClibStart()
        {
            _theFORM.CameraCalState = (int)FormMain.CalControlStates.KCalBackPapersFeedingNeeded;

            CamCalibStart_Click(null, null);
        }

        #region Camera calibration

        /// <summary>
        /// Drives a whole start: reopen the log if needed, reset per-run flags, load a table,
        /// confirm the camera choice, send sequence commands 2 then 0, ask for paper, start the
        /// progress thread and send row 0. No packet is sent by this handler before the sequence
        /// commands, so every earlier return leaves the scanner untouched.
        /// </summary>
        private void CamCalibStart_Click(object sender, EventArgs e)
        {
            if (StreamWrite == null)
                LogCalibrationResult();

            

            CameraCalCounter = 0;
            ExteralFileNotFound = false;
            sequenceEnded = false;
            isFallbackFileRead = false;
            IsLogFileEnabled = false;
            DefaultCamCaliFile = true;

            string str = null;

            // The run's heading line in the log: host, user, controller ID and start time.
            str = string.Format("Host Name = {0}\tUser Name = {1}\tSCID = {2}\tTime = {3}",
                                Environment.MachineName, Environment.UserName, _theFORM.theScannerDetailDialog.ControllerID,
                       DateTime.Now.ToString());

            SULogMessage(str, true);




            // sequenceEnded true means the flow was already ended, by a cancel or a reported error.
            // false with no table means the scanner table has to be used or replaced.
            if (ReadBBHCamCaliFile(null) == false)
            {
                if (sequenceEnded == true)//done
                {

                    return;
                }


                // Reached only when the default file is absent, the single false return that
                // leaves sequenceEnded clear; the table from ReadCalibrationData is used instead
                // if it is valid.
                msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
                msgHint = _theFORM.StringValue("SM_ReadExtFile");
                msgText = _theFORM.StringValue("Sm_CalLoad");
                // The scanner table is empty: the user may cancel or browse for a file. If the
                // browse dialog is cancelled, TotalValidLsync is still 0 and the count check after
                // this block ends the start.
                if (_theFORM.TotalValidLsync == 0)
                {
                    DialogResult result = MessageBox.Show(this, msgText + "-" + msgHint,
                       msgCaption,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning);

                    SULogMessage("Unable to Load Calibration Table from the Scanner.", true);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }

                    isFallbackFileRead = true;

                    if (openFileDialogBrowse.ShowDialog() == DialogResult.OK)
                    {
                        DefaultCamCaliFile = true;

                        // With a non-null path every false return sets sequenceEnded, so this test
                        // ends on any read failure; on success the file's table is used.
                        if (ReadBBHCamCaliFile(openFileDialogBrowse.FileName) == false
                            && sequenceEnded == true)
                        {


                            return;
                        }

                    }


                }
                else if (ValidateCamCalibTable((int)CalibTabelType.ScannerCalTable) == false) //from machine table with wa index wrong
                {
                    // The scanner table exists but fails validation. TotalValidLsync is zeroed
                    // before browsing, so a cancelled browse also ends at the count check below
                    // instead of calibrating with the rejected table.
                    msgText = _theFORM.StringValue("SM_InvalidDataCalTbl");
                    msgText = msgText + ";" + msgHint;

                    DialogResult result = MessageBox.Show(this, msgText,
                      msgCaption,
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Warning);

                    SULogMessage("Invalid Data Found in Scanner Calibration Table.", true);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    _theFORM.TotalValidLsync = 0;

                    isFallbackFileRead = true;
                    if (openFileDialogBrowse.ShowDialog() == DialogResult.OK)
                    {
                        DefaultCamCaliFile = true;

                        if (ReadBBHCamCaliFile(openFileDialogBrowse.FileName) == false
                            && sequenceEnded == true)
                        {

                            return;
                        }
                    }



                }



            }
            else
            {

                // A loaded file always calibrates both cameras: the user is asked to switch, and
                // Cancel ends the start. The scanner-table path keeps the current selection.
                if (whichCamera != (byte)CamAssignID.CM_BOTH)
                {
                    msgText = _theFORM.StringValue("SM_CalBoth");
                    msgCaption = _theFORM.StringValue("FH_CamCal");

                    if (MessageBox.Show(msgText,
                     msgCaption,
                     MessageBoxButtons.OKCancel,
                     MessageBoxIcon.Asterisk) ==
                     DialogResult.Cancel)
                    {
                        return;
                    }

                    whichCamera = (int)CamAssignID.CM_BOTH;

                }
            }

          

            // Catches every path that left no usable rows, including a cancelled browse.
            if (_theFORM.TotalValidLsync <= 0)
                return;


            // Command 2 and then 0 are sent before paper loading; 2 is also what
            // CameraCalibrationCanceled sends.
            cameracommand = 2;
            CameraCalibrationSeqCommand(cameracommand);

            cameracommand = 0;
            CameraCalibrationSeqCommand(cameracommand);

            // CalLoadPaper is called synchronously and LoadPaperCancel is read right after it;
            // when it is false, command 2 is sent again and nothing else starts.
            cr1 = new CalibrateReminder1(this);
            cr1.CalLoadPaper();

            if (LoadPaperCancel == false)
            {
                cameracommand = 2;
                CameraCalibrationSeqCommand(cameracommand);
                return;
            }

            // Any earlier progress thread is stopped before a new one shows the progress form, and
            // the form's static strToDisplay is cleared before that thread starts.
            _theFORM.CalinProgress = true;
            StoptheCalibrationThread();
            CaliProgressThread = new Thread(new ThreadStart(ProgressThread));
            CamCaliProgress.CaliProgressForm.strToDisplay = null;
            CaliProgressThread.Start();
            Starttime = DateTime.Now;
            string startTimeText = Starttime.ToString();
            string serialText = null;

            // CameraType and the serial numbers go into the log line; for both cameras the two
            // serials are tab-separated.
            switch (whichCamera)
            {
                case (int)CamAssignID.CM_FRONT:
                    CameraType = _theFORM.StringValue("RB_Front");
                    serialText = CameraType + " Camera S/N = " + _theFORM.theScannerDetailDialog.CameraFrontSerial;
                    break;


                case (int)CamAssignID.CM_BACK:
                    CameraType = _theFORM.StringValue("RB_Back");
                    serialText = CameraType + " Camera S/N = " + _theFORM.theScannerDetailDialog.CameraBackSerial;
                    break;


                case (int)CamAssignID.CM_BOTH:
                    CameraType = _theFORM.StringValue("RB_Both");
                    serialText = " \tFront Camera S/N= " + _theFORM.theScannerDetailDialog.CameraFrontSerial;
                    serialText = serialText + " \tBack Camera S/N = " + _theFORM.theScannerDetailDialog.CameraBackSerial;
                    break;
            }
            str = string.Format("{0} Camera Calibration:\t{1}", CameraType, serialText);
            SULogMessage(str, true);
            SULogMessage("Calibration Start: ", false);
            SULogMessage(startTimeText, true);

            //Start camera calibration
            CalibrateCamera(whichCamera,   //camera
                            0,  //index
                           _theFORM.LsyncMSBDataArray[0],//LineSyncMSB
                           _theFORM.LsyncLSBDataArray[0],//lineSyncLSB
                           _theFORM.CamClibLUTArrary[0], //LUT;
                           _theFORM.CamCalibWAIndex); // wa index


            // Tabs are disabled after row 0 is sent; CloseButtonCamCali enables them again.
            _theFORM.DisabledTabs();
        }



        /// <summary>
        /// These three methods press dialog buttons from code: start on the paper dialog, cancel on
        /// the progress form, cancel on the paper dialog. The cancel ones skip a disposed form; cr1
        /// and caliProg must already exist.
        /// </summary>
        public void CameraCalibrationStart()
        {
            cr1.buttonStart_Click(null, null);
        }

        public void CameraCalibrationCancelTwo()
        {
            if (caliProg.IsDisposed == false)
            {
                caliProg.buttonCancelProgressBar_Click(null, null);
            }
        }

        public void CameraCalibrationCancelOne()
        {
            if (cr1.IsDisposed == false)
            {
                cr1.buttonCancel_Click(null, null);
            }
        }

        public void CameraCalibrationComplete()
        {
            cameracommand = 1;
            CameraCalibrationSeqCommand(cameracommand);
        }

        public void CameraCalibrationCanceled()
        {
            cameracommand = 2;

            CameraCalibrationSeqCommand(cameracommand);
        }
        /// <summary>
        /// Packet to the machine controller: destination 1, sub-command 1, then the sequence
        /// command, for example {1, 1, 2} for command 2. The int is cast to byte, so only 0 to 255
        /// arrive unchanged.
        /// </summary>
        public void CameraCalibrationSeqCommand(int sequenceCommand)
        {
            byte[] dataBytes;
            byte destination = 01;
            byte subCommand = 01;

            dataBytes = new byte[3];
            dataBytes[0] = destination;
            dataBytes[1] = subCommand;
            dataBytes[2] = (byte)sequenceCommand;
            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.CAMERA_CAL,
                                      dataBytes);
        }
        /// <summary>
        /// Ends a running progress thread and drops the reference; any exception from the abort is
        /// kept in ErrString. A finished thread keeps its reference until CamCalibStart_Click
        /// replaces it.
        /// </summary>
        public void StoptheCalibrationThread()
        {
            if (CaliProgressThread != null)
            {
                if (CaliProgressThread.IsAlive)
                {
                    try
                    {
                        CaliProgressThread.Abort();
                    }

                    catch (Exception exc)
                    {
                        ErrString = exc.ToString(); // Do Nothing
                    }
                    finally
                    {
                        CaliProgressThread = null;
                    }
                }
            }
        }

/// <summary>
/// Runs on CaliProgressThread: builds the progress form with the row count, shows it modally on
/// this thread and, once the dialog closes, sets the form's state to KCalStop.
/// </summary>
public void ProgressThread()
{
caliProg = new CamCaliProgress.CaliProgressForm(_theFORM.TotalValidLsync,this);
caliProg.TopMost = true;
_theFORM.DisabledTabs();
caliProg.ShowDialog();
_theFORM.CameraCalState = (int)FormMain.CalControlStates.KCalStop;
}

public string GetString(int errorIndex)
                {
        // errorIndex indexes CaliErrorString and must be 0..6.
        return _theFORM.StringValue(CaliErrorString[errorIndex]);

        }


        /// <summary>
        /// Sends one 21-byte packet for each unused row from TotalValidLsync up to 7; with 5 valid
        /// rows, rows 5, 6 and 7 are sent. Each carries the row index in byte 3, zeros in bytes 4
        /// to 7 and 0x20 in the odd bytes 9 to 19, while the even bytes 8 to 20 stay 0 from
        /// allocation. The array is reused, and only byte 3 changes between packets.
        /// </summary>
        private void ClearCalibTable()
        {
            byte[] dataBytes = new byte[21];

            for (int i = _theFORM.TotalValidLsync; i < 8; i++)
            {
                dataBytes[0] = 3; //scannerSource;//source
                dataBytes[1] = 1;//command
                dataBytes[2] = 18; //size
                dataBytes[3] = (byte)i;//index subcmd
                dataBytes[4] = 0;
                dataBytes[5] = 0;
                dataBytes[6] = 0;
                dataBytes[7] = 0;
                dataBytes[9] = 0x20;//comparator
                dataBytes[11] = 0x20;
                dataBytes[13] = 0x20;
                dataBytes[15] = 0x20;
                dataBytes[17] = 0x20;
                dataBytes[19] = 0x20;
                theMsgDll.SendPacket(SOURCE_DEST.eCGA, PROTOCOL.ePush_CMD,
                              2, dataBytes);

            }
        }

        /// <summary>
        /// Clears the unused rows first, then sends the save command addressed by whichCamera, so
        /// the clear packets go out ahead of the save. IsLogFileEnabled is set after sending.
        /// </summary>
        public void SaveCalibrationData()
        {
            byte subcmd = 0;

            byte cmID = (byte)CmdId_Scanner.SAVE_LINE_SYNCH_LUT_GAIN_2_FLASH;
            byte size = 3;

            ClearCalibTable();

            byte[] dataBytes = new byte[size];
            dataBytes[0] = whichCamera;
            dataBytes[1] = cmID;
            dataBytes[2] = subcmd;

            theMsgDll.SendPacket(SOURCE_DEST.eCGA,
                                 PROTOCOL.ePush_CMD,
                                 cmID,
                                 dataBytes);

            IsLogFileEnabled = true;



        }
        private delegate void ProcessStatus();
        /// <summary>
        /// Marshals with Invoke, so a calling thread waits until this has run on the UI thread. A
        /// pending cancel closes the progress form and clears the flag; otherwise "Passed" ends the
        /// row's log line, SaveCalibrationDone is set and the progress form's timer handler is
        /// called to update it.
        /// </summary>
        public void CalibrationComplete()
        {
            if (InvokeRequired)
            {
                ProcessStatus p = new ProcessStatus(CalibrationComplete);
                Invoke(p, new object[] { });
                return;
            }
            if (IsCancelCaliIssued == true)
            {
                //Calibration is cancelled
                caliProg.closeCalibration();
                IsCancelCaliIssued = false;
            }
            else
            {
               

                SULogMessage("Passed", true);

                SaveCalibrationDone = true;
                //update the UI
                caliProg.timer2_Elapsed(null, null);
            }



        }
        /// <summary>
        /// Stores the row values in fields, then sends a packet only when index is below
        /// TotalValidLsync; a larger index sends and logs nothing. GenerateWA is 1 only for the row
        /// whose index equals WAIndex: with WA index 2, row 2 carries 1 and the others 0.
        /// SaveCalibrationDone is cleared even when nothing is sent.
        /// </summary>
        public void CalibrateCamera(byte camera, byte index, byte msb, byte lsb, byte LUT, byte WAIndex)
        {
            calCmd = (byte)CmdId_Scanner.CAMERA_CALI;
            calIndex = index;
            LineSynchMSB = msb;
            LineSynchLSB = lsb;
            LUTvalue = LUT;
            GenerateWA = 0;
            SaveCalibrationDone = false;

            if (WAIndex == index)
            {
                GenerateWA = 1;
            }

            if (calIndex < _theFORM.TotalValidLsync)
            {
                // Line sync rebuilt as MSB * 256 + LSB for the log; MSB 1 and LSB 44 give 300.
                int LineSynchValue = (LineSynchLSB + LineSynchMSB * 256);

                byte[] dataBytes;
                string str;

                //Send CameraCalibrate message [ 0=Front, 1=Back; 1; index; msb; lsb ; generatewa;lut ]
                dataBytes = new byte[7] { camera, calCmd, calIndex, LineSynchMSB, LineSynchLSB, GenerateWA, LUTvalue };
                theMsgDll.SendPacket(SOURCE_DEST.eCGA,
                                          PROTOCOL.ePush_CMD,
                                          (byte)CmdId_ScannerToController.CAMERA_CALI_RESP,
                                          dataBytes);

                str = string.Format("Index = {0}\tLsync = {1}\tLUT = {2}\tWAindex = {3}\t", calIndex, LineSynchValue, LUTvalue, GenerateWA);

                // No newline: the result written later, such as "Passed", finishes this line.
                SULogMessage(str, false);

            }
        }

        private void button1CancelCamCali_Click(object sender, EventArgs e)
        {
            cancelCameralCali();
        }

        /// <summary>
        /// Same packet layout as CalibrateCamera but with command 0 and index 1, reusing the last
        /// line sync, WA flag and LUT. It sets IsCancelCaliIssued so the next CalibrationComplete
        /// closes the progress form instead of reporting a pass, and clears CalinProgress.
        /// </summary>
        public void cancelCamCalirbation()
        {
            calIndex = 1;
            calCmd = 0;

            byte[] dataBytes;
            dataBytes = new byte[7] { whichCamera, calCmd, calIndex, LineSynchMSB, LineSynchLSB, GenerateWA, LUTvalue };
            theMsgDll.SendPacket(SOURCE_DEST.eCGA,
                                      PROTOCOL.ePush_CMD,
                                     (byte)CmdId_ScannerToController.CAMERA_CALI_RESP,
                                      dataBytes);
           
            IsCancelCaliIssued = true;
            _theFORM.CalinProgress = false;
        }

        /// <summary>
        /// Logs the cancel banner, closes the progress form and clears both flags; no packet is
        /// sent here.
        /// </summary>
        public void cancelCameralCali()
        {
            SULogMessage("****** Camera Calibration Cancelled *******", true);

            caliProg.closeCalibration();
            CameraCaliCompleted = false;
            IsCancelCaliIssued = false;
        }
        private void EnabledtheMainTabs()
        {
            _theFORM.EnabledTabs();
        }

        /// <summary>
        /// Runs on the UI thread: marks calibration complete, clears the save flag, re-enables the
        /// main tabs and clears CalinProgress.
        /// </summary>
        public void CloseButtonCamCali()
        {

            if (InvokeRequired == true)
            {
                ProcessStatus p = new ProcessStatus(CloseButtonCamCali);
                Invoke(p, new object[] { });
                return;
            }

            CameraCaliCompleted = true;
            IsCamCaliSaveCompletetd = false;
            // Enable MainTabs
            EnabledtheMainTabs();
            _theFORM.CalinProgress = false;
        }

        /// <summary>
        /// True only when the progress form exists and is visible, so false before the first
        /// calibration.
        /// </summary>
        public bool IsCaliProgressBarOn()
        {

            if (caliProg != null)
            {
                if (caliProg.Visible == true)
                    return true;
            }



            return false;
        }
        #endregion

        private bool compareDataBytes(byte[] received, byte[] sent)
        {
            for (int i = 0; i < received.Length; i++)
            {
                if (received[i] == 0x7E)
                {
                    byte[] temp = new byte[received[i + 4] - 3];

                    Array.Copy(received, i + 8, temp, 0, temp.Length);

                    for (int j = 0; j < temp.Length; j++)
                    {
                        if (temp[j] != sent[j]) return false;
                    }

                    i += 4 + received[i + 4];
                }
            }

            return true;
        }

        /// <summary>
        /// Zeroes the valid-row count and gives FormMain new arrays of MAXLSYNCVALUE bytes, so old
        /// rows are gone before any reply arrives. It then requests the selected camera's table, or
        /// front then back for any selection other than front or back. The static
        /// IsBothLineDataZero is set true first.
        /// </summary>
        public void ReadCalibrationData()
        {
            IsBothLineDataZero = true;
            byte cameratype;


            _theFORM.TotalValidLsync = 0;
            int total = FormMain.MAXLSYNCVALUE;

            _theFORM.LsyncMSBDataArray = new byte[total];
            _theFORM.LsyncLSBDataArray = new byte[total];
            _theFORM.CamClibLUTArrary = new byte[total];

            if (whichCamera == (int)CamAssignID.CM_BACK)
            {
                CameraType = _theFORM.StringValue("RB_Back");
                cameratype = (int)CamAssignID.CM_BACK;
                CallReadCalibrationData(cameratype);
            }
            else if (whichCamera == (int)CamAssignID.CM_FRONT)
            {
                CameraType = _theFORM.StringValue("RB_Front");
                cameratype = (int)CamAssignID.CM_FRONT;
                CallReadCalibrationData(cameratype);
            }
            else
            {
                CameraType = _theFORM.StringValue("RB_Both");
                cameratype = (int)CamAssignID.CM_FRONT;
                CallReadCalibrationData(cameratype);
                cameratype =(int)CamAssignID.CM_BACK;
                CallReadCalibrationData(cameratype);
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name. Sends eight requests, rows 0 to 7, each
        /// as {camera, 1, row}.
        /// </summary>
        private void CallReadCalibrationData(
            byte whichCamera)
        {
            byte[] dataBytes = new byte[3];

            dataBytes[0] = whichCamera;
            dataBytes[1] = 1;

            for (int i = 0; i < 8; i++)
            {
                dataBytes[2] = (byte)i;

                theMsgDll.SendPacket(SOURCE_DEST.eCGA,
                 PROTOCOL.eStandard,
                (byte)CmdId_ScannerToController.CAMERA_CALI_REQUEST_RSP,
                 dataBytes);
            }
        }

        /// <summary>
        /// Requests a single row of the given table; when both cameras are selected it asks the
        /// front camera.
        /// </summary>
        private void ReadCalibrationData(byte CalDataTable, int index)
        {
            byte[] dataBytes = new byte[3];

            if (whichCamera == (int)CamAssignID.CM_BOTH)
            { dataBytes[0] = (int)CamAssignID.CM_FRONT; }
            else
            {
                dataBytes[0] = whichCamera;
            }

            dataBytes[1] = CalDataTable;
            dataBytes[2] = (byte)index;

            theMsgDll.SendPacket(SOURCE_DEST.eCGA,
             PROTOCOL.eStandard,
            (byte)CmdId_ScannerToController.CAMERA_CALI_REQUEST_RSP,
             dataBytes);
        }

        /// <summary>
        /// Writes one table row to the log. Byte 0 is the camera, byte 2 the row index and byte 20
        /// the LUT column; bytes 4 to 19 give eight 16-bit values. The six offsets at bytes 21 to
        /// 32 are decoded only when the array has more than 32 bytes, otherwise they log as 0. Row
        /// 0 of each camera writes a heading first, and row 7 of the back camera closes the log.
        /// </summary>
        public void LogCalTblReadData(byte[] dataBytes)
        {
            byte wa = 0;

            if (dataBytes[2] == dataBytes[3])//since front udb value for W.A. is 0, we compare with the line sync value
            {
                wa = 0x01;
            }

            //data
            UInt32[] data = new UInt32[14];

            //bytes are from 
            //byte 4 to 5,
            //byte 6 to 7, 
            //byte 8 to 9, 
            //byte 10 to 11, 
            //byte 12 to13, 
            //byte 14 to 15,
            //byte 16 to 17,
            //byte 18 to 19,
            //byte 20 single byte, 
            //byte 21 to 22, 
            //byte 23 to 24,
            //byte 25 to 26, 
            //byte 27 to 28, 
            //byte 29 to 30, 
            //byte 31 to 32 
            data[0] = ConvertBigEndianToLittle(dataBytes[4], dataBytes[5]);//Roddblk 
            data[1] = ConvertBigEndianToLittle(dataBytes[6], dataBytes[7]);//Reveblk
            data[2] = ConvertBigEndianToLittle(dataBytes[8], dataBytes[9]);//Goddblk
            data[3] = ConvertBigEndianToLittle(dataBytes[10], dataBytes[11]);//Geveblk
            data[4] = ConvertBigEndianToLittle(dataBytes[12], dataBytes[13]);//Boddblk
            data[5] = ConvertBigEndianToLittle(dataBytes[14], dataBytes[15]);//Beveblk
            data[6] = ConvertBigEndianToLittle(dataBytes[16], dataBytes[17]);//OffsetOdd
            data[7] = ConvertBigEndianToLittle(dataBytes[18], dataBytes[19]);//Offseteve

            string str = null;
            if (dataBytes.Length > 32)
            {
                data[8] = ConvertBigEndianToLittle(dataBytes[21], dataBytes[22]);//offset-blk-Rodd
                data[9] = ConvertBigEndianToLittle(dataBytes[23], dataBytes[24]);//offset-blk-Reve
                data[10] = ConvertBigEndianToLittle(dataBytes[25], dataBytes[26]);//offset-blk-Godd
                data[11] = ConvertBigEndianToLittle(dataBytes[27], dataBytes[28]);//offset-blk-Geve
                data[12] = ConvertBigEndianToLittle(dataBytes[29], dataBytes[30]);//offset-blk-Bodd
                data[13] = ConvertBigEndianToLittle(dataBytes[31], dataBytes[32]);//offset-blk-Beve
            }

            if (dataBytes[0] == (byte)CamAssignID.CM_FRONT && dataBytes[2] == 0)//print the header
            {
                SULogMessage("Front Calibration table saved to flash... ", true);
                str = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t{16}",
                  "Index", "WAindex", "Lsync", "LED", "ROdd", "REvn", "GOdd", "GEvn", "BlOdd", "BlEvn", "LUT", "Blkoffset ROdd", "REvn", "GOdd", "GEvn", "BlOdd", "BlEvn");
                SULogMessage(str, true);
            }

            if (dataBytes[0] == (byte)CamAssignID.CM_BACK && dataBytes[2] == 0)//print the header
            {
                SULogMessage("Back Calibration table saved to flash... ", true);
                str = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t{16}",
                 "Index", "WAindex", "Lsync", "LED", "ROdd", "REvn", "GOdd", "GEvn", "BlOdd", "BlEvn", "LUT", "Blkoffset ROdd", "REvn", "GOdd", "GEvn", "BlOdd", "BlEvn");
                SULogMessage(str, true);
            }

            str = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t{16}",
                     dataBytes[2], wa, data[0], data[1], data[2], data[3], data[4], data[5], data[6], data[7], dataBytes[20],
                       data[8], data[9], data[10], data[11], data[12], data[13]);

            SULogMessage(str, true);

            if (dataBytes[2] == 7 && dataBytes[0] == (byte)CamAssignID.CM_BACK)
            {
                CloseLogMsg();
            }

        }

        /// <summary>
        /// Writes the end time and a blank line, then closes and nulls the static writer; the next
        /// CamCalibStart_Click reopens it. Returns at once when logging is off or the writer is
        /// already null, so a second call does nothing.
        /// </summary>
        public static void CloseLogMsg()
        {

            if (IsLogEnabledByCmdLine == false || StreamWrite == null)
                return;

            string Endtime = null;

            Endtime = DateTime.Now.ToString();
            SULogMessage("Calibration End: ", false);
            SULogMessage(Endtime, true);
            SULogMessage("", true);

            StreamWrite.Close();
            StreamWrite = null;





        }
        /// <summary>
        /// Shows, one after another, the warnings the calibration and settings paths can display,
        /// with the same keys and buttons; the answers are ignored.
        /// </summary>
        public void DiagnosticMsg()
        {
            msgText = _theFORM.StringValue("SM_InvalidFormat") + ".";
            msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
            msgHint = _theFORM.StringValue("SM_ReadCalTbl");


            MessageBox.Show(this, msgText,
               msgCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

            MessageBox.Show(this, msgText + ";" + msgHint,
               msgCaption,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning);


            msgCaption = _theFORM.StringValue("STR_NOU_CamCal");
            msgHint = _theFORM.StringValue("SM_ReadExtFile");
            msgText = _theFORM.StringValue("Sm_CalLoad");

            MessageBox.Show(this, msgText + "-" + msgHint,
               msgCaption,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning
                );

            msgText = _theFORM.StringValue("SM_InvalidDataCalTbl");
            msgText = msgText + ";" + msgHint;


            MessageBox.Show(this, msgText,
              msgCaption,
               MessageBoxButtons.OKCancel,
               MessageBoxIcon.Warning);


            msgText = _theFORM.StringValue("SM_CalBoth");
            msgCaption = _theFORM.StringValue("FH_CamCal");

            MessageBox.Show(msgText,
             msgCaption,
             MessageBoxButtons.OKCancel,
             MessageBoxIcon.Asterisk);


            //First Msg:
            msgText = _theFORM.StringValue("SM_SettingsFailed");
            //SecondMsg.
            msgCaption = _theFORM.StringValue("SM_Settings");
            MessageBox.Show(msgText, msgCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            msgText = _theFORM.StringValue("SM_ModelFail");
            msgCaption = _theFORM.StringValue("SM_Settings");
            MessageBox.Show(msgText, msgCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Releases the components container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and layout. Interval limits set here: skimmer 1000 to 50000
        /// (start 1000), transport 5000 to 100000 (start 50000), optics 5000 to 150000 (start
        /// 50000), replace skimmer 100000 to 900000 (start 600000);
        /// DisplayMaintenanceReminderValues checks incoming values against them. timerTest starts
        /// enabled with a 500 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMaintenance));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelScannedPages = new System.Windows.Forms.Label();
            this.pictureBoxScannerStats = new System.Windows.Forms.PictureBox();
            this.labelPages = new System.Windows.Forms.Label();
            this.labelTotalPages = new System.Windows.Forms.Label();
            this.labelTotalScannedPages = new System.Windows.Forms.Label();
            this.labelScannedHours = new System.Windows.Forms.Label();
            this.labelTotalHours = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelPageInterval = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownReplaceSkimmerInterval = new System.Windows.Forms.NumericUpDown();
            this.checkBoxReplSkimmerRollers = new System.Windows.Forms.CheckBox();
            this.buttonReminderRestore = new System.Windows.Forms.Button();
            this.SaveMaintenanceConfigSave = new System.Windows.Forms.Button();
            this.numericUpDownCleanTransportInterval = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCleanSkimmerRollers = new System.Windows.Forms.CheckBox();
            this.checkBoxCleanTransportRollers = new System.Windows.Forms.CheckBox();
            this.numericUpDownCleanOpticsInterval = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCleanOptics = new System.Windows.Forms.CheckBox();
            this.pictureBoxWrenchBlue = new System.Windows.Forms.PictureBox();
            this.labelMaintenance = new System.Windows.Forms.Label();
            this.openFileDialogBrowse = new System.Windows.Forms.OpenFileDialog();
            this.timerTest = new System.Windows.Forms.Timer(this.components);
            this.toolTipService = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScannerStats)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplaceSkimmerInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCleanTransportInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCleanOpticsInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWrenchBlue)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.labelMaintenance);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.labelScannedPages);
            this.groupBox3.Controls.Add(this.pictureBoxScannerStats);
            this.groupBox3.Controls.Add(this.labelPages);
            this.groupBox3.Controls.Add(this.labelTotalPages);
            this.groupBox3.Controls.Add(this.labelTotalScannedPages);
            this.groupBox3.Controls.Add(this.labelScannedHours);
            this.groupBox3.Controls.Add(this.labelTotalHours);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // labelScannedPages
            // 
            this.labelScannedPages.BackColor = System.Drawing.Color.White;
            this.labelScannedPages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelScannedPages, "labelScannedPages");
            this.labelScannedPages.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelScannedPages.Name = "labelScannedPages";
            // 
            // pictureBoxScannerStats
            // 
            this.pictureBoxScannerStats.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxScannerStats, "pictureBoxScannerStats");
            this.pictureBoxScannerStats.Name = "pictureBoxScannerStats";
            this.pictureBoxScannerStats.TabStop = false;
            // 
            // labelPages
            // 
            this.labelPages.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelPages, "labelPages");
            this.labelPages.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPages.Name = "labelPages";
            // 
            // labelTotalPages
            // 
            this.labelTotalPages.BackColor = System.Drawing.Color.White;
            this.labelTotalPages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelTotalPages, "labelTotalPages");
            this.labelTotalPages.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTotalPages.Name = "labelTotalPages";
            // 
            // labelTotalScannedPages
            // 
            this.labelTotalScannedPages.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelTotalScannedPages, "labelTotalScannedPages");
            this.labelTotalScannedPages.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTotalScannedPages.Name = "labelTotalScannedPages";
            // 
            // labelScannedHours
            // 
            this.labelScannedHours.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelScannedHours, "labelScannedHours");
            this.labelScannedHours.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelScannedHours.Name = "labelScannedHours";
            // 
            // labelTotalHours
            // 
            this.labelTotalHours.BackColor = System.Drawing.Color.White;
            this.labelTotalHours.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelTotalHours, "labelTotalHours");
            this.labelTotalHours.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTotalHours.Name = "labelTotalHours";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.labelPageInterval);
            this.groupBox2.Controls.Add(this.numericUpDown1);
            this.groupBox2.Controls.Add(this.numericUpDownReplaceSkimmerInterval);
            this.groupBox2.Controls.Add(this.checkBoxReplSkimmerRollers);
            this.groupBox2.Controls.Add(this.buttonReminderRestore);
            this.groupBox2.Controls.Add(this.SaveMaintenanceConfigSave);
            this.groupBox2.Controls.Add(this.numericUpDownCleanTransportInterval);
            this.groupBox2.Controls.Add(this.checkBoxCleanSkimmerRollers);
            this.groupBox2.Controls.Add(this.checkBoxCleanTransportRollers);
            this.groupBox2.Controls.Add(this.numericUpDownCleanOpticsInterval);
            this.groupBox2.Controls.Add(this.checkBoxCleanOptics);
            this.groupBox2.Controls.Add(this.pictureBoxWrenchBlue);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // labelPageInterval
            // 
            this.labelPageInterval.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelPageInterval, "labelPageInterval");
            this.labelPageInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPageInterval.Name = "labelPageInterval";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numericUpDown1.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown1_MouseClick);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // numericUpDownReplaceSkimmerInterval
            // 
            this.numericUpDownReplaceSkimmerInterval.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDownReplaceSkimmerInterval, "numericUpDownReplaceSkimmerInterval");
            this.numericUpDownReplaceSkimmerInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numericUpDownReplaceSkimmerInterval.Maximum = new decimal(new int[] {
            900000,
            0,
            0,
            0});
            this.numericUpDownReplaceSkimmerInterval.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownReplaceSkimmerInterval.Name = "numericUpDownReplaceSkimmerInterval";
            this.numericUpDownReplaceSkimmerInterval.Value = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.numericUpDownReplaceSkimmerInterval.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDownReplaceSkimmerInterval_MouseClick);
            this.numericUpDownReplaceSkimmerInterval.Leave += new System.EventHandler(this.numericUpDownReplaceSkimmerInterval_Leave);
            // 
            // checkBoxReplSkimmerRollers
            // 
            resources.ApplyResources(this.checkBoxReplSkimmerRollers, "checkBoxReplSkimmerRollers");
            this.checkBoxReplSkimmerRollers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxReplSkimmerRollers.Name = "checkBoxReplSkimmerRollers";
            this.checkBoxReplSkimmerRollers.UseVisualStyleBackColor = true;
            this.checkBoxReplSkimmerRollers.CheckedChanged += new System.EventHandler(this.checkBoxReplSkimmer_CheckedChanged);
            // 
            // buttonReminderRestore
            // 
            this.buttonReminderRestore.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonReminderRestore, "buttonReminderRestore");
            this.buttonReminderRestore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonReminderRestore.Name = "buttonReminderRestore";
            this.buttonReminderRestore.UseVisualStyleBackColor = false;
            this.buttonReminderRestore.Click += new System.EventHandler(this.buttonReminderRestore_Click);
            // 
            // SaveMaintenanceConfigSave
            // 
            this.SaveMaintenanceConfigSave.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.SaveMaintenanceConfigSave, "SaveMaintenanceConfigSave");
            this.SaveMaintenanceConfigSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SaveMaintenanceConfigSave.Name = "SaveMaintenanceConfigSave";
            this.SaveMaintenanceConfigSave.UseVisualStyleBackColor = false;
            this.SaveMaintenanceConfigSave.Click += new System.EventHandler(this.SaveMaintenanceConfigSave_Click);
            // 
            // numericUpDownCleanTransportInterval
            // 
            this.numericUpDownCleanTransportInterval.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDownCleanTransportInterval, "numericUpDownCleanTransportInterval");
            this.numericUpDownCleanTransportInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numericUpDownCleanTransportInterval.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownCleanTransportInterval.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownCleanTransportInterval.Name = "numericUpDownCleanTransportInterval";
            this.numericUpDownCleanTransportInterval.Value = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.numericUpDownCleanTransportInterval.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDownCleanTransportInterval_MouseClick);
            this.numericUpDownCleanTransportInterval.Leave += new System.EventHandler(this.numericUpDownCleanTransportInterval_Leave);
            // 
            // checkBoxCleanSkimmerRollers
            // 
            resources.ApplyResources(this.checkBoxCleanSkimmerRollers, "checkBoxCleanSkimmerRollers");
            this.checkBoxCleanSkimmerRollers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCleanSkimmerRollers.Name = "checkBoxCleanSkimmerRollers";
            this.checkBoxCleanSkimmerRollers.UseVisualStyleBackColor = true;
            this.checkBoxCleanSkimmerRollers.CheckedChanged += new System.EventHandler(this.checkBoxCleanSkimmerRollers_CheckedChanged);
            // 
            // checkBoxCleanTransportRollers
            // 
            resources.ApplyResources(this.checkBoxCleanTransportRollers, "checkBoxCleanTransportRollers");
            this.checkBoxCleanTransportRollers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCleanTransportRollers.Name = "checkBoxCleanTransportRollers";
            this.checkBoxCleanTransportRollers.UseVisualStyleBackColor = true;
            this.checkBoxCleanTransportRollers.CheckedChanged += new System.EventHandler(this.checkBoxCleanTransport_CheckedChanged);
            // 
            // numericUpDownCleanOpticsInterval
            // 
            this.numericUpDownCleanOpticsInterval.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numericUpDownCleanOpticsInterval, "numericUpDownCleanOpticsInterval");
            this.numericUpDownCleanOpticsInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numericUpDownCleanOpticsInterval.Maximum = new decimal(new int[] {
            150000,
            0,
            0,
            0});
            this.numericUpDownCleanOpticsInterval.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownCleanOpticsInterval.Name = "numericUpDownCleanOpticsInterval";
            this.numericUpDownCleanOpticsInterval.Value = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.numericUpDownCleanOpticsInterval.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDownCleanOpticsInterval_MouseClick);
            this.numericUpDownCleanOpticsInterval.Leave += new System.EventHandler(this.numericUpDownCleanOpticsInterval_Leave);
            // 
            // checkBoxCleanOptics
            // 
            this.checkBoxCleanOptics.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.checkBoxCleanOptics, "checkBoxCleanOptics");
            this.checkBoxCleanOptics.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCleanOptics.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCleanOptics.Name = "checkBoxCleanOptics";
            this.checkBoxCleanOptics.UseVisualStyleBackColor = false;
            this.checkBoxCleanOptics.CheckedChanged += new System.EventHandler(this.checkBoxCleanOptics_CheckedChanged);
            // 
            // pictureBoxWrenchBlue
            // 
            this.pictureBoxWrenchBlue.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxWrenchBlue, "pictureBoxWrenchBlue");
            this.pictureBoxWrenchBlue.Name = "pictureBoxWrenchBlue";
            this.pictureBoxWrenchBlue.TabStop = false;
            // 
            // labelMaintenance
            // 
            resources.ApplyResources(this.labelMaintenance, "labelMaintenance");
            this.labelMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.labelMaintenance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelMaintenance.Name = "labelMaintenance";
            // 
            // timerTest
            // 
            this.timerTest.Enabled = true;
            this.timerTest.Interval = 500;
            this.timerTest.Tick += new System.EventHandler(this.timerTest_Tick);
            // 
            // UserControlMaintenance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "UserControlMaintenance";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScannerStats)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplaceSkimmerInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCleanTransportInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCleanOpticsInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWrenchBlue)).EndInit();
            this.ResumeLayout(false);

        }

        private static byte currentCamType = (byte)CamAssignID.CM_FRONT;
        /// <summary>
        /// Static, so shared by every instance; EnableDisableRestoreSaveButton sets it true when
        /// the buttons are disabled and false when they are enabled.
        /// </summary>
        public static Boolean IsSettingsSavedRestored = true;

        /// <summary>
        /// Restore point written by GetCurrentSettigs from the *Value fields;
        /// buttonReminderRestore_Data puts these back into the controls.
        /// </summary>
        private uint CurrnetSkmRoller = 0;
        private uint CurrentTransRoller = 0;
        private uint CurrentOptics = 0;
        private uint CurrentReplSkm = 0;
        private uint numericUpDown1temp = 0;
        /// <summary>
        /// Last accepted intervals, written by a save from the controls and by
        /// DisplayMaintenanceReminderValues from FormMain when in range; GetCurrentSettigs copies
        /// them into the restore point.
        /// </summary>
        private uint numericUpDown1Value;
        private uint numericUpDownCleanTransportIntervalValue;
        private uint numericUpDownCleanOpticsIntervalValue;
        private uint numericUpDownReplaceSkimmerIntervalValue;


        private uint CurrentTransRollertemp = 0;
        private uint CurrentOpticstemp = 0;
        private uint CurrentReplSkmtemp = 0;

        private uint CurrentnumericUpDown1temp = 0;



        /// <summary>
        /// Baseline written by saveReminderValues; IsMaintenanceRemindersChanged and the Leave
        /// handlers compare the controls with it.
        /// </summary>
        private uint LoadedTransportInterval = 0;
        private uint LoadedOpticsInterval = 0;
        private uint LoadedReplaceSkimmerInterval = 0;
        private uint LoadedSkimmerInterval = 0;

        /// <summary>
        /// Check box snapshot taken by GetCurrentSettigs, used for change detection and Restore.
        /// </summary>
        private bool IsCurrentSkmRollerChecked = false;
        private bool IsCurrentTransportRollerChecked = false;
        private bool IsCurrentOpticsChecked = false;
        private bool IsCurrentReplaceSkimmerChecked = false;
        private bool IsFrontInkChecked = false;
        private bool IsBackInkChecked = false;
        private Boolean IssettingsChanged = false;

        /// <summary>
        /// Scratch strings for message boxes; each path sets them just before showing a dialog.
        /// </summary>
        string msgText;
        string msgCaption;
        string msgHint;

       #region Maintenance reminders code

        /// <summary>
        /// Only sends the request bytes {0, 1} with the DYNAMIC command to the machine controller.
        /// </summary>
        public void ReadScannerDynamicData()
        {
            // Request the dynamic data off the scanner
            // this will give the photoCellCallibrationState, lastCallibrationValue and
            // the people counter value....
            byte[] dataBytes;

            // CARD cage addr, subaddr
            dataBytes = new byte[2] { 0, 1 };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.DYNAMIC,
                                      dataBytes);
        }

        /// <summary>
        /// Sends eight requests, each {0, sub-command, 1}, one per reminder type in this order:
        /// skimmer roller, transport separator, optics, replace skimmer, front ink, back ink, front
        /// and back camera calibration.
        /// </summary>
        public void ReadMaintenanceReminders()
        {
            // Request maintenance reminder data


            byte[] dataBytes;
            byte source_Dest = 0;
            byte subCmd = (byte)ScannerMaintenanceReminders._SKIMMER_ROLLER;
            byte size = 1;

            dataBytes = new byte[3] { source_Dest, subCmd, size };

            //SkimmerRoller
            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                                      dataBytes);

            //TransportSeparatorRoller
            subCmd = (byte)ScannerMaintenanceReminders._TRANSPORT_SEPARATOR_ROLLER;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                                      dataBytes);

            //Optics

            subCmd = (byte)ScannerMaintenanceReminders._OPTICS;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                                      dataBytes);

            ////ReplaceSkimmerRoller       
            subCmd = (byte)ScannerMaintenanceReminders._REPLACE_SKIMMER_ROLLER;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                                      dataBytes);

            ////FrontInk
            subCmd = (byte)ScannerMaintenanceReminders._FRONT_INK_CARTRIDGE_STATUS;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                                      dataBytes);

            ////BackInk
            subCmd = (byte)ScannerMaintenanceReminders._BACK_INK_CARTRIDGE_STATUS;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                              PROTOCOL.eDiag_Std,
                              (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                              dataBytes);

            ////FrontCalibration//Camera calibration
            subCmd = (byte)ScannerMaintenanceReminders._FRONT_CAMERA_CALIBRATION;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                              PROTOCOL.eDiag_Std,
                              (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                              dataBytes);
            ////BackCalibration
            subCmd = (byte)ScannerMaintenanceReminders._BACK_CAMERA_CALIBRATION;
            dataBytes = new byte[3] { source_Dest, subCmd, size };

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                              PROTOCOL.eDiag_Std,
                              (byte)CmdId_Scanner.MAINTENANCE_REMINDER,
                              dataBytes);



        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            Rectangle r = new Rectangle(0, 0, p.Width, p.Height);

            Brush b = new LinearGradientBrush(r, Color.WhiteSmoke, Color.LightGray,
                                               LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
        }



        /// <summary>
        /// Each reminder check box enables its interval control only while checked, then recomputes
        /// whether Save and Restore should be enabled. Setting Checked from code, as
        /// buttonReminderRestore_Data and DisplayMaintenanceReminderValues do, runs these handlers
        /// too.
        /// </summary>
        private void checkBoxCleanOptics_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCleanOptics.Checked == true)
            {
                numericUpDownCleanOpticsInterval.Enabled = true;
            }
            else
            {
                numericUpDownCleanOpticsInterval.Enabled = false;
            }


            if (IsMaintenanceRemindersChanged() == true)
            {
                EnableDisableRestoreSaveButton(true);
            }
            else
            {
                EnableDisableRestoreSaveButton(false);
            }
        }

        private void checkBoxCleanTransport_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCleanTransportRollers.Checked == true)
            {
                numericUpDownCleanTransportInterval.Enabled = true;
            }
            else
            {
                numericUpDownCleanTransportInterval.Enabled = false;
            }


            if (IsMaintenanceRemindersChanged() == true)
            {
                EnableDisableRestoreSaveButton(true);
            }
            else
            {
                EnableDisableRestoreSaveButton(false);
            }
        }

        private void checkBoxCleanSkimmerRollers_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCleanSkimmerRollers.Checked == true)
            {
                numericUpDown1.Enabled = true;
            }
            else
            {
                numericUpDown1.Enabled = false;
            }

            Check_Reminders_Changed();
        }
        /// <summary>
        /// Public form of the button update used by the skimmer check box and the Leave handlers.
        /// </summary>
        public void Check_Reminders_Changed()
        {
            if (IsMaintenanceRemindersChanged() == true)
            {
                EnableDisableRestoreSaveButton(true);
            }
            else
            {
                EnableDisableRestoreSaveButton(false);
            }
        }
        private void panelBottom_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            Rectangle r = new Rectangle(0, 0, p.Width, p.Height);
            LinearGradientBrush lgb = new LinearGradientBrush(r,
                                          Color.WhiteSmoke,
                                          Color.Silver,
                                          LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(lgb, r);
        }

        /// <summary>
        /// Fires every 500 ms while the timer is on and only makes the wrench picture visible.
        /// </summary>
        private void timerTest_Tick(object sender, EventArgs e)
        {
            pictureBoxWrenchBlue.Visible = true;
        }

        #endregion

        #region Right Column

        /// <summary>
        /// Only sets the two calibration flags, as CloseButtonCamCali does, without touching the
        /// tabs.
        /// </summary>
        public void EnableMaintenanceButtons()
        {
            CameraCaliCompleted = true;
            IsCamCaliSaveCompletetd = false; ;
        }

        /// <summary>
        /// Asks for confirmation; Cancel leaves everything unchanged. FormMain.SaveReminders is set
        /// after the packets are sent.
        /// </summary>
        public void SaveMaintenanceConfigSave_Click(object sender, EventArgs e)
        {
            msgText = _theFORM.StringValue("SM_SaveOK");
            msgCaption = _theFORM.StringValue("STR_NOU_Settings1");
            if (MessageBox.Show(msgText,
                msgCaption,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk) ==
                DialogResult.Cancel)
            {
                return;
            }
            SaveMaintenanceConfigSave_Data();
            _theFORM.SaveReminders = true;
        }

        /// <summary>
        /// Sends four SET_MAINTENANCE_REMINDER packets in the order skimmer, transport, optics,
        /// replace skimmer, reusing one 9-byte array in which only bytes 1, 4 and 5 to 8 change.
        /// Each interval is also written to its *Value field and FormMain before GetCurrentSettigs
        /// makes the new values the Restore point.
        /// </summary>
        public void SaveMaintenanceConfigSave_Data()
        {
            EnableDisableRestoreSaveButton(false);



            uint data;
            // SKIMMER_ROLLER               =1,
            byte[] dataBytes = new byte[9];
            dataBytes[0] = 1;     // source = Remote_control serial
            dataBytes[1] = (byte)ScannerMaintenanceReminders._SKIMMER_ROLLER;
            dataBytes[2] = 1;     // size of data structures
            dataBytes[3] = 5;     // unknown (allways 5)
            if (checkBoxCleanSkimmerRollers.Checked == true)
                dataBytes[4] = 1; // to enable
            else
                dataBytes[4] = 0; // to disable

            numericUpDown1Value = (uint)numericUpDown1.Value;
            _theFORM.SkimerRollerCI = (uint)numericUpDown1.Value;

            // The interval goes out big-endian in bytes 5 to 8: 50000 is 0x0000C350, sent as 00 00
            // C3 50.
            data = (UInt32)numericUpDown1.Value;     // new interval
            dataBytes[5] = (byte)((data & 0xFF000000) >> 24);
            dataBytes[6] = (byte)((data & 0x00FF0000) >> 16);
            dataBytes[7] = (byte)((data & 0x0000FF00) >> 8);
            dataBytes[8] = (byte)((data & 0x000000FF) >> 0);

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.SET_MAINTENANCE_REMINDER,
                                      dataBytes);

            // TRANSPORT_SEPARATOR_ROLLER   =2,
            dataBytes[1] = (byte)ScannerMaintenanceReminders._TRANSPORT_SEPARATOR_ROLLER;
            if (checkBoxCleanTransportRollers.Checked == true)
                dataBytes[4] = 1; // to enable
            else
                dataBytes[4] = 0; // to disable

            numericUpDownCleanTransportIntervalValue = (uint)numericUpDownCleanTransportInterval.Value;
            _theFORM.TransportSeparatorRollerCI = (uint)numericUpDownCleanTransportInterval.Value;

            data = (UInt32)numericUpDownCleanTransportInterval.Value;      // new interval
            dataBytes[5] = (byte)((data & 0xFF000000) >> 24);
            dataBytes[6] = (byte)((data & 0x00FF0000) >> 16);
            dataBytes[7] = (byte)((data & 0x0000FF00) >> 8);
            dataBytes[8] = (byte)((data & 0x000000FF) >> 0);

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.SET_MAINTENANCE_REMINDER,
                                      dataBytes);


            // OPTICS                       =3
            dataBytes[1] = (byte)ScannerMaintenanceReminders._OPTICS;
            if (checkBoxCleanOptics.Checked == true)
                dataBytes[4] = 1; // to enable
            else
                dataBytes[4] = 0; // to disable

            numericUpDownCleanOpticsIntervalValue = (uint)numericUpDownCleanOpticsInterval.Value;
            _theFORM.OpticsCI = (uint)numericUpDownCleanOpticsInterval.Value;


            data = (UInt32)numericUpDownCleanOpticsInterval.Value;    // new interval
            dataBytes[5] = (byte)((data & 0xFF000000) >> 24);
            dataBytes[6] = (byte)((data & 0x00FF0000) >> 16);
            dataBytes[7] = (byte)((data & 0x0000FF00) >> 8);
            dataBytes[8] = (byte)((data & 0x000000FF) >> 0);

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.SET_MAINTENANCE_REMINDER,
                                      dataBytes);


            // REPLACE_SKIMMER_ROLLER       =4
            dataBytes[1] = (byte)ScannerMaintenanceReminders._REPLACE_SKIMMER_ROLLER;
            if (checkBoxReplSkimmerRollers.Checked == true)
                dataBytes[4] = 1; // to enable
            else
                dataBytes[4] = 0; // to disable

            numericUpDownReplaceSkimmerIntervalValue = (uint)numericUpDownReplaceSkimmerInterval.Value;
            _theFORM.ReplaceSkimmerRollerCI = (uint)numericUpDownReplaceSkimmerInterval.Value;

            data = (UInt32)numericUpDownReplaceSkimmerInterval.Value;    // new interval
            dataBytes[5] = (byte)((data & 0xFF000000) >> 24);
            dataBytes[6] = (byte)((data & 0x00FF0000) >> 16);
            dataBytes[7] = (byte)((data & 0x0000FF00) >> 8);
            dataBytes[8] = (byte)((data & 0x000000FF) >> 0);

            theMsgDll.SendPacket(SOURCE_DEST.eMachine_Controller,
                                      PROTOCOL.eDiag_Std,
                                      (byte)CmdId_Scanner.SET_MAINTENANCE_REMINDER,
                                      dataBytes);
            GetCurrentSettigs();
            _theFORM.GetCurrentGraphSettings();
        }



        /// <summary>
        /// Marshals to the UI thread. Each enable flag maps nonzero to checked, and setting Checked
        /// runs the check box handlers. An interval from FormMain is taken only within the matching
        /// control's limits; with limits 1000 to 50000, a skimmer value of 60000 is ignored and the
        /// previous value stays. The controls' Value is not set here; GetCurrentSettigs then
        /// snapshots the result and disables the buttons.
        /// </summary>
        public void DisplayMaintenanceReminderValues()
        {
            if (InvokeRequired)
            {
                ProcessStatus lit = new ProcessStatus(DisplayMaintenanceReminderValues);
                Invoke(lit, new object[] { });
                return;
            }
            if (_theFORM.SkimerRollCLEnable == 0)
                checkBoxCleanSkimmerRollers.Checked = false;
            else
                checkBoxCleanSkimmerRollers.Checked = true;

            if (_theFORM.TransportSeparatorCLEnable == 0)
                checkBoxCleanTransportRollers.Checked = false;
            else
                checkBoxCleanTransportRollers.Checked = true;

            if (_theFORM.OpticsCLEnable == 0)
                checkBoxCleanOptics.Checked = false;
            else
                checkBoxCleanOptics.Checked = true;

            if (_theFORM.ReplaceSkimmerRollerIntervalEnable == 0)
                checkBoxReplSkimmerRollers.Checked = false;
            else
                checkBoxReplSkimmerRollers.Checked = true;

            if (_theFORM.SkimerRollerCI >= (uint)numericUpDown1.Minimum &&
              _theFORM.SkimerRollerCI <= (uint)numericUpDown1.Maximum)

                numericUpDown1Value = _theFORM.SkimerRollerCI;

            if (_theFORM.TransportSeparatorRollerCI >= (uint)numericUpDownCleanTransportInterval.Minimum &&
              _theFORM.TransportSeparatorRollerCI <= (uint)numericUpDownCleanTransportInterval.Maximum)

                numericUpDownCleanTransportIntervalValue = _theFORM.TransportSeparatorRollerCI;


            if (_theFORM.OpticsCI >= (uint)numericUpDownCleanOpticsInterval.Minimum &&
              _theFORM.OpticsCI <= (uint)numericUpDownCleanOpticsInterval.Maximum)
                numericUpDownCleanOpticsIntervalValue = _theFORM.OpticsCI;


            if (_theFORM.ReplaceSkimmerRollerCI >= (uint)numericUpDownReplaceSkimmerInterval.Minimum &&
              _theFORM.ReplaceSkimmerRollerCI <= (uint)numericUpDownReplaceSkimmerInterval.Maximum)
                numericUpDownReplaceSkimmerIntervalValue = _theFORM.ReplaceSkimmerRollerCI;

            GetCurrentSettigs();



        }

        public Boolean _IssettingsChanged
        {
            get { return IssettingsChanged; }
            set { IssettingsChanged = value; }

        }
        public Boolean IsMaintenanceRemindersChanged()
        {
            // Intervals are compared with the values saveReminderValues last loaded (the Loaded...
            // fields). Check boxes are compared with the GetCurrentSettigs snapshot.
            if (LoadedSkimmerInterval != (uint)numericUpDown1.Value ||
              LoadedTransportInterval != (uint)numericUpDownCleanTransportInterval.Value ||
              LoadedOpticsInterval != (uint)numericUpDownCleanOpticsInterval.Value ||
              LoadedReplaceSkimmerInterval != (uint)numericUpDownReplaceSkimmerInterval.Value ||
              IsCurrentSkmRollerChecked != checkBoxCleanSkimmerRollers.Checked ||
              IsCurrentTransportRollerChecked != checkBoxCleanTransportRollers.Checked ||
              IsCurrentOpticsChecked != checkBoxCleanOptics.Checked ||
              IsCurrentReplaceSkimmerChecked != checkBoxReplSkimmerRollers.Checked)
            {

                return true;
            }

            return false;

        }

        private void buttonReminderRestore_Click(object sender, EventArgs e)
        {
            buttonReminderRestore_Data();

        }

        /// <summary>
        /// Copies the restore point back into the controls and check boxes, which runs their
        /// CheckedChanged handlers, then disables the buttons and clears the four per-interval save
        /// flags on FormMain.
        /// </summary>
        public void buttonReminderRestore_Data()
        {
            numericUpDown1.Value = CurrnetSkmRoller;
            numericUpDownCleanTransportInterval.Value = CurrentTransRoller;
            numericUpDownCleanOpticsInterval.Value = CurrentOptics;
            numericUpDownReplaceSkimmerInterval.Value = CurrentReplSkm;
            checkBoxCleanSkimmerRollers.Checked = IsCurrentSkmRollerChecked;
            checkBoxCleanTransportRollers.Checked = IsCurrentTransportRollerChecked;
            checkBoxCleanOptics.Checked = IsCurrentOpticsChecked;
            checkBoxReplSkimmerRollers.Checked = IsCurrentReplaceSkimmerChecked;
            EnableDisableRestoreSaveButton(false);
            _theFORM.SaveReminders_opticsCleaning = false;
            _theFORM.SaveReminders_replaceSkimmer = false;
            _theFORM.SaveReminders_skimmer = false;
            _theFORM.SaveReminders_transportseparator = false;




        }

        /// <summary>
        /// Intervals come from the *Value fields, not the controls, while check states come from
        /// the live check boxes. It also disables the buttons, so every call marks the page as
        /// unchanged.
        /// </summary>
        private void GetCurrentSettigs()
        {
            CurrnetSkmRoller = numericUpDown1Value;
            CurrentTransRoller = numericUpDownCleanTransportIntervalValue;
            CurrentOptics = numericUpDownCleanOpticsIntervalValue;
            CurrentReplSkm = numericUpDownReplaceSkimmerIntervalValue;
            IsCurrentSkmRollerChecked = checkBoxCleanSkimmerRollers.Checked;
            IsCurrentTransportRollerChecked = checkBoxCleanTransportRollers.Checked;
            IsCurrentOpticsChecked = checkBoxCleanOptics.Checked;
            IsCurrentReplaceSkimmerChecked = checkBoxReplSkimmerRollers.Checked;
            EnableDisableRestoreSaveButton(false);
        }
        #region events
        private void checkBoxReplSkimmer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReplSkimmerRollers.Checked == true)
            {
                numericUpDownReplaceSkimmerInterval.Enabled = true;
            }
            else
            {
                numericUpDownReplaceSkimmerInterval.Enabled = false;
            }

            if (IsMaintenanceRemindersChanged() == true)
            {
                EnableDisableRestoreSaveButton(true);
            }
            else
            {
                EnableDisableRestoreSaveButton(false);
            }
        }

        /// <summary>
        /// Save and Restore are always toggled together. IsSettingsSavedRestored and
        /// _IssettingsChanged both get the opposite of bValue, so they are true exactly when the
        /// buttons are disabled.
        /// </summary>
        private void EnableDisableRestoreSaveButton(Boolean bValue)
        {
            buttonReminderRestore.Enabled = bValue;
            SaveMaintenanceConfigSave.Enabled = bValue;
            IsSettingsSavedRestored = !bValue;
            _IssettingsChanged = !bValue;
        }
        private void checkBoxFrontInk_CheckedChanged(object sender, EventArgs e)
        {
            if (IsMaintenanceRemindersChanged() == true)
            {
                EnableDisableRestoreSaveButton(true);
            }
            else
            {
                EnableDisableRestoreSaveButton(false);
            }

        }

        private void checkBoxBackInk_CheckedChanged(object sender, EventArgs e)
        {
            if (IsMaintenanceRemindersChanged() == true)
            {
                EnableDisableRestoreSaveButton(true);
            }
            else
            {
                EnableDisableRestoreSaveButton(false);
            }
        }


        /// <summary>
        /// On leaving, the four current values go to the temp fields, the value is stepped up and
        /// back down, thousands separators come back on, the buttons are recomputed, and a value
        /// differing from the loaded one sets FormMain.SaveReminders_skimmer. The other Leave
        /// handlers repeat these steps for their own control and flag.
        /// </summary>
        private void numericUpDown1_Leave(object sender, EventArgs e)
        {
            CurrentTransRollertemp = (uint)numericUpDownCleanTransportInterval.Value;
            CurrentOpticstemp = (uint)numericUpDownCleanOpticsInterval.Value;
            CurrentReplSkmtemp = (uint)numericUpDownReplaceSkimmerInterval.Value;
            
            CurrentnumericUpDown1temp = (uint)numericUpDown1.Value;   
            // Maximum is raised first so Value++ stays in range even at the limit: with 50000 of
            // 50000 the steps give maximum 50001, value 50001, value 50000, maximum 50000, ending
            // on the original value and limit.
            numericUpDown1.Maximum++;
             numericUpDown1.Value++;
             numericUpDown1.Value--;    
            numericUpDown1.Maximum--;
            numericUpDown1.ThousandsSeparator = true;

            Check_Reminders_Changed();

            // The flag is only set here; buttonReminderRestore_Data clears it.
            if (LoadedSkimmerInterval != (uint)numericUpDown1.Value)
            {
                _theFORM.SaveReminders_skimmer = true;
            }
        }

        private void numericUpDownCleanTransportInterval_Leave(object sender, EventArgs e)
        {
            CurrentTransRollertemp = (uint)numericUpDownCleanTransportInterval.Value;
            
            CurrentOpticstemp = (uint)numericUpDownCleanOpticsInterval.Value;
            CurrentReplSkmtemp = (uint)numericUpDownReplaceSkimmerInterval.Value;
            CurrentnumericUpDown1temp = (uint)numericUpDown1.Value; 

            numericUpDownCleanTransportInterval.Maximum++;
            numericUpDownCleanTransportInterval.Value++;
            numericUpDownCleanTransportInterval.Value--;
            numericUpDownCleanTransportInterval.Maximum--;
            numericUpDownCleanTransportInterval.ThousandsSeparator = true;
            Check_Reminders_Changed();

            if (LoadedTransportInterval != (uint)numericUpDownCleanTransportInterval.Value)
            {
                _theFORM.SaveReminders_transportseparator = true;
            }
        }

        private void numericUpDownCleanOpticsInterval_Leave(object sender, EventArgs e)
        {
            CurrentTransRollertemp = (uint)numericUpDownCleanTransportInterval.Value;
            
            CurrentOpticstemp = (uint)numericUpDownCleanOpticsInterval.Value;
            CurrentReplSkmtemp = (uint)numericUpDownReplaceSkimmerInterval.Value;
            CurrentnumericUpDown1temp = (uint)numericUpDown1.Value; 

            numericUpDownCleanOpticsInterval.Maximum++;
            numericUpDownCleanOpticsInterval.Value++;
            numericUpDownCleanOpticsInterval.Value--;
            numericUpDownCleanOpticsInterval.Maximum--;
            numericUpDownCleanOpticsInterval.ThousandsSeparator = true;

            Check_Reminders_Changed();

            if (LoadedOpticsInterval != (uint)numericUpDownCleanOpticsInterval.Value)
            {
                _theFORM.SaveReminders_opticsCleaning = true;
            }
        }

        private void numericUpDownReplaceSkimmerInterval_Leave(object sender, EventArgs e)
        {
            CurrentTransRollertemp = (uint)numericUpDownCleanTransportInterval.Value;
            
            CurrentOpticstemp = (uint)numericUpDownCleanOpticsInterval.Value;
            CurrentReplSkmtemp = (uint)numericUpDownReplaceSkimmerInterval.Value;
            CurrentnumericUpDown1temp = (uint)numericUpDown1.Value; 

            numericUpDownReplaceSkimmerInterval.Maximum++;
            numericUpDownReplaceSkimmerInterval.Value++;
            numericUpDownReplaceSkimmerInterval.Value--;   
            numericUpDownReplaceSkimmerInterval.Maximum--;
            numericUpDownReplaceSkimmerInterval.ThousandsSeparator = true;

            Check_Reminders_Changed();

            if (LoadedReplaceSkimmerInterval != (uint)numericUpDownReplaceSkimmerInterval.Value)
            {
                _theFORM.SaveReminders_replaceSkimmer = true;
            }
        }
        #endregion
        #endregion
        #region Numeric up Down

        /// <summary>
        /// Clicking removes the thousands separators for editing; if they were on, the value at
        /// that moment is kept in the temp field. The Leave handler turns them back on.
        /// </summary>
        private void numericUpDownCleanTransportInterval_MouseClick(object sender, MouseEventArgs e)
        {
            if (numericUpDownCleanTransportInterval.ThousandsSeparator == true)
            {
                CurrentTransRollertemp = (uint)numericUpDownCleanTransportInterval.Value;
            }
            numericUpDownCleanTransportInterval.ThousandsSeparator = false;
        }

        private void numericUpDownCleanOpticsInterval_MouseClick(object sender, MouseEventArgs e)
        {
            if (numericUpDownCleanOpticsInterval.ThousandsSeparator == true)
            {
                CurrentOpticstemp = (uint)numericUpDownCleanOpticsInterval.Value;
            }
            numericUpDownCleanOpticsInterval.ThousandsSeparator = false;
        }

        private void numericUpDownReplaceSkimmerInterval_MouseClick(object sender, MouseEventArgs e)
        {
            if (numericUpDownReplaceSkimmerInterval.ThousandsSeparator == true)
            {
                CurrentReplSkmtemp = (uint)numericUpDownReplaceSkimmerInterval.Value;
            }
            numericUpDownReplaceSkimmerInterval.ThousandsSeparator = false;
        }

        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void numericUpDownCleanTransportInterval_ValueChanged(object sender, EventArgs e)
        {
            if (Visible == true)
            {
                numericUpDownCleanTransportInterval.ThousandsSeparator = false;
                if (numericUpDownCleanTransportInterval.Value > 100000 ||
                    numericUpDownCleanTransportInterval.Value < 5000)
                {
                    numericUpDownCleanTransportInterval.BackColor = Color.Red;
                    return;
                }
                else
                {
                    numericUpDownCleanTransportInterval.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns without changes if any of the four FormMain intervals is 0, so nothing is loaded
        /// until all four are known. Otherwise it puts them in the controls, records them as the
        /// Loaded baseline for change detection, and turns thousands separators on.
        /// </summary>
        public void saveReminderValues() //Current Configuration
        {
            // Initial load back up values can be zero.

            if (_theFORM.SkimerRollerCI == 0 ||
                _theFORM.TransportSeparatorRollerCI == 0 ||
                _theFORM.OpticsCI == 0 ||
                _theFORM.ReplaceSkimmerRollerCI == 0)
                return;

            numericUpDown1.Value = _theFORM.SkimerRollerCI;
            numericUpDownCleanTransportInterval.Value = _theFORM.TransportSeparatorRollerCI;
            numericUpDownCleanOpticsInterval.Value = _theFORM.OpticsCI;
            numericUpDownReplaceSkimmerInterval.Value = _theFORM.ReplaceSkimmerRollerCI;


            LoadedTransportInterval = (uint)numericUpDownCleanTransportInterval.Value;

            LoadedOpticsInterval = (uint)numericUpDownCleanOpticsInterval.Value;
            LoadedReplaceSkimmerInterval = (uint)numericUpDownReplaceSkimmerInterval.Value;
            LoadedSkimmerInterval = (uint)numericUpDown1.Value;

            numericUpDownCleanOpticsInterval.ThousandsSeparator = true;
            numericUpDown1.ThousandsSeparator = true;
            numericUpDownCleanTransportInterval.ThousandsSeparator = true;
            numericUpDownReplaceSkimmerInterval.ThousandsSeparator = true;

        }

        /// <summary>
        /// Unlike the other interval controls, this click handler keeps no temp value.
        /// </summary>
        private void numericUpDown1_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown1.ThousandsSeparator = false;
        }


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
