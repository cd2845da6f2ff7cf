/*
 * Exercises the shared MsgDll against a scanner whose behaviour comes from a state file. ConnectOn
 * rewrites the shipped scanner.state for one bus, points SCANNER_STATE at the copy and then calls
 * ChooseThePort. WaitForReply drains the shared read queue until it finds a reply with a given
 * opcode. Every fact, including those in the other part of this class, uses the static Dll. Dll is
 * created once, with LogDir set in the registry only for the time of its construction. Facts that
 * need a second instance first connect the shared one on USB and abort its write thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Library;
using Microsoft.Win32;
using Stubs;
using Xunit;

namespace Tests
{
    public partial class MsgDllTests
    {
        // Only the first MsgDll in a process gets the log directory, as on a scanner's host.
        // Not the program tests' directory: they run beside these and check their failedPacket.txt.
        static readonly string LogDir = Path.Combine(Path.GetTempPath(), "LibraryTestLog");
        /// <summary>
        /// Built once by CreateDll when the class is first used, then shared by every fact in both
        /// parts of this class.
        /// </summary>
        internal static readonly MsgDll Dll = CreateDll();

        static MsgDll CreateDll()
        {
            // The value under LogDir is saved, overwritten for the MsgDll constructor, then
            // restored, or deleted when there was none, so the machine's setting comes back once
            // construction is over.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\DORNEZA\ScannerUtility\");
            object logDirBefore = key.GetValue("LogDir");
            key.SetValue("LogDir", LogDir);
            MsgDll dll = new MsgDll(true);
            // The MsgDll has read the log directory: the machine's value goes back.
            if (logDirBefore == null)
                key.DeleteValue("LogDir");
            else
                key.SetValue("LogDir", logDirBefore);
            return dll;
        }

        static int ConnectOn(string bus)
        {
            // Drops every bus= line from the shipped file and appends one for the given bus. For
            // example, bus "scsi" gives the shipped lines followed by bus=scsi, written to
            // scanner-scsi.state in the temp directory.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanner.state");
            string state = Path.Combine(Path.GetTempPath(), "scanner-" + bus + ".state");
            File.WriteAllLines(state, File.ReadAllLines(shipped).Where(l => !l.StartsWith("bus=")).Concat(new[] { "bus=" + bus }));
            // SCANNER_STATE is process-wide, so the last ConnectOn decides the bus for all later
            // calls until another one is made.
            Environment.SetEnvironmentVariable("SCANNER_STATE", state);
            return Dll.ChooseThePort();
        }

        // A later MsgDll of the process (no log file) on USB, in place of the shared one.
        static MsgDll LaterDllOnUsb(bool logs)
        {
            ConnectOn("usb");
            Dll.WriteThread.Abort();
            MsgDll dll = new MsgDll(logs);
            dll.ChooseThePort("USB");
            return dll;
        }

        static byte[] WaitForReply(byte opCode)
        {
            // Polls at most 50 rounds of 100 ms, about 5 seconds, then gives null. Replies whose
            // byte 7 holds a different opcode are dequeued and dropped, so no other reader will
            // see them.
            for (int i = 0; i < 50; i++)
            {
                while (Dll.PacketReadFromScanner_Q.Count > 0)
                {
                    byte[] reply;
                    // The dequeue takes the queue's own lock, the same lock ScreenTests takes when
                    // it pushes a frame.
                    lock (Dll.PacketReadFromScanner_Q)
                    {
                        reply = Dll.PacketReadFromScanner_Q.Dequeue();
                    }
                    if (reply[7] == opCode)
                    {
                        return reply;
                    }
                }
                Thread.Sleep(100);
            }
            return null;
        }

        [Theory]
        [InlineData("usb", 5)]
        [InlineData("scsi", 6)]
        [InlineData("none", 2)]
        public void ChooseThePortFindsTheScannerOnTheBusItSitsOn(string bus, int expected)
        {
            // The inline data fixes what ChooseThePort returns: 5 for usb, 6 for scsi and 2 when
            // the state file names no usable bus.
            Assert.Equal(expected, ConnectOn(bus));
        }

        [Fact]
        public void SendPacketPutsTheFrameOnTheWireAndTheReplyReachesTheReadQueue()
        {
            ConnectOn("usb");
            Assert.True(Dll.WriteThread.IsBackground);
            // The frame is checked at both ends. The reply in the read queue must start 7E 03 01
            // 01 and carry the response type in byte 5. The last frame in the write queue must
            // hold opcode 06 in byte 7.
            Dll.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x06, 0x01);
            byte[] reply = WaitForReply(0x06);
            Assert.NotNull(reply);
            Assert.Equal(new byte[] { 0x7E, 0x03, 0x01, 0x01 }, reply.Take(4));
            Assert.Equal((byte)CMD_TYPE.eRESPONSE, reply[5]);
            Assert.Equal(0x06, Dll.PacketWriteToScanner_Q.Last()[7]);
        }

        [Fact]
        public void GetPacketStringAndByteArrayReturnTheScannersReply()
        {
            ConnectOn("usb");
            string state = File.ReadAllText(Environment.GetEnvironmentVariable("SCANNER_STATE"));
            // The polling thread reads the port all the while; each reply still reaches its caller.
            Dll.PollingRate = 1;
            try
            {
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; )
                {
                    Assert.Contains("text.06.01=" + Dll.GetPacketString(SOURCE_DEST.eMachine_Controller, 0x06, 0x01) + "\n", state);
                }
            }
            finally
            {
                Dll.PollingRate = 100;
            }
            byte[] reply = Dll.GetPacketByteArray(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x06, 0x01);
            // Bytes may come before the frame, so it is located by its first 0x7E. From there the
            // frame must run 5 bytes plus the count in byte 4 to the end; a count of 3 means 8
            // bytes.
            int start = Array.IndexOf(reply, (byte)0x7E);
            Assert.Equal(reply.Length - start, 5 + reply[start + 4]);
            Assert.Equal(0x06, reply[start + 7]);
        }

        [Fact]
        public void ReadPixelReturnsOneLineOfTheColour()
        {
            ConnectOn("usb");
            Assert.Equal(7712, Dll.ReadPixel((byte)ColorSelection.Green).Length);
        }

        [Fact]
        public void ANackedPacketIsWrittenToTheFailedPacketLog()
        {
            ConnectOn("usb");
            // The log is deleted first, so a NACK line can only come from this send. The short
            // sleep separates seeing the NACK reply in the queue from reading the log.
            string log = Path.Combine(Dll.LogDirectory, "failedPacket.txt");
            File.Delete(log);
            Dll.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x7D, 0x01);
            Assert.Equal((byte)CMD_TYPE.eNACK, WaitForReply(0x7D)[5]);
            Thread.Sleep(200);
            Assert.Contains("NACK", File.ReadAllText(log));
        }

        [Fact]
        public void ALaterMsgDllWithLogsOnOutlivesANack()
        {
            // Sends the NACKed opcode through a second MsgDll that has logging on. Its write
            // thread must still be alive half a second later, and it is then aborted, as the
            // shared instance's was.
            MsgDll dll = LaterDllOnUsb(true);
            dll.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x7D, 0x01);
            Thread.Sleep(500);
            Assert.True(dll.WriteThread.IsAlive);
            dll.WriteThread.Abort();
        }

        [Fact]
        public void WithLogsOffATimedOutPacketLeavesTheRouter()
        {
            // While answering is off, the first packet gets no reply for 11 seconds. After
            // answering resumes, a second packet must leave isAllPacketsResponded true, so the
            // unanswered one no longer counts. The finally turns answering back on even when an
            // assert fails.
            MsgDll dll = LaterDllOnUsb(false);
            try
            {
                Scanner.Current.Answering = false;
                dll.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x06, 0x01);
                Thread.Sleep(11000);
                Scanner.Current.Answering = true;
                dll.SendPacket(SOURCE_DEST.eMachine_Controller, PROTOCOL.eStandard, 0x06, 0x01);
                Thread.Sleep(500);
                Assert.True(dll.isAllPacketsResponded);
            }
            finally
            {
                Scanner.Current.Answering = true;
                dll.WriteThread.Abort();
            }
        }
    }
}
