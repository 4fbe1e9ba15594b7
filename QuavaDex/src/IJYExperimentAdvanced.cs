/*
 * Declares the managed view of a COM experiment object, so .NET code can call it through a
 * runtime-callable wrapper. The interface first restates the members of IJYExperimentBase with
 * new, and then adds members from DispId 800 upward for axes, operation lists, device and
 * experiment properties, range mode, sample info and single-value overrides. Many members come in
 * GetFirst/GetNext pairs that hand back one item per call through ref or out parameters, next to
 * Add, Set or Clear members that take the same shapes. Strings cross as BSTR, variant-typed values
 * as object, and other COM objects as interface pointers.
 */
namespace QuavaDex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so changing it makes that cast fail with InvalidCastException unless the
    /// object also answers the new ID. With no InterfaceType attribute, ComImport treats the
    /// interface as dual: early-bound calls use vtable slots in declaration order, while the
    /// DispIds serve IDispatch and dynamic callers.
    /// </summary>
    [Guid("F7A5223B-59C1-48CD-B366-E7D0866B3413")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IJYExperimentAdvanced : IJYExperimentBase
    {
        /// <summary>
        /// A ComImport interface does not take its base's vtable slots in managed code, so the base
        /// members are declared again here with new, ahead of the added ones. They must stay first
        /// and keep the base's order, because inserting, removing or moving any of them shifts
        /// every later slot and sends calls to the wrong native method.
        /// </summary>
        [DispId(1)]
        new void Save([In, MarshalAs(UnmanagedType.BStr)] string expFileName);
        [DispId(2)]
        new void Load([In, MarshalAs(UnmanagedType.BStr)] string expFileName);
        [DispId(3)]
        new int Execute();
        [DispId(4)]
        new void Continue();
        [DispId(5)]
        new void Stop();
        /// <summary>
        /// With no MarshalAs, a bool parameter, property or return on a COM interface marshals as
        /// VARIANT_BOOL, where true crosses as -1, and that holds for each bool member in this
        /// interface.
        /// </summary>
        [DispId(6)]
        new void Validate([In] bool withHardwareValidation);
        [DispId(7)]
        new void AddToAuditLog([In, MarshalAs(UnmanagedType.BStr)] string logEntry);
        /// <summary>
        /// jyResult is out, so the caller's variable needs no initial value and receives a wrapper
        /// for the interface pointer the object returns.
        /// </summary>
        [DispId(8)]
        new void GetLastResult([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject jyResult);
        /// <summary>
        /// The note is passed in and marshaled back, so after the call the caller's variable holds
        /// whatever string the object returned, which may differ from the one passed.
        /// </summary>
        [DispId(9)]
        new void AddNote([In, Out, MarshalAs(UnmanagedType.BStr)] ref string note);
        [DispId(10)]
        new string FileName { [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        new string Comment { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(12)]
        new string ResultsFileName { [DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(13)]
        new bool ResultsFileAutoInc { [DispId(13)] get; [DispId(13)] [param: In] set; }
        [DispId(14)]
        new string ResultsDirectory { [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(15)]
        new bool ResultsDirAutoInc { [DispId(15)] get; [DispId(15)] [param: In] set; }
        /// <summary>
        /// DispIds mix decimal and hex literals for one numbering: 16 here equals the accessors'
        /// 0x10, and 20 below equals 0x14. A new entry must not reuse a value in either form.
        /// </summary>
        [DispId(16)]
        new jyExpTemplateType Type { [DispId(0x10)] get; [DispId(0x10)] [param: In] set; }
        [DispId(0x11)]
        new bool FireCollect { [DispId(0x11)] get; [DispId(0x11)] [param: In] set; }
        [DispId(0x12)]
        new int NumberOfAccumulations { [DispId(0x12)] get; [DispId(0x12)] [param: In] set; }
        [DispId(0x13)]
        new jyExpAccumulationsMode AccumulationsMode { [DispId(0x13)] get; [DispId(0x13)] [param: In] set; }
        [DispId(20)]
        new int NumberOfCycles { [DispId(20)] get; [DispId(20)] [param: In] set; }
        [DispId(0x15)]
        new jyExpCycleDelayMode CycleMode { [DispId(0x15)] get; [DispId(0x15)] [param: In] set; }
        [DispId(0x16)]
        new int CycleValue { [DispId(0x16)] get; [DispId(0x16)] [param: In] set; }
        [DispId(0x17)]
        new bool CycleDelayValue { [DispId(0x17)] get; }
        [DispId(0x18)]
        new bool AutoSave { [DispId(0x18)] get; [DispId(0x18)] [param: In] set; }
        [DispId(0x19)]
        new int AxisCount { [DispId(0x19)] get; }
        [DispId(0x1a)]
        new int UpdateFrequency { [DispId(0x1a)] get; [DispId(0x1a)] [param: In] set; }
        [DispId(0x1b)]
        new int TotalDataPoints { [DispId(0x1b)] get; }
        /// <summary>
        /// Initialize takes the same IJYSystemAdvanced type that GetSystemRef hands back further
        /// down.
        /// </summary>
        [DispId(0x1c)]
        new void Initialize([In, MarshalAs(UnmanagedType.Interface)] IJYSystemAdvanced systemInterface);
        [DispId(0x1d)]
        new void Clear();
        /// <summary>
        /// id is ref rather than out, so C# requires the variable to be assigned, even to null,
        /// before the call. The same holds for the other ref-based enumerators, such as the
        /// selected-signal, formula, working-unit, mode and warning pairs.
        /// </summary>
        [DispId(30)]
        new void GetFirstAvailableSignal([MarshalAs(UnmanagedType.BStr)] ref string id);
        [DispId(0x1f)]
        new void GetNextAvailableSignal([MarshalAs(UnmanagedType.BStr)] ref string id);
        [DispId(0x20)]
        new void AddSelectedSignal([In, MarshalAs(UnmanagedType.BStr)] string id);
        [DispId(0x21)]
        new void ClearSelectedSignals();
        [DispId(0x22)]
        new void GetFirstSelectedSignal([MarshalAs(UnmanagedType.BStr)] ref string id);
        [DispId(0x23)]
        new void GetNextSelectedSignal([MarshalAs(UnmanagedType.BStr)] ref string id);
        [DispId(0x24)]
        new void AddFormula([In, MarshalAs(UnmanagedType.BStr)] string formula, [In, MarshalAs(UnmanagedType.BStr)] string units);
        /// <summary>
        /// Formula and units come back as one pair per call, the same two strings AddFormula takes,
        /// and both ref variables need an initial value.
        /// </summary>
        [DispId(0x25)]
        new void GetFirstFormula([MarshalAs(UnmanagedType.BStr)] ref string formula, [MarshalAs(UnmanagedType.BStr)] ref string units);
        [DispId(0x26)]
        new void GetNextFormula([MarshalAs(UnmanagedType.BStr)] ref string formula, [MarshalAs(UnmanagedType.BStr)] ref string units);
        [DispId(0x27)]
        new void ClearFormulas();
        [DispId(40)]
        new void Preview();
        /// <summary>
        /// SetUnit takes a plain int type and value, the same int pair that GetFirstWorkingUnit and
        /// GetNextWorkingUnit return through ref.
        /// </summary>
        [DispId(0x29)]
        new void SetUnit(int Type, int value);
        [DispId(0x2a)]
        new TalsaNix.jySaveMode DataSaveMode { [DispId(0x2a)] get; [DispId(0x2a)] [param: In] set; }
        [DispId(0x2b)]
        new bool CCDBlankSubtraction { [DispId(0x2b)] get; [DispId(0x2b)] [param: In] set; }
        [DispId(0x2c)]
        new string CCDBlankSubtractFileName { [DispId(0x2c)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x2c)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x2d)]
        new bool CCDCorrection { [DispId(0x2d)] get; [DispId(0x2d)] [param: In] set; }
        [DispId(0x2e)]
        new string CCDCorrectionFileName { [DispId(0x2e)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x2e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x2f)]
        new string ExpFileVersion { [DispId(0x2f)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x30)]
        new string CurrentExpVersion { [DispId(0x30)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x31)]
        new TalsaNix.jySaveMode ExpSaveMode { [DispId(0x31)] get; [DispId(0x31)] [param: In] set; }
        [DispId(50)]
        new string CurrentProjectName { [DispId(50)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(50)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x33)]
        new jyDisplayType DisplayType { [DispId(0x33)] get; [DispId(0x33)] [param: In] set; }
        [DispId(0x34)]
        new jyXAxisDisplayType XAxisDisplayType { [DispId(0x34)] get; [DispId(0x34)] [param: In] set; }
        [DispId(0x35)]
        new void AppendOverlayFile([In, MarshalAs(UnmanagedType.BStr)] string overlayFile, [In, MarshalAs(UnmanagedType.BStr)] string identifier);
        /// <summary>
        /// Unlike most enumerators here, the overlay pair returns one string as the method result
        /// and the identifier through out, so neither needs an initial value.
        /// </summary>
        [DispId(0x36)]
        new string GetFirstOverlayFile([Out, MarshalAs(UnmanagedType.BStr)] out string identifier);
        [DispId(0x37)]
        new string GetNextOverlayFile([MarshalAs(UnmanagedType.BStr), Out] out string identifier);
        [DispId(0x38)]
        new void ClearOverlays();
        [DispId(0x39)]
        new bool NoIntermediateDisplay { [DispId(0x39)] get; [DispId(0x39)] [param: In] set; }
        [DispId(0x3a)]
        new void SetDetectorCorrectionInfo([In, MarshalAs(UnmanagedType.BStr)] string devID, [In] bool darkEnabled, [In] bool blankEnabled, [In, MarshalAs(UnmanagedType.BStr)] string blankFile, [In] bool correctionEnabled);
        /// <summary>
        /// The five out values match SetDetectorCorrectionInfo's arguments by name and type, so
        /// each call yields one devID together with its dark, blank, blank-file and correction
        /// settings.
        /// </summary>
        [DispId(0x3b)]
        new void GetFirstDetectorCorrectionInfo([Out, MarshalAs(UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [MarshalAs(UnmanagedType.BStr), Out] out string blankFile, out bool correctionEnabled);
        [DispId(60)]
        new void GetNextDetectorCorrectionInfo([MarshalAs(UnmanagedType.BStr), Out] out string devID, out bool darkEnabled, out bool blankEnabled, [Out, MarshalAs(UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);
        /// <summary>
        /// These three post-processing members take the data object by value even with the Out
        /// attribute, so the call cannot reassign the caller's variable.
        /// </summary>
        [DispId(0x3d)]
        new void PostProcessLTData([MarshalAs(UnmanagedType.Interface), Out] TalsaNix.IJYDataObject devData);
        [DispId(0x3e)]
        new void PostProcessFinalLTData([Out, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);
        [DispId(0x3f)]
        new short CurrentGroupNumber { [DispId(0x3f)] get; [DispId(0x3f)] [param: In] set; }
        [DispId(0x40)]
        new void GroupDataObjects();
        [DispId(0x41)]
        new void PostProcessLTADData([MarshalAs(UnmanagedType.Interface), Out] TalsaNix.IJYDataObject devData);
        [DispId(0x42)]
        new bool NoGraph { [DispId(0x42)] get; [DispId(0x42)] [param: In] set; }
        [DispId(0x43)]
        new void CleanupSinkMgr();
        /// <summary>
        /// Members added by this interface start at DispId 800. The jump from 0x43 changes only the
        /// dispatch numbers; vtable layout follows declaration order alone.
        /// </summary>
        [DispId(800)]
        void GetAxis([In] int whichAxis, [MarshalAs(UnmanagedType.Interface)] out IJYExpAxis axis);
        [DispId(0x321)]
        void AddAxisEven([In] int whichAxis, [In] jySupportedAxisType Type, [In] double begin, [In] double end, [In] double increment, [In] TalsaNix.jyUnits units);
        /// <summary>
        /// numPoints is typed double rather than int. points passes the address of a single double
        /// variable; with an array, that is the address of whichever element is given.
        /// </summary>
        [DispId(0x322)]
        void AddAxisArbitrary([In] int whichAxis, [In] jySupportedAxisType Type, [In] double numPoints, [In] ref double points, [In] TalsaNix.jyUnits units);
        [DispId(0x323)]
        void SetAxis([In] int whichAxis, [MarshalAs(UnmanagedType.Interface), In] IJYExpAxis axis);
        [DispId(0x324)]
        void AddOperation([In] int whichAxis, [In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);
        /// <summary>
        /// Copy hands back a reference typed as this interface, so the advanced members are usable
        /// on it without a cast.
        /// </summary>
        [DispId(0x325)]
        void Copy([Out, MarshalAs(UnmanagedType.Interface)] out IJYExperimentAdvanced copyOfExp);
        [DispId(0x326)]
        void GetFirstTweakableOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x327)]
        void GetNextTweakableOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x328)]
        void GetFirstStaticOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x329)]
        void GetNextStaticOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x32a)]
        void GetFirstStartOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x32b)]
        void GetNextStartOp([MarshalAs(UnmanagedType.Interface), Out] out IJYExpOperation op);
        /// <summary>
        /// device is marshaled both ways, so the caller must assign the variable first (null is
        /// allowed) and may get back a different interface pointer.
        /// </summary>
        [DispId(0x32c)]
        void ConvertIDToDevice([In, MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.Interface), In, Out] ref TalsaNix.IJYSystemReqd device);
        /// <summary>
        /// id goes in only. uid, the signal and size integers and format are ref and must be
        /// assigned first, and visible is out; one call fills all of them for the given id.
        /// </summary>
        [DispId(0x32d)]
        void GetSignalDetail([MarshalAs(UnmanagedType.BStr)] string id, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string uid, ref int signal, ref int sizeX, ref int sizeY, ref int sizeZ, ref TalsaNix.jyDataObjectDataFormat format, [Out] out bool visible);
        [DispId(0x32e)]
        void AddStartOperation([MarshalAs(UnmanagedType.Interface), In] IJYExpOperation op);
        [DispId(0x32f)]
        void AddAxisBoundOperation([In] int whichAxis, [MarshalAs(UnmanagedType.Interface), In] IJYExpOperation op);
        /// <summary>
        /// No member uses DispId 0x330, which lies between AddAxisBoundOperation and this one.
        /// </summary>
        [DispId(0x331)]
        void GetFirstActiveDevice([Out, MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYSystemReqd device);
        [DispId(0x332)]
        void GetNextActiveDevice([MarshalAs(UnmanagedType.Interface), Out] out TalsaNix.IJYSystemReqd device);
        /// <summary>
        /// flags is an optional VARIANT. When a C# caller omits it, the compiler passes
        /// Type.Missing, which crosses as a parameter-not-found VARIANT rather than as an empty
        /// one.
        /// </summary>
        [DispId(0x333)]
        void ExecuteSetup([MarshalAs(UnmanagedType.Struct), In, Optional] object flags);
        [DispId(820)]
        void GetFirstWorkingUnit(ref int unitType, ref int unitValue);
        [DispId(0x335)]
        void GetNextWorkingUnit(ref int unitType, ref int unitValue);
        [DispId(0x336)]
        void Cancel();
        [DispId(0x337)]
        void GetFirstAccumulationMode(ref jyExpAccumulationsMode accMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x338)]
        void GetNextAccumulationMode(ref jyExpAccumulationsMode accMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x339)]
        void GetFirstCycleDelayMode(ref jyExpCycleDelayMode cycMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x33a)]
        void GetNextCycleDelayMode(ref jyExpCycleDelayMode cycMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x33b)]
        void GetFirstSupportedExpType(ref jyExpTemplateType Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x33c)]
        void GetNextSupportedExpType(ref jyExpTemplateType Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x33d)]
        void GetFirstWarning(ref int Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        [DispId(0x33e)]
        void GetNextWarning(ref int Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);
        /// <summary>
        /// No member uses DispId 0x33f, which lies between GetNextWarning and this one.
        /// </summary>
        [DispId(0x340)]
        void AddEndOperation([MarshalAs(UnmanagedType.Interface), In] IJYExpOperation op);
        [DispId(0x341)]
        IJYSystemAdvanced GetSystemRef();
        [DispId(0x342)]
        double GetFirstRangeModePosition();
        [DispId(0x343)]
        double GetNextRangeModePosition();
        /// <summary>
        /// The three trailing arguments are optional VARIANTs, while GetRangeMode returns the same
        /// three positions as int, jyGlueDataMode and int. ref carries the @ prefix only because it
        /// is a C# keyword.
        /// </summary>
        [DispId(0x344)]
        void SetRangeMode([In] double s, [In] double e, [MarshalAs(UnmanagedType.Struct), In, Optional] object o, [MarshalAs(UnmanagedType.Struct), Optional, In] object mode, [MarshalAs(UnmanagedType.Struct), Optional, In] object @ref);
        /// <summary>
        /// All five arguments go in and out, so the caller must initialize each one and then reads
        /// the range settings back from them.
        /// </summary>
        [DispId(0x345)]
        void GetRangeMode([In, Out] ref double s, [In, Out] ref double e, [In, Out] ref int o, [In, Out] ref TalsaNix.jyGlueDataMode mode, [In, Out] ref int @ref);
        /// <summary>
        /// The value crosses as a VARIANT, so its runtime type decides what the native side
        /// receives. GetDeviceProperty takes the same device string and property key and returns a
        /// boxed object the caller must cast.
        /// </summary>
        [DispId(0x346)]
        void SetDeviceProperty([In, MarshalAs(UnmanagedType.BStr)] string whichDevice, [In] jyExpDeviceProperty prop, [MarshalAs(UnmanagedType.Struct), In] object val);
        [DispId(0x347)]
        object GetDeviceProperty([In, MarshalAs(UnmanagedType.BStr)] string whichDevice, [In] jyExpDeviceProperty prop);
        /// <summary>
        /// The end-operation pair uses ref, where the other operation enumerators use out, so op
        /// needs an initial value; null is enough.
        /// </summary>
        [DispId(840)]
        void GetFirstEndOp([MarshalAs(UnmanagedType.Interface)] ref IJYExpOperation op);
        [DispId(0x349)]
        void GetNextEndOp([MarshalAs(UnmanagedType.Interface)] ref IJYExpOperation op);
        /// <summary>
        /// Experiment properties are keyed by jyAttributeType and travel as VARIANTs, so the object
        /// returned here has to be cast or unboxed to the expected type, and SetExperimentProperty
        /// takes the same key with a boxed value.
        /// </summary>
        [DispId(0x34a)]
        object GetExperimentProperty([In] TalsaNix.jyAttributeType attributeType);
        [DispId(0x34b)]
        void SetExperimentProperty([In] TalsaNix.jyAttributeType attributeType, [In, MarshalAs(UnmanagedType.Struct)] object propVal);
        [DispId(0x34c)]
        void SetExperimentTemplateInfo([In] jyExpTemplateClass templateClass, [In] jyExpTemplateType templateType);
        /// <summary>
        /// Both outs mirror SetExperimentTemplateInfo's two arguments, so a caller can read back
        /// the class and type pair it set.
        /// </summary>
        [DispId(0x34d)]
        void GetExperimentTemplateInfo(out jyExpTemplateClass templateClass, out jyExpTemplateType templateType);
        [DispId(0x34e)]
        string GetAsText([In] jyExpAsTextDetailLevel detailLevel);
        /// <summary>
        /// Sample info is addressed by Index. GetSampleInfo passes params in and out, so the caller
        /// supplies a variable (null is allowed) and may get a different list back.
        /// </summary>
        [DispId(0x34f)]
        void SetSampleInfo([In] int Index, [MarshalAs(UnmanagedType.Interface), In] TalsaNix.IJYExpParamList @params);
        [DispId(0x350)]
        void GetSampleInfo([In] int Index, [MarshalAs(UnmanagedType.Interface), In, Out] ref TalsaNix.IJYExpParamList @params);
        [DispId(0x351)]
        bool IsCCDAllowed();
        [DispId(850)]
        bool IsBusy();
        [DispId(0x353)]
        void SetExperimentMode([In] jyExpMode expMode);
        /// <summary>
        /// An axis point label is addressed by axis number and index and passed as a VARIANT;
        /// GetArbitraryAxisLabel takes the same two keys and returns an object.
        /// </summary>
        [DispId(0x354)]
        void LabelArbitraryAxis([In] int axisNum, [In] int Index, [MarshalAs(UnmanagedType.Struct), In] object axisPointDescription);
        [DispId(0x355)]
        object GetArbitraryAxisLabel([In] int axisNum, [In] int Index);
        /// <summary>
        /// Start-all, group and groups-all operations repeat the pattern of the other operation
        /// lists: an Add member taking an IJYExpOperation and a First/Next pair returning one per
        /// call through out.
        /// </summary>
        [DispId(0x356)]
        void AddStartAllOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);
        [DispId(0x357)]
        void GetFirstStartAllOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x358)]
        void GetNextStartAllOp([MarshalAs(UnmanagedType.Interface), Out] out IJYExpOperation op);
        /// <summary>
        /// DispIds 0x359 to 0x35b are unused, and the group members continue from 860, which is
        /// 0x35c.
        /// </summary>
        [DispId(860)]
        void AddGroupOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);
        [DispId(0x361)]
        void GetFirstGroupOp([MarshalAs(UnmanagedType.Interface), Out] out IJYExpOperation op);
        [DispId(0x362)]
        void GetNextGroupOp([MarshalAs(UnmanagedType.Interface), Out] out IJYExpOperation op);
        [DispId(0x363)]
        void GetFirstGroupsAllOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x364)]
        void GetNextGroupsAllOp([Out, MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x365)]
        void AddGroupsAllOperation([MarshalAs(UnmanagedType.Interface), In] IJYExpOperation op);
        [DispId(0x366)]
        void ResetLTParams();
        [DispId(0x367)]
        void SubindexArbitraryAxis([In] int axisNum, [In] int Index, [In] int subIndex);
        [DispId(0x368)]
        void OptionalSubindexArbitraryAxis([In] int axisNum, [In] int Index, [In] int optionaSubIndex);
        /// <summary>
        /// Each Override member takes one input value. Only the XY stage position is a BSTR; the
        /// rest are double or int.
        /// </summary>
        [DispId(0x369)]
        void OverrideFixedTemperature([In] double newTemperature);
        [DispId(0x36a)]
        void DumpToFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(0x36b)]
        void OverrideIntegrationTimeValue([In] double newTime);
        [DispId(0x36c)]
        void OverrideSamplePosition([In] int newPosition);
        [DispId(0x36d)]
        void OverrideMonoPosition([In] double newPos);
        [DispId(0x36e)]
        string GetMCorrectionFile();
        [DispId(0x36f)]
        void OverrideCcdGain([In] int newGain);
        [DispId(0x370)]
        void OverrideCcdBin([In] int newBin);
        [DispId(0x371)]
        int GetSampleCount();
        [DispId(0x372)]
        void OverrideFixedSCPosition([In] int newSCPosition);
        [DispId(0x373)]
        void OverrideFixedXYStagePosition([MarshalAs(UnmanagedType.BStr), In] string newXYStagePosition);
    }
}
