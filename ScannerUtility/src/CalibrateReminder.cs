/*
 * Asks which camera to calibrate, with the choice preset by SetWhichCamera. Start writes the
 * choice to maint.WhichCamereType and begins the calibration through maint.camClibStart from
 * inside its handler. Cancel only closes and leaves WhichCamereType unchanged.
 */
using System;
using System.Windows.Forms;
using Library;

namespace ScannerUtility
{
    public class CalibrateReminder : Form
    {
        private UserControlMaintenance maint;

        public CalibrateReminder(UserControlMaintenance theMaint)
        {
            InitializeComponent();
            maint = theMaint;
            this.Text = maint.StrCamCal;
            labelSelect.Text = maint.StrCamSelect;
            groupBoxCameras.Text = maint.StrCamtype;
            radioButtonFront.Text = maint.StrFront;
            radioButtonBack.Text = maint.StrBack;
            radioButtonBoth.Text = maint.StrBoth;
            buttonStart.Text = maint.StrStart;
            buttonCancel.Text = maint.StrCancel;
        }

        /// <summary>
        /// Each radio button is checked only on an exact match, so a value that is none of the
        /// three CamAssignID members leaves all three unchecked.
        /// </summary>
        public void SetWhichCamera(byte camera)
        {
            radioButtonFront.Checked = (camera == (byte)CamAssignID.CM_FRONT);
            radioButtonBack.Checked = (camera == (byte)CamAssignID.CM_BACK);
            radioButtonBoth.Checked = (camera == (byte)CamAssignID.CM_BOTH);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The final else covers both a checked Both and no selection at all, so Start with
            // nothing picked calibrates both cameras.
            if (radioButtonFront.Checked)
                maint.WhichCamereType = (byte)CamAssignID.CM_FRONT;
            else if (radioButtonBack.Checked)
                maint.WhichCamereType = (byte)CamAssignID.CM_BACK;
            else
                maint.WhichCamereType = (byte)CamAssignID.CM_BOTH;

            // Close only ends the modal loop once this handler returns, so the dialog is hidden
            // before the calibration opens its own dialogs.
            Close();
            Hide();
            maint.camClibStart();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The radio buttons share one group box, so checking one clears the others; Enter presses
        /// Start and Escape presses Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSelect = new System.Windows.Forms.Label();
            this.groupBoxCameras = new System.Windows.Forms.GroupBox();
            this.radioButtonFront = new System.Windows.Forms.RadioButton();
            this.radioButtonBack = new System.Windows.Forms.RadioButton();
            this.radioButtonBoth = new System.Windows.Forms.RadioButton();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxCameras.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSelect
            // 
            this.labelSelect.Location = new System.Drawing.Point(12, 9);
            this.labelSelect.Name = "labelSelect";
            this.labelSelect.Size = new System.Drawing.Size(260, 20);
            this.labelSelect.TabIndex = 0;
            // 
            // groupBoxCameras
            // 
            this.groupBoxCameras.Controls.Add(this.radioButtonFront);
            this.groupBoxCameras.Controls.Add(this.radioButtonBack);
            this.groupBoxCameras.Controls.Add(this.radioButtonBoth);
            this.groupBoxCameras.Location = new System.Drawing.Point(12, 32);
            this.groupBoxCameras.Name = "groupBoxCameras";
            this.groupBoxCameras.Size = new System.Drawing.Size(260, 50);
            this.groupBoxCameras.TabIndex = 1;
            this.groupBoxCameras.TabStop = false;
            // 
            // radioButtonFront
            // 
            this.radioButtonFront.Location = new System.Drawing.Point(10, 20);
            this.radioButtonFront.Name = "radioButtonFront";
            this.radioButtonFront.Size = new System.Drawing.Size(80, 20);
            this.radioButtonFront.TabIndex = 0;
            // 
            // radioButtonBack
            // 
            this.radioButtonBack.Location = new System.Drawing.Point(92, 20);
            this.radioButtonBack.Name = "radioButtonBack";
            this.radioButtonBack.Size = new System.Drawing.Size(80, 20);
            this.radioButtonBack.TabIndex = 1;
            // 
            // radioButtonBoth
            // 
            this.radioButtonBoth.Location = new System.Drawing.Point(174, 20);
            this.radioButtonBoth.Name = "radioButtonBoth";
            this.radioButtonBoth.Size = new System.Drawing.Size(80, 20);
            this.radioButtonBoth.TabIndex = 2;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(110, 92);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(197, 92);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CalibrateReminder
            // 
            this.AcceptButton = this.buttonStart;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 125);
            this.Controls.Add(this.labelSelect);
            this.Controls.Add(this.groupBoxCameras);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrateReminder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBoxCameras.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelSelect;
        private System.Windows.Forms.GroupBox groupBoxCameras;
        private System.Windows.Forms.RadioButton radioButtonFront;
        private System.Windows.Forms.RadioButton radioButtonBack;
        private System.Windows.Forms.RadioButton radioButtonBoth;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonCancel;
    }
}
