using System;
using System.Drawing;
using System.Windows.Forms;
using Library;

namespace ScannerUtility
{
    // Packet monitor: one line per packet sent (->) or received (<-).
    public class FormListVuDisplay : Form
    {
        private ListBox listBoxPackets = new ListBox();

        public FormListVuDisplay(MsgDll msgDLL, FormMain theForm)
        {
            Text = theForm.StringValue("STR_NOU");
            ClientSize = new Size(640, 400);

            listBoxPackets.Dock = DockStyle.Fill;
            listBoxPackets.Font = new Font(FontFamily.GenericMonospace, 9F);
            listBoxPackets.HorizontalScrollbar = true;
            Controls.Add(listBoxPackets);
        }

        // Called as each packet is handled; the line is added on the form's own thread.
        public void AddItems(bool isResponse, byte[] packet)
        {
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + (isResponse ? "  <-  " : "  ->  ")
                          + HexEncoding.ToString(packet);

            if (IsDisposed || !IsHandleCreated)
                return;

            try
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    listBoxPackets.Items.Add(line);
                    listBoxPackets.TopIndex = listBoxPackets.Items.Count - 1;
                }));
            }
            catch (InvalidOperationException)
            {
                // The form was closed between the check and the call.
            }
        }
    }
}
