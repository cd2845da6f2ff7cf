/*
 * Collects the scanner's identity, settings, counters and error tallies as string properties and
 * appends them to a text log as one record. The constructor fixes the directory and the on/off
 * switch. Callers fill in properties as values arrive and then call
 * SaveScannerParametersToLogFile. That method writes a header with the machine, the user, the
 * serial number and the time, then every public property found by reflection. Nothing is written
 * when logging is off or the directory is null.
 */
using System;
using System.IO;
using System.Reflection;

namespace ScannerUtility
{
    public class ScannerParameterLogs
    {
        /// <summary>
        /// Expected without a trailing separator, because the save method inserts the backslash
        /// itself.
        /// </summary>
        private string logDirectory;
        private bool logEnabled;

        public ScannerParameterLogs(string directory, bool enabled)
        {
            logDirectory = directory;
            logEnabled = enabled;
        }

        /// <summary>
        /// The save loop writes every public property through reflection, so adding a property here
        /// adds a line to each record with no other change; all values are kept as plain strings.
        /// </summary>
        public string ScannerModel { get; set; }
        public string MCVersion { get; set; }
        public string FrontImprinter { get; set; }
        public string BackImprinter { get; set; }
        public string SPVersion { get; set; }
        public string OIVersion { get; set; }
        public string ScannerSerialNumber { get; set; }
        public string CGAVersion { get; set; }
        public string HardWare { get; set; }
        public string HostInterfaceFPGA { get; set; }
        public string ImageFPGA { get; set; }
        public string CameraInterfaceFPGA { get; set; }
        public string FrontCameraVersion { get; set; }
        public string BackCameraVersion { get; set; }
        public string FrontCameraPCB { get; set; }
        public string FrontCameraSerial { get; set; }
        public string BackCameraPCB { get; set; }
        public string BackCameraSerial { get; set; }
        public string SleepTimeout { get; set; }
        public string AudioVolume { get; set; }
        public string ErrorSound { get; set; }
        public string F1_Function { get; set; }
        public string F2_Function { get; set; }
        public string MFDetectionRange { get; set; }
        public string PagesScanned { get; set; }
        public string PagesFed { get; set; }
        public string HoursOn { get; set; }
        public string MinutesAsleep { get; set; }
        public string SleepCycle { get; set; }
        public string ImageOffsetTop { get; set; }
        public string ImageOffsetBottom { get; set; }
        public string ImageOffsetLeft { get; set; }
        public string ImageOffsetRight { get; set; }
        public string GapDark { get; set; }
        public string PE_L_Dark { get; set; }
        public string PE_C_Dark { get; set; }
        public string PE_R_Dark { get; set; }
        public string PPT_Dark { get; set; }
        public string PExit_Dark { get; set; }
        public string MF_L_Silent { get; set; }
        public string MF_C_Silent { get; set; }
        public string MF_R_Silent { get; set; }
        public string Front_0to4Percent { get; set; }
        public string Front_5to9Percent { get; set; }
        public string Front_10to14Percent { get; set; }
        public string Front_15to19Percent { get; set; }
        public string Front_20to24Percent { get; set; }
        public string Front_25to29Percent { get; set; }
        public string Front_30to34Percent { get; set; }
        public string Front_35to39Percent { get; set; }
        public string Front_40to44Percent { get; set; }
        public string Front_45to49Percent { get; set; }
        public string Front_50to54Percent { get; set; }
        public string Front_55to59Percent { get; set; }
        public string Front_60to64Percent { get; set; }
        public string Front_65to69Percent { get; set; }
        public string Front_70to74Percent { get; set; }
        public string Front_75to79Percent { get; set; }
        public string Front_80to84Percent { get; set; }
        public string Front_85to89Percent { get; set; }
        public string Front_90to94Percent { get; set; }
        public string Front_95to99Percent { get; set; }
        public string Front_100Percent { get; set; }
        public string PaperJam { get; set; }
        public string Multifeed { get; set; }
        public string MisFeed { get; set; }
        public string StopImmediate { get; set; }
        public string PageSensor { get; set; }
        public string CoverOpenned { get; set; }
        public string Timeout { get; set; }
        public string ManualOverFeed { get; set; }
        public string Excessive_Skew { get; set; }
        public string ClearRestart { get; set; }
        public string FeederDown { get; set; }
        public string MFIgnore { get; set; }
        public string F1Key { get; set; }
        public string F2Key { get; set; }
        public string StopPause { get; set; }
        public string FeederUp { get; set; }

        // Appends one record per session to BBHScannerParameters.txt in the log directory. Values
        // whose reply has not arrived are written empty.
        public void SaveScannerParametersToLogFile()
        {
            // The log directory is null when another MsgDll instance owns it.
            if (logEnabled == false || logDirectory == null)
                return;

            // FileInfo.AppendText creates the file if it is missing and otherwise appends, so
            // records accumulate across sessions.
            FileInfo fi = new FileInfo(logDirectory + "\\BBHScannerParameters.txt");
            // Only UnauthorizedAccessException is caught, so a denied file silently drops the
            // record, while any other I/O exception reaches the caller.
            try
            {
                StreamWriter sw = fi.AppendText();
                // The header is tab-separated; Time uses the current culture's default date
                // format, so its layout depends on the machine's settings.
                sw.WriteLine(string.Format("Host Name = {0}\tUser Name = {1}\tSCID = {2}\tTime = {3}",
                                           Environment.MachineName, Environment.UserName, ScannerSerialNumber,
                                           DateTime.Now.ToString()));
                sw.WriteLine("======================================");
                foreach (PropertyInfo pi in GetType().GetProperties())
                {
                    // {0, -20} left-aligns the name in 20 characters: MCVersion, with nine
                    // letters, gets 11 spaces of padding before "=". The longest names here, such
                    // as Front_10to14Percent, have 19 letters and still fit. A property that was
                    // never set is null and prints as an empty value.
                    sw.WriteLine(string.Format("{0, -20} = {1}", pi.Name, pi.GetValue(this, null)));
                }
                // A blank line separates one record from the next.
                sw.WriteLine();
                sw.Close();
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
