/*
 * Declares the managed interop types that let .NET code create a COM control, call it and receive
 * its callback: an IDispatch event interface with one method, a delegate with the same signature,
 * and a ComImport class whose extern methods have no managed bodies and are forwarded by the
 * runtime to the COM object. Arguments cross the boundary under the MarshalAs rule on each
 * parameter: strings as BSTRs, object values as VARIANTs and interface-typed values as COM
 * interface pointers. Events flow the other way: the COM object raises CollectEvent through the
 * source interface, and handlers of the delegate type attached to the class's CollectEvent event
 * receive the status and event-info pointer. The GUIDs and dispatch identifiers must stay equal to
 * those the COM object publishes, because calls and event hookup are matched by them, not by name.
 */
namespace JYMIWRAPPERLib {
    /// <summary>
    /// InterfaceType 2 makes this a dispatch-only interface, so the COM object raises its member
    /// through IDispatch.Invoke by DispId instead of a vtable slot; TypeLibType 4096 is the
    /// dispatchable flag. The GUID is the identity the event source is matched against, so changing
    /// it stops the callback from being delivered.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType((short)2)]
    [System.Runtime.InteropServices.Guid("E69D8B9B-EF22-11D5-8140-00B0D023FA83")]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    public interface _IJYMIWrapperCtrlEvents {
        /// <summary>
        /// The single callback, DispId 1: STATUS arrives as a 32-bit integer and eventInfo as a COM
        /// interface pointer wrapped in a managed TalsaNix.IJYEventInfo object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void CollectEvent([System.Runtime.InteropServices.In()] int STATUS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
    }
    
    /// <summary>
    /// Handler type for the class's CollectEvent event; its parameters must match the interface
    /// method above one for one, since both describe the same callback. ComVisible(false) keeps it
    /// out of any type library exported from this assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IJYMIWrapperCtrlEvents_CollectEventEventHandler([System.Runtime.InteropServices.In()] int STATUS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYEventInfo eventInfo);
    
    /// <summary>
    /// ComImport with this GUID makes new JYMIWrapperCtrlClass() create the COM object registered
    /// under that class ID instead of a managed object, and creation throws a COMException if no
    /// such class is registered. TypeLibType 2 is the creatable flag, ClassInterface 0 means no
    /// class interface is generated, and ComSourceInterfaces takes a null-separated list of event
    /// interfaces, which is why the string ends in two null characters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("82DD076D-EE77-11D5-8140-00B0D023FA83")]
    [System.Runtime.InteropServices.TypeLibType((short)2)]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    [System.Runtime.InteropServices.ComSourceInterfaces("JYMIWRAPPERLib._IJYMIWrapperCtrlEvents\0\0")]
    public class JYMIWrapperCtrlClass : IJYMIWrapperCtrl, JYMIWrapperCtrl, _IJYMIWrapperCtrlEvents_Event {

        /// <summary>
        /// Each method in this class is extern with InternalCall, so the runtime routes the call to
        /// the COM object, and a failure HRESULT from that object surfaces as an exception rather
        /// than a return code. DispIds are not in declaration order; each must match its member on
        /// the COM side, not its position here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SETUP();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void CONFIG();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void SCAN();

        /// <summary>
        /// fileName travels as a BSTR copied from the managed string; a null string is passed as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void SAVECOLLECT([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void HALT();

        /// <summary>
        /// Marshaled as Struct, the result is a VARIANT converted to a managed object, so a
        /// SAFEARRAY inside it arrives as a managed array and callers must cast to the type they
        /// expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetSPCData();

        /// <summary>
        /// parentWindow is passed by value as a 32-bit int, not as an IntPtr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void SetParentWindow([System.Runtime.InteropServices.In()] int parentWindow);

        /// <summary>
        /// whichDataItem picks an item and the TalsaNix.jyDataItemProperty value picks which of its
        /// properties comes back, boxed in a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDataItemProperty([System.Runtime.InteropServices.In()] int whichDataItem, [System.Runtime.InteropServices.In()] TalsaNix.jyDataItemProperty __MIDL__IJYMIWrapperCtrl0000);

        /// <summary>
        /// Both strings are In-only BSTRs; nothing is written back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void ShowAboutBox([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string containerName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string containerVersion);

        /// <summary>
        /// Optional lets C# callers omit configToLoad; the omitted argument is passed as
        /// Type.Missing, which reaches the COM side as a missing-parameter VARIANT rather than as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern void LoadConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object configToLoad);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern int GetDataItemCount();

        /// <summary>
        /// The COM side allocates the BSTR; the marshaler copies it into a managed string and frees
        /// it, so fileName stays valid after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void GetDataFile([System.Runtime.InteropServices.In()] int whichDataFile, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string fileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetSPCDataByIndex([System.Runtime.InteropServices.In()] int whichDataItem);

        /// <summary>
        /// This and the neighbouring data methods take the same whichDataItem index as
        /// GetDataItemProperty, and GetDataDimension adds whichDim; no range check happens on the
        /// managed side, so any bounds are enforced only by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern int GetNumberOfDataDimensions([System.Runtime.InteropServices.In()] int whichDataItem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern int GetDataDimension([System.Runtime.InteropServices.In()] int whichDataItem, [System.Runtime.InteropServices.In()] int whichDim);

        /// <summary>
        /// Read side of a pair with SetExperimentProperty: both select the property by a
        /// TalsaNix.jyAttributeType value and carry its value as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetExperimentProperty([System.Runtime.InteropServices.In()] TalsaNix.jyAttributeType __MIDL__IJYMIWrapperCtrl0001);

        /// <summary>
        /// propVal is converted to a VARIANT by its runtime type, for example a boxed int becomes a
        /// 4-byte integer VARIANT and a string becomes a BSTR VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void SetExperimentProperty([System.Runtime.InteropServices.In()] TalsaNix.jyAttributeType __MIDL__IJYMIWrapperCtrl0002, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object propVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void LaunchDataPreview([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fileName);

        /// <summary>
        /// Returned as a COM interface pointer wrapped in a runtime callable wrapper; the
        /// underlying object stays alive while that wrapper is reachable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYBatchExperiment GetBatchInterface();

        /// <summary>
        /// configID is optional like configToLoad; the call returns the system object as a
        /// QuavaDex.IJYSystemAdvanced interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYSystemAdvanced InitializeSystem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object configID);

        /// <summary>
        /// A bool on a COM method defaults to VARIANT_BOOL, so the COM side's -1 or 0 becomes true
        /// or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool IsInitialized();

        /// <summary>
        /// infoType selects what to return, and the answer comes back as a VARIANT whose type
        /// depends on that selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCurrentConfigSysInfo([System.Runtime.InteropServices.In()] QuavaDex.jyCurrentConfigSysInfoType infoType);

        /// <summary>
        /// The seven ref object parameters are In/Out VARIANTs: the caller's value goes in and
        /// whatever the COM side writes back replaces the caller's variable, so pass variables
        /// whose values may change. The float and short parameters go by value as 32-bit floats and
        /// 16-bit integers, so iPointCount, camerawidth and cameraheight are limited to -32768 to
        /// 32767; objective, CalObjective and CalPinhole are In-only VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern void Display2DMap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In()] bool Modal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string spath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param3, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object param4, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sParamList, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ix, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object iy, [System.Runtime.InteropServices.In()] float ipinholediam, [System.Runtime.InteropServices.In()] short iPointCount, [System.Runtime.InteropServices.In()] float photoscale2, [System.Runtime.InteropServices.In()] float scalingfactor, [System.Runtime.InteropServices.In()] short camerawidth, [System.Runtime.InteropServices.In()] short cameraheight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object objective, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CalObjective, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CalPinhole);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void ValidationTest();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void AqualogCorrection();

        /// <summary>
        /// Returns the COM object's engine as a QuavaDex.IJYExpEngine interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYExpEngine GetExperimentEngine();

        /// <summary>
        /// expFileName is an In-only BSTR; RunAutoExp takes no arguments, so whatever it runs must
        /// already be set up on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void LoadAutoExp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void RunAutoExp();

        /// <summary>
        /// Unlike GetSystemAdvanced, this returns the QuavaDex.JYSystem coclass type, so the
        /// wrapper exposes that class's default interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.JYSystem GetSystem();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYSystemAdvanced GetSystemAdvanced();

        /// <summary>
        /// isInit is marshaled as a VARIANT_BOOL, the same representation IsInitialized returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern void SetInitialized([System.Runtime.InteropServices.In()] bool isInit);

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetMCorrectionFile();

        /// <summary>
        /// Declared extern so the runtime supplies add and remove; attaching a handler subscribes
        /// it to the COM object's CollectEvent callback with the delegate signature above.
        /// </summary>
        public virtual extern event _IJYMIWrapperCtrlEvents_CollectEventEventHandler CollectEvent;
    }
}
