// Stands in for the firmware-download COM server (KssfuCtrlEx): one scanner, which takes a firmware file and reports its transfer through connection-point events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using TeltaFen;

namespace Stubs
{
    public class KssfuCtrlExStandIn : KssfuCtrlEx, ICoFlashableScanners, ICoComponentVersions, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        // HRESULTs of the real control, as FormMain's loaderErrors table names them.
        private const int FileOpenError = unchecked((int)0x8004FF49);
        private const int NoScanner = unchecked((int)0x8004FF5A);
        private const int BadFileError = unchecked((int)0x8004FF7A);
        private const int ScannerNotSelect = unchecked((int)0x8004FFD6);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly _IKssfuCtrlExEvents_Event provider;
        private readonly Dictionary<int, _IKssfuCtrlExEvents> sinks = new Dictionary<int, _IKssfuCtrlExEvents>();
        private int lastCookie;
        private bool connected;

        public KssfuCtrlExStandIn()
        {
            // The provider named by the event interface, given this object as its connection point
            // container, as the CLR does for the real control's RCW.
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IKssfuCtrlExEvents_Event), typeof(ComEventInterfaceAttribute));
            provider = (_IKssfuCtrlExEvents_Event)Activator.CreateInstance(events.EventProvider, this);
        }

        public event _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler Kss_FlashDwnloadStatusEvent
        {
            add { provider.Kss_FlashDwnloadStatusEvent += value; }
            remove { provider.Kss_FlashDwnloadStatusEvent -= value; }
        }

        public int EnumFlashScanners()
        {
            // Always reports exactly one scanner, at index 0, with no device behind it, and
            // Kss_ConnectToScanner accepts only that index; the real control depends on the
            // scanners actually attached.
            return 1;
        }

        public void Kss_ConnectToScanner(int lScannerIndex)
        {
            if (lScannerIndex != 0)
                throw new COMException(null, NoScanner);
            connected = true;
        }

        public void Kss_DownloadFlashFile(string bstrFileNameWithPath)
        {
            if (!connected)
                throw new COMException(null, ScannerNotSelect);
            ThreadPool.QueueUserWorkItem(delegate { Download(bstrFileNameWithPath); });
        }

        private void Download(string path)
        {
            Fire(HVRS_FLASH_STATE.HVRS_FLASH_STATE_WAITING_FOR_FILE_DATA, 0, 0);
            try
            {
                using (FileStream file = File.OpenRead(path))
                {
                    if (file.Length == 0)
                    {
                        Fire(HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_FAILED, 0, BadFileError);
                        return;
                    }
                    byte[] chunk = new byte[0x10000];
                    long done = 0;
                    int n;
                    while ((n = file.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        done += n;
                        // No data goes to a scanner: WRITING_TO_FLASH progress only counts bytes
                        // read from the file in 64 KB chunks. A 204800-byte file reports 32, 64,
                        // 96 and then 100 before COMPLETE.
                        Fire(HVRS_FLASH_STATE.HVRS_FLASH_STATE_WRITING_TO_FLASH, (int)(done * 100 / file.Length), 0);
                    }
                }
            }
            catch (IOException)
            {
                Fire(HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_FAILED, 0, FileOpenError);
                return;
            }
            Fire(HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_COMPLETE, 100, 0);
        }

        private void Fire(HVRS_FLASH_STATE state, int progress, int result)
        {
            List<_IKssfuCtrlExEvents> advised;
            lock (sinks)
            {
                advised = new List<_IKssfuCtrlExEvents>(sinks.Values);
            }
            foreach (_IKssfuCtrlExEvents sink in advised)
            {
                sink.Kss_FlashDwnloadStatusEvent(state, progress, result);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IKssfuCtrlExEvents).GUID)
                throw new COMException(null, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, (_IKssfuCtrlExEvents)pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                sinks.Remove(dwCookie);
            }
        }

        // Releasing the real control's RCW disposes its event provider; this does the same.
        public void Dispose()
        {
            ((IDisposable)provider).Dispose();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_IKssfuCtrlExEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public CoFlashableScanner NextFlashScannerItem(int index)
        {
            throw new NotImplementedException();
        }

        public int EnumComponentVersions()
        {
            throw new NotImplementedException();
        }

        public CoComponentVersion NextComponentVersionItem(int index)
        {
            throw new NotImplementedException();
        }
    }
}
