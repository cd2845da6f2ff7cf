/*
 * Reports whether the user manual PDF exists in the startup folder; ManualPath keeps a trailing
 * backslash so the file name appends directly.
 */
using System.IO;
using System.Windows.Forms;

namespace ScannerUtility
{
    public class FormUserManual : Form
    {
        public static string ManualPath = Application.StartupPath + "\\";
        public static string _sFileName = "UserManual.pdf";

        public static bool UserManualFound()
        {
            return File.Exists(ManualPath + _sFileName);
        }
    }
}
