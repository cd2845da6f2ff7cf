/*
 * Starts the real program once for the whole collection and gives tests helpers to drive it. Every
 * control access goes through OnUi, which runs on the form's STA thread through Invoke. WaitFor
 * repeats a condition there every 100 ms until a deadline. Anything that opens a modal window is
 * sent with BeginInvoke, and the window is then found in Application.OpenForms by type or class
 * name. ScannerUtilityTests checks the home screen, menus, tray icon, manual, the
 * communication-failure dialog and the parameter log against Scanner.Current's values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ScannerUtility;
using Stubs;
using Xunit;

namespace Tests
{
    // Only the first MsgDll of a process is fully set up (its instance mutex), so every test class that
    // drives the program joins this collection and shares the one instance.
    [CollectionDefinition("ScannerUtility")]
    public class ScannerUtilityCollection : ICollectionFixture<ScannerUtilityApp>
    {
    }

    // The program as Program.Main builds it, with logs on, on its own STA thread.
    public class ScannerUtilityApp : IDisposable
    {
        public static readonly string LogDir = Path.Combine(Path.GetTempPath(), "ScannerUtilityTestLog");
        public static readonly string ParameterLog = LogDir + "\\BBHScannerParameters.txt";
        /// <summary>
        /// The count of Host Name records before the program starts, so
        /// LogsOnWritesTheScannerParameterLog can see one added by this run.
        /// </summary>
        public int RecordsBefore;
        public FormMain Form;
        private Thread ui;

        public ScannerUtilityApp()
        {
            // LogDir is saved and set before the UI thread starts. It is restored there right
            // after FormMain is constructed, once its MsgDll has read it.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\DORNEZA\ScannerUtility\");
            object logDirBefore = key.GetValue("LogDir");
            key.SetValue("LogDir", LogDir);
            RecordsBefore = Records();

            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new FormMain(null, true);
                // Its MsgDll has read the log directory: the machine's value goes back.
                if (logDirBefore == null)
                    key.DeleteValue("LogDir");
                else
                    key.SetValue("LogDir", logDirBefore);
                Form.Shown += delegate { shown.Set(); };
                Application.Run(Form);
            });
            // Windows Forms needs an STA thread for its message loop. IsBackground lets the
            // process end even if the loop never stops.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            shown.WaitOne(30000);
            // Success rests on init_Home, polled on the UI thread for up to 60 seconds; the result
            // of the Shown wait is not checked.
            Assert.True(WaitFor(() => Form.init_Home, 60));
        }

        // Other runs of this assembly may share the log directory, so records are counted, not the file's presence.
        public static int Records()
        {
            // Counts lines starting with Host Name, or 0 when the file is absent. If two earlier
            // runs left 2 records, this run must bring the count to at least 3.
            return File.Exists(ParameterLog) ? File.ReadAllLines(ParameterLog).Count(l => l.StartsWith("Host Name")) : 0;
        }

        public T OnUi<T>(Func<T> f)
        {
            // Invoke blocks until f has run on the UI thread, so f must not open a modal window;
            // such clicks go through BeginInvoke instead.
            return (T)Form.Invoke(f);
        }

        public void OnUi(MethodInvoker f)
        {
            Form.Invoke(f);
        }

        public bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The condition runs on the UI thread in each round. The deadline is only checked
            // after a false result, so a condition that is already true returns at once.
            while (!OnUi(condition))
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(100);
            }
            return true;
        }

        // Opens a dialog the way the user does: from the menu, without waiting for it to close.
        public void ClickMenu(string name)
        {
            // Searches only ToolStrips placed directly on the form, and only the first level of
            // drop-down items under their top items. First throws on the UI thread if no item has
            // the name.
            Form.BeginInvoke(new MethodInvoker(() => Form.Controls.OfType<ToolStrip>()
                .SelectMany(s => s.Items.OfType<ToolStripDropDownItem>())
                .SelectMany(i => i.DropDownItems.Cast<ToolStripItem>())
                .First(i => i.Name == name).PerformClick()));
        }

        public T WaitForDialog<T>() where T : Form
        {
            // Fails with the type's name if no form of type T opens within 20 seconds; otherwise
            // the first open one is returned.
            Assert.True(WaitFor(() => Application.OpenForms.OfType<T>().Any()), typeof(T).Name + " did not open");
            return OnUi(() => Application.OpenForms.OfType<T>().First());
        }

        public string Texts(Control c)
        {
            // Gathers the text of the control and of every descendant, one per line, in a single
            // UI call; the nested calls run OnUi from the UI thread itself.
            return OnUi(() => c.Text + "\n" + string.Join("\n", c.Controls.Cast<Control>().Select(Texts)));
        }

        // Mono's file and message boxes are forms of its own classes, listed in OpenForms.
        public Form Dialog(string type)
        {
            Assert.True(WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == type)), type + " did not open");
            return OnUi(() => Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == type));
        }

        // A MessageBox is answered through its buttons; its text is kept in a field.
        public string Answer(string button)
        {
            Form box = Dialog("MessageBoxForm");
            // Exactly one button must carry the given text. It is clicked through the box's own
            // Invoke, and the message is then read by reflection from the private msgbox_text
            // field.
            box.Invoke(new MethodInvoker(() => box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick()));
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        // Types the path into the open file dialog and presses its Open or Save button. Mono's
        // file dialog opens on the desktop folder and stops with a message box where it is missing.
        public void ChooseFile(string file, string button)
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Form dialog = Dialog("DialogForm");
            Func<Control, System.Collections.Generic.IEnumerable<Control>> controls = null;
            // controls is declared as null first so the lambda can call itself; it yields every
            // descendant, depth first.
            controls = root => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(controls(c)));
            OnUi(() =>
            {
                Control[] all = controls(dialog).ToArray();
                // The path box is the one control whose exact type is ComboBox with DropDown
                // style; Single fails if there is none or more than one.
                all.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
        }

        public void Dispose()
        {
            // CloseApplication is queued on the UI thread, which must then end within 30 seconds.
            Form.BeginInvoke(new MethodInvoker(Form.CloseApplication));
            Assert.True(ui.Join(30000));
        }
    }

    [Collection("ScannerUtility")]
    public class ScannerUtilityTests
    {
        private readonly ScannerUtilityApp app;

        public ScannerUtilityTests(ScannerUtilityApp app)
        {
            this.app = app;
        }

        [Fact]
        public void ConnectsToTheScannerAndShowsHome()
        {
            // The connection must be USB, the home control inside panelMain must be visible, and
            // the scanner's text.06.01 value must appear among the form's texts.
            Assert.Equal("USB", FormMain.HostConnectionPortType);
            Assert.True(app.OnUi(() => app.Form.Controls.Find("panelMain", true)[0].Controls.OfType<UserControlHome>().Single().Visible));
            Assert.Contains(Scanner.Current.Value("text.06.01"), app.Texts(app.Form));
        }

        [Fact]
        public void DetailsShowTheScannerVersions()
        {
            app.ClickMenu("detailsToolStripMenuItem");
            FormScannerDetails details = app.WaitForDialog<FormScannerDetails>();
            Assert.True(app.WaitFor(() => details.MCVersion == Scanner.Current.Value("text.06.03")));
            Assert.True(app.WaitFor(() => details.swVersion == Scanner.Current.Value("text.86.01")));
            Assert.True(app.WaitFor(() => details.CameraFrontSerial == Scanner.Current.Value("camera.1.serial")
                && details.CameraBackSerial == Scanner.Current.Value("camera.2.serial")));
            // Each icc value holds six space-separated integers, which are formatted as
            // year/month/day hour:minute:second with the last five padded to two digits.
            Func<string, string> icc = key => string.Format("{0}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                Scanner.Current.Value(key).Split(' ').Select(int.Parse).Cast<object>().ToArray());
            Assert.True(app.WaitFor(() => details.CameraFrontICCDate == icc("icc.1") && details.CameraBackICCDate == icc("icc.2")));

            // A save where writing is denied, even to root, is reported.
            details.BeginInvoke(new MethodInvoker(((Button)details.Controls.Find("buttonSave", true)[0]).PerformClick));
            app.ChooseFile("/sys/ScannerDetails.txt", "Save");
            Assert.Contains("/sys/ScannerDetails.txt", app.Answer("OK"));
            app.OnUi(details.Close);
        }

        [Fact]
        public void PacketMonitorListsTraffic()
        {
            app.ClickMenu("debugToolStripMenuItem");
            FormListVuDisplay monitor = app.WaitForDialog<FormListVuDisplay>();
            // WakeUpScanner creates traffic. The monitor must list one sent line marked -> and one
            // received line marked <-. A second click on the menu item must close and dispose the
            // monitor.
            app.OnUi(app.Form.WakeUpScanner);
            ListBox list = app.OnUi(() => monitor.Controls.OfType<ListBox>().Single());
            Assert.True(app.WaitFor(() => list.Items.Cast<string>().Any(l => l.Contains("->  01 03 02 04"))));
            Assert.True(app.WaitFor(() => list.Items.Cast<string>().Any(l => l.Contains("<-  03 01"))));
            app.ClickMenu("debugToolStripMenuItem");
            Assert.True(app.WaitFor(() => monitor.IsDisposed));
        }

        [Fact]
        public void AboutShowsProductAndLibraryVersion()
        {
            app.ClickMenu("aboutToolStripMenuItem");
            FormAbout about = app.WaitForDialog<FormAbout>();
            Assert.Contains(FormMain._sProductName, app.Texts(about));
            Assert.Contains(FormMain.MsgDLLVersion, app.Texts(about));
            app.OnUi(about.AcceptButton.PerformClick);
            Assert.True(app.WaitFor(() => !about.Visible));
        }

        [Fact]
        public void ProductSupportOpens()
        {
            app.ClickMenu("productSupportToolStripMenuItem");
            FormSupport support = app.WaitForDialog<FormSupport>();
            Assert.Contains(FormMain._sProductName, app.Texts(support));
            app.OnUi(support.AcceptButton.PerformClick);
            Assert.True(app.WaitFor(() => !support.Visible));
        }

        [Fact]
        public void TrayIconShowsWithItsMenu()
        {
            // notifyIcon1 is private, so it is read by reflection; its visibility and icon are
            // then checked on the UI thread.
            NotifyIcon tray = (NotifyIcon)typeof(FormMain).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
            Assert.True(app.OnUi(() => tray.Visible && tray.Icon != null));
            Assert.Contains("exitToolStripMenuItem", tray.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Name));
        }

        [Fact]
        public void ViewManualOpensTheShippedManualInTheReader()
        {
            // A reader of the test's own on PATH records what it was asked to open.
            string bin = Path.Combine(Path.GetTempPath(), "ScannerUtilityTestReader"), opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.Delete(opened);
            // A shell script under the reader's executable name writes its arguments to the opened
            // file. chmod makes it runnable, and its folder is put first on PATH.
            File.WriteAllText(Path.Combine(bin, "AcroRd32.exe"), "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "AcroRd32.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            // The test host starts elsewhere; the program's manual lies beside the program.
            string startup = FormUserManual.ManualPath;
            FormUserManual.ManualPath = AppDomain.CurrentDomain.BaseDirectory + "\\";
            try
            {
                ToolStripDropDownItem help = app.OnUi(() => app.Form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripDropDownItem>())
                    .Single(i => i.DropDownItems.ContainsKey("viewManualToolStripMenuItem")));
                // Enabled is read while the Help drop-down is shown; the drop-down is hidden again
                // before the item is clicked through ClickMenu.
                app.OnUi(help.ShowDropDown);
                Assert.True(app.OnUi(() => help.DropDownItems["viewManualToolStripMenuItem"].Enabled), "View Manual is grey");
                app.OnUi(help.HideDropDown);
                app.ClickMenu("viewManualToolStripMenuItem");
                Assert.True(app.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0), "the reader did not run");
                // Trim removes echo's newline, so the reader must have received exactly one
                // argument: ManualPath followed by UserManual.pdf.
                Assert.Equal(FormUserManual.ManualPath + "UserManual.pdf", File.ReadAllText(opened).Trim());
            }
            finally
            {
                // PATH and ManualPath are restored in finally so later facts start from the old
                // values.
                Environment.SetEnvironmentVariable("PATH", path);
                FormUserManual.ManualPath = startup;
            }
        }

        [Fact]
        public void ScannerThatStopsAnsweringBringsUpCommunication()
        {
            // With answering off and timer2 set to 1 second, the Communication dialog must open
            // and show SM_ComFailure. Once answering resumes, accepting the dialog and waking the
            // scanner must hide it and leave monitor false.
            Scanner.Current.Answering = false;
            app.OnUi(() => app.Form.Timer2Interval = 1000);
            Communication dlg = app.WaitForDialog<Communication>();
            Assert.Contains(app.Form.StringValue("SM_ComFailure"), app.Texts(dlg));

            Scanner.Current.Answering = true;
            app.OnUi(dlg.AcceptButton.PerformClick);
            app.OnUi(app.Form.WakeUpScanner);
            Assert.True(app.WaitFor(() => !dlg.Visible && !app.Form.monitor));
        }

        [Fact]
        public void LogsOnWritesTheScannerParameterLog()
        {
            // Waits for a new Host Name record, then looks for the SCID and MCVersion lines.
            // Earlier runs' records may still be in the log, so Contains can match any of them.
            Assert.True(app.WaitFor(() => ScannerUtilityApp.Records() > app.RecordsBefore));
            string log = File.ReadAllText(ScannerUtilityApp.ParameterLog);
            Assert.Contains("SCID = " + Scanner.Current.Value("text.06.02"), log);
            Assert.Contains("MCVersion            = " + Scanner.Current.Value("text.06.03"), log);
        }
    }
}
