/*
 * Exposes a COM device-link component to .NET: IDeviceLink and CDeviceLinkClass carry calls such
 * as Tx, Rx and FirmwareUpdate to the COM object, and _IDeviceLinkEvents describes the dispatch
 * callbacks that object raises. Adding a handler to an event on _IDeviceLinkEvents_EventProvider
 * looks up a connection point on the wrapped container. It then creates one
 * _IDeviceLinkEvents_SinkHelper holding only that handler and advises it, so the COM side calls
 * every advised sink. Each sink forwards only the callback whose delegate it holds and ignores the
 * rest. Removing a handler unadvises the matching sink by its cookie, and removing the last sink
 * releases the connection point, so the next subscription starts with a fresh lookup.
 */
namespace UsbHid {
    /// <summary>
    /// Callback object handed to IConnectionPoint.Advise. The COM source calls its four
    /// _IDeviceLinkEvents methods, and each one forwards to its delegate field only when that field
    /// is set. It is hidden in the type library and has no generated class interface, so COM
    /// reaches it only through _IDeviceLinkEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IDeviceLinkEvents_SinkHelper : UsbHid._IDeviceLinkEvents {
        /// <summary>
        /// The provider sets exactly one of these four delegates on each sink. A sink made for
        /// DeviceConnected therefore keeps the other three null and drops DeviceDisconnected,
        /// RxAvailable and FwuStatus calls.
        /// </summary>
        public UsbHid._IDeviceLinkEvents_DeviceConnectedEventHandler m_DeviceConnectedDelegate;
        public UsbHid._IDeviceLinkEvents_DeviceDisconnectedEventHandler m_DeviceDisconnectedDelegate;
        public UsbHid._IDeviceLinkEvents_RxAvailableEventHandler m_RxAvailableDelegate;
        public UsbHid._IDeviceLinkEvents_FwuStatusEventHandler m_FwuStatusDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink. The remove accessors pass it to Unadvise, so it
        /// must keep the value stored by the add accessor.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// With no handler attached, this returns without doing anything, which is the normal case
        /// for sinks registered for another event.
        /// </summary>
        public void DeviceConnected() {
            if (m_DeviceConnectedDelegate != null) {
                m_DeviceConnectedDelegate();
                return;
            }
        }
        /// <summary>
        /// Same pattern as DeviceConnected, for the disconnect callback.
        /// </summary>
        public void DeviceDisconnected() {
            if (m_DeviceDisconnectedDelegate != null) {
                m_DeviceDisconnectedDelegate();
                return;
            }
        }
        /// <summary>
        /// Same pattern, for the receive callback; the handler gets no arguments.
        /// </summary>
        public void RxAvailable() {
            if (m_RxAvailableDelegate != null) {
                m_RxAvailableDelegate();
                return;
            }
        }
        /// <summary>
        /// Passes the two values from the COM source straight through, without turning the uint
        /// into FwuStatusType or checking its range.
        /// </summary>
        public void FwuStatus(uint a, byte b) {
            if (m_FwuStatusDelegate != null) {
                m_FwuStatusDelegate(a, b);
                return;
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, can create sinks.
        /// Every field starts empty, and the provider fills in the cookie and one delegate after
        /// Advise returns.
        /// </summary>
        internal _IDeviceLinkEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeviceConnectedDelegate = null;
            this.m_DeviceDisconnectedDelegate = null;
            this.m_RxAvailableDelegate = null;
            this.m_FwuStatusDelegate = null;
        }
    }
    internal sealed partial class _IDeviceLinkEvents_EventProvider : UsbHid._IDeviceLinkEvents_Event, System.IDisposable {
        /// <summary>
        /// Sinks currently advised, across all four events. It is null before the first
        /// subscription and after the last removal, and Init rebuilds it together with
        /// m_ConnectionPoint, so the two fields are set and cleared as a pair.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and reused by every later Init, because the connection point
        /// is looked up again after the last subscriber leaves.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Looks up the connection point for the events interface whose ID is built below, then
        /// starts a new, empty sink list. Callers run it while holding the lock, and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            // The Guid(byte[]) constructor reads the first three fields little-endian, so these
            // bytes do not appear in the same order as the GUID's printed text.
            System.Guid tmp = new System.Guid(new byte[] {7, 68, 69, 7, 47, 155, 127, 68, 133, 254, 158, 233, 66, 33, 46, 180});
            // FindConnectionPoint takes the interface ID by reference, which is why the GUID is
            // held in a local.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A fresh list here means any sinks from a previous connection point were already
            // removed and cleared.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add creates its own sink and makes its own Advise call. Subscribing the same
        /// handler twice gives two sinks and two calls per event, and each remove takes out one of
        /// them.
        /// </summary>
        public event UsbHid._IDeviceLinkEvents_DeviceConnectedEventHandler DeviceConnected {
            add {
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                int cookie = 0;
                bool lockTaken = false;
                try {
                    // The lock on this provider is shared by all eight accessors, so Init, Advise
                    // and changes to the list never interleave. lockTaken makes the finally block
                    // exit the monitor only if Enter actually acquired it.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Lazy setup: the first subscription, or the first one after all were removed,
                    // looks up the connection point and creates the list.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    sinkHelper = new UsbHid._IDeviceLinkEvents_SinkHelper();
                    // Advise runs before the sink is stored. If Advise throws, no sink without a
                    // valid cookie is left in the list.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie is kept on the sink so that remove can find the right
                    // registration to unadvise later.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_DeviceConnectedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            // Removes the first sink whose DeviceConnected delegate equals value. A handler that
            // was never added, a null value, or a call with no subscriptions changes nothing.
            remove {
                int count = default(int);
                int index = default(int);
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // The list is null before any subscription and after the last removal; in that
                    // case there is nothing to unadvise.
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((0 < count)) {
                            for (
                            ; (index < count); 
                            index = (index + 1)) {
                                sinkHelper = ((UsbHid._IDeviceLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Delegate equality compares target and method, so an equal
                                // delegate removes the handler even if it is a different instance.
                                // Sinks for other events have this field null and are skipped.
                                if ((sinkHelper.m_DeviceConnectedDelegate != null) 
                                            && (sinkHelper.m_DeviceConnectedDelegate.Equals(value) == true)) {
                                    // The sink leaves the list before Unadvise, and the loop
                                    // breaks right after, so the shift caused by RemoveAt never
                                    // affects an index the loop still visits.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // count was read before RemoveAt, so count <= 1 means the list
                                    // is now empty. With one sink, count is 1: the sink is removed
                                    // and unadvised, the connection point is released, and both
                                    // fields are cleared, so the next add calls Init again. With
                                    // three sinks, count is 3 and the connection point stays.
                                    if ((count <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Only one matching sink is removed per call, even if the same
                                    // handler was added more than once.
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// Same add and remove scheme as DeviceConnected, matched on m_DeviceDisconnectedDelegate.
        /// All four events share one sink list, so the connection point is released only when no
        /// sink for any event remains.
        /// </summary>
        public event UsbHid._IDeviceLinkEvents_DeviceDisconnectedEventHandler DeviceDisconnected {
            add {
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                int cookie = 0;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    sinkHelper = new UsbHid._IDeviceLinkEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_DeviceDisconnectedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int count = default(int);
                int index = default(int);
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((0 < count)) {
                            for (
                            ; (index < count); 
                            index = (index + 1)) {
                                sinkHelper = ((UsbHid._IDeviceLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if ((sinkHelper.m_DeviceDisconnectedDelegate != null) 
                                            && (sinkHelper.m_DeviceDisconnectedDelegate.Equals(value) == true)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme again, matched on m_RxAvailableDelegate.
        /// </summary>
        public event UsbHid._IDeviceLinkEvents_RxAvailableEventHandler RxAvailable {
            add {
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                int cookie = 0;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    sinkHelper = new UsbHid._IDeviceLinkEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_RxAvailableDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int count = default(int);
                int index = default(int);
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((0 < count)) {
                            for (
                            ; (index < count); 
                            index = (index + 1)) {
                                sinkHelper = ((UsbHid._IDeviceLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if ((sinkHelper.m_RxAvailableDelegate != null) 
                                            && (sinkHelper.m_RxAvailableDelegate.Equals(value) == true)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme again, matched on m_FwuStatusDelegate; the two-argument handler is stored
        /// unchanged and is called with Status and Percent.
        /// </summary>
        public event UsbHid._IDeviceLinkEvents_FwuStatusEventHandler FwuStatus {
            add {
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                int cookie = 0;
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    sinkHelper = new UsbHid._IDeviceLinkEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_FwuStatusDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
            remove {
                int count = default(int);
                int index = default(int);
                UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = default(UsbHid._IDeviceLinkEvents_SinkHelper);
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        if ((0 < count)) {
                            for (
                            ; (index < count); 
                            index = (index + 1)) {
                                sinkHelper = ((UsbHid._IDeviceLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if ((sinkHelper.m_FwuStatusDelegate != null) 
                                            && (sinkHelper.m_FwuStatusDelegate.Equals(value) == true)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(this);
                    }
                }
            }
        }
        /// <summary>
        /// Stores only the container; no connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public _IDeviceLinkEvents_EventProvider(System.Object pContainer) {
            // Casting a COM object to an interface queries it for that interface, so an object
            // without IConnectionPointContainer makes this throw InvalidCastException.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Calls UnadviseAll, then tells the runtime not to run a finalizer for this provider.
        /// </summary>
        public void Dispose() {
            this.UnadviseAll();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Dispatch interface for the callbacks the COM source raises. Callers invoke each method by
    /// its DispId, so those numbers must match the source's dispatch IDs, while the method names
    /// matter only to .NET code.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((System.Int16)(2)))]
    [System.Runtime.InteropServices.Guid("07454407-9B2F-447F-85FE-9EE942212EB4")]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4096)))]
    public interface _IDeviceLinkEvents {
        /// <summary>
        /// The sink helper's implementation forwards to m_DeviceConnectedDelegate when it is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void DeviceConnected();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void DeviceDisconnected();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void RxAvailable();
        
        /// <summary>
        /// Both values are input only; the sink helper forwards them unchanged to
        /// m_FwuStatusDelegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FwuStatus([System.Runtime.InteropServices.In()] uint Status, [System.Runtime.InteropServices.In()] byte Percent);
    }
    /// <summary>
    /// Handler types for the provider's events. They are not visible to COM, and within this code
    /// only the sink helper invokes them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDeviceLinkEvents_DeviceConnectedEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDeviceLinkEvents_DeviceDisconnectedEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDeviceLinkEvents_RxAvailableEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDeviceLinkEvents_FwuStatusEventHandler([System.Runtime.InteropServices.In()] uint Status, [System.Runtime.InteropServices.In()] byte Percent);
    /// <summary>
    /// Every member has an explicit value, so reordering the members does not change their numbers.
    /// </summary>
    [System.Runtime.InteropServices.Guid("35E5252A-CC54-46E4-A40F-F784CAD7C9E5")]
    public enum FwuStatusType {
        
        FST_IDLE = 0,
        
        FST_CHECKING = 1,
        
        FST_ERASING = 2,
        
        FST_WRITING = 3,
        
        FST_VERIFYING = 4,
        
        FST_SUCCESS = 5,
        
        FST_RESETTING = 6,
        
        FST_NOT_READY = 7,
        
        FST_BAD_FILE = 8,
        
        FST_FILE_MISMATCH = 9,
        
        FST_VERIFY_FAILED = 10,
        
        FST_DEVICE_ERROR = 11,
        
        FST_TIMEOUT = 12,
        
        /// <summary>
        /// FST_MAX comes one past the last state, FST_TIMEOUT at 12, so its value 13 equals the
        /// number of members before it.
        /// </summary>
        FST_MAX = 13,
    }
    /// <summary>
    /// Main device-link interface. In an imported COM interface the declaration order sets each
    /// method's vtable slot, so members must not be reordered; the DispIds fix the dispatch IDs 1
    /// to 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("789CD2C1-F9E6-4845-8123-C3F30D4832E1")]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4160)))]
    public interface IDeviceLink {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Init([System.Runtime.InteropServices.In()] uint MainId, [System.Runtime.InteropServices.In()] uint FwuId);
        
        /// <summary>
        /// For an object parameter, UnmanagedType.Struct marshals Msg as a VARIANT; MsgSize is
        /// passed by value next to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Tx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Msg, [System.Runtime.InteropServices.In()] uint MsgSize);
        
        /// <summary>
        /// MsgSize goes both in and out: the caller supplies a value and reads back whatever the
        /// COM side writes into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Rx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Msg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref uint MsgSize);
        
        /// <summary>
        /// Both results come back through out parameters, and the BSTR for Version is converted to
        /// a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void DeviceVersion(out System.DateTime Timestamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Version);
        
        /// <summary>
        /// Takes the path as a BSTR and returns a timestamp and a version with the same types as
        /// DeviceVersion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FileVersion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filepath, out System.DateTime Timestamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Version);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void FirmwareUpdate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filepath);
        
        /// <summary>
        /// The name arrives as a BSTR through the out parameter and is converted to a .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void DeviceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void DiscardInBuffer();
    }
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(2)))]
    [System.Runtime.InteropServices.ClassInterface(((System.Int16)(0)))]
    [System.Runtime.InteropServices.Guid("AFC12193-DE85-44BB-A76D-187CDA698767")]
    [System.Runtime.InteropServices.ComSourceInterfaces("UsbHid._IDeviceLinkEvents\0\0")]
    public partial class CDeviceLinkClass : IDeviceLink, CDeviceLink, UsbHid._IDeviceLinkEvents_Event {
        
        /// <summary>
        /// CDeviceLinkClass is an imported COM class whose extern methods have no managed body, so
        /// the runtime sends each call to the underlying COM object. Each method carries the same
        /// DispId as its IDeviceLink counterpart. The ComSourceInterfaces attribute names
        /// _IDeviceLinkEvents as the event source, and the list ends in two null characters, as
        /// that attribute's string format requires.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] uint MainId, [System.Runtime.InteropServices.In()] uint FwuId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Tx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Msg, [System.Runtime.InteropServices.In()] uint MsgSize);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Rx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Msg, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref uint MsgSize);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void DeviceVersion(out System.DateTime Timestamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Version);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void FileVersion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filepath, out System.DateTime Timestamp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Version);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void FirmwareUpdate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filepath);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void DeviceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);
        
        /// <summary>
        /// Takes no arguments and returns nothing; like the other members, it reports failure only
        /// by the exception raised from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void DiscardInBuffer();
    }
}
