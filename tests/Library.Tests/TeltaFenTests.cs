/*
 * Drives the flash-download path of a KssfuCtrlEx. Download writes the given bytes to a temporary
 * file, enumerates scanners and connects to index 0. It then subscribes OnFlashStatus and waits up
 * to 10 seconds for a final state. Every event is recorded in order, so each fact can check the
 * whole sequence. xUnit makes a fresh instance per fact, so events and finished start empty each
 * time. The last fact builds the CLR's event provider over a connection point that fails on
 * Unadvise and checks that its finalizer does not throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Stubs;
using TeltaFen;
using Xunit;

namespace Tests
{
    public class TeltaFenTests
    {
        private readonly KssfuCtrlEx ctrl = new KssfuCtrlExStandIn();
        private readonly List<(HVRS_FLASH_STATE State, int Progress, int Result)> events = new List<(HVRS_FLASH_STATE, int, int)>();
        private readonly ManualResetEvent finished = new ManualResetEvent(false);

        private void OnFlashStatus(HVRS_FLASH_STATE state, int progress, int result)
        {
            events.Add((state, progress, result));
            // The >= comparison depends on the enum's order: both FILE_XFER_COMPLETE and
            // FILE_XFER_FAILED end the wait, which the empty-file fact needs.
            if (state >= HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_COMPLETE)
                finished.Set();
        }

        // Connects as the firmware loader does and downloads a file of the given bytes.
        private void Download(byte[] content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, content);
            // Exactly one flash scanner must be found before index 0 is connected.
            Assert.Equal(1, ((ICoFlashableScanners)ctrl).EnumFlashScanners());
            ctrl.Kss_ConnectToScanner(0);
            ctrl.Kss_FlashDwnloadStatusEvent += OnFlashStatus;
            ctrl.Kss_DownloadFlashFile(path);
            Assert.True(finished.WaitOne(10000));
            File.Delete(path);
        }

        [Fact]
        public void DownloadReportsRisingProgressThenComplete()
        {
            Download(new byte[300 * 1024]);
            // Here the handler is removed before Dispose, while the empty-file fact disposes with
            // the handler still advised, so both orders are run.
            ctrl.Kss_FlashDwnloadStatusEvent -= OnFlashStatus;
            ((IDisposable)ctrl).Dispose();

            // For 300 KB the expected order is one WAITING_FOR_FILE_DATA event, then at least two
            // WRITING_TO_FLASH events with strictly rising progress ending at 100, then COMPLETE
            // with progress 100 and result 0.
            Assert.Equal(HVRS_FLASH_STATE.HVRS_FLASH_STATE_WAITING_FOR_FILE_DATA, events[0].State);
            Assert.Equal((HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_COMPLETE, 100, 0), events[events.Count - 1]);
            List<(HVRS_FLASH_STATE State, int Progress, int Result)> writing = events.GetRange(1, events.Count - 2);
            Assert.True(writing.Count > 1);
            for (int i = 0; i < writing.Count; i++)
            {
                Assert.Equal(HVRS_FLASH_STATE.HVRS_FLASH_STATE_WRITING_TO_FLASH, writing[i].State);
                Assert.True(i == 0 || writing[i].Progress > writing[i - 1].Progress);
            }
            Assert.Equal(100, writing[writing.Count - 1].Progress);
        }

        [Fact]
        public void DownloadOfEmptyFileFails()
        {
            Download(new byte[0]);
            // Disposed with the handler still advised.
            ((IDisposable)ctrl).Dispose();

            // An empty file must end in FILE_XFER_FAILED with progress 0 and exactly this result
            // code.
            Assert.Equal((HVRS_FLASH_STATE.HVRS_FLASH_STATE_FILE_XFER_FAILED, 0, unchecked((int)0x8004FF7A)), events[events.Count - 1]);
        }

        // A server that has gone away: its connection point takes an advise, then fails to unadvise.
        private class GoneServer : IConnectionPointContainer, IConnectionPoint
        {
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = this;
            /// <summary>
            /// Advise always hands back cookie 1, and Unadvise always throws a COMException with
            /// the given HRESULT.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) => pdwCookie = 1;
            public void Unadvise(int dwCookie) => throw new COMException("RPC_E_DISCONNECTED", unchecked((int)0x80010108));
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }

        [Fact]
        public void AProviderFinalizedAfterTheServerIsGoneDoesNotThrow()
        {
            // The provider as the CLR makes it for the control, left to the finalizer with a handler advised.
            // The finalizer is called here: thrown on the finalizer thread, the exception would end the run.
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IKssfuCtrlExEvents_Event), typeof(ComEventInterfaceAttribute));
            // The provider type is taken from the ComEventInterface attribute on the events
            // interface and built over GoneServer. Adding the handler advises through GoneServer's
            // connection point.
            object provider = Activator.CreateInstance(events.EventProvider, new GoneServer());
            ((_IKssfuCtrlExEvents_Event)provider).Kss_FlashDwnloadStatusEvent += OnFlashStatus;
            MethodInfo finalizer = events.EventProvider.GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance);
            Exception thrown = Record.Exception(() => finalizer.Invoke(provider, null));
            // SuppressFinalize keeps the GC from running the finalizer again later on its own
            // thread, where the Unadvise exception would escape.
            GC.SuppressFinalize(provider);
            Assert.Null(thrown);
        }
    }
}
