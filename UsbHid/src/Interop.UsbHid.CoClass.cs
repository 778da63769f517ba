namespace UsbHid {
    /// <summary>
    /// Coclass interface of the component: IDeviceLink plus its events. Activation of the
    /// registered component hands out an object that the caller casts to this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("789CD2C1-F9E6-4845-8123-C3F30D4832E1")]
    [System.Runtime.InteropServices.CoClass(typeof(CDeviceLinkClass))]
    public interface CDeviceLink : IDeviceLink, _IDeviceLinkEvents_Event {
    }
    /// <summary>
    /// Events of _IDeviceLinkEvents as .NET events; on a COM object the runtime serves them
    /// through _IDeviceLinkEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(16)))]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IDeviceLinkEvents), typeof(_IDeviceLinkEvents_EventProvider))]
    public interface _IDeviceLinkEvents_Event {
        event UsbHid._IDeviceLinkEvents_DeviceConnectedEventHandler DeviceConnected;
        event UsbHid._IDeviceLinkEvents_DeviceDisconnectedEventHandler DeviceDisconnected;
        event UsbHid._IDeviceLinkEvents_RxAvailableEventHandler RxAvailable;
        event UsbHid._IDeviceLinkEvents_FwuStatusEventHandler FwuStatus;
    }
    public partial class CDeviceLinkClass {
        public virtual extern event UsbHid._IDeviceLinkEvents_DeviceConnectedEventHandler DeviceConnected;
        public virtual extern event UsbHid._IDeviceLinkEvents_DeviceDisconnectedEventHandler DeviceDisconnected;
        public virtual extern event UsbHid._IDeviceLinkEvents_RxAvailableEventHandler RxAvailable;
        public virtual extern event UsbHid._IDeviceLinkEvents_FwuStatusEventHandler FwuStatus;
    }
    internal sealed partial class _IDeviceLinkEvents_EventProvider {
        ~_IDeviceLinkEvents_EventProvider() {
            this.UnadviseAll();
        }
        /// <summary>
        /// Unadvises every sink helper still held and releases the connection point, on Dispose
        /// or finalization. Errors are swallowed, as the component may already be gone.
        /// </summary>
        private void UnadviseAll() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        UsbHid._IDeviceLinkEvents_SinkHelper sinkHelper = ((UsbHid._IDeviceLinkEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
