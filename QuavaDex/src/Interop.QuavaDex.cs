/*
 * Connects a COM event source to managed handlers. A provider gets a connection point from a COM
 * container and advises one sink helper for each managed handler added to any of four events. It
 * unadvises that helper when the handler is removed. Each sink helper implements the COM event
 * interface and forwards only the event whose delegate it holds. The provider shares one
 * connection point and one helper list across all four events, guarded by a lock on the provider,
 * creating them on the first add and releasing them when the last helper goes. Alongside is an
 * imported dual COM interface for batch and automated experiment control, bound by declaration
 * order and dispatch ID.
 */
namespace QuavaDex {
    
    
    /// <summary>
    /// CLASS: This class is an eventset provider which is
    /// used to fire IJYSystemReqdEvents events using connection-point
    /// protocol. Must be used locally by a managed module only.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJYSystemReqdEvents_SinkHelper : TalsaNix._IJYSystemReqdEvents {
        
        /// <summary>
        /// Handler for the Initialized event. Only the provider's Initialized add accessor sets it,
        /// and that event's remove accessor finds it again through Equals.
        /// </summary>
        public _IJYSystemReqdEvents_InitializedEventHandler m_InitializedDelegate;
        
        /// <summary>
        /// Handler forwarded by OperationStatus. It stays null in helpers that were created for any
        /// of the other three events.
        /// </summary>
        public _IJYSystemReqdEvents_OperationStatusEventHandler m_OperationStatusDelegate;
        
        /// <summary>
        /// Handler forwarded by Update. The provider compares it with Equals to decide which helper
        /// to unadvise.
        /// </summary>
        public _IJYSystemReqdEvents_UpdateEventHandler m_UpdateDelegate;
        
        /// <summary>
        /// Handler forwarded by CriticalError. Like the other delegate fields it is public, and the
        /// provider writes it after Advise has returned.
        /// </summary>
        public _IJYSystemReqdEvents_CriticalErrorEventHandler m_CriticalErrorDelegate;
        
        /// <summary>
        /// Cookie that the connection point returned from Advise for this helper. The provider
        /// passes it back to Unadvise, so it must stay unchanged while the helper is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers. All
        /// fields start empty; each add accessor fills in the cookie and one delegate.
        /// </summary>
        internal _IJYSystemReqdEvents_SinkHelper() {
            m_dwCookie = 0;
            m_InitializedDelegate = null;
            m_OperationStatusDelegate = null;
            m_UpdateDelegate = null;
            m_CriticalErrorDelegate = null;
        }
        
        /// <summary>
        /// Called by eventsource providers to fire event.
        /// </summary>
        public void Initialized(int a, TalsaNix.IJYEventInfo b) {
            // The connection point calls this method on every advised helper, including helpers
            // created for the other events. In those helpers the delegate is null and the call
            // returns without effect, so a handler added once runs once per fired event.
            if ((m_InitializedDelegate != null)) {
                // Both arguments are passed through unchanged. An exception thrown by the handler
                // leaves this method and reaches the COM caller as a failing HRESULT.
                m_InitializedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Called by eventsource providers to fire event.
        /// </summary>
        public void OperationStatus(int a, TalsaNix.IJYEventInfo b) {
            // Same forwarding rule as Initialized. Only a helper created by the OperationStatus
            // add accessor holds a non-null delegate here.
            if ((m_OperationStatusDelegate != null)) {
                m_OperationStatusDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Called by eventsource providers to fire event.
        /// </summary>
        public void Update(int a, TalsaNix.IJYEventInfo b) {
            // Null unless the Update add accessor created this helper, in which case the Update
            // call from the source reaches the handler.
            if ((m_UpdateDelegate != null)) {
                m_UpdateDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Called by eventsource providers to fire event.
        /// </summary>
        public void CriticalError(int a, TalsaNix.IJYEventInfo b) {
            // Null unless the CriticalError add accessor created this helper. As the provider
            // fills the fields, one helper forwards at most one of the four events.
            if ((m_CriticalErrorDelegate != null)) {
                m_CriticalErrorDelegate(a, b);
            }
        }
    }
    
    /// <summary>
    /// CLASS: This class is the event provider controller for
    /// the IJYSystemReqdEvents eventset.
    /// </summary>
    internal sealed partial class _IJYSystemReqdEvents_EventProvider : _IJYSystemReqdEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Reference to the connection point manager.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// list of delegates that can be invoked on this event.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point used to manage connections.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Sets up the shared connection state. Each add accessor calls it, while holding the lock,
        /// whenever m_ConnectionPoint is null: before the first add and after the last helper has
        /// been removed. It requires m_ConnectionPointContainer to be non-null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pconnpt = null;
            // Interface identifier of the event interface, given as its 16 raw bytes in the Guid
            // byte-array layout. It selects which connection point the container returns.
            System.Guid tmpEventGUID = new System.Guid(new byte[] {
                        142,
                        40,
                        16,
                        189,
                        222,
                        138,
                        35,
                        67,
                        160,
                        99,
                        77,
                        114,
                        118,
                        181,
                        197,
                        159});
            // If the container does not support this event interface, the call throws and neither
            // field below is set. The lock is released by the caller's finally block, and the next
            // add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGUID, out pconnpt);
            // This one connection point is shared by the helpers of all four events.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pconnpt));
            // A fresh, empty list holds helpers for all four events together. After a full
            // release, the provider starts again here with no helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates and advises a new helper, even for a delegate added before. Adding the
        /// same handler twice makes it run twice per event and requires two removals.
        /// </summary>
        public event _IJYSystemReqdEvents_InitializedEventHandler Initialized { add {
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            int tmpdwCookie;
            try {
                // Every add and remove accessor locks on the provider instance, so changes to the
                // shared connection point and helper list do not interleave. Any other code that
                // locks the same instance contends with them.
                System.Threading.Monitor.Enter(this);
                // Null before the first add, and again after the last helper has been removed and
                // the connection point released.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _IJYSystemReqdEvents_SinkHelper();
                tmpdwCookie = 0;
                // The helper is advised before its delegate is set, so a call arriving in between
                // finds a null delegate and does nothing. If Advise throws, the helper is never
                // listed and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpdwCookie);
                // The cookie is kept on the helper so that remove can hand it to Unadvise.
                tmpSinkHelper.m_dwCookie = tmpdwCookie;
                tmpSinkHelper.m_InitializedDelegate = value;
                // Listing the helper keeps it reachable from managed code and lets remove find it
                // by its delegate.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                // Runs even when Init or Advise throws, releasing the lock taken above.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Finds the first helper whose Initialized delegate equals the given one, unadvises it and
        // stops. A handler that was never added, or a remove before any add, changes nothing.
        remove {
            int tmpSinkCount = 0;
            int tmpCount;
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                // The list is null before the first add and after a full release, and then there
                // is nothing to remove.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count covers helpers for all four events, not only Initialized, and it
                    // is taken before any removal.
                    tmpSinkCount = this.m_aEventSinkHelpers.Count;
                    for (tmpCount = 0; (tmpCount < tmpSinkCount); tmpCount = (tmpCount + 1)) {
                        tmpSinkHelper = ((_IJYSystemReqdEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                        // Delegate Equals compares target and method (for multicast delegates, the
                        // invocation lists), so a newly built delegate for the same method and
                        // object still matches.
                        if ((((tmpSinkHelper.m_InitializedDelegate != null) 
                                    && tmpSinkHelper.m_InitializedDelegate.Equals(value)) 
                                    == true)) {
                            // Every path after this removal ends in a break, so the loop never
                            // reads the indices that the removal shifted.
                            this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                            // Asks the connection point to stop calling this helper, using the
                            // cookie it returned from Advise.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // A count above 1 means helpers of some event remain and still need
                            // the connection point.
                            if ((tmpSinkCount > 1)) {
                                break;
                            }
                            // This was the only helper of any event. Release the runtime's
                            // reference to the connection point and clear both fields so the next
                            // add runs Init again. Example: Initialized and Update each have one
                            // helper, so the count is 2. Removing the Initialized handler breaks
                            // at the check above. Removing the Update handler then sees a count of
                            // 1 and releases.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // m_ConnectionPointContainer is kept, which lets Init find the
                            // connection point again on a later add.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }}
        
        /// <summary>
        /// Same add pattern as Initialized, but the handler goes into the helper's OperationStatus
        /// field. The new helper also receives the other three events and ignores them.
        /// </summary>
        public event _IJYSystemReqdEvents_OperationStatusEventHandler OperationStatus { add {
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            int tmpdwCookie;
            try {
                System.Threading.Monitor.Enter(this);
                // Whichever event's add runs first performs Init, and later adds for any event
                // reuse its connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _IJYSystemReqdEvents_SinkHelper();
                tmpdwCookie = 0;
                // Under the connection-point protocol each Advise returns its own cookie, so
                // removing one handler never disconnects another.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpdwCookie);
                tmpSinkHelper.m_dwCookie = tmpdwCookie;
                tmpSinkHelper.m_OperationStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Mirrors the Initialized remove but matches only on the OperationStatus delegate. Helpers
        // for the other events hold null here and are skipped.
        remove {
            int tmpSinkCount = 0;
            int tmpCount;
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    // Example: three OperationStatus helpers sit at indices 0 to 2. Removing the
                    // handler held at index 1 takes it out and unadvises it. The loop breaks
                    // because 3 is above 1, leaving two helpers and the connection point in place.
                    tmpSinkCount = this.m_aEventSinkHelpers.Count;
                    for (tmpCount = 0; (tmpCount < tmpSinkCount); tmpCount = (tmpCount + 1)) {
                        tmpSinkHelper = ((_IJYSystemReqdEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                        if ((((tmpSinkHelper.m_OperationStatusDelegate != null) 
                                    && tmpSinkHelper.m_OperationStatusDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpSinkCount > 1)) {
                                break;
                            }
                            // Reached only when this helper was the sole entry in the list across
                            // all four events.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }}
        
        /// <summary>
        /// Handlers are kept as separate helpers rather than combined into one multicast delegate,
        /// so each has its own COM connection and cookie.
        /// </summary>
        public event _IJYSystemReqdEvents_UpdateEventHandler Update { add {
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            int tmpdwCookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _IJYSystemReqdEvents_SinkHelper();
                tmpdwCookie = 0;
                // If Advise fails, the exception leaves this accessor. m_ConnectionPoint stays set
                // from Init and the list stays unchanged.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpdwCookie);
                tmpSinkHelper.m_dwCookie = tmpdwCookie;
                tmpSinkHelper.m_UpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Only the first match is removed. If the same handler was added twice, one remove leaves
        // the other helper advised and still firing.
        remove {
            int tmpSinkCount = 0;
            int tmpCount;
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    tmpSinkCount = this.m_aEventSinkHelpers.Count;
                    // The loop bound is fixed before the loop starts; the break after each removal
                    // keeps the index inside the shortened list.
                    for (tmpCount = 0; (tmpCount < tmpSinkCount); tmpCount = (tmpCount + 1)) {
                        tmpSinkHelper = ((_IJYSystemReqdEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                        if ((((tmpSinkHelper.m_UpdateDelegate != null) 
                                    && tmpSinkHelper.m_UpdateDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpSinkCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            // After the full release, a later remove sees a null list and returns
                            // without touching the released connection point.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }}
        
        /// <summary>
        /// Last of the four add accessors. They differ only in which delegate field of the helper
        /// they fill.
        /// </summary>
        public event _IJYSystemReqdEvents_CriticalErrorEventHandler CriticalError { add {
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            int tmpdwCookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmpSinkHelper = new _IJYSystemReqdEvents_SinkHelper();
                tmpdwCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpdwCookie);
                tmpSinkHelper.m_dwCookie = tmpdwCookie;
                // Only this field is set; the other three delegate fields stay null from the
                // constructor, so this helper forwards CriticalError alone.
                tmpSinkHelper.m_CriticalErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Matches on the CriticalError delegate. Passing null matches nothing, because a helper
        // matches only when its field is non-null.
        remove {
            int tmpSinkCount = 0;
            int tmpCount;
            _IJYSystemReqdEvents_SinkHelper tmpSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    tmpSinkCount = this.m_aEventSinkHelpers.Count;
                    for (tmpCount = 0; (tmpCount < tmpSinkCount); tmpCount = (tmpCount + 1)) {
                        tmpSinkHelper = ((_IJYSystemReqdEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCount]));
                        if ((((tmpSinkHelper.m_CriticalErrorDelegate != null) 
                                    && tmpSinkHelper.m_CriticalErrorDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpCount);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpSinkCount > 1)) {
                                break;
                            }
                            // ReleaseComObject decrements the count on the runtime callable
                            // wrapper. The field is nulled right after, so this provider next
                            // reaches a connection point only through a new Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }}
        
        /// <summary>
        /// Takes the COM object whose events are wanted. The cast throws InvalidCastException if
        /// the object does not support IConnectionPointContainer. A null is stored as is and fails
        /// later, in Init. No connection is made until the first handler is added.
        /// </summary>
        public _IJYSystemReqdEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Looks up Finalize on System.Object with non-public instance binding and invokes it on
        /// this provider through reflection.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // After this call the garbage collector no longer runs a finalizer for this provider.
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace QuavaDex {


    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM definition, and the dual
    /// flags allow both vtable and IDispatch calls. Vtable slots follow the declaration order
    /// below, and DispIds give the late-bound numbers. Reordering methods or changing an ID
    /// therefore breaks calls into the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("43DA2E2C-5984-4284-BE7F-11F74BEE38A0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IJYBatchExperiment {
        
        /// <summary>
        /// InternalCall means the method has no managed body; the runtime forwards the call to the
        /// COM object. The string crosses as a BSTR and the experiment as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AddToBatch(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdvPtr);
        
        /// <summary>
        /// I4 is a 32-bit signed integer that matches C# int exactly, so the value passes through
        /// unconverted. Any range check happens in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetBatchRepeats(
                             [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int numberOfBatchRepeats);
        
        /// <summary>
        /// The I4 result is read straight into an int. A failing HRESULT from the COM side surfaces
        /// as an exception, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetBatchRepeats();
        
        /// <summary>
        /// Both arguments cross as I4. The index selects an entry held by the COM object, and
        /// nothing on the managed side checks its range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetDelayBeforeBatchOp(
                                   [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex, 
                                   [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int delay);
        
        /// <summary>
        /// Reads back the value that SetDelayBeforeBatchOp stored for the same batchIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetDelayBeforeBatchOp(
                                  [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex);
        
        /// <summary>
        /// A per-entry count keyed by batchIndex, unlike SetBatchRepeats, which takes no index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SetRepeats(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int numberOfRepeats);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetRepeats(
                       [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex);
        
        /// <summary>
        /// Another setting keyed by batchIndex, with both values crossing as 32-bit integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetDelayBetweenRepeat(
                                   [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex, 
                                   [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int delay);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetDelayBetweenRepeat(
                                  [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex);
        
        /// <summary>
        /// pType is an enum marshalled as its I4 value. pVal is sent as a VARIANT, because
        /// UnmanagedType.Struct on an object means VARIANT. A C# int becomes VT_I4, a double VT_R8,
        /// a string VT_BSTR and null VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SetRepeatInfo(
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int batchIndex, 
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int repeatIndex, 
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devID, 
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] TalsaNix.jyExpOpParamType pType, 
                           [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Optional marks FileName as omissible in the interface metadata. When a value is given,
        /// it is sent as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetupBatch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The enum crosses as its underlying 32-bit value, so its member numbers must stay the
        /// ones the COM side expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SetResultsMode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] jyBatchResultsModes resultMode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ClearBatch();
        
        /// <summary>
        /// expAdvPtr carries no In attribute, but as a by-value interface parameter it is still
        /// passed in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void RunBatch([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdvPtr);
        
        /// <summary>
        /// The path is copied into a newly allocated BSTR for the call. SaveBatch and LoadBatch
        /// both take one such path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SaveBatch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string batchFileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void LoadBatch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string batchFileName);
        
        /// <summary>
        /// The COM interface pointer comes back wrapped in a runtime callable wrapper, like the
        /// connection point the provider releases.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuavaDex.IJYExperimentAdvanced GetFirstBatchExperiment();
        
        /// <summary>
        /// The interface holds no state of its own, so any position between this call and
        /// GetFirstBatchExperiment lives in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuavaDex.IJYExperimentAdvanced GetNextBatchExperiment();
        
        /// <summary>
        /// VariantBool converts the COM VARIANT_BOOL, where true is -1, into a C# bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool HasMoreExperiment();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void SetBatchExpComments([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string batchComments);
        
        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees the BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBatchExpComments();
        
        /// <summary>
        /// One I4 argument and no result; the matching getter returns the same 32-bit type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SetDelayBeforeStart([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int delayInfo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetDelayBeforeStart();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetDelayBetweenBatchRepeat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int delayInfo);
        
        /// <summary>
        /// Returns the value as a plain int read from an I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetDelayBetweenBatchRepeat();
        
        /// <summary>
        /// The result is a VARIANT unwrapped into a boxed managed value whose type depends on what
        /// the COM object puts in it. The second parameter keeps its type-library name and is an
        /// enum sent as I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetCurrentBatchExpProperty(
                                          [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdvPtr, 
                                          [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] TalsaNix.jyAttributeType __MIDL__IJYBatchExperiment0000);
        
        /// <summary>
        /// Same first/next naming as the experiment pointers, but this pair yields BSTR file names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFirstBatchExpFileName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextBatchExpFileName();
        
        /// <summary>
        /// One BSTR argument; GetBatchFileName returns a string of the same kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void SetBatchFileName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBatchFileName();
        
        /// <summary>
        /// Takes a bool sent as VARIANT_BOOL, while GetBatchCanceled returns an int, so the two do
        /// not use the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void SetBatchCanceled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool isCanceled);
        
        /// <summary>
        /// status is an int, while GetHandlerComplete returns a bool backed by VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void SetHandlerComplete([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int status);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetHandlerComplete();
        
        /// <summary>
        /// StartBatch and KickBatch below take no arguments and return nothing; failures come back
        /// as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void StartBatch();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void KickBatch();
        
        /// <summary>
        /// Returned as a raw I4, not converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetBatchCanceled();
        
        /// <summary>
        /// Three R8 doubles, passed by value in the order Start, end, increment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void SetBatchTemperatureRange(
                                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double Start, 
                                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double end, 
                                      [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double increment);
        
        /// <summary>
        /// Returns the same three values through out parameters instead of a return value. The
        /// marshaller copies each R8 back after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void GetBatchTemperatureRange(
                                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double Start, 
                                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double end, 
                                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] out double increment);
        
        /// <summary>
        /// The file name crosses as a BSTR; RunAutoExp below takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void LoadAutoExp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void RunAutoExp();
        
        /// <summary>
        /// A 64-bit R8 double passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void SetAutoIntegrationTimeValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double timeValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void SetAutoSamplePosition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int position);
        
        /// <summary>
        /// The mono position is a double, while SetAutoSamplePosition above takes an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void SetAutoMonoPosition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double position);
        
        /// <summary>
        /// The returned BSTR becomes a managed string, and the marshaller frees the BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetMCorrectFile();
        
        /// <summary>
        /// One I4 argument, as with SetCcdGain and SetCcdBin below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void SetAccumulationNumber([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int accNum);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void ClearAuto();
        
        /// <summary>
        /// dataID crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void SetDataIdentifier([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void SetCcdGain([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int gain);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void SetCcdBin([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int bin);
        
        /// <summary>
        /// Returns an interface pointer in a runtime callable wrapper, the same type that RunBatch
        /// and AddToBatch accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuavaDex.IJYExperimentAdvanced GetAutoExpExperiment();
        
        /// <summary>
        /// status is a plain I4 here and in SetAutomationEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void SetAutomationStart([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int status);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void SetAutomationEnd([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int status);
        
        /// <summary>
        /// Adds one int position. The matching getters return positions through out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void AddBatchSCPosition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int scPosition);
        
        /// <summary>
        /// The result comes back through an out I4 rather than a return value, unlike
        /// GetFirstBatchExperiment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void GetFirstBatchSCPosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] out int scPosition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void GetNextBatchSCPosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] out int scPosition);
        
        /// <summary>
        /// XY stage positions cross as BSTR strings, and their text format is defined on the COM
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void AddBatchXYStagePosition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xyPosition);

        /// <summary>
        /// Out BSTR: the marshaller builds a managed string from the returned BSTR and frees the
        /// original.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void GetFirstBatchXYStagePosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xyPosition);
        
        /// <summary>
        /// Same out-BSTR marshalling as GetFirstBatchXYStagePosition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void GetNextBatchXYStagePosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xyPosition);
    }
}
