/*
 * Lists the version strings FormMain passes in and downloads a chosen firmware file through the
 * KssfuCtrlEx flash control. The constructor fills the list, creates the control, checks that a
 * scanner is present, connects and subscribes to its status event; any failure shows the error and
 * closes the form. buttonUpdate_Click starts a download that SetFlashing marks as running, and
 * OnFlashStatus ends that state on completion or failure. The control is unsubscribed and released
 * once, on close or on dispose.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ScannerUtility;
using TeltaFen;

namespace FirmwareLoader
{
    public class FormFirmwareLoader : Form
    {
        // The captions of the versions FormMain passes, in its order. Two-part captions as in
        // FormScannerDetails.
        private static readonly string[] versionKeys = { "SL_MCVer", "STR_SensProcessor", "SL_SwVer", "SL_CPLD",
            "SL_ImgPricessor SL_ImgPricessor1", "SL_HostInterface SL_HostInterface1", "SL_CamInterface",
            "SL_FrFirmware", "SL_BkFirmware" };

        // The loader's HRESULTs, as in FormMain's loaderErrors table. Any other code is undefined.
        private static readonly string[,] loaderErrors =
        {
            { "80048701", "SM_LDR_ChecksumError" }, { "80048702", "SM_LDR_FlashWriteError" }, { "80048703", "SM_LDR_BadCmd" },
            { "80048704", "SM_LDR_InvalidOperation" }, { "80048705", "SM_LDR_InvalidParam" }, { "80048706", "SM_LDR_InvalidSeq" },
            { "80048707", "SM_LDR_OverrunError" }, { "80048708", "SM_LDR_UnderrunError" }, { "80048709", "SM_LDR_InvalidModel" },
            { "8004870A", "SM_LDR_FlashError" }, { "8004870B", "SM_LDR_InvalidDataSeq" }, { "8004870C", "SM_LDR_CrptFlasherror" },
            { "80048720", "SM_LDR_SCSIBusy" }, { "80048721", "SM_LDR_SCSIReserved" }, { "80048722", "SM_LDR_CmdTimeout" },
            { "80048723", "SM_LDR_BusReset" }, { "80048724", "SM_LDR_SCSI" }, { "80048725", "SM_LDR_SCSINotfound" },
            { "80048740", "SM_LDR_CodeError" }, { "8004FF49", "SM_LDR_FileOpenError" }, { "8004FF57", "SM_LDR_ComError" },
            { "8004FF5A", "SM_LDR_NoScanner" }, { "8004FF6F", "SM_LDR_FileFlasherror" }, { "8004FF7A", "SM_LDR_BadFileError" },
            { "8004FF92", "SM_LDR_WrongFileTrnsfr" }, { "8004FF94", "SM_LDR_InvalidPtr" }, { "8004FFCD", "SM_LDR_WrongProtocol" },
            { "8004FFD6", "SM_LDR_ScannerNotSelect" }, { "8004FFDD", "SM_LDR_CgaError" }, { "8004FFE5", "SM_LDR_BufferSmall" },
            { "8004FFE6", "SM_LDR_InvalidValue" }
        };

        private FormMain owner;
        private KssfuCtrlEx flashCtrl;
        /// <summary>
        /// True from the start of a download until OnFlashStatus reports complete or failed; while
        /// it is true, the form refuses to close.
        /// </summary>
        private bool flashing;

        public FormFirmwareLoader(FormMain theFORM, string oldVersions)
        {
            InitializeComponent();
            owner = theFORM;
            this.Text = owner.StringValue("SM_Loader");
            buttonUpdate.Text = owner.StringValue("SB_Start");
            labelStatus.Text = owner.StringValue("ST_Idle");

            // Missing values show as empty and extra values are ignored, so "1.0,2.0" fills the
            // first two rows and leaves the other seven blank.
            string[] versions = oldVersions.Split(',');
            for (int i = 0; i < versionKeys.Length; i++)
            {
                string caption = "";
                // Each key's text gets a trailing space, so a two-key entry becomes both texts
                // joined by a space, with one more space at the end.
                foreach (string key in versionKeys[i].Split(' '))
                    caption += owner.StringValue(key) + " ";
                listViewVersions.Items.Add(caption).SubItems.Add(i < versions.Length ? versions[i] : "");
            }

            try
            {
                flashCtrl = CreateFlashControl();
                // Finding no scanner is raised as a COMException whose code loaderErrors maps to
                // SM_LDR_NoScanner, so the catch reports it like any other loader failure.
                if (((ICoFlashableScanners)flashCtrl).EnumFlashScanners() < 1)
                    throw new COMException(null, unchecked((int)0x8004FF5A));
                flashCtrl.Kss_ConnectToScanner(0);
                flashCtrl.Kss_FlashDwnloadStatusEvent += OnFlashStatus;
            }
            catch (Exception exc)
            {
                // ErrorText uses the exception's HResult, and any HResult not listed in
                // loaderErrors shows as the SM_LDR_UndefinedError text followed by the code.
                MessageBox.Show(ErrorText(exc.HResult), owner.StringValue("SM_Loader"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No handle exists yet, so Close disposes the form and FormMain does not show it.
                Close();
            }
        }

        /// <summary>
        /// Only DllNotFoundException takes the reflection path; any other creation failure goes
        /// straight to the caller. With true, Type.GetType throws when the named type cannot be
        /// loaded, and that exception also reaches the constructor's catch.
        /// </summary>
        private static KssfuCtrlEx CreateFlashControl()
        {
            try
            {
                return new KssfuCtrlEx();
            }
            catch (DllNotFoundException)
            {
                // No COM runtime here (ole32 absent): the stand-in takes the control's place.
                return (KssfuCtrlEx)Activator.CreateInstance(Type.GetType("Stubs.KssfuCtrlExStandIn, Stubs", true));
            }
        }

        private string ErrorText(int hr)
        {
            // X8 prints the int's bits as eight upper-case hex digits, so
            // unchecked((int)0x80048701), a negative int, becomes "80048701".
            string code = hr.ToString("X8");
            string key = "SM_LDR_UndefinedError";
            // The loop does not stop at a match, so the last matching row wins; with no match, the
            // key stays SM_LDR_UndefinedError.
            for (int i = 0; i < loaderErrors.GetLength(0); i++)
            {
                if (loaderErrors[i, 0] == code)
                    key = loaderErrors[i, 1];
            }
            return owner.StringValue(key) + "0x" + code;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialogFirmware.ShowDialog(this) == DialogResult.OK)
                textBoxFile.Text = openFileDialogFirmware.FileName;
        }

        public void buttonUpdate_Click(object sender, EventArgs e)
        {
            // File.Exists is false both for an empty box and for a missing file, so nothing starts
            // without an existing path.
            if (File.Exists(textBoxFile.Text) == false)
            {
                MessageBox.Show(this, owner.StringValue("SM_LDR_NoFiles"), owner.StringValue("SM_Loader"));
                return;
            }
            // Flashing is set before the call, so either a status event or the catch below can
            // clear it; both paths reach SetFlashing(false) through OnFlashStatus.
            SetFlashing(true);
            try
            {
                flashCtrl.Kss_DownloadFlashFile(textBoxFile.Text);
            }
            catch (Exception exc)
            {
                // A failure thrown at once reuses the failed-state path, which shows the
                // exception's HResult and resets the bar to 0.
                OnFlashStatus(HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_FAILED, 0, exc.HResult);
            }
        }

        // While flashing, the buttons are off and FormMain's reply watchdog is held.
        private void SetFlashing(bool on)
        {
            flashing = on;
            buttonBrowse.Enabled = !on;
            buttonUpdate.Enabled = !on;
            owner.inhibittimer1 = on;
        }

        // The control reports on any thread.
        private void OnFlashStatus(HVRS_FLASH_STATE state, int progress, int result)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler(OnFlashStatus), new object[] { state, progress, result });
                return;
            }
            // The bar keeps its default range of 0 to 100 and throws on values outside it, so 120
            // shows as 100 and -5 as 0.
            progressBarFlash.Value = Math.Max(0, Math.Min(100, progress));
            switch (state)
            {
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_IDLE:
                    labelStatus.Text = owner.StringValue("ST_Idle");
                    break;
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_WAITING_FOR_FILE_DATA:
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_DATA_RECEIVED:
                    labelStatus.Text = owner.StringValue("SM_LDR_WAIT");
                    break;
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_FLASH_PREPARATION:
                    labelStatus.Text = owner.StringValue("ST_Preparation");
                    break;
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_WRITING_TO_FLASH:
                    labelStatus.Text = owner.StringValue("SM_LDR_Writing");
                    break;
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_COMPLETE:
                    labelStatus.Text = owner.StringValue("SM_LDR_Complete");
                    // Only complete and failed end flashing; every other state keeps the buttons
                    // off and the form from closing.
                    SetFlashing(false);
                    break;
                case HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_FAILED:
                    labelStatus.Text = owner.StringValue("SM_TransferFailed") + "\n" + ErrorText(result);
                    SetFlashing(false);
                    break;
                default:
                    labelStatus.Text = owner.StringValue("ST_UndefState");
                    break;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Set before the base call raises FormClosing, so subscribers still see this value and
            // can change it.
            e.Cancel = flashing;
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // FormMain does not dispose the dialog, so the control is let go here.
            ReleaseFlashControl();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseFlashControl();
            base.Dispose(disposing);
        }

        private void ReleaseFlashControl()
        {
            // Returning on null means a second call, such as from Dispose after OnFormClosed, does
            // nothing.
            if (flashCtrl == null)
                return;
            // The handler is removed first so no further status reaches a closing form;
            // ReleaseComObject runs only when the instance is a COM object rather than a managed
            // one.
            flashCtrl.Kss_FlashDwnloadStatusEvent -= OnFlashStatus;
            if (Marshal.IsComObject(flashCtrl))
                Marshal.ReleaseComObject(flashCtrl);
            flashCtrl = null;
        }

        private void InitializeComponent()
        {
            this.listViewVersions = new System.Windows.Forms.ListView();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarFlash = new System.Windows.Forms.ProgressBar();
            this.openFileDialogFirmware = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // listViewVersions
            // 
            this.listViewVersions.Columns.Add("", 220);
            this.listViewVersions.Columns.Add("", 150);
            this.listViewVersions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewVersions.Location = new System.Drawing.Point(12, 12);
            this.listViewVersions.Name = "listViewVersions";
            this.listViewVersions.Size = new System.Drawing.Size(400, 152);
            this.listViewVersions.TabIndex = 0;
            this.listViewVersions.View = System.Windows.Forms.View.Details;
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(12, 174);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(360, 20);
            this.textBoxFile.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(378, 172);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(34, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(337, 204);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 3;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 204);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(315, 36);
            this.labelStatus.TabIndex = 4;
            // 
            // progressBarFlash
            // 
            this.progressBarFlash.Location = new System.Drawing.Point(12, 244);
            this.progressBarFlash.Name = "progressBarFlash";
            this.progressBarFlash.Size = new System.Drawing.Size(400, 20);
            this.progressBarFlash.TabIndex = 5;
            // 
            // FormFirmwareLoader
            // 
            this.ClientSize = new System.Drawing.Size(424, 276);
            this.Controls.Add(this.listViewVersions);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarFlash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareLoader";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listViewVersions;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ProgressBar progressBarFlash;
        private System.Windows.Forms.OpenFileDialog openFileDialogFirmware;
    }
}
