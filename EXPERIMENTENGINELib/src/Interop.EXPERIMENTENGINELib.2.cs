/*
 * Declares managed views of COM objects so .NET code can drive an experiment engine: two creatable
 * COM classes, two dispatch event interfaces and two event delegates. Every method body is extern
 * with runtime-supplied code, so each call is forwarded by the runtime to the underlying COM
 * object, with arguments converted as the MarshalAs attributes say. The sink manager offers a
 * first/next status walk in which group ids feed the subgroup calls and both feed the item calls.
 * It raises notifications through the events interface named in ComSourceInterfaces, while the
 * parameter list stores VARIANT values keyed by a parameter type and reads and writes them through
 * XML nodes.
 */
namespace EXPERIMENTENGINELib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Constructing this class with new asks COM to create the object registered under this Guid.
    /// With ClassInterfaceType.None no class interface is generated, so members are reached through
    /// the implemented interfaces. The ComSourceInterfaces string is a null-terminated list naming
    /// the events interface whose callbacks surface as the events at the end of the class.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [Guid("36E2C742-6B6D-4552-9937-8516CCC6407A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("EXPERIMENTENGINELib._IJYSinkManagerInterfaceEvents\0\0")]
    public class JYSinkManagerInterfaceClass : QuavaDex.IJYSinkManagerInterface, JYSinkManagerInterface, _IJYSinkManagerInterfaceEvents_Event {
        
        /// <summary>
        /// Takes the same expAdv interface type that GetDataObjectCount and
        /// GetDataObjectFormulaCount accept, passed to COM as an interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdv);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Finalize();
        
        /// <summary>
        /// The result arrives as a COM interface pointer in the out parameter, wrapped by the
        /// runtime in a managed wrapper.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCurrentResult([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject result);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDataObjectCount([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdv);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IncrementCycle();
        
        /// <summary>
        /// Starts the status walk. The returned group id is the input for GetFirstStatusSubgroup
        /// and GetFirstStatusItem, and the text comes back as a BSTR that the marshaller turns into
        /// a managed string.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFirstStatusGroup(out int group, [MarshalAs(UnmanagedType.BStr)] out string text);
        
        /// <summary>
        /// Continues the walk begun by GetFirstStatusGroup; no count or end flag is returned, and
        /// because the signature does not preserve the HRESULT, a failing HRESULT surfaces as a
        /// COMException.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextStatusGroup(out int group, [MarshalAs(UnmanagedType.BStr)] out string text);
        
        /// <summary>
        /// Takes a group id from the group walk, and GetFirstStatusItem later needs both that group
        /// and the subgroup returned here.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFirstStatusSubgroup([In] int group, out int subgroup, [MarshalAs(UnmanagedType.BStr)] out string text);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextStatusSubgroup([In] int group, out int subgroup, [MarshalAs(UnmanagedType.BStr)] out string text);
        
        /// <summary>
        /// Needs both group and subgroup ids, so an item is addressed by the triple of group,
        /// subgroup and item.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFirstStatusItem([In] int group, [In] int subgroup, out int item, [MarshalAs(UnmanagedType.BStr)] out string text);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextStatusItem([In] int group, [In] int subgroup, out int item, [MarshalAs(UnmanagedType.BStr)] out string text);
        
        /// <summary>
        /// The meaning of freq depends on the units value passed alongside it.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUpdateFrequency([In] TalsaNix.jyUnitsType units, [In] double freq);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IncrementAccumulation();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDataObjectFormulaCount([MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdv);
        
        /// <summary>
        /// The halt flag comes back as a 16-bit short through an out parameter, not as a return
        /// value.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetThreadSharedStatusHalt(out short pValHalt);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDataStartingTime([In] int timeStamp);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAverages([In] int numAvg);
        
        /// <summary>
        /// The attribute is passed by value as an enum, and the matching result arrives as an
        /// interface pointer in the out parameter.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCorrectionResultObject([In] TalsaNix.jyAttributeType __MIDL__IJYSinkManagerInterface0000, [MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject result);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetExcitateParkPosition(out double parkPos);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cleanup();
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSignalMaxLimit([In] int maxSignalLimit);
        
        /// <summary>
        /// Subscribing to any of these events makes the runtime advise a sink on the object's
        /// connection point for _IJYSinkManagerInterfaceEvents, so handlers run when the object
        /// invokes the matching DispId.
        /// </summary>
        public virtual extern event _IJYSinkManagerInterfaceEvents_UpdateEventHandler Update;
        public virtual extern event _IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler ExperimentComplete;
        public virtual extern event _IJYSinkManagerInterfaceEvents_KillPreviewEventHandler KillPreview;
        /// <summary>
        /// KillExperiment and PauseExperiment carry only a status int, matching the two delegates
        /// at the end of the namespace.
        /// </summary>
        public virtual extern event _IJYSinkManagerInterfaceEvents_KillExperimentEventHandler KillExperiment;
        public virtual extern event _IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler PauseExperiment;
    }

    /// <summary>
    /// A second creatable COM class holding experiment parameters as VARIANT values keyed by
    /// jyExpOpParamType.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [Guid("31EA7CAA-4649-4CE7-B101-364204A473EF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MyParamsClass : TalsaNix.IJYExpParamList, MyParams {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();

        /// <summary>
        /// Val is marshalled as a VARIANT, so a boxed value of any VARIANT-compatible type can be
        /// passed; for example a boxed int travels as VT_I4 and a string as a BSTR.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddParameter([In] TalsaNix.jyExpOpParamType type, [In, MarshalAs(UnmanagedType.Struct)] object Val);

        /// <summary>
        /// The stored VARIANT is converted back to a boxed managed object, so callers must cast it
        /// to the type they expect.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetParameterByType([In] TalsaNix.jyExpOpParamType type);

        /// <summary>
        /// Begins enumeration: each entry's type comes back through the out parameter and its value
        /// as the return value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFirstParameter(out TalsaNix.jyExpOpParamType type);

        /// <summary>
        /// Continues the enumeration started by GetFirstParameter, with the same split of type and
        /// value.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNextParameter(out TalsaNix.jyExpOpParamType type);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateParameterByType([In] TalsaNix.jyExpOpParamType type, [In, MarshalAs(UnmanagedType.Struct)] object param);

        /// <summary>
        /// Save receives the owning XML document as well as the target node, while Load receives
        /// only the node.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IXMLDOMDocument pDoc, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IXMLDOMNode pNode);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IXMLDOMNode node);
    }

    /// <summary>
    /// Dispatch-only events interface: the COM object calls subscribers through IDispatch::Invoke
    /// with these DispIds, so a sink must map 1 to Update, 2 to ExperimentComplete and so on.
    /// </summary>
    [ComImport]
    [Guid("7568F7B3-A1F2-40B3-BC9C-B2AF866DB85F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJYSinkManagerInterfaceEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update([In] int status, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo @event);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExperimentComplete([In] int status, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
        
        /// <summary>
        /// Unlike the first two callbacks, status lacks the In attribute, but a by-value int is
        /// input-only either way.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KillPreview(int status, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KillExperiment(int status);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PauseExperiment(int status);
    }
    
    /// <summary>
    /// A second dispatch events interface, for batch runs, whose two callbacks each carry a status
    /// and an event info object.
    /// </summary>
    [ComImport]
    [Guid("B6686948-130E-4A40-83AA-68F2D2DAE317")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJYBatchExperimentEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BatchDataReady([In] int status, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BatchStatus([In] int status, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
    }

    /// <summary>
    /// Not visible to COM; it types managed handlers for the KillExperiment event, which carries
    /// only a status.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJYSinkManagerInterfaceEvents_KillExperimentEventHandler(int status);

    /// <summary>
    /// Same single-status shape, used for handlers of the PauseExperiment event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler(int status);
}
