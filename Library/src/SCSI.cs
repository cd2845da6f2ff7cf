using System;
using Stubs;

namespace Library
{
    /// <summary>
    /// The scanner on a SCSI bus, reached through the SCSI pass-through layer.
    /// </summary>
    public class SCSI
    {
        const int MAXTARGETID = 16;
        public int foundScanner;
        public int lHaCounter;
        public int lIdCounter;
        private CameraSettings _cameraSettings;

        public SCSI(string logPath, bool logEnable)
        {
        }

        public CameraSettings SCSICameraSettings
        {
            set
            {
                _cameraSettings = value;
            }
        }

        /// <summary>
        /// Scans every host adapter and target id. foundScanner is 0 when there is no adapter, 2
        /// when no target answers and 1 when the scanner is found.
        /// </summary>
        public void SCSI_Activated()
        {
            int adapters = ScsiPassThrough.HostAdapterCount();
            foundScanner = adapters == 0 ? 0 : 2;
            for (int ha = 0; ha < adapters; ha++)
            {
                for (int id = 0; id < MAXTARGETID; id++)
                {
                    if (ScsiPassThrough.Inquiry(ha, id))
                    {
                        lHaCounter = ha;
                        lIdCounter = id;
                        foundScanner = 1;
                        return;
                    }
                }
            }
        }

        public void SendPacket(int ha, int id, byte[] packet)
        {
            ScsiPassThrough.Write(ha, id, packet);
        }

        public byte[] RequestPacket(int ha, int id)
        {
            return USBInterface.WithByteCount(ScsiPassThrough.Read(ha, id));
        }

        public byte[] ReadPixel(byte color)
        {
            return ScsiPassThrough.ReadPixel(lHaCounter, lIdCounter, color);
        }
    }
}
