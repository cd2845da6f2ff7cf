/*
 * Builds a fixed Retry/Exit dialog in code, without a designer, and looks up its title, message
 * and Exit caption with FormMain.StringValue. It has no control box and no CancelButton, so it can
 * be dismissed only with Retry, which Enter also presses, or with Exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScannerUtility
{
    // Shown by FormMain's watchdog when the scanner stops answering.
    public class Communication : Form
    {
        /// <summary>
        /// The main form: Retry re-arms its watchdog and Exit calls its CloseApplication.
        /// </summary>
        private FormMain _theFORM;

        public Communication(FormMain theForm)
        {
            Label labelMessage = new Label();
            Button buttonRetry = new Button();
            Button buttonExit = new Button();

            _theFORM = theForm;
            Text = _theFORM.StringValue("STR_NOU");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 100);

            labelMessage.Location = new Point(12, 12);
            labelMessage.Size = new Size(276, 40);
            labelMessage.Text = _theFORM.StringValue("SM_ComFailure");

            buttonRetry.Location = new Point(132, 65);
            buttonRetry.Size = new Size(75, 23);
            buttonRetry.Text = "Retry";
            buttonRetry.Click += new EventHandler(buttonRetry_Click);

            buttonExit.Location = new Point(213, 65);
            buttonExit.Size = new Size(75, 23);
            buttonExit.Text = _theFORM.StringValue("MN_ScnrExit");
            buttonExit.Click += new EventHandler(buttonExit_Click);

            Controls.Add(labelMessage);
            Controls.Add(buttonRetry);
            Controls.Add(buttonExit);
            AcceptButton = buttonRetry;
        }

        // Re-arms the watchdog; it shows this dialog again if the scanner still does not answer.
        private void buttonRetry_Click(object sender, EventArgs e)
        {
            _theFORM.timer1_Init();
            Close();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Exit closes this dialog first and then asks FormMain to shut the program down.
            Close();
            _theFORM.CloseApplication();
        }
    }
}
