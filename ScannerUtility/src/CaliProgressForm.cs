/*
 * Tracks a camera calibration until it ends in one of three ways. Each timer2_Elapsed call
 * advances one row, and the last row saves the data through maint. CamCalibFailed lists failures
 * per camera. Cancel asks for confirmation, sends the cancel through maint and waits for
 * closeCalibration. However the form closes, FormClosed reports back to maint, and it finishes the
 * calibration only when every row completed.
 */
using System;
using System.Windows.Forms;
using ScannerUtility;

namespace CamCaliProgress
{
    /// <summary>
    /// Runs modal on its own thread (UserControlMaintenance.ProgressThread). Calls from the
    /// program's other threads are posted to it with BeginInvoke, so neither side waits on the
    /// other.
    /// </summary>
    public class CaliProgressForm : Form
    {
        /// <summary>
        /// Static, so the last status text outlives the form and is shared by every instance.
        /// </summary>
        public static string strToDisplay;

        private UserControlMaintenance maint;
        /// <summary>
        /// Also serves as the progress bar's Maximum; the save runs when step reaches exactly this
        /// value.
        /// </summary>
        private int totalSteps;
        private int step;
        /// <summary>
        /// completed is set only by the last row and is read at close; failed records that the
        /// failure heading is already shown.
        /// </summary>
        private bool completed;
        private bool failed;

        public CaliProgressForm(int totalSteps, UserControlMaintenance theMaint)
        {
            InitializeComponent();
            maint = theMaint;
            this.totalSteps = totalSteps;
            progressBarCalibration.Maximum = totalSteps;
            this.Text = maint.StrNouCamcal;
            // Set after the caption text so the window keeps its client size. The window closes
            // through its buttons only.
            this.ControlBox = false;
            strToDisplay = maint.StrCamCalStart;
            labelStatus.Text = strToDisplay;
            buttonCancelProgressBar.Text = maint.StrCancel;
            buttonClose.Text = maint.StrClose;
            toolTipCalibration.SetToolTip(buttonCancelProgressBar, maint.StrCamCalcancel);
            toolTipCalibration.SetToolTip(buttonClose, maint.StrCamCalClose);
        }

        /// <summary>
        /// One row calibrated. After the last row the table is saved to the scanner.
        /// </summary>
        public void timer2_Elapsed(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(timer2_Elapsed), new object[] { sender, e });
                return;
            }
            step++;
            // Math.Min keeps Value within Maximum when calls go past the last row, so step 11 of
            // 10 shows 10; a Value above Maximum would throw.
            progressBarCalibration.Value = Math.Min(step, totalSteps);
            // For step 3 of 10 this reads StrCamCalStep, "3", StrCamCalStep1 and "10", joined by
            // spaces.
            strToDisplay = maint.StrCamCalStep + " " + step + " " + maint.StrCamCalStep1 + " " + totalSteps;
            // This tests equality, not greater-or-equal, so a call past the last row neither saves
            // again nor repeats the completion.
            if (step == totalSteps)
            {
                maint.SaveCalibrationData();
                completed = true;
                strToDisplay = maint.StrCalComplete;
                buttonCancelProgressBar.Enabled = false;
                buttonClose.Enabled = true;
            }
            labelStatus.Text = strToDisplay;
        }

        private delegate void CalibFailed(int error, byte camType);

        public void CamCalibFailed(int error, byte camType)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new CalibFailed(CamCalibFailed), new object[] { error, camType });
                return;
            }
            // The scanner's result codes 1-3 index CaliErrorString directly. User abort (0xFE), no
            // operation (0xFF) and a failed reply (-1) take the last three entries.
            int index = (error == 0xFE) ? 4 : (error == 0xFF) ? 5 : (error >= 1 && error <= 3) ? error : 6;
            // camType 1 names the front camera, 2 the back, and any other value both.
            string camera = (camType == 1) ? maint.StrFront : (camType == 2) ? maint.StrBack : maint.StrBoth;
            UserControlMaintenance.SULogMessage(maint.GetString(index), true);
            // With both cameras a failure can come for each, so the second is added below the first.
            if (failed == false)
                strToDisplay = maint.StrCamCalFail;
            failed = true;
            // If both cameras fail, the label shows StrCamCalFail followed by one line per call,
            // each holding its camera name and message.
            strToDisplay += "\n" + camera + ": " + maint.GetString(index);
            labelStatus.Text = strToDisplay;
            // A failure ends the run, so Cancel is turned off and Close becomes the way out.
            buttonCancelProgressBar.Enabled = false;
            buttonClose.Enabled = true;
        }

        public void buttonCancelProgressBar_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(buttonCancelProgressBar_Click), new object[] { sender, e });
                return;
            }
            // Button2 makes No the default, so pressing Enter on the question does not cancel.
            if (MessageBox.Show(this, maint.StrCancelCal, maint.StrConfirm, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // The window closes through closeCalibration when the scanner confirms the cancel.
            maint.cancelCamCalirbation();
            maint.CameraCalibrationCanceled();
            strToDisplay = maint.StrCancelWait;
            labelStatus.Text = strToDisplay;
            // Only Cancel is turned off here, so the cancel is sent once while the user waits for
            // the scanner's reply.
            buttonCancelProgressBar.Enabled = false;
        }

        public void closeCalibration()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(closeCalibration));
                return;
            }
            // The message box blocks this thread until OK is pressed; Close then raises
            // FormClosed, which reports to maint.
            MessageBox.Show(this, maint.StrCalCancel, maint.StrNouCamcal, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CaliProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            maint.CloseButtonCamCali();
            // Only a completed calibration ends with the complete command and resets the camera
            // reminders.
            if (completed)
                maint.camClibFinish();
        }

        /// <summary>
        /// Close starts disabled and the window has no control box, so it can first be left only
        /// after completion, a failure or a confirmed cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarCalibration = new System.Windows.Forms.ProgressBar();
            this.buttonCancelProgressBar = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.toolTipCalibration = new System.Windows.Forms.ToolTip();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 9);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(360, 48);
            this.labelStatus.TabIndex = 0;
            // 
            // progressBarCalibration
            // 
            this.progressBarCalibration.Location = new System.Drawing.Point(12, 62);
            this.progressBarCalibration.Name = "progressBarCalibration";
            this.progressBarCalibration.Size = new System.Drawing.Size(360, 20);
            this.progressBarCalibration.TabIndex = 1;
            // 
            // buttonCancelProgressBar
            // 
            this.buttonCancelProgressBar.Location = new System.Drawing.Point(210, 94);
            this.buttonCancelProgressBar.Name = "buttonCancelProgressBar";
            this.buttonCancelProgressBar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelProgressBar.TabIndex = 2;
            this.buttonCancelProgressBar.Click += new System.EventHandler(this.buttonCancelProgressBar_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Enabled = false;
            this.buttonClose.Location = new System.Drawing.Point(297, 94);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // CaliProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 127);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarCalibration);
            this.Controls.Add(this.buttonCancelProgressBar);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CaliProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CaliProgressForm_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ProgressBar progressBarCalibration;
        private System.Windows.Forms.Button buttonCancelProgressBar;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ToolTip toolTipCalibration;
    }
}
