using System;
using Stubs;

namespace Library
{
    /// <summary>
    /// The scanner on USB, reached through the scanner's USB driver.
    /// </summary>
    public class USBInterface
    {
        public IntPtr HandleToDevice;
        public bool bRequestPacketDone = true;
        public bool ReadPixelDone = true;
        private CameraSettings _cameraSettings;

        public USBInterface(string logPath, bool logEnable)
        {
            HandleToDevice = UsbDriver.Open();
        }

        public CameraSettings USBCameraSettings
        {
            set
            {
                _cameraSettings = value;
            }
        }

        public void SendPacket(byte[] packet)
        {
            UsbDriver.Write(HandleToDevice, packet);
        }

        /// <summary>
        /// What the scanner has queued: the byte count (little-endian) in two leading bytes, then
        /// whole frames; an empty array when nothing is queued.
        /// </summary>
        public byte[] RequestPacket()
        {
            bRequestPacketDone = false;
            byte[] frames = UsbDriver.Read(HandleToDevice);
            bRequestPacketDone = true;
            return WithByteCount(frames);
        }

        public byte[] ReadPixel(byte color)
        {
            ReadPixelDone = false;
            byte[] pixels = UsbDriver.ReadPixel(HandleToDevice, color);
            ReadPixelDone = true;
            return pixels;
        }

        internal static byte[] WithByteCount(byte[] frames)
        {
            if (frames.Length == 0)
            {
                return frames;
            }
            byte[] buffer = new byte[frames.Length + 2];
            buffer[0] = (byte)frames.Length;
            buffer[1] = (byte)(frames.Length >> 8);
            frames.CopyTo(buffer, 2);
            return buffer;
        }
    }
}
