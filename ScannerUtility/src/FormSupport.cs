/*
 * A fixed-size modal dialog that shows the product name and one close button, taking its captions
 * from the main form's string lookup. Enter and Esc both map to that button, so every way of
 * closing it returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScannerUtility
{
    public class FormSupport : Form
    {
        public FormSupport(FormMain theForm)
        {
            Label labelProduct = new Label();
            Button buttonClose = new Button();

            Text = theForm.StringValue("MN_HelpSupport");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 110);

            labelProduct.Location = new Point(12, 12);
            labelProduct.Size = new Size(336, 50);
            labelProduct.Text = FormMain._sProductName;

            buttonClose.Location = new Point(273, 75);
            buttonClose.Size = new Size(75, 23);
            buttonClose.Text = theForm.StringValue("SB_Close");
            // Setting DialogResult on the button makes a click close the dialog when it is shown
            // with ShowDialog, so no click handler is needed.
            buttonClose.DialogResult = DialogResult.OK;

            Controls.Add(labelProduct);
            Controls.Add(buttonClose);
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
        }
    }
}
