/*
 * An empty form whose only setup is showing the product name as its caption.
 */
using System.Windows.Forms;

namespace ScannerUtility
{
    public class FormUpgradeScanner : Form
    {
        public FormUpgradeScanner()
        {
            Text = FormMain._sProductName;
        }
    }
}
