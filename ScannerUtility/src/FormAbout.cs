using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScannerUtility
{
    public class FormAbout : Form
    {
        public FormAbout(FormMain theForm)
        {
            Label labelAbout = new Label();
            Button buttonOK = new Button();

            Text = theForm.StringValue("MN_HelpAbout");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);

            labelAbout.Location = new Point(12, 12);
            labelAbout.Size = new Size(336, 90);
            labelAbout.Text = FormMain._sProductName + "\n" + "MsgDll " + FormMain.MsgDLLVersion + "\n\n"
                              + FormMain.MsgCopyright + "\n" + FormMain.MsgAllRights;

            buttonOK.Location = new Point(273, 115);
            buttonOK.Size = new Size(75, 23);
            buttonOK.Text = "OK";
            // A button with a DialogResult closes a modal form when clicked, so OK needs no
            // handler; Enter and Escape both press it.
            buttonOK.DialogResult = DialogResult.OK;

            Controls.Add(labelAbout);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
        }
    }
}
