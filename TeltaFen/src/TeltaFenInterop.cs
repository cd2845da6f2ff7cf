namespace TeltaFen {
    using System;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// Each added handler gets its own sink and its own Advise cookie, one list entry per add.
    /// </summary>
    internal sealed class _IKssfuCtrlEvents_EventProvider : _IKssfuCtrlEvents_Event,IDisposable
    {
        // Connection point container object.
        private IConnectionPointContainer m_ConnectionPointContainer;
        // Keep track of the event sinks, one per advise.
        private ArrayList m_aEventSinkHelpers;

        // The connection point this object is providing events for.
        private IConnectionPoint m_ConnectionPoint;


        // This function initializes the IConnectionPoint for this event provider.
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpGuid = new Guid(0x9d66193b, (ushort)0x8579, (ushort)0x485c, 0xb6, 0x29, 0x09, 0xd1, 0x52, 0x03, 0x7c, 0x3a);

            // Look for the connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;

            // Create the sink helper array.
            m_aEventSinkHelpers = new ArrayList();
        }


        // This function adds a new event handler.
        public event _IKssfuCtrlEvents_KssfuStatusEventHandler KssfuStatus
        {
        add
        {
            // Add and remove lock on this instance, so the list and connection point are never
            // changed by two callers at once.
            Monitor.Enter(this);
            try
            {
                int cookie;
                _IKssfuCtrlEvents_SinkHelper eventSink;
                // The connection point is looked up lazily on the first add, and again after the
                // last remove has released it.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Register the sink with the connection point.
                eventSink = new _IKssfuCtrlEvents_SinkHelper();
                // Advise runs before the sink joins the list. If Advise throws, no entry exists
                // that Cleanup or remove would later try to unadvise.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is the only handle Unadvise accepts, so it must be stored on the sink
                // that remove and Cleanup will find.
                eventSink.m_dwCookie = cookie;
                eventSink.m_KssfuStatusDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        // This function removes an event handler.
        remove
        {
            Monitor.Enter(this);
            try
            {
                // See if we have an event sink for this connection point.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is captured before the loop and goes stale after RemoveAt, so the loop
                    // must stop at the first match. Count == 1 then means the list has just become
                    // empty.
                    for (int i = 0, Count = m_aEventSinkHelpers.Count; i < Count; i++)
                    {
                        _IKssfuCtrlEvents_SinkHelper eventSinkHelper = (_IKssfuCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // When found, unadvise it, then remove it from the sink array.
                        if (eventSinkHelper.m_KssfuStatusDelegate != null && eventSinkHelper.m_KssfuStatusDelegate.Equals(value))
                        {
                            // Remove it from the array.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise it.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // If it's the last one, release the connection point.
                            if (Count == 1)
                            {
                                // Once the last sink is gone, the connection point and list are
                                // both nulled, so the next add runs Init again and looks up a
                                // fresh connection point.
                                if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first sink whose delegate equals the value is removed. A
                            // handler added twice needs two removes. A handler that was never
                            // added changes nothing.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        }


        /// <summary>
        /// The finalizer runs the same cleanup without taking the lock, in case Dispose was never
        /// called.
        /// </summary>
        ~_IKssfuCtrlEvents_EventProvider()
        {
            Cleanup();
        }

        // Helper function to clean up the connection point.
        private void Cleanup()
        {
            // m_ConnectionPoint and m_aEventSinkHelpers are set together in Init and nulled
            // together, so a non-null connection point means the list is non-null too.
            if (m_ConnectionPoint != null)
            {
                // Every sink still registered is unadvised before the connection point is
                // released, so the COM object stops calling into the sinks.
                for (int i = 0, Count = m_aEventSinkHelpers.Count; i < Count; i++)
                {
                    _IKssfuCtrlEvents_SinkHelper eventSinkHelper = (_IKssfuCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A server that is already gone fails the Unadvise. That must not escape the
                    // finalizer, where it would end the process.
                    try
                    {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    catch (Exception)
                    {
                    }
                }
                if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }

        }

        // Constructor.
        public _IKssfuCtrlEvents_EventProvider(Object ConnectionPointContainer)
        {
            // Cache the values the caller passed in.
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        public void Dispose()
        {
            Cleanup();
            // Cleanup has already nulled the connection point, so suppressing finalization only
            // skips a second pass that would do nothing.
            GC.SuppressFinalize(this);
        }



    }

    /// <summary>
    /// Same pattern as _IKssfuCtrlEvents_EventProvider, for the download-progress connection point.
    /// </summary>
    internal sealed class _IKssfuCtrlExEvents_EventProvider : _IKssfuCtrlExEvents_Event,IDisposable
    {
        // Connection point container object.
        private IConnectionPointContainer m_ConnectionPointContainer;
        // Keep track of the event sinks, one per advise.
        private ArrayList m_aEventSinkHelpers;

        // The connection point this object is providing events for.
        private IConnectionPoint m_ConnectionPoint;


        // This function initializes the IConnectionPoint for this event provider.
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpGuid = new Guid(0xc77bcb1e, (ushort)0xa518, (ushort)0x4a80, 0x9c, 0x5d, 0xf9, 0x13,
                        0xd6, 0xac, 0x06, 0x88);

            // Look for the connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;

            // Create the sink helper array.
            m_aEventSinkHelpers = new ArrayList();
        }


        // This function adds a new event handler.
        public event _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler Kss_FlashDwnloadStatusEvent
        {
        add
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                _IKssfuCtrlExEvents_SinkHelper eventSink;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Register the sink with the connection point.
                eventSink = new _IKssfuCtrlExEvents_SinkHelper();
                // Advise comes before the sink is listed, and the cookie is kept for Unadvise.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_Kss_FlashDwnloadStatusEventDelegate = value;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        // This function removes an event handler.
        remove
        {
            Monitor.Enter(this);
            try
            {
                // See if we have an event sink for this connection point.
                if (m_aEventSinkHelpers != null)
                {
                    for (int i = 0, Count = m_aEventSinkHelpers.Count; i < Count; i++)
                    {
                        _IKssfuCtrlExEvents_SinkHelper eventSinkHelper = (_IKssfuCtrlExEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // When found, unadvise it, then remove it from the sink array.
                        if (eventSinkHelper.m_Kss_FlashDwnloadStatusEventDelegate != null && eventSinkHelper.m_Kss_FlashDwnloadStatusEventDelegate.Equals(value))
                        {
                            // Remove it from the array.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise it.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // If it's the last one, release the connection point.
                            if (Count == 1)
                            {
                                // When the last sink is removed, everything is released and the
                                // next add calls Init again.
                                if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Count is stale after RemoveAt, so only the first match is removed
                            // before the loop stops.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        }


        ~_IKssfuCtrlExEvents_EventProvider()
        {
            Cleanup();
        }

        // Helper function to clean up the connection point.
        private void Cleanup()
        {
            if (m_ConnectionPoint != null)
            {
                // Each remaining sink is unadvised before the release.
                for (int i = 0, Count = m_aEventSinkHelpers.Count; i < Count; i++)
                {
                    _IKssfuCtrlExEvents_SinkHelper eventSinkHelper = (_IKssfuCtrlExEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A server that is already gone fails the Unadvise. That must not escape the
                    // finalizer, where it would end the process.
                    try
                    {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    catch (Exception)
                    {
                    }
                }
                if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }

        }

        // Constructor.
        public _IKssfuCtrlExEvents_EventProvider(Object ConnectionPointContainer)
        {
            // Cache the values the caller passed in.
            m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
