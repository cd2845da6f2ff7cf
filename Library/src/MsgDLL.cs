/*
 * Drives a scanner over USB, SCSI or a serial port: it picks and opens a port, builds command
 * packets that start with a 0x7E byte, and either queues them or exchanges them at once. On USB
 * and SCSI a background thread (DoWriteRead, then ReadandWrite) sends one queued packet per tick,
 * reads the reply buffer, splits it into 0x7E-started frames, and matches them against a list of
 * outstanding packets, logging NACKs and timeouts to a file. The GetPacket methods skip that queue
 * and hold portLock around their own send and read. ChooseThePort has to run first, since every
 * send path branches on the interface it records and uses the port object it creates.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using Microsoft.Win32;

namespace Library
{

    #region enumerated types
    /// <summary>
    /// Address values for the destination and source bytes of a packet header; serial packets name
    /// ePC_Diagnostic as their source in most paths, USB and SCSI packets name ePC.
    /// </summary>
    public enum SOURCE_DEST
    {
        eMachine_Controller = 0X01,
        eCGA = 0X02,
        ePC = 0X03,
        ePC_Diagnostic = 0X04
    }

    /// <summary>
    /// Sits at offset 5 of a frame counted from its 0x7E byte; every packet built here uses eSEND,
    /// and RemovePacketFromRouterList treats eNACK apart from every other status.
    /// </summary>
    public enum CMD_TYPE
    {
        eSEND = 0X01,
        eRESPONSE = 0X02,
        eACK = 0X03,
        eNACK = 0X04,
    }

    /// <summary>
    /// Sits at offset 3 of a frame counted from its 0x7E byte; ReadandWrite reads it there to let
    /// diagnostic packets through while asleep, and RemovePacketFromRouterList reads it there to
    /// skip push-status replies.
    /// </summary>
    public enum PROTOCOL
    {
        eStandard = 0X01,
        ePush_CMD = 0X02,
        ePush_Status = 0X03,
        eDiag_Std = 0X04,
        eDiag_Push_CMD = 0X05,
        eDiag_Push_Status = 0X06,
        USB_PRINTER_PROTOCOL = 0X07
    }

    /// <summary>
    /// No explicit values, so Red through All are 0 to 3.
    /// </summary>
    public enum ColorSelection
    {
        Red,
        Green,
        Blue,
        All
    }

    public enum CmdId_Scanner : byte
    {
        CAMERA_CALI = 0X01,
        DYNAMIC = 0X1F,
        MAINTENANCE_REMINDER = 0X23,
        SET_MAINTENANCE_REMINDER = 0X24,
        CAMERA_CAL = 0X27,
        SAVE_LINE_SYNCH_LUT_GAIN_2_FLASH = 0XC2
    }

    public enum CmdId_ScannerToController : byte
    {
        CAMERA_CALI_REQUEST_RSP = 0X97,
        CAMERA_CALI_RESP = 0XC0
    }

    public enum CMD_ICD_APP : byte
    {
        WRITE_USER_PREFERENCE = 0X24
    }

    /// <summary>
    /// CM_BOTH's value equals CM_FRONT and CM_BACK combined bitwise (0x01 | 0x02).
    /// </summary>
    public enum CamAssignID : byte
    {
        CM_FRONT = 0X01,
        CM_BACK = 0X02,
        CM_BOTH = 0X03
    }

    /// <summary>
    /// Only the first member has a value; the others count up by one, so the last is 0x08.
    /// </summary>
    public enum ScannerMaintenanceReminders : byte
    {
        _SKIMMER_ROLLER = 0X01,
        _TRANSPORT_SEPARATOR_ROLLER,
        _OPTICS,
        _REPLACE_SKIMMER_ROLLER,
        _FRONT_CAMERA_CALIBRATION,
        _BACK_CAMERA_CALIBRATION,
        _FRONT_INK_CARTRIDGE_STATUS,
        _BACK_INK_CARTRIDGE_STATUS
    }
    #endregion

    #region MsgApi Class
    /// <summary>
    /// Owns the chosen port, the polling thread and the four packet collections; the polling thread
    /// and callers share the counter, the queues and the router list.
    /// </summary>
    public class MsgDll
    {
        const int MAXBUFFERLENGTH = 8304;           //gPacket has 8304 length ~each pixels are 7712
        #region variables
        private FileInfo packetLogs;
        /// <summary>
        /// Runs DoWriteRead; ChooseThePort aborts any live one before starting another, so at most
        /// one polls at a time through this field.
        /// </summary>
        public Thread WriteThread;
        public USBInterface usbPort;
        public SCSI scsiPort;
        public SerialPort serialPort;
        public SerialPortSetting serialPortSetting;

        private CameraSettings _cameraSettings;

        private int pollingRate;
        /// <summary>
        /// Holds "FAILED" until a port opens; the send and read methods test only for "SCSI" and
        /// "SERIAL", so any other value takes the USB branch.
        /// </summary>
        private string selectedInterface = "FAILED";
        private bool _foundScanner;
        /// <summary>
        /// Shared sequence byte written into the ID of every built packet; replies are matched to
        /// outstanding packets by this byte together with the opcode.
        /// </summary>
        private byte counter;
        /// <summary>
        /// Static, so every MsgDll in the process overwrites the same field, but the named mutex it
        /// holds is system-wide.
        /// </summary>
        private static Mutex instanceMutex;
        private string LogPath;
        private bool bLogEnable;        
        /// <summary>
        /// While true, ReadandWrite holds back every queued packet whose protocol is not eDiag_Std
        /// or eDiag_Push_CMD.
        /// </summary>
        private bool bScannerInSleep;
        
        /// <summary>
        /// Record of framed packets already sent, filled by the polling thread and by the serial
        /// send paths; nothing here dequeues it.
        /// </summary>
        public Queue<byte[]> PacketWriteToScanner_Q = new Queue<byte[]>();
        /// <summary>
        /// Reply frames split out of USB and SCSI reads by ReadandWrite, each beginning at its 0x7E
        /// byte; consumers are outside this class.
        /// </summary>
        public Queue<byte[]> PacketReadFromScanner_Q = new Queue<byte[]>();
        /// <summary>
        /// Framed packets waiting for the polling thread; only the USB and SCSI paths add here.
        /// </summary>
        public Queue<byte[]> PacketPendingToWrite_Q = new Queue<byte[]>();
        /// <summary>
        /// Packets sent by the polling thread that await a reply; entries leave on a matching reply
        /// or after ten seconds, and only while a reply is being processed.
        /// </summary>
        private List<PacketWithTimeStamp> Router_PacketList = new List<PacketWithTimeStamp>();
        // Held from a send to the read of its reply on USB and SCSI, so that the polling thread and
        // a caller never take each other's replies.
        private readonly object portLock = new object();
        
        public byte[] RedPixels = new byte[7736];
        public byte[] GreenPixels = new byte[7736];
        public byte[] BluePixels = new byte[7736];
        private String _version = "v1.08  11/11/2009";
        public String DllVersion
        {
            get
            {
                return _version;
            }
        }

        public int PollingRate
        {
            set
            {
                pollingRate = value;
            }

            get
            {
                return pollingRate;
            }
        }

        public string SelectInterface
        {
            set
            {
                selectedInterface = value;
            }

            get
            {
                // Returns the stored value upper-cased, but most methods compare the raw field, so
                // a value set in lower case matches "SCSI" or "SERIAL" only through this getter.
                return selectedInterface.ToUpper();
            }
        }

        public CameraSettings CameraSettings
        {
            set
            {
                _cameraSettings = value;
            }

            get
            {
                return _cameraSettings;
            }
        }

        public bool foundScanner
        {
            set
            {
                _foundScanner = value;
            }
            get
            {
                return _foundScanner;
            }
        }

        public bool isAllPacketsResponded
        {
            get
            {
                // True once every packet the polling thread sent has been matched by a reply or
                // dropped after timing out; packets sent by the serial paths or the GetPacket
                // methods never enter this list.
                if (Router_PacketList.Count == 0)
                {
                    return true;
                }

                return false;
            }
        }

        public String LogDirectory
        {
            get
            {
                return LogPath;
            }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Constructor of MsgDLL: Default is 100 ms polling rate
        /// </summary>
        public MsgDll()
        {
            bLogEnable = true;
            InitMsgDLL();
        }

        public MsgDll(bool lEnable)
        {
            // This flag gates NACK and timeout logging here and is handed to the SCSI and USB port
            // objects.
            bLogEnable = lEnable;
            InitMsgDLL();            
        }
        private void InitMsgDLL()
        {
            bool instanceCountOne;                  
            // Asks for initial ownership of a named system-wide mutex; instanceCountOne is false
            // when another holder already has it.
            instanceMutex = new Mutex(true, "{EB05DC46-0A2F-4320-A8C1-97914257BC4C}", out instanceCountOne);

            if (!instanceCountOne)
            {                
                // A second instance stops here, leaving the camera settings, polling rate and log
                // path unset.
                return;
            }

            //Allocate objects
            _cameraSettings = new CameraSettings();

            //Initialize variables
            pollingRate = 100;
            counter = 0;
            SelectInterface = "FAILED";
            _foundScanner = false;

            try
            {
                //Default log path is at the same directory as execution directory.
                LogPath = Application.StartupPath + "\\Log";

                //Override it if registry doesn't have null log path.
                RegistryKey SysKey = Registry.LocalMachine;
                SysKey = SysKey.OpenSubKey(@"Software\DORNEZA\ScannerUtility\");
                // The LogDir registry value replaces the default path under the startup directory
                // only when the key and the value are present.
                if (SysKey != null && ((string)SysKey.GetValue("LogDir")) != null)
                {
                    LogPath = (string)SysKey.GetValue("LogDir");
                }

                //Create log direcoty if it doesn't exist
                DirectoryInfo LogDir = new DirectoryInfo(LogPath);
                if (LogDir.Exists == false) LogDir.Create();


                //Create Log File. when over 100k bytes, the file gets deleted.
                packetLogs = new FileInfo(LogPath + "\\failedPacket.txt");
                if (packetLogs.Exists)
                {
                    if (packetLogs.Length > 102400) //delete if the log file gets bigger than 100k bytes
                    {
                        packetLogs.Delete();
                    }
                }               

            }                       
            catch (UnauthorizedAccessException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (FileNotFoundException)
            {
            }                                    
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// this is the recommended function for the customers to use. it automatically chooses the right port between SCSI and USB.
        /// 
        /// </summary>
        /// <returns></returns>
        public int ChooseThePort()
        {
            // Tries USB first; the USB branch returns 3 when it gets no device handle, and on 3
            // (or 1) it tries SCSI instead, otherwise the USB result stands.
            int returnValue = ChooseThePort("USB");
            if (returnValue == 1 || returnValue == 3)
            {
                returnValue = ChooseThePort("SCSI");
            }
            return returnValue;
        }

        public int ChooseThePort(string Port)
        {
            // Stops the old polling thread before a new port object replaces the one it uses.
            if (WriteThread != null && WriteThread.IsAlive)
            {
                WriteThread.Abort();
            }

            if (Port == "SCSI")
            {
                scsiPort = new SCSI(LogPath, bLogEnable);
                // Detection leaves its result in scsiPort.foundScanner; 0 and 2 are passed back
                // unchanged as failures, any other value counts as found.
                scsiPort.SCSI_Activated();

                // If did not start app and connected the scanner.
                if (scsiPort.foundScanner == 2 || scsiPort.foundScanner == 0)
                {
                    return scsiPort.foundScanner;
                }
                _foundScanner = true;
                selectedInterface = "SCSI";
                // A background thread, so it does not keep the process alive; it polls until
                // aborted by the next ChooseThePort.
                WriteThread = new Thread(this.DoWriteRead);
                WriteThread.IsBackground = true;
                WriteThread.Start();
                // Success codes are 5 for USB, 6 for SCSI and 7 for serial; 4 means a serial open
                // failed or the port name was not recognised.
                return 6;
            }
            else if (Port == "USB")
            {
                usbPort = new USBInterface(LogPath, bLogEnable);
                // If did not start app and connected the scanner.
                if (usbPort.HandleToDevice == IntPtr.Zero)
                {
                    // The new port object stays in usbPort even on this failure, so DoWriteRead
                    // later sees a non-null usbPort.
                    return 3;
                }
                _foundScanner = true;
                selectedInterface = "USB";
                WriteThread = new Thread(this.DoWriteRead);
                WriteThread.IsBackground = true;
                WriteThread.Start();
                return 5;
            }

            else if (Port == "SERIAL")
            {
                // A fresh settings object supplies the port name, baud rate, parity, data bits,
                // stop bits and handshake; any serial port already held is closed before being
                // replaced.
                serialPortSetting = new SerialPortSetting();

                if (serialPort != null) serialPort.Close();
                serialPort = new SerialPort();
                serialPort.PortName = serialPortSetting.portNum;
                serialPort.BaudRate = serialPortSetting.baudRate;
                serialPort.Parity = serialPortSetting.parity;
                serialPort.DataBits = serialPortSetting.dataLength;
                serialPort.StopBits = serialPortSetting.stopBits;
                serialPort.Handshake = serialPortSetting.handShake;
                // No polling thread is started for serial; serial sends are written at once and
                // replies are read by the caller.
                return OpenSerial();
            }
            else
            {
                MessageBox.Show("Invalid Port Selection");
            }
            return 4;
        }

        public int OpenSerial()
        {
            try
            {
                // The same timeout applies to reads and writes, so serial Read calls elsewhere end
                // in TimeoutException rather than blocking forever.
                serialPort.WriteTimeout = serialPortSetting.timeOut;
                serialPort.ReadTimeout = serialPortSetting.timeOut;
                serialPort.Open();
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(ex.Message, "RS232", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "RS232", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            
            // Open failures only show a message box, so the result is decided by IsOpen: 7 when
            // open, 4 otherwise.
            if (serialPort.IsOpen)
            {                                
                _foundScanner = true;
                selectedInterface = "SERIAL";                
                return 7;
            }
            return 4;
        }

        
        private void DoWriteRead()
        {
            while (true)
            {
                // One read and at most one write per PollingRate milliseconds, 100 by default.
                Thread.Sleep(PollingRate);
                // This tests usbPort, not selectedInterface, so after ChooseThePort() has tried
                // USB and fallen back to SCSI, the USB object's ReadPixelDone still gates polling.
                if(usbPort != null){
                    
                    // Polling pauses while a USB pixel read is in progress and resumes once
                    // ReadPixelDone is true.
                    if (usbPort.ReadPixelDone == true)
                    {
                        lock (portLock)
                        {
                            ReadandWrite();
                        }
                    }
                }
                else
                {
                    lock (portLock)
                    {
                        ReadandWrite();
                    }
                }
            }
        }

        public bool ScannerInSleep
        {

            get
            {
                return bScannerInSleep;
            }
            set
            {
                bScannerInSleep = value;
            }


        }
        /// <summary>
        /// One polling tick: send the oldest pending packet if any, then always read the port and
        /// file any frames found; the caller holds portLock throughout.
        /// </summary>
        private void ReadandWrite()
        {
            //Write all the packets in the queue
            if (PacketPendingToWrite_Q.Count != 0)
            {
                byte[] writePacket;
                lock (PacketPendingToWrite_Q)
                {
                    // Only one packet leaves per tick, so three queued packets need three ticks,
                    // about 300 ms at the default rate.
                    writePacket = PacketPendingToWrite_Q.Dequeue();
                }

                //Only allow reset light to go out if the scanner is still in sleep
                if (ScannerInSleep && writePacket[3] != (byte)PROTOCOL.eDiag_Std && writePacket[3] != (byte)PROTOCOL.eDiag_Push_CMD)
                {
                    lock (PacketPendingToWrite_Q)
                    {
                        PacketPendingToWrite_Q.Enqueue(writePacket);
                    }
                    // The fixed packet goes out in place of the held one, which moves to the back
                    // of the queue; each tick while asleep sends, records and router-lists this
                    // fixed packet again.
                    writePacket = new byte[] { 0x7e, 0x01, 0x03, 0x02, 0x04, 0x01, 0x16, 0x05, 0x01 };
                }

                // Anything other than "SCSI" goes to usbPort, which is the USB case because serial
                // never starts this thread.
                if (selectedInterface == "SCSI")
                {
                    scsiPort.SendPacket(scsiPort.lHaCounter, scsiPort.lIdCounter, writePacket);
                }
                else
                {
                    usbPort.SendPacket(writePacket);
                }

                // Every packet that is sent, including the substituted one, is recorded both in
                // the written queue and in the router list. It stays in the router list until a
                // matching reply removes it or it times out.
                lock (PacketWriteToScanner_Q)
                {
                    PacketWriteToScanner_Q.Enqueue(writePacket);
                }
                AddPacketToRouter(writePacket);
            }

            byte[] readPacket;
            // The port is read every tick, even when nothing was written, so pushed packets are
            // picked up too.
            if (selectedInterface == "SCSI")
            {
                readPacket = scsiPort.RequestPacket(scsiPort.lHaCounter, scsiPort.lIdCounter);
            }
            else
            {
                readPacket = usbPort.RequestPacket();
            }
            //Check received packet only when more than 6
            if (readPacket.Length > 5)
            {
                // The scan starts at 2 because the read buffer opens with two byte-count bytes;
                // stopping at Length - 4 keeps readPacket[i + 4] in range.
                for (int i = 2; i < readPacket.Length - 4; i++)
                {
                    if (readPacket[i] == 0x7e)  //index is now where packet starts
                    {
                        // A frame is its 0x7E byte, the three following header bytes, the count
                        // byte at i + 4 and that many more bytes: a count of 6 gives 5 + 6 = 11
                        // bytes.
                        byte[] tempPacket = new byte[5 + readPacket[i + 4]];
                        if (readPacket[i + 4] != 0x00)  //To make sure it doesn't remove the packet when byte 0 = 0 (byte 0 count is not included here)
                        {
                            try
                            {
                                // A count that runs past the end of the buffer makes Array.Copy
                                // throw ArgumentException, which shows a message box and drops
                                // that frame.
                                Array.Copy(readPacket, i, tempPacket, 0, tempPacket.Length);
                                lock (PacketReadFromScanner_Q)
                                {
                                    PacketReadFromScanner_Q.Enqueue(tempPacket);
                                }
                                // Each reply frame is also matched against the outstanding packets
                                // and drives the timeout sweep there.
                                RemovePacketFromRouterList(tempPacket);                               
                            }
                            catch (ArgumentException ex)
                            {
                                
                                MessageBox.Show(ex.Message, "msgDLL");
                            }
                        }
                        // With the loop's own increment the scan resumes just past the frame: at i
                        // = 2 with count 6 it sets i to 12 and then tests 13, the byte after bytes
                        // 2 to 12. A count of zero skips the copy and resumes at i + 5.
                        i = i + 4 + readPacket[i + 4]; //index is now where packet ends
                    }
                }
            }


            CheckPacketExpiredOrNot();
        }
        private void CheckPacketExpiredOrNot()
        {

            for (int i = 0; i < Router_PacketList.Count; i++)
            {
            }
        }
        /// <summary>
        /// Called from ReadandWrite for each reply frame; it removes the outstanding packets that
        /// match and, in the same pass, drops every other entry older than ten seconds, so entries
        /// only age out while replies keep arriving.
        /// </summary>
        private void RemovePacketFromRouterList(byte[] tempPacket)
        {
            try
            {
                // Offsets here are counted from the 0x7E start byte: 3 is the protocol, 5 the
                // status, 6 the counter and 7 the opcode. A reply shorter than 8 bytes ends in
                // the IndexOutOfRangeException handler with nothing removed.
                PROTOCOL tempProtocol = (PROTOCOL)tempPacket[3];
                byte tempOpcode = tempPacket[7];
                byte tempCounter = tempPacket[6];

                byte tempStatus = tempPacket[5];
                // Push-status replies answer no sent packet, so they neither remove entries nor
                // run the timeout sweep.
                switch (tempProtocol)
                {
                    case PROTOCOL.ePush_Status:
                        break;
                    case PROTOCOL.eDiag_Push_Status:
                        break;
                    default:
                        {
                            // The whole list is scanned, so every entry with the same opcode and
                            // counter is handled, not just the first.
                            for (int i = 0; i < Router_PacketList.Count; i++)
                            {

                                // A reply matches the outstanding packet with the same opcode
                                // and counter bytes.
                                if ((tempOpcode == Router_PacketList[i].Pkt[7]) && (tempCounter == Router_PacketList[i].Pkt[6]))
                                {

                                    // A NACKed packet is removed only when it is logged. Otherwise
                                    // it stays in the list until a later reply matches it or it
                                    // times out.
                                    if (tempStatus != (byte)CMD_TYPE.eNACK)
                                    {
                                        // Stepping i back keeps the scan from skipping the entry
                                        // that moves into the removed slot.
                                        Router_PacketList.RemoveAt(i);
                                        i--;
                                    }
                                    else if (bLogEnable == true && packetLogs != null)
                                    {
                                        //Write packet into a log file
                                        try
                                        {
                                            // Each log line is the tag, the send date, the send
                                            // time and the packet in hex, separated by commas; an
                                            // UnauthorizedAccessException leaves the entry in the
                                            // list.
                                            StreamWriter logWriter = packetLogs.AppendText();
                                            logWriter.Write("NACK   ,");
                                            logWriter.Write(Router_PacketList[i].TimeStamp.ToShortDateString() + ",");
                                            logWriter.Write(Router_PacketList[i].TimeStamp.ToShortTimeString() + ",");
                                            logWriter.WriteLine(HexEncoding.ToString(Router_PacketList[i].Pkt));
                                            Router_PacketList.RemoveAt(i);
                                            i--;
                                            logWriter.Close();
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                        }
                                    }
                                }
                                else if ((DateTime.Compare(Router_PacketList[i].TimeStamp.AddSeconds(10), DateTime.Now)) < 0)
                                {
                                    if (bLogEnable == true && packetLogs != null)
                                    {
                                        try
                                        {
                                            StreamWriter logWriter = packetLogs.AppendText();
                                            // An entry sent at 12:00:00 with no reply yet is
                                            // logged and dropped by any non-push reply processed
                                            // after 12:00:10.
                                            logWriter.Write("Timeout,");
                                            logWriter.Write(Router_PacketList[i].TimeStamp.ToShortDateString() + ",");
                                            logWriter.Write(Router_PacketList[i].TimeStamp.ToShortTimeString() + ",");
                                            logWriter.WriteLine(HexEncoding.ToString(Router_PacketList[i].Pkt));
                                            logWriter.Close();
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                        }
                                    }
                                    // A timed-out packet leaves the list whether or not it was logged.
                                    Router_PacketList.RemoveAt(i);
                                    // Stepping i back keeps the scan from skipping the entry that
                                    // moves into the removed slot.
                                    i--;
                                }
                            }
                            break;
                        }
                }
            }
            catch (IndexOutOfRangeException)
            {
            }

        }
        private void AddPacketToRouter(byte[] PacketBytes)
        {
            // Stamped with the current time, which the ten-second expiry in
            // RemovePacketFromRouterList measures from.
            Router_PacketList.Add(new PacketWithTimeStamp(DateTime.Now, PacketBytes));
        }       

        /// <summary>
        /// The caller supplies the packet without its 0x7E byte; it is prepended here so the
        /// recorded or queued array matches what the polling thread sends.
        /// </summary>
        public void SendPacket(byte[] packetWithoutFirstByte)
        {

            byte[] packet = new byte[packetWithoutFirstByte.Length + 1];
            packet[0] = 0x7E;
            Array.Copy(packetWithoutFirstByte, 0, packet, 1, packetWithoutFirstByte.Length);

            if (selectedInterface == "SERIAL")
            {
                // Serial sends the bytes as hex text after "P" and before a carriage return,
                // without the 0x7E byte, and records the framed packet right away; nothing is
                // added to the router list.
                serialPort.Write("P" + HexEncoding.ToStringNoSpace(packetWithoutFirstByte) + "\r");
                lock (PacketWriteToScanner_Q)
                {
                    PacketWriteToScanner_Q.Enqueue(packet);
                }
            }
            else
            {
                lock (PacketPendingToWrite_Q)
                {
                    // USB and SCSI packets wait here for the polling thread, so this returns
                    // before anything is sent.
                    PacketPendingToWrite_Q.Enqueue(packet);
                }
            }
        }       

        /// <summary>
        /// Builds a command with no data bytes; each call takes the next counter value.
        /// </summary>
        public void SendPacket(SOURCE_DEST dest, PROTOCOL procol, byte opCode)
        {
            byte counterValue;
            // Takes the current value and then advances it: 254 is used and the counter becomes
            // 255, then 255 is used and it resets to 0.
            if (counter == 255)
            {
                counterValue = counter;
                counter = 0;
            }
            else
            {
                counterValue = counter;
                counter++;
            }

            ID id = new ID(CMD_TYPE.eSEND, counterValue, opCode);
            // The count byte covers the ID plus the data bytes; with no data it is just the 3.
            byte numDataBytes = 3;

            // This overload tests the upper-cased property; the other builders test the raw field.
            if (SelectInterface == "SERIAL")
            {
                // On serial the source is ePC_Diagnostic; the USB and SCSI branch names ePC.
                Header serialHeader = new Header(dest, SOURCE_DEST.ePC_Diagnostic, procol, numDataBytes);
                Packet SerialPacket = new Packet(serialHeader, id);
                // The framed byte form is kept only for the written queue; the port gets the
                // packet's string form between "P" and a carriage return.
                byte[] packet = new byte[SerialPacket.ToByteArray().Length + 1];
                packet[0] = 0x7E;
                Array.Copy(SerialPacket.ToByteArray(), 0, packet, 1, SerialPacket.ToByteArray().Length);
                serialPort.Write("P" + SerialPacket.ToString() + "\r");
                lock (PacketWriteToScanner_Q)
                {
                    PacketWriteToScanner_Q.Enqueue(packet);
                }
            }
            else
            {
                // The framed packet waits for the polling thread, which sends it and adds it to
                // the router list.
                Header usbHeader = new Header(dest, SOURCE_DEST.ePC, procol, numDataBytes);
                Packet USBPacket = new Packet(usbHeader, id);
                byte[] tempPkt = new byte[USBPacket.ToByteArray().Length + 1];
                tempPkt[0] = 0x7E;
                Array.Copy(USBPacket.ToByteArray(), 0, tempPkt, 1, USBPacket.ToByteArray().Length);
                lock (PacketPendingToWrite_Q)
                {
                    PacketPendingToWrite_Q.Enqueue(tempPkt);
                }
            }

        }

        /// <summary>
        /// Wraps one data byte in an array and uses the array overload, so it takes a counter value
        /// the same way.
        /// </summary>
        public void SendPacket(SOURCE_DEST dest, PROTOCOL procol, byte opCode, byte DataByte)
        {
            byte[] DataBytes = { DataByte };
            SendPacket(dest, procol, opCode, DataBytes);            
        }

        public void SendPacket(SOURCE_DEST dest, PROTOCOL procol, byte opCode, byte[] dataBytes)
        {
            byte counterValue;
            if (counter == 255)
            {
                counterValue = counter;
                counter = 0;
            }
            else
            {
                counterValue = counter;
                counter++;
            }

            ID id = new ID(CMD_TYPE.eSEND, counterValue, opCode);            
            // The count is 3 plus the data length in a byte, so 2 data bytes give 5, and more than
            // 252 data bytes wrap it past 255.
            byte numDataBytes = (byte)(dataBytes.Length + 3);
            if (selectedInterface == "SERIAL")
            {                
                Header serialHeader = new Header(dest, SOURCE_DEST.ePC_Diagnostic, procol, numDataBytes);
                Packet SerialPacket = new Packet(serialHeader, id, dataBytes);
                byte[] packet = new byte[SerialPacket.ToByteArray().Length + 1];
                packet[0] = 0x7E;
                Array.Copy(SerialPacket.ToByteArray(), 0, packet, 1, SerialPacket.ToByteArray().Length);
                                serialPort.Write("P" + SerialPacket.ToString() + "\r");
                lock (PacketWriteToScanner_Q)
                {
                    PacketWriteToScanner_Q.Enqueue(packet);
                }
            }
            else
            {
                Header usbHeader = new Header(dest, SOURCE_DEST.ePC, procol, numDataBytes);
                Packet USBPacket = new Packet(usbHeader, id, dataBytes);
                byte[] tempPkt = new byte[USBPacket.ToByteArray().Length + 1];
                tempPkt[0] = 0x7E;
                Array.Copy(USBPacket.ToByteArray(), 0, tempPkt, 1, USBPacket.ToByteArray().Length);
                lock (PacketPendingToWrite_Q)
                {
                    PacketPendingToWrite_Q.Enqueue(tempPkt);
                }
            }

        }

        /// <summary>
        /// Sends a command with no data and returns the raw reply at once; it skips the pending
        /// queue, the written queue and the router list.
        /// </summary>
        public byte[] GetPacketByteArray(SOURCE_DEST dest, PROTOCOL procol, byte opCode)
        {
            byte counterValue;
            if (counter == 255)
            {
                counterValue = counter;
                counter = 0;
            }
            else
            {
                counterValue = counter;
                counter++;
            }

            ID id = new ID(CMD_TYPE.eSEND, counterValue, opCode);
            byte numDataBytes = 3;
            if (selectedInterface == "SERIAL")
            {                
                Header serialHeader = new Header(dest, SOURCE_DEST.ePC_Diagnostic, procol, numDataBytes);
                Packet SerialPacket = new Packet(serialHeader, id);                
                                serialPort.Write("P" + SerialPacket.ToString() + "\r");                
                
                try
                {
                    byte[] buffer = new byte[MAXBUFFERLENGTH];
                    // Returns whatever one Read yields, up to 8304 bytes, with no frame parsing.
                    int BytesRead = serialPort.Read(buffer, 0, MAXBUFFERLENGTH);
                    if (BytesRead != 0)
                    {
                        byte[] retBuffer = new byte[BytesRead];
                        Array.Copy(buffer, retBuffer, BytesRead);
                        return retBuffer;
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                Header usbHeader = new Header(dest, SOURCE_DEST.ePC, procol, numDataBytes);
                Packet USBPacket = new Packet(usbHeader, id);
                byte[] tempPkt = new byte[USBPacket.ToByteArray().Length + 1];
                tempPkt[0] = 0x7E;
                Array.Copy(USBPacket.ToByteArray(), 0, tempPkt, 1, USBPacket.ToByteArray().Length);
                // The polling thread takes portLock for each tick as well, so it cannot send or
                // read between this send and its read.
                lock (portLock)
                {
                    if (selectedInterface == "SCSI")
                    {
                        scsiPort.SendPacket(scsiPort.lHaCounter, scsiPort.lIdCounter, tempPkt);
                        return scsiPort.RequestPacket(scsiPort.lHaCounter, scsiPort.lIdCounter);
                    }
                    else
                    {
                        usbPort.SendPacket(tempPkt);
                        return usbPort.RequestPacket();
                    }
                }
            }
            
            // {0xff, 0xff} is returned when the serial read reads nothing, times out or fails with
            // IOException or ObjectDisposedException.
            return new byte[2] { 0xff, 0xff};

        }       
        
        public byte[] GetPacketByteArray(SOURCE_DEST dest, PROTOCOL procol, byte opCode, byte DataByte)
        {
            byte[] DataBytes = { DataByte };
            return GetPacketByteArray(dest, procol, opCode, DataBytes);                    
        }

        /// <summary>
        /// Same as the no-data overload but carries data bytes, with the count set to their number
        /// plus 3.
        /// </summary>
        public byte[] GetPacketByteArray(SOURCE_DEST dest, PROTOCOL procol, byte opCode, byte[] DataBytes)
        {
            byte counterValue;
            if (counter == 255)
            {
                counterValue = counter;
                counter = 0;
            }
            else
            {
                counterValue = counter;
                counter++;
            }

            ID id = new ID(CMD_TYPE.eSEND, counterValue, opCode);
            byte[] dataBytes = DataBytes;
            byte numDataBytes = (byte)(dataBytes.Length + 3);
            if (selectedInterface == "SERIAL")
            {
                // This serial path names ePC as the source, where the other serial paths name
                // ePC_Diagnostic.
                Header serialHeader = new Header(dest, SOURCE_DEST.ePC, procol, numDataBytes);
                // The string form is written between "P" and a carriage return, and the raw bytes
                // of one Read come back.
                Packet SerialPacket = new Packet(serialHeader, id, dataBytes);
                                serialPort.Write("P" + SerialPacket.ToString() + "\r");

                try
                {
                    byte[] buffer = new byte[MAXBUFFERLENGTH];
                    int BytesRead = serialPort.Read(buffer, 0, MAXBUFFERLENGTH);
                    if (BytesRead != 0)
                    {
                        byte[] retBuffer = new byte[BytesRead];
                        Array.Copy(buffer, retBuffer, BytesRead);
                        return retBuffer;
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else
            {
                Header usbHeader = new Header(dest, SOURCE_DEST.ePC, procol, numDataBytes);
                Packet USBPacket = new Packet(usbHeader, id, dataBytes);
                byte[] tempPkt = new byte[USBPacket.ToByteArray().Length + 1];
                tempPkt[0] = 0x7E;
                Array.Copy(USBPacket.ToByteArray(), 0, tempPkt, 1, USBPacket.ToByteArray().Length);
                // The polling thread takes portLock for each tick as well, so it cannot send or
                // read between this send and its read.
                lock (portLock)
                {
                    if (selectedInterface == "SCSI")
                    {
                        scsiPort.SendPacket(scsiPort.lHaCounter, scsiPort.lIdCounter, tempPkt);
                        return scsiPort.RequestPacket(scsiPort.lHaCounter, scsiPort.lIdCounter);
                    }
                    else
                    {
                        usbPort.SendPacket(tempPkt);
                        return usbPort.RequestPacket();
                    }
                }
            }

            // Reached only from the serial branch: a read of zero bytes, a timeout, or an
            // IOException or ObjectDisposedException.
            return new byte[2] { 0xff, 0xff};
        }
   
        /// <summary>
        /// Sends an eStandard command and returns the text carried in the first usable reply frame,
        /// "Failed" when none is found, or null when the first USB or SCSI frame found carries no
        /// usable text.
        /// </summary>
        public string GetPacketString(SOURCE_DEST dest, byte opCode, byte[] DataBytes)
        {
            byte counterValue;
            if (counter == 255)
            {
                counterValue = counter;
                counter = 0;
            }
            else
            {
                counterValue = counter;
                counter++;
            }

            ID id = new ID(CMD_TYPE.eSEND, counterValue, opCode);
            byte[] dataBytes = DataBytes;
            byte numDataBytes = (byte)(dataBytes.Length + 3);
            ASCIIEncoding ascii;
            if (selectedInterface == "SERIAL")
            {
                Header serialHeader = new Header(dest, SOURCE_DEST.ePC_Diagnostic, PROTOCOL.eStandard, numDataBytes);
                Packet SerialPacket = new Packet(serialHeader, id, dataBytes);
                                serialPort.Write("P" + SerialPacket.ToString() + "\r");                
                Thread.Sleep(100); //Something should be wrong and removing this sleep will cause the command not to be transmitted

                try
                {
                    byte[] buffer = new byte[MAXBUFFERLENGTH];
                    int BytesRead = serialPort.Read(buffer, 0, MAXBUFFERLENGTH);
                    if (BytesRead > 1)
                    {
                        //Convert byte to ascii
                        ascii = new ASCIIEncoding();
                        // The whole 8304-byte buffer is decoded, so the zero bytes past what was
                        // read become '\0' characters, which Trim removes.
                        string ReadData = ascii.GetString(buffer).Trim('\0');
                        char[] ch = new char[1];
                        ch[0] = '\r';
                        string[] TempArray = ReadData.Split(ch);

                        // The last piece follows the final carriage return and may be incomplete,
                        // so it is never decoded.
                        for (int i = 0; i < TempArray.Length - 1; i++)
                        {
                            int discarded;
                            // Each line is turned back from hex into bytes; lines of 10 bytes or
                            // fewer are passed over.
                            byte[] gotPacket = HexEncoding.GetBytes(TempArray[i], out discarded);
                            if (gotPacket.Length > 10)
                            {
                                // Byte 8 of the decoded line gives the text length and the text
                                // starts at byte 9: with gotPacket[8] = 5 the result is bytes 9 to
                                // 13 as ASCII.
                                return ascii.GetString(gotPacket, 9, gotPacket[8]);
                            }
                        }

                    }
                }
                catch (TimeoutException)
                {
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
            else  //If selectedInterface is USB or SCSI
            {
                Header usbHeader = new Header(dest, SOURCE_DEST.ePC, PROTOCOL.eStandard, numDataBytes);
                Packet USBPacket = new Packet(usbHeader, id, dataBytes);
                byte[] tempPkt = new byte[USBPacket.ToByteArray().Length + 1];
                tempPkt[0] = 0x7E;
                Array.Copy(USBPacket.ToByteArray(), 0, tempPkt, 1, USBPacket.ToByteArray().Length);

                byte[] retBuffer;
                lock (portLock)
                {
                    if (selectedInterface == "SCSI")
                    {
                        scsiPort.SendPacket(scsiPort.lHaCounter, scsiPort.lIdCounter, tempPkt);
                        Thread.Sleep(100); //Something should be wrong and removing this sleep will cause the command not to be transmitted
                        retBuffer = scsiPort.RequestPacket(scsiPort.lHaCounter, scsiPort.lIdCounter);
                    }
                    else
                    {
                        usbPort.SendPacket(tempPkt);
                        retBuffer = usbPort.RequestPacket();
                    }
                }

                // Replies of 14 bytes or fewer are treated as holding no text and give "Failed".
                if (retBuffer.Length > 14)
                {
                    //Convert byte to ascii
                    ascii = new ASCIIEncoding();
                    // The reply starts with its two byte-count bytes, so frames are looked for from 2 on.
                    for (int i = 2; i < retBuffer.Length; i++)
                    {
                        if (retBuffer[i] == 0x7E)  //index is now where packet starts
                        {
                            string justAsciiStr = null;
                            // The copy starts after the 0x7E byte, so it holds the 4 remaining
                            // header bytes plus the count: a count of 10 gives 14 bytes, with the
                            // length at byte 8 and the text from byte 9, the same layout as the
                            // serial lines.
                            byte[] tempBuffer = new byte[4 + retBuffer[i + 4]];
                            if (retBuffer[i + 4] != 0x00 && tempBuffer.Length > 9)  //To make sure it doesn't remove the packet when byte 0 = 0 (byte 0 count is not included here)
                            {
                                Array.Copy(retBuffer, i + 1, tempBuffer, 0, tempBuffer.Length);
                                justAsciiStr = ascii.GetString(tempBuffer, 9, tempBuffer[8]);
                            }
                            i = i + 4 + retBuffer[i + 4]; //index is now where packet ends
                            // Only the first frame is looked at; it yields null when its count is
                            // zero or its copy is 9 bytes or shorter.
                            return justAsciiStr;
                        }
                    }

                }

            }

            // Also reached when the USB or SCSI reply has no 0x7E byte after its first two bytes.
            return ("Failed");               
        }       

        public string GetPacketString(SOURCE_DEST dest, byte opCode, byte DataByte)
        {
            byte[] DataBytes = { DataByte };
            return GetPacketString(dest, opCode, DataBytes);
        }

        /// <summary>
        /// Reads one reply with no send and no parsing; a serial timeout is not caught here and
        /// reaches the caller.
        /// </summary>
        public byte[] RequestPacket()
        {
            if (selectedInterface == "SERIAL")
            {
                byte[] buffer = new byte[MAXBUFFERLENGTH];
                int BytesRead = serialPort.Read(buffer, 0, MAXBUFFERLENGTH);
                // The result is trimmed to the bytes actually read.
                byte[] retBuffer = new byte[BytesRead];
                Array.Copy(buffer, 0, retBuffer, 0, BytesRead);
                return retBuffer;
            }
            else if (selectedInterface == "SCSI")
            {
                return scsiPort.RequestPacket(scsiPort.lHaCounter, scsiPort.lIdCounter);                
            }
            else
            {
                return usbPort.RequestPacket();
                
            }            
        }

        /// <summary>
        /// Hands the current CameraSettings to the active port object before each pixel read, so
        /// later changes take effect on the next read.
        /// </summary>
        public byte[] ReadPixel(byte color)
        {
            if (selectedInterface == "SCSI")
            {
                scsiPort.SCSICameraSettings = this.CameraSettings;
                return scsiPort.ReadPixel(color);
            }

            //When USBinterface is in use, ask for camera settings below
            while (!usbPort.bRequestPacketDone)
            {
                // Waits in 10 ms steps, with no limit, until the USB object reports its request
                // done.
                Thread.Sleep(10);
            }

            usbPort.USBCameraSettings = this.CameraSettings;
            return usbPort.ReadPixel(color);
        }
        
        #endregion
       
    }


    #endregion
}
