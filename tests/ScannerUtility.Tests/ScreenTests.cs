/*
 * Drives FormMain's screens through the shared ScannerUtilityApp and compares what they show with
 * Scanner.Current's values. Numbers parses those values into longs. Clicks, accepts and link
 * handlers are queued with BeginInvoke because they may open modal dialogs, which WaitForDialog or
 * Answer then find and close. Several facts change the scanner's values or FormMain's fields.
 * Changes that are not put back stay in place for later facts in the collection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CamCaliProgress;
using Library;
using ScannerUtility;
using Stubs;
using Xunit;

namespace Tests
{
    // One test for each thing a screen does, each driving FormMain's controls as a user would,
    // against the scanner stand-in's state.
    [Collection("ScannerUtility")]
    public class ScreenTests
    {
        private readonly ScannerUtilityApp app;

        public ScreenTests(ScannerUtilityApp app)
        {
            this.app = app;
        }

        [Fact]
        public void HomeShowsTheModelAndBarsOfPagesRemainingOverInterval()
        {
            Click(app.Form, "HomeTab");
            UserControlHome home = Screen<UserControlHome>();
            Assert.Contains(Scanner.Current.Value("text.06.01"), app.Texts(home));

            // Reminders 1-4: their bars, then what FormMain holds from the 0x23 replies.
            string[] bars = { "panelCleanSkimmerRollers", "panelCleantransportRollers", "panelCleanOptics", "panelReplRollers" };
            Func<uint>[] intervals = { () => app.Form.SkimerRollerCI, () => app.Form.TransportSeparatorRollerCI,
                                       () => app.Form.OpticsCI, () => app.Form.ReplaceSkimmerRollerCI };
            Func<uint>[] remaining = { () => app.Form.SkimmerRollerPR, () => app.Form.TransportSeparatorRollerPR,
                                       () => app.Form.OpticsPR, () => app.Form.ReplaceSkimmerSeparatorRollerPR };
            // full is the width of a bar for a whole interval: the distance between the left edges
            // of panel11 and panel27.
            int full = app.OnUi(() => Find(home, "panel27").Left - Find(home, "panel11").Left);
            for (int i = 0; i < 4; i++)
            {
                long[] reminder = Numbers("reminder." + (i + 1));
                // The bar scales full by remaining over interval, with full/24 as its minimum.
                // With full 240, interval 1000 and remaining 250 the width is 60; with remaining 0
                // it is 10.
                int width = (int)Math.Max(full * reminder[2] / reminder[1], full / 24);
                // The lambdas capture the loop variable i. They run inside this iteration's
                // WaitFor calls, so each one sees the current i.
                Assert.True(app.WaitFor(() => intervals[i]() == reminder[1] && remaining[i]() == reminder[2]), "reminder " + (i + 1));
                Assert.True(app.WaitFor(() => Find(home, bars[i]).Width == width), bars[i]);
            }
        }

        [Fact]
        public void ACgaFaultPushIsShownOnHomeUntilItClears()
        {
            // Code 8 has no name in the CGA table, as 4-7, and is shown by its table entry.
            MsgDll dll = (MsgDll)typeof(FormMain).GetField("SUMsgDLL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
            string shown = app.OnUi(() => app.Form.StringValue("")) + "\r\n";
            string state = app.Form.Homestate, message = app.Form.message;
            Action<byte> push = set =>
            {
                lock (dll.PacketReadFromScanner_Q)
                {
                    // The frame is enqueued under the queue's lock. Its last byte is the set flag:
                    // 1 must turn Home to Fault with the message, and 0 back to Normal with an
                    // empty message.
                    dll.PacketReadFromScanner_Q.Enqueue(new byte[] { 0x7E, 3, 2, 3, 4, 1, 0x85, 8, set });
                }
            };
            push(1);
            Assert.True(app.WaitFor(() => app.Form.Homestate == "Fault" && app.Form.message == shown));
            push(0);
            Assert.True(app.WaitFor(() => app.Form.Homestate == "Normal" && app.Form.message == ""));
            // Homestate and message are put back so later facts start from the state Home had
            // before the pushes.
            app.OnUi(() =>
            {
                app.Form.Homestate = state;
                app.Form.message = message;
            });
        }

        [Fact]
        public void SettingsReadFromTheScannerAreShownFromTheWindowsThread()
        {
            UserControlSettings settings = Screen<UserControlSettings>();
            Control delay = app.OnUi(() => Find(settings, "textBoxTimeDelay"));
            // Records InvokeRequired at the moment the text box changes; null means it has not
            // changed yet. ReadAllSettings must refill the cleared box, and the recorded value
            // must be false, meaning the change came from the UI thread.
            bool? offWindowThread = null;
            app.OnUi(() =>
            {
                delay.Text = "";
                delay.TextChanged += delegate { offWindowThread = app.Form.InvokeRequired; };
                settings.ReadAllSettings();
            });
            Assert.True(app.WaitFor(() => offWindowThread != null));
            Assert.False(offWindowThread);
        }

        [Fact]
        public void SettingsSaveIsStoredAndShownFromTheReply()
        {
            Click(app.Form, "buttonSetings");
            UserControlSettings settings = Screen<UserControlSettings>();
            app.OnUi(() =>
            {
                ((NumericUpDown)Find(settings, "numericUpDownTimeDelay")).Value = 45;
                ((TrackBar)Find(settings, "trackBarVolume")).Value = 4;
            });
            Click(settings, "buttonSave");
            Assert.Equal(app.Form.StringValue("SM_Save"), Answer("OK"));
            // Another edit undone by Restore once the save is done, before the replies are in, keeps what
            // was saved. The box's OK can be handled in its last loop, before the save itself has run.
            Assert.True(app.WaitFor(() => !Find(settings, "buttonSave").Enabled));
            // After the save's box is answered and Save is disabled, changing comboBoxF1 and
            // pressing Restore in one UI call must still show 0:45 and volume 4.
            Assert.Equal("0:45 4", app.OnUi(() =>
            {
                ComboBox f1 = (ComboBox)Find(settings, "comboBoxF1");
                f1.SelectedIndex = (f1.SelectedIndex + 1) % 4;
                ((Button)Find(settings, "buttonRestore")).PerformClick();
                return Find(settings, "textBoxTimeDelay").Text + " " + ((TrackBar)Find(settings, "trackBarVolume")).Value;
            }));

            // The scanner must then hold 45 as energystar's third number and 100 as audio's first.
            // The test expects slider position 4 to be stored as 100, while the slider itself
            // stays at 4.
            Assert.True(app.WaitFor(() => Numbers("energystar")[2] == 45 && Numbers("audio")[0] == 100));
            Assert.True(app.WaitFor(() => app.Form.SleepTimeout == 45 && app.Form.AudioSettingVol == 100));
            Assert.Equal("0:45", app.OnUi(() => Find(settings, "textBoxTimeDelay").Text));
            Assert.Equal(4, app.OnUi(() => ((TrackBar)Find(settings, "trackBarVolume")).Value));
            Click(app.Form, "HomeTab");
        }

        [Fact]
        public void MaintenanceReminderSaveComesBackAtTheNextRead()
        {
            Click(app.Form, "buttonMaintenance");
            UserControlMaintenance maintenance = Screen<UserControlMaintenance>();
            NumericUpDown interval = app.OnUi(() => (NumericUpDown)Find(maintenance, "numericUpDownCleanTransportInterval"));
            Assert.True(app.WaitFor(() => maintenance.Visible && interval.Value == Numbers("reminder.2")[1]));

            // Adding 10000 to the current interval guarantees the saved value differs from the one
            // read.
            long pages = Numbers("reminder.2")[1] + 10000;
            // The interval takes effect when the user leaves the box, which enables Save.
            app.OnUi(() =>
            {
                interval.Focus();
                interval.Value = pages;
                Find(maintenance, "checkBoxCleanTransportRollers").Focus();
            });
            Click(maintenance, "SaveMaintenanceConfigSave");
            Assert.Equal(app.Form.StringValue("SM_SaveOK"), Answer("OK"));
            // The scanner's second reminder must hold the new interval before Home is reopened.
            Assert.True(app.WaitFor(() => Numbers("reminder.2")[1] == pages));

            // Home re-reads the reminders, and the reopened tab shows what the scanner answered.
            Click(app.Form, "HomeTab");
            Assert.True(app.WaitFor(() => app.Form.TransportSeparatorRollerCI == pages));
            Click(app.Form, "buttonMaintenance");
            Assert.True(app.WaitFor(() => maintenance.Visible && interval.Value == pages));
            Click(app.Form, "HomeTab");
        }

        [Fact]
        public void AdvancedSaveWritesTheOffsetsToScannerAndDriverAndShowsThemAtTheNextOpening()
        {
            // The failed-packet log is captured first, so the test can check that the save and the
            // reopening add nothing to it.
            string failed = Path.Combine(ScannerUtilityApp.LogDir, "failedPacket.txt");
            string before = File.Exists(failed) ? File.ReadAllText(failed) : "";
            Click(app.Form, "buttonSetings");
            UserControlSettings settings = Screen<UserControlSettings>();
            Click(settings, "buttonAdvSettings");
            FormAdvancedSettings advanced = app.WaitForDialog<FormAdvancedSettings>();
            app.OnUi(() => Find(advanced, "textBoxImageOffsetTop").Text = "0.1");
            Click(advanced, "buttonSave");
            // The test expects 0.1 in the top box to reach the scanner as 120 in offsets' first
            // number. The driver's offsets must then equal the scanner's, and the reopened dialog
            // must show 0.100.
            Assert.True(app.WaitFor(() => Numbers("offsets")[0] == 120 && !advanced.Visible));
            Assert.True(app.WaitFor(() => Scanner.Current.Value("driver.offsets") == Scanner.Current.Value("offsets")));

            Click(settings, "buttonAdvSettings");
            advanced = app.WaitForDialog<FormAdvancedSettings>();
            Assert.True(app.WaitFor(() => Find(advanced, "textBoxImageOffsetTop").Text == "0.100"));
            Assert.Equal(before, File.Exists(failed) ? File.ReadAllText(failed) : "");

            // A box left empty: the preview paints without failing, and Save marks the box invalid.
            app.OnUi(() =>
            {
                Find(advanced, "textBoxImageOffsetTop").Text = "0.2";
                Find(advanced, "textBoxImageOffsetLeft").Text = "";
                Control panel = Find(advanced, "panelImageSize");
                // The preview panel is painted into a bitmap while the left box is empty, so any
                // failure in painting would surface inside this UI call.
                using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
                    panel.DrawToBitmap(bitmap, panel.ClientRectangle);
            });
            Click(advanced, "buttonSave");
            Assert.Equal(app.Form.StringValue("SM_InvalidValue"), Answer("OK"));
            app.OnUi(advanced.Close);
            Click(app.Form, "HomeTab");
        }

        [Fact]
        public void FrontCameraCalibrationRunsToComplete()
        {
            // The Home link's handler calls this once the scanner is awake.
            app.Form.BeginInvoke(new MethodInvoker(app.Form.linkLabelFrontCalibrate));
            Accept(app.WaitForDialog<CalibrateReminder>());
            Accept(app.WaitForDialog<CalibrateReminder1>());
            CaliProgressForm progress = app.WaitForDialog<CaliProgressForm>();

            UserControlMaintenance maintenance = Screen<UserControlMaintenance>();
            Control status = progress.Controls["labelStatus"];
            // Calibration gets up to 40 seconds to show StrCalComplete; the label's text becomes
            // the failure message.
            Assert.True(app.WaitFor(() => status.Text == maintenance.StrCalComplete, 40), status.Text);
            progress.Invoke(new MethodInvoker(((Button)progress.Controls["buttonClose"]).PerformClick));

            // Reminder 5's interval is read before closing. Afterwards both its pages remaining
            // and FrontCameraCalbPR must equal that interval.
            long[] reminder = Numbers("reminder.5");
            Assert.True(app.WaitFor(() => !progress.Visible && app.Form.Enabled && !app.Form.CalinProgress));
            Assert.True(app.WaitFor(() => Numbers("reminder.5")[2] == reminder[1] && app.Form.FrontCameraCalbPR == reminder[1]));
        }

        [Fact]
        public void CalibrationFileLoadTakesTheFilesRowsOnly()
        {
            string file = Path.Combine(Path.GetTempPath(), "ScreenTests.cal");
            UserControlMaintenance maintenance = Screen<UserControlMaintenance>();

            // Two rows and the zero row that ends them, over the scanner's longer table.
            File.WriteAllText(file, "BBH_Camera_Calibration\r\nWAIndex:00\r\nLSync_0:02BC 00\r\nLSync_1:0352 01\r\nLSync_2:0000 00\r\n");
            LoadCalibrationFile(file);
            CalibrateReminder1 paper = app.WaitForDialog<CalibrateReminder1>();
            Assert.Equal(2, app.Form.TotalValidLsync);
            paper.BeginInvoke(new MethodInvoker(paper.CancelButton.PerformClick));
            Assert.True(app.WaitFor(() => paper.IsDisposed));

            // The file was let go, so it can be written again: an empty one is refused like a wrong first line.
            File.WriteAllText(file, "");
            LoadCalibrationFile(file);
            // An empty file must give one message made of SM_InvalidFormat, a dot, a semicolon and
            // SM_ReadCalTbl.
            Assert.Equal(app.Form.StringValue("SM_InvalidFormat") + ".;" + app.Form.StringValue("SM_ReadCalTbl"), Answer("OK"));
            // and let go after the refusal too.
            File.WriteAllText(file, "");
            File.Delete(file);

            // The scanner's own table back for the other tests.
            int rows = Enumerable.Range(0, 8).Count(r => Numbers("cal.1." + r)[0] != 0);
            app.OnUi(maintenance.ReadCalibrationData);
            Assert.True(app.WaitFor(() => app.Form.TotalValidLsync == rows));
        }

        [Fact]
        public void UpdateConfigurationSendsTheScriptsFrames()
        {
            // A multifeed range write (0x2A) as a script line: dest, source, protocol, count, type, then
            // sequence, opcode and data.
            string file = Path.Combine(Path.GetTempPath(), "ScreenTests.eus");
            // UnicodeEncoding gives two bytes per character, so iv becomes 32 bytes and key 16.
            // CreateEncryptor takes iv in its key position and key in its IV position.
            byte[] key = new UnicodeEncoding().GetBytes("EUS_KEY_"), iv = new UnicodeEncoding().GetBytes("EUS_IV_PLACEHOLD");
            using (FileStream fs = File.Create(file))
            using (CryptoStream cs = new CryptoStream(fs, new RijndaelManaged().CreateEncryptor(iv, key), CryptoStreamMode.Write))
            using (StreamWriter sw = new StreamWriter(cs))
                sw.WriteLine("1\tTX\t01\t03\t04\t07\t01\t40 2A 01 01 01 01");
            // mfrange starts at 0, so a change to 1 can only come from the script.
            Assert.Equal("0", Scanner.Current.Value("mfrange"));

            app.ClickMenu("toolStripMenuItemUpdateConfig");
            app.ChooseFile(file, "Open");
            Assert.Equal(app.Form.StringValue("SM_SettingsComplete"), Answer("OK"));
            Assert.True(app.WaitFor(() => Scanner.Current.Value("mfrange") == "1" && app.Form.MultiFeedValue == 1));
            File.Delete(file);
        }

        private T Screen<T>() where T : Control
        {
            // Single requires exactly one control of type T anywhere under the form.
            return app.OnUi(() => Controls(app.Form).OfType<T>().Single());
        }

        private static Control Find(Control root, string name)
        {
            // Searches all descendants; indexing with [0] throws when no control has the name.
            return root.Controls.Find(name, true)[0];
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        // Clicks without waiting, since a click may open a modal message box.
        private void Click(Control root, string button)
        {
            app.Form.BeginInvoke(new MethodInvoker(() => ((Button)Find(root, button)).PerformClick()));
        }

        // A scanner table whose WA index lies past its rows is refused, and the user is asked for a file.
        private void LoadCalibrationFile(string file)
        {
            // The WA index is set just past the valid rows: with 5 valid rows it becomes 5, one
            // beyond the last row index 4.
            app.OnUi(() => app.Form.CamCalibWAIndex = (byte)app.Form.TotalValidLsync);
            app.Form.BeginInvoke(new MethodInvoker(app.Form.linkLabelFrontCalibrate));
            Accept(app.WaitForDialog<CalibrateReminder>());
            Assert.StartsWith(app.Form.StringValue("SM_InvalidDataCalTbl"), Answer("OK"));
            app.ChooseFile(file, "Open");
        }

        // Start opens the next modal dialog, so the click is not waited for.
        private void Accept(Form dialog)
        {
            dialog.BeginInvoke(new MethodInvoker(dialog.AcceptButton.PerformClick));
        }

        private Form Dialog(string type)
        {
            return app.Dialog(type);
        }

        private string Answer(string button)
        {
            return app.Answer(button);
        }

        private static long[] Numbers(string key)
        {
            // Splits on single spaces, so "1000 250" gives {1000, 250}; an empty or non-numeric
            // part makes long.Parse throw.
            return Scanner.Current.Value(key).Split(' ').Select(long.Parse).ToArray();
        }
    }
}
