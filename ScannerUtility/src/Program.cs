/*
 * Entry point: enables visual styles, makes sure the application's registry key exists, turns
 * logging on if any argument is /log, and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ScannerUtility
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            bool enableLogs = false;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // MsgDll reads its log directory from this key and expects it to exist.
            Registry.LocalMachine.CreateSubKey("Software\\DORNEZA\\ScannerUtility\\");

            foreach (string arg in args)
            {
                // ToLower makes /LOG and /Log match too; all other arguments are ignored.
                if (arg.ToLower() == "/log")
                {
                    enableLogs = true;
                }
            }

            Application.Run(new FormMain(null, enableLogs));
        }
    }
}
