/*
 * Bridges a COM connection-point event source to .NET events. _IJYDeviceReqdEvents_EventProvider
 * wraps an object cast to IConnectionPointContainer. The first subscription to any of its four
 * events looks up the connection point. Each subscription then creates its own
 * _IJYDeviceReqdEvents_SinkHelper, advises it and keeps it in a list with its cookie, and the COM
 * source calls the sink's interface methods, which forward only the event whose delegate that
 * helper holds. Removing the last helper releases the connection point, so a later subscription
 * starts over, and all add and remove accessors lock on the provider instance.
 */
namespace BeltaDex {
    
    /// <summary>
    /// FHidden marks the type hidden in a type library, and ClassInterfaceType.None stops COM from
    /// getting a generated class interface, so COM reaches the sink only through the event
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJYDeviceReqdEvents_SinkHelper : TalsaNix._IJYDeviceReqdEvents {
        
        /// <summary>
        /// The provider's add accessors set only one of these four delegate fields per helper; the
        /// other three stay null, so the helper ignores those callbacks.
        /// </summary>
        public _IJYDeviceReqdEvents_InitializeEventHandler m_InitializeDelegate;
        
        public _IJYDeviceReqdEvents_OperationStatusEventHandler m_OperationStatusDelegate;
        
        public _IJYDeviceReqdEvents_UpdateEventHandler m_UpdateDelegate;
        
        public _IJYDeviceReqdEvents_CriticalErrorEventHandler m_CriticalErrorDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; remove passes it to Unadvise
        /// to detach exactly this sink. It stays 0 until the add accessor stores it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The COM source calls this on every advised sink; for a helper created for another event
        /// the delegate is null and the call does nothing.
        /// </summary>
        public void Initialize(int Event, TalsaNix.IJYEventInfo EventInfo) {
            if ((m_InitializeDelegate != null)) {
                m_InitializeDelegate(Event, EventInfo);
            }
        }
        
        /// <summary>
        /// Forwards only when this helper was created by an OperationStatus subscription.
        /// </summary>
        public void OperationStatus(int Status, TalsaNix.IJYEventInfo EventInfo) {
            if ((m_OperationStatusDelegate != null)) {
                m_OperationStatusDelegate(Status, EventInfo);
            }
        }
        
        /// <summary>
        /// Forwards only when this helper was created by an Update subscription.
        /// </summary>
        public void Update(int Status, TalsaNix.IJYEventInfo EventInfo) {
            if ((m_UpdateDelegate != null)) {
                m_UpdateDelegate(Status, EventInfo);
            }
        }
        
        /// <summary>
        /// Forwards only when this helper was created by a CriticalError subscription.
        /// </summary>
        public void CriticalError(int ErrNumber, TalsaNix.IJYEventInfo EventInfo) {
            if ((m_CriticalErrorDelegate != null)) {
                m_CriticalErrorDelegate(ErrNumber, EventInfo);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers; the provider fills in the cookie and
        /// one delegate after Advise.
        /// </summary>
        internal _IJYDeviceReqdEvents_SinkHelper() {
            m_dwCookie = 0;
            m_InitializeDelegate = null;
            m_OperationStatusDelegate = null;
            m_UpdateDelegate = null;
            m_CriticalErrorDelegate = null;
        }
    }
    
    /// <summary>
    /// Event surface the provider implements, one event per callback of the sink interface.
    /// </summary>
    internal interface _IJYDeviceReqdEvents_Event {
        
        event _IJYDeviceReqdEvents_InitializeEventHandler Initialize;
        
        event _IJYDeviceReqdEvents_OperationStatusEventHandler OperationStatus;
        
        event _IJYDeviceReqdEvents_UpdateEventHandler Update;
        
        event _IJYDeviceReqdEvents_CriticalErrorEventHandler CriticalError;
    }
    
    internal sealed partial class _IJYDeviceReqdEvents_EventProvider : _IJYDeviceReqdEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object from the constructor, used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Advised helpers in subscription order, shared by all four events; null before the first
        /// subscription and again after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected, and add checks it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface whose ID is built
        /// from the fixed 16 bytes below through Guid(byte[]), then starts an empty helper list. It
        /// runs only inside an add accessor's lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
                System.Guid tmp2;
                byte[] tmp3 = new byte[16];
                tmp3[0] = 120;
                tmp3[1] = 26;
                tmp3[2] = 200;
                tmp3[3] = 162;
                tmp3[4] = 19;
                tmp3[5] = 202;
                tmp3[6] = 57;
                tmp3[7] = 74;
                tmp3[8] = 143;
                tmp3[9] = 203;
                tmp3[10] = 205;
                tmp3[11] = 81;
                tmp3[12] = 189;
                tmp3[13] = 78;
                tmp3[14] = 147;
                tmp3[15] = 118;
                tmp2 = new System.Guid(tmp3);
                m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add makes a separate helper with its own Advise cookie, so adding the same delegate
        /// twice advises two sinks and needs two removes. The cookie and delegate are stored after
        /// Advise returns, and if Advise throws, the helper is never listed.
        /// </summary>
        public event _IJYDeviceReqdEvents_InitializeEventHandler Initialize { add { _IJYDeviceReqdEvents_InitializeEventHandler a = value;
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IJYDeviceReqdEvents_SinkHelper tmp;
                tmp = new _IJYDeviceReqdEvents_SinkHelper();
                int tmp2;
                tmp2 = 0;
                m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_InitializeDelegate = a;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        // Scans from the front and removes only the first helper holding an equal delegate; no
        // match, or a null list, leaves everything unchanged. tmp is the count before removal:
        // with two helpers tmp is 2, so the loop breaks after Unadvise and the connection stays;
        // with one helper tmp is 1, so the connection point is released and both fields are
        // nulled, making the next add call Init again.
        remove { _IJYDeviceReqdEvents_InitializeEventHandler a = value;
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tmp;
                    tmp = m_aEventSinkHelpers.Count;
                    int tmp2;
                    tmp2 = 0;
                    if ((0 < tmp)) {
                        do {
                            _IJYDeviceReqdEvents_SinkHelper tmp3;
                                tmp3 = ((_IJYDeviceReqdEvents_SinkHelper)(m_aEventSinkHelpers[tmp2]));
                                if (((tmp3.m_InitializeDelegate != null) 
                                            && System.Delegate.Equals(tmp3.m_InitializeDelegate, a))) {
                                    m_aEventSinkHelpers.RemoveAt(tmp2);
                                    m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                    // The list counts sinks of all four events, so the connection
                                    // is released only when the last sink of any event is gone.
                                    if ((tmp > 1)) break;
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            tmp2 = (tmp2 + 1);
                        } while ((tmp2 < tmp));
                    }
                }
            }
        }}
        
        /// <summary>
        /// Same pattern as Initialize's add, storing the handler in m_OperationStatusDelegate.
        /// </summary>
        public event _IJYDeviceReqdEvents_OperationStatusEventHandler OperationStatus { add { _IJYDeviceReqdEvents_OperationStatusEventHandler a = value;
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IJYDeviceReqdEvents_SinkHelper tmp;
                tmp = new _IJYDeviceReqdEvents_SinkHelper();
                int tmp2;
                tmp2 = 0;
                m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_OperationStatusDelegate = a;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        // Same search and release rules as Initialize's remove, matching on
        // m_OperationStatusDelegate.
        remove { _IJYDeviceReqdEvents_OperationStatusEventHandler a = value;
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tmp;
                    tmp = m_aEventSinkHelpers.Count;
                    int tmp2;
                    tmp2 = 0;
                    if ((0 < tmp)) {
                        do {
                            _IJYDeviceReqdEvents_SinkHelper tmp3;
                                tmp3 = ((_IJYDeviceReqdEvents_SinkHelper)(m_aEventSinkHelpers[tmp2]));
                                if (((tmp3.m_OperationStatusDelegate != null) 
                                            && System.Delegate.Equals(tmp3.m_OperationStatusDelegate, a))) {
                                    m_aEventSinkHelpers.RemoveAt(tmp2);
                                    m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                    if ((tmp > 1)) break;
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            tmp2 = (tmp2 + 1);
                        } while ((tmp2 < tmp));
                    }
                }
            }
        }}
        
        /// <summary>
        /// Same pattern as Initialize's add, storing the handler in m_UpdateDelegate.
        /// </summary>
        public event _IJYDeviceReqdEvents_UpdateEventHandler Update { add { _IJYDeviceReqdEvents_UpdateEventHandler a = value;
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IJYDeviceReqdEvents_SinkHelper tmp;
                tmp = new _IJYDeviceReqdEvents_SinkHelper();
                int tmp2;
                tmp2 = 0;
                m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_UpdateDelegate = a;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        // Same search and release rules as Initialize's remove, matching on m_UpdateDelegate.
        remove { _IJYDeviceReqdEvents_UpdateEventHandler a = value;
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tmp;
                    tmp = m_aEventSinkHelpers.Count;
                    int tmp2;
                    tmp2 = 0;
                    if ((0 < tmp)) {
                        do {
                            _IJYDeviceReqdEvents_SinkHelper tmp3;
                                tmp3 = ((_IJYDeviceReqdEvents_SinkHelper)(m_aEventSinkHelpers[tmp2]));
                                if (((tmp3.m_UpdateDelegate != null) 
                                            && System.Delegate.Equals(tmp3.m_UpdateDelegate, a))) {
                                    m_aEventSinkHelpers.RemoveAt(tmp2);
                                    m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                    if ((tmp > 1)) break;
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            tmp2 = (tmp2 + 1);
                        } while ((tmp2 < tmp));
                    }
                }
            }
        }}
        
        /// <summary>
        /// Same pattern as Initialize's add, storing the handler in m_CriticalErrorDelegate.
        /// </summary>
        public event _IJYDeviceReqdEvents_CriticalErrorEventHandler CriticalError { add { _IJYDeviceReqdEvents_CriticalErrorEventHandler a = value;
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IJYDeviceReqdEvents_SinkHelper tmp;
                tmp = new _IJYDeviceReqdEvents_SinkHelper();
                int tmp2;
                tmp2 = 0;
                m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_CriticalErrorDelegate = a;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        // Same search and release rules as Initialize's remove, matching on
        // m_CriticalErrorDelegate.
        remove { _IJYDeviceReqdEvents_CriticalErrorEventHandler a = value;
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tmp;
                    tmp = m_aEventSinkHelpers.Count;
                    int tmp2;
                    tmp2 = 0;
                    if ((0 < tmp)) {
                        do {
                            _IJYDeviceReqdEvents_SinkHelper tmp3;
                                tmp3 = ((_IJYDeviceReqdEvents_SinkHelper)(m_aEventSinkHelpers[tmp2]));
                                if (((tmp3.m_CriticalErrorDelegate != null) 
                                            && System.Delegate.Equals(tmp3.m_CriticalErrorDelegate, a))) {
                                    m_aEventSinkHelpers.RemoveAt(tmp2);
                                    m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                    if ((tmp > 1)) break;
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            tmp2 = (tmp2 + 1);
                        } while ((tmp2 < tmp));
                    }
                }
            }
        }}
        
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container;
        /// no COM call happens until the first add.
        /// </summary>
        public _IJYDeviceReqdEvents_EventProvider(object a) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Looks up the non-public instance method named Finalize by reflection and invokes it,
        /// then suppresses finalization so the runtime does not call it again.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// These delegate types match the sink callbacks one to one: an int code plus the event info
    /// object, which the sink helper passes straight through.
    /// </summary>
    public delegate void _IJYDeviceReqdEvents_InitializeEventHandler(
        int Event, 
        TalsaNix.IJYEventInfo EventInfo);
    
    public delegate void _IJYDeviceReqdEvents_OperationStatusEventHandler(
        int Status, 
        TalsaNix.IJYEventInfo EventInfo);
    
    public delegate void _IJYDeviceReqdEvents_UpdateEventHandler(
        int Status, 
        TalsaNix.IJYEventInfo EventInfo);
    
    public delegate void _IJYDeviceReqdEvents_CriticalErrorEventHandler(
        int ErrNumber, 
        TalsaNix.IJYEventInfo EventInfo);
}
