/*
 * An empty form whose only setup is showing the product name as its caption.
 */
using System.Windows.Forms;

namespace ScannerUtility
{
    public class FormSupervisorLogon : Form
    {
        public FormSupervisorLogon()
        {
            Text = FormMain._sProductName;
        }
    }
}
