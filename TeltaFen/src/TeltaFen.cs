/*
 * Declares the .NET view of two COM controls so managed code can create them, call their methods
 * and receive their events; one control reports flash-download progress as HVRS_FLASH_STATE
 * values. KssfuCtrlClass and KssfuCtrlExClass are the creatable classes, and the KssfuCtrl and
 * KssfuCtrlEx interfaces let `new` produce them. Calls on these types go through the runtime's COM
 * wrapper to the native objects. Events go the other way: the native object calls an IDispatch
 * source interface, a sink helper implementing it passes the arguments to its delegate, and the
 * *_Event interfaces expose them as ordinary .NET events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeltaFen
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed, so native callers reach this
    /// sink only through _IKssfuCtrlEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IKssfuCtrlEvents_SinkHelper : _IKssfuCtrlEvents
    {
        /// <summary>
        /// KssfuStatus forwards to this handler; while it is null, incoming status calls are
        /// dropped. It holds one delegate reference, which may itself be multicast.
        /// </summary>
        public _IKssfuCtrlEvents_KssfuStatusEventHandler m_KssfuStatusDelegate;
        /// <summary>
        /// The constructor sets this to zero; no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void KssfuStatus(int lStatus, int lDetail)
        {
            // Without this check, a status call that arrives before a handler is set would raise
            // NullReferenceException back into the native caller.
            if (m_KssfuStatusDelegate != null)
            {
                m_KssfuStatusDelegate(lStatus, lDetail);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; each one starts with no handler
        /// and a zero cookie.
        /// </summary>
        internal _IKssfuCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_KssfuStatusDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IKssfuCtrlExEvents_SinkHelper : _IKssfuCtrlExEvents
    {
        /// <summary>
        /// Kss_FlashDwnloadStatusEvent forwards to this handler; while it is null, progress calls
        /// are ignored.
        /// </summary>
        public _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler m_Kss_FlashDwnloadStatusEventDelegate;
        public int m_dwCookie;

        public void Kss_FlashDwnloadStatusEvent(HVRS_FLASH_STATE eFlashState, int lFlashProgress, int lFlashResult)
        {
            // Same guard as the status sink: a missing handler must not throw into the native
            // caller.
            if (m_Kss_FlashDwnloadStatusEventDelegate != null)
            {
                m_Kss_FlashDwnloadStatusEventDelegate(eFlashState, lFlashProgress, lFlashResult);
            }
        }
        internal _IKssfuCtrlExEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_Kss_FlashDwnloadStatusEventDelegate = null;
        }
    }

    /// <summary>
    /// The item object's IID and members are not known here, and nothing calls
    /// NextComponentVersionItem, so this stays empty.
    /// </summary>
    public interface CoComponentVersion
    {
    }

    /// <summary>
    /// Same as CoComponentVersion, for the items of NextFlashScannerItem.
    /// </summary>
    public interface CoFlashableScanner
    {
    }

    /// <summary>
    /// Members take implicit values 0 through 5 in declaration order, so HVRS_CAMERA_FPGA is 5;
    /// inserting a member shifts every later value the native side receives.
    /// </summary>
    [Guid("11AAF1FD-F10B-43A6-99CB-8D2E602C7EB3")]
    public enum HVRS_COMPONENT_ID
    {
        HVRS_MAIN_FIRMWARE,
        HVRS_BOOT_CODE,
        HVRS_CPLD,
        HVRS_IMAGING_FPGA,
        HVRS_HOST_FPGA,
        HVRS_CAMERA_FPGA
    }

    /// <summary>
    /// HVRS_PROTOCOL_UNKNOWN is 0, so a zero-initialized field reads as unknown rather than as a
    /// real protocol.
    /// </summary>
    [Guid("EBE3C6A2-B3A8-476D-B1FB-422E490D487E")]
    public enum HVRS_FLASH_PROTOCOL
    {
        HVRS_PROTOCOL_UNKNOWN,
        HVRS_SAND_LEGACY,
        HVRS_FLASH_DOWNLOAD
    }

    [Guid("EEEEF7DB-F2C5-410E-B08C-8473E47E14A2")]
    public enum HVRS_FLASH_STATE
    {
        /// <summary>
        /// At -1, UNKNOWN sorts below IDLE, so any range test that starts at 0 excludes it.
        /// </summary>
        HVRS_FLASH_STATE_UNKNOWN = -1,
        HVRS_FLASH_STATE_IDLE = 0,
        HVRS_FLASH_STATE_WAITING_FOR_FILE_DATA = 1,
        HVRS_FLASH_STATE_FILE_DATA_RECEIVED = 2,
        HVRS_FLASH_STATE_FLASH_PREPARATION = 3,
        HVRS_FLASH_STATE_WRITING_TO_FLASH = 4,
        /// <summary>
        /// The two outcomes sit at 32 and 33, far past the working steps 1 through 4. A test such
        /// as state &gt;= HVRS_FLASH_STATE_FILE_XFER_COMPLETE selects both end states, while state
        /// &lt;= 4 covers only idle and in-progress ones.
        /// </summary>
        HVRS_FLASH_STATE_FILE_XFER_COMPLETE = 32,
        HVRS_FLASH_STATE_FILE_XFER_FAILED = 33
    }

    /// <summary>
    /// IUnknown-only interface: calls bind by vtable slot in declaration order, so reordering or
    /// inserting methods would call the wrong native function.
    /// </summary>
    [Guid("CCDBB94D-A3DC-4BC3-81F1-09BE036E74A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface ICoComponentVersions
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EnumComponentVersions();
        /// <summary>
        /// The returned interface pointer arrives wrapped in a runtime callable wrapper; index goes
        /// by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoComponentVersion NextComponentVersionItem([In] int index);
    }

    /// <summary>
    /// Slot-bound like ICoComponentVersions: EnumFlashScanners must stay first and
    /// NextFlashScannerItem second.
    /// </summary>
    [Guid("0576FA93-9AF0-49AD-9C5C-4B3510BD47EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface ICoFlashableScanners
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int EnumFlashScanners();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoFlashableScanner NextFlashScannerItem([In] int index);
    }

    /// <summary>
    /// The IID is the system IEnumString one, so the slots here must stay in that interface's
    /// order: Next, Skip, Reset, Clone.
    /// </summary>
    [Guid("00000101-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEnumString
    {
        /// <summary>
        /// rgelt is one LPWSTR turned into a string; the marshaler copies it and then frees the
        /// native buffer with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteNext([In] uint celt, [MarshalAs(UnmanagedType.LPWStr)] out string rgelt, out uint pceltFetched);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In] uint celt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
    }

    /// <summary>
    /// Without an InterfaceType attribute this interface is dual. Early-bound calls use vtable
    /// slots in declaration order, and late-bound calls use the DispIds, so both must stay as the
    /// native side defines them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss]
    [Guid("209E5BCE-65E6-4AEC-BF02-C3968F34E517")]
    [ComImport]
    public interface IKssfuCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Init(out int lpStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void LoadFWFiles(ref int lStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        void LoadFWFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, out int lStatus);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetErrorMessage([In] int lErrorCode, [MarshalAs(UnmanagedType.BStr)] out string pErrMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void ReadLog();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BootRecover();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TestFW();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartBatchTest();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void CancelTest();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void CancelBatch();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeClockFreq();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1c)]
        void ResetDownloadables();
        /// <summary>
        /// The getter and setter share DispId 20 as the get and put halves of one property. The
        /// getter returns the raw pointer-sized value unmarshaled, so whatever it refers to stays
        /// in native form.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntPtr get_BatchTestCmds();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void set_BatchTestCmds([In, MarshalAs(UnmanagedType.Struct)] ref object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x20)]
        string get_VRSModel([In, MarshalAs(UnmanagedType.BStr)] string bstrScannerName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_ScannerMaker([In, MarshalAs(UnmanagedType.BStr)] string bstrScannerName);
    }

    /// <summary>
    /// Dual, like IKssfuCtrl: declaration order and DispIds 1 and 2 must both match the native
    /// definition.
    /// </summary>
    [Guid("4A008521-074C-4050-935E-7AF2D8B79152")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IKssfuCtrlEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Kss_DownloadFlashFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileNameWithPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Kss_ConnectToScanner(int lScannerIndex);
    }

    /// <summary>
    /// Shares IKssfuCtrl's GUID. CoClass makes `new KssfuCtrl()` create a KssfuCtrlClass, and the
    /// result is typed with both the methods and the KssfuStatus event.
    /// </summary>
    [Guid("209E5BCE-65E6-4AEC-BF02-C3968F34E517")]
    [CoClass(typeof(KssfuCtrlClass))]
    [ComImport]
    public interface KssfuCtrl : IKssfuCtrl, _IKssfuCtrlEvents_Event
    {
    }

    [Guid("4A008521-074C-4050-935E-7AF2D8B79152")]
    [CoClass(typeof(KssfuCtrlExClass))]
    [ComImport]
    public interface KssfuCtrlEx : IKssfuCtrlEx, _IKssfuCtrlExEvents_Event
    {
    }

    /// <summary>
    /// The GUID is the class ID: constructing this type has the runtime activate the native object
    /// through COM. ComSourceInterfaces takes a null-separated list of source interfaces ending in
    /// two nulls, here just _IKssfuCtrlEvents.
    /// </summary>
    [Guid("E67C3435-05D0-4604-BBBE-1BA8C3018DA8")]
    [ComSourceInterfaces("TeltaFen._IKssfuCtrlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class KssfuCtrlClass : IKssfuCtrl, KssfuCtrl, _IKssfuCtrlEvents_Event
    {
        /// <summary>
        /// Extern InternalCall members have no managed body; the runtime routes each call to the
        /// native object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Init(out int lpStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public extern virtual void Shutdown();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void LoadFWFiles(ref int lStatus);
        /// <summary>
        /// 0x1d is 29, the same DispId that IKssfuCtrl gives LoadFWFile.
        /// </summary>
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void LoadFWFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, out int lStatus);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetErrorMessage([In] int lErrorCode, [MarshalAs(UnmanagedType.BStr)] out string pErrMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public extern virtual void ReadLog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public extern virtual void BootRecover();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void TestFW();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void StartBatchTest();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void CancelTest();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void CancelBatch();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public extern virtual void ChangeClockFreq();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1c)]
        public extern virtual void ResetDownloadables();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual IntPtr get_BatchTestCmds();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        public extern virtual void set_BatchTestCmds([In, MarshalAs(UnmanagedType.Struct)] ref object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_VRSModel([In, MarshalAs(UnmanagedType.BStr)] string bstrScannerName);
        [DispId(0x21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual string get_ScannerMaker([In, MarshalAs(UnmanagedType.BStr)] string bstrScannerName);
        /// <summary>
        /// Adding or removing a handler is handled by the runtime through the provider that
        /// _IKssfuCtrlEvents_Event names, which connects a sink to the native object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual event _IKssfuCtrlEvents_KssfuStatusEventHandler KssfuStatus;
    }

    /// <summary>
    /// Also lists ICoFlashableScanners and ICoComponentVersions, so casting an instance to either
    /// makes the runtime query the native object for that interface; the cast throws
    /// InvalidCastException if the object refuses.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("48731D1A-C239-41CB-BB58-2BEF5B5EB86A")]
    [ComSourceInterfaces("TeltaFen._IKssfuCtrlExEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class KssfuCtrlExClass : IKssfuCtrlEx, KssfuCtrlEx, _IKssfuCtrlExEvents_Event, ICoFlashableScanners, ICoComponentVersions
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public extern virtual void Kss_DownloadFlashFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileNameWithPath);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Kss_ConnectToScanner(int lScannerIndex);
        /// <summary>
        /// Has no DispId, so it is reached through the ICoFlashableScanners vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int EnumFlashScanners();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CoFlashableScanner NextFlashScannerItem([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int EnumComponentVersions();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CoComponentVersion NextComponentVersionItem([In] int index);
        /// <summary>
        /// Subscribing wires a _IKssfuCtrlExEvents sink through the provider named on
        /// _IKssfuCtrlExEvents_Event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual event _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler Kss_FlashDwnloadStatusEvent;
    }

    /// <summary>
    /// IDispatch-only source: the native object fires KssfuStatus by Invoke with DispId 1, so the
    /// DispId, not the method order, has to match.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9D66193B-8579-485C-B629-09D152037C3A")]
    [ComImport]
    public interface _IKssfuCtrlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void KssfuStatus([In] int lStatus, [In] int lDetail);
    }

    /// <summary>
    /// ComEventInterface pairs the source interface with the provider type that implements this
    /// interface's add and remove.
    /// </summary>
    [ComEventInterface(typeof(_IKssfuCtrlEvents), typeof(_IKssfuCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IKssfuCtrlEvents_Event
    {
        event _IKssfuCtrlEvents_KssfuStatusEventHandler KssfuStatus;
    }

    /// <summary>
    /// Its parameters must match _IKssfuCtrlEvents.KssfuStatus, since the sink passes the arguments
    /// through unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKssfuCtrlEvents_KssfuStatusEventHandler([In] int lStatus, [In] int lDetail);

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("C77BCB1E-A518-4A80-9C5D-F913D6AC0688")]
    [ComImport]
    public interface _IKssfuCtrlExEvents
    {
        /// <summary>
        /// UnmanagedType.Error treats lFlashResult as an HRESULT: 0 means success, and any code
        /// with the top bit set arrives negative, so 0x80004005 reads as -2147467259.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Kss_FlashDwnloadStatusEvent([In] HVRS_FLASH_STATE eFlashState, [In] int lFlashProgress, [MarshalAs(UnmanagedType.Error), In] int lFlashResult);
    }

    /// <summary>
    /// Hidden and not COM-visible: it exists only to give managed code the
    /// Kss_FlashDwnloadStatusEvent event.
    /// </summary>
    [ComEventInterface(typeof(_IKssfuCtrlExEvents), typeof(_IKssfuCtrlExEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IKssfuCtrlExEvents_Event
    {
        event _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler Kss_FlashDwnloadStatusEvent;
    }

    /// <summary>
    /// Its parameters must match _IKssfuCtrlExEvents.Kss_FlashDwnloadStatusEvent, including the
    /// HRESULT marshaling of lFlashResult.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKssfuCtrlExEvents_Kss_FlashDwnloadStatusEventEventHandler([In] HVRS_FLASH_STATE eFlashState, [In] int lFlashProgress, [MarshalAs(UnmanagedType.Error), In] int lFlashResult);
}
