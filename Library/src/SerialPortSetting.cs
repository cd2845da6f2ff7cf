/*
 * The constructor overwrites the public fields from one registry key under HKEY_LOCAL_MACHINE,
 * which it opens read-only and closes afterwards. If the key is missing, it returns early and
 * every initializer value stays in place.
 */
using System;
using System.IO.Ports;
using Microsoft.Win32;

namespace Library
{
    /// <summary>
    /// Serial line settings, read from the program's registry key with plain defaults where a
    /// value is absent.
    /// </summary>
    public class SerialPortSetting
    {
        public string portNum = "COM1";
        public int baudRate = 9600;
        public Parity parity = Parity.None;
        public int dataLength = 8;
        public StopBits stopBits = StopBits.One;
        public Handshake handShake = Handshake.None;
        public int timeOut = 1000;

        public SerialPortSetting()
        {
            RegistryKey SysKey = Registry.LocalMachine.OpenSubKey(@"Software\DORNEZA\ScannerUtility\");
            if (SysKey == null)
            {
                return;
            }
            // Each read passes the field's current value as the GetValue default, so a missing
            // value keeps its initializer; for example, an absent BaudRate stays 9600.
            portNum = (string)SysKey.GetValue("PortName", portNum);
            baudRate = Convert.ToInt32(SysKey.GetValue("BaudRate", baudRate));
            // The three enums are read as text and parsed by Enum.Parse, which accepts a member
            // name such as "Even" or its number as a string; any other text throws
            // ArgumentException.
            parity = (Parity)Enum.Parse(typeof(Parity), SysKey.GetValue("Parity", parity).ToString());
            dataLength = Convert.ToInt32(SysKey.GetValue("DataBits", dataLength));
            stopBits = (StopBits)Enum.Parse(typeof(StopBits), SysKey.GetValue("StopBits", stopBits).ToString());
            handShake = (Handshake)Enum.Parse(typeof(Handshake), SysKey.GetValue("Handshake", handShake).ToString());
            timeOut = Convert.ToInt32(SysKey.GetValue("TimeOut", timeOut));
            SysKey.Close();
        }
    }
}
