/*
 * Shows two instruction lines with Start and Cancel in a top-most modal dialog. It reports the
 * answer through maint.LoadPaperCancel, which is true after Start and false otherwise.
 */
using System;
using System.Windows.Forms;

namespace ScannerUtility
{
    public class CalibrateReminder1 : Form
    {
        private UserControlMaintenance maint;

        public CalibrateReminder1(UserControlMaintenance theMaint)
        {
            InitializeComponent();
            maint = theMaint;
            this.Text = maint.StrNouCamcal;
            labelLiftSkimmer.Text = maint.StrLiftSkimmer;
            labelLiftSkimmer1.Text = maint.StrLiftSkimmer1;
            buttonStart.Text = maint.StrStart;
            buttonCancel.Text = maint.StrCancel;
        }

        /// <summary>
        /// Blocks until Start or Cancel, from the user or from the scanner panel. Closing the
        /// window any other way counts as Cancel.
        /// </summary>
        public void CalLoadPaper()
        {
            // The value is reset first because a close that runs neither handler leaves it
            // untouched.
            maint.LoadPaperCancel = false;
            ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here,
            // and this instance cannot be shown again.
            Dispose();
        }

        // Both handlers are also called with nulls from the packet handling when the scanner panel
        // starts or cancels.
        public void buttonStart_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke, unlike BeginInvoke, makes the calling thread wait until the handler has
                // set LoadPaperCancel and closed the dialog on the dialog's own thread.
                Invoke(new EventHandler(buttonStart_Click), new object[] { sender, e });
                return;
            }
            maint.LoadPaperCancel = true;
            Close();
        }

        public void buttonCancel_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(buttonCancel_Click), new object[] { sender, e });
                return;
            }
            maint.LoadPaperCancel = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelLiftSkimmer = new System.Windows.Forms.Label();
            this.labelLiftSkimmer1 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelLiftSkimmer
            // 
            this.labelLiftSkimmer.Location = new System.Drawing.Point(12, 12);
            this.labelLiftSkimmer.Name = "labelLiftSkimmer";
            this.labelLiftSkimmer.Size = new System.Drawing.Size(330, 20);
            this.labelLiftSkimmer.TabIndex = 0;
            // 
            // labelLiftSkimmer1
            // 
            this.labelLiftSkimmer1.Location = new System.Drawing.Point(12, 34);
            this.labelLiftSkimmer1.Name = "labelLiftSkimmer1";
            this.labelLiftSkimmer1.Size = new System.Drawing.Size(330, 20);
            this.labelLiftSkimmer1.TabIndex = 1;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(180, 66);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(267, 66);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CalibrateReminder1
            // 
            this.AcceptButton = this.buttonStart;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 99);
            this.Controls.Add(this.labelLiftSkimmer);
            this.Controls.Add(this.labelLiftSkimmer1);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrateReminder1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelLiftSkimmer;
        private System.Windows.Forms.Label labelLiftSkimmer1;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonCancel;
    }
}
