/*
 * Opens the firmware loader from the program's menu, enters a 200 KB file of zeros and presses
 * Update. It then waits for the status label to show the program's SM_LDR_Complete text.
 * inhibittimer1 must be false afterwards, and the dialog must close before the file is deleted.
 */
using System.IO;
using System.Windows.Forms;
using FirmwareLoader;
using Xunit;

namespace Tests
{
    [Collection("ScannerUtility")]
    public class CalibrationAndFirmwareTests
    {
        private readonly ScannerUtilityApp app;

        public CalibrationAndFirmwareTests(ScannerUtilityApp app)
        {
            this.app = app;
        }

        [Fact]
        public void FirmwareLoaderDownloadsAFileToComplete()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[200 * 1024]);
            app.ClickMenu("updateFirmwareToolStripMenuItem");
            FormFirmwareLoader loader = app.WaitForDialog<FormFirmwareLoader>();
            Control status = app.OnUi(() => loader.Controls["labelStatus"]);
            app.OnUi(() =>
            {
                loader.Controls["textBoxFile"].Text = file;
                ((Button)loader.Controls["buttonUpdate"]).PerformClick();
            });

            string complete = app.Form.StringValue("SM_LDR_Complete");
            // The second argument puts the label's current text into the failure message.
            Assert.True(app.WaitFor(() => status.Text == complete), app.OnUi(() => status.Text));
            Assert.False(app.Form.inhibittimer1);
            app.OnUi(loader.Close);
            Assert.True(app.WaitFor(() => !loader.Visible));
            File.Delete(file);
        }
    }
}
