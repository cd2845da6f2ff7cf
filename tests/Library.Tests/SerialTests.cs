/*
 * Runs the shared MsgDll over a serial line. socat makes a pseudo-terminal at a fixed path, and
 * its other end runs Stubs.exe under mono. The path goes into the registry's PortName, and
 * ChooseThePort("SERIAL") must return 7. Replies are then checked as ASCII hex text. The finally
 * closes the port, removes PortName and kills socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Library;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    // The same MsgDll as the other tests, so they never run at the same time.
    public partial class MsgDllTests
    {
        [Fact]
        public void TheScannerAnswersOverTheSerialLine()
        {
            const string Port = "/tmp/ttyScannerUtilityTest";
            string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Stubs.exe");
            File.Delete(Port);
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " EXEC:\"mono " + standIn + "\"");
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\DORNEZA\ScannerUtility\");
            try
            {
                // socat creates the link in its own process, so the test waits up to 5 seconds, 50
                // rounds of 100 ms, for the path to appear.
                for (int i = 0; i < 50 && !File.Exists(Port); i++)
                {
                    Thread.Sleep(100);
                }
                key.SetValue("PortName", Port);
                Assert.Equal(7, Dll.ChooseThePort("SERIAL"));
                string version = Dll.GetPacketString(SOURCE_DEST.eMachine_Controller, 0x06, 0x01);
                Assert.Contains("text.06.01=" + version, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanner.state")));
                string reply = Encoding.ASCII.GetString(Dll.GetPacketByteArray(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x07));
                // A serial reply is hex digits ending in a carriage return. The pattern fixes the
                // leading fields and opcode 07, and lets the varying bytes be any hex pairs.
                Assert.Matches("^0401010502[0-9A-F]{2}07[0-9A-F]{4}\r$", reply);
                reply = Encoding.ASCII.GetString(Dll.GetPacketByteArray(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x06, 0x01));
                Assert.Matches("^[0-9A-F]{2}0101[0-9A-F]{2}02[0-9A-F]{2}0601", reply);
            }
            finally
            {
                Dll.serialPort.Close();
                key.DeleteValue("PortName");
                socat.Kill();
            }
        }
    }
}
