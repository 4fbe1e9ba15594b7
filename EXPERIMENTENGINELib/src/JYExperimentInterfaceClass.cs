/*
 * Wraps a COM experiment object as a creatable managed class whose members have no managed bodies:
 * each method, accessor and event is extern, so the runtime forwards every call to the COM object
 * and marshals strings as BSTRs, optional objects as VARIANTs and interface arguments as COM
 * pointers. The members cover defining axes, attaching operations to axes or to start, end and
 * group phases, run control, results and display settings, signal and formula selection, and
 * per-run overrides. Lists are read through GetFirst/GetNext pairs whose position is held by the
 * COM object, so a GetNext call relies on an earlier GetFirst on the same instance. Public members
 * and explicit IJYExperimentAdvanced members all reach the one underlying object, and progress is
 * reported through the Update and Complete events.
 */
namespace EXPERIMENTENGINELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using TalsaNix;

    using QuavaDex;

    /// <summary>
    /// The Guid is the COM class identifier: because the class is ComImport and TypeLibType has
    /// FCanCreate, `new JYExperimentInterfaceClass()` makes the runtime create the COM object for
    /// that CLSID instead of running a managed constructor. ClassInterfaceType.None means no extra
    /// class interface is generated, so callers reach the object only through the listed
    /// interfaces. ComSourceInterfaces names QuavaDex._IJYExperimentInterfaceEvents as the outgoing
    /// interface whose calls surface as the Update and Complete events at the end of the class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3924B637-237D-41A4-B962-979BDC019066")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof (QuavaDex._IJYExperimentInterfaceEvents))]
    public class JYExperimentInterfaceClass : IJYExperimentBasic, JYExperimentInterface, _IJYExperimentInterfaceEvents_Event,
        IJYExperimentAdvanced
    {
        /// <summary>
        /// Takes the axis as a jyBasicAxis enum value, unlike AddAxisEven further down, which takes
        /// a plain int. Range and step are passed as doubles together with a jyUnits value; for
        /// example min 400, max 500 and increment 10 are handed over unchanged. How many points the
        /// object derives from them is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetAxisRangeEven(jyBasicAxis whichAxis, jySupportedAxisType Type, double min, double max, double increment, jyUnits units);

        /// <summary>
        /// Reads back the same six values SetAxisRangeEven takes, as out parameters in the same
        /// order, so a call can be built by mirroring a SetAxisRangeEven call with `out` on every
        /// argument after the axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        public virtual extern void GetAxisRangeEven(jyBasicAxis whichAxis, out jySupportedAxisType Type, out double min, out double max, out double increment, out jyUnits units);

        /// <summary>
        /// The [In] ref double parameter makes the marshaller pass the address of one double, so
        /// callers pass the first element of a contiguous double array by reference, for example
        /// `ref values[0]`. The number of values is carried separately in numPoints, which is typed
        /// double rather than int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        public virtual extern void SetAxisRangeArbitrary(jyBasicAxis whichAxis, jySupportedAxisType Type, double numPoints, [In] ref double points, jyUnits units);

        /// <summary>
        /// Each value here is an out parameter, and points is a single out double, so this
        /// signature hands back one double for the point data alongside the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(504)]
        public virtual extern void GetAxisRangeArbitrary(jyBasicAxis whichAxis, out jySupportedAxisType Type, out double numPoints, out double points, out jyUnits units);

        /// <summary>
        /// The four optional type/value pairs are declared as object marshalled as VARIANT, so each
        /// can hold any automation type. Because they are [Optional], C# callers may leave trailing
        /// pairs out, and the compiler then supplies Type.Missing for each one left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(505)]
        public virtual extern void SetAxisBoundOperation(jyBasicAxis whichAxis, IJYSystemReqd device, jyOpAction action, jyOpPriority priority, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param1, [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3, [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Uses the same parameter layout as SetAxisBoundOperation, with the axis, the device,
        /// action, priority and command first, followed by up to four optional VARIANT type/value
        /// pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        public virtual extern void AddEveryPointOperation(jyBasicAxis whichAxis, IJYSystemReqd device, jyOpAction action, jyOpPriority priority, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param1, [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3, [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Adds startVal, endVal, increment and a jyOpType ahead of the action, priority and
        /// command that the other axis operations take. With startVal 0, endVal 10 and increment 2,
        /// those three doubles are handed to the COM object unchanged; which axis points the
        /// operation lands on is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern void AddRecurringOperation(jyBasicAxis whichAxis, IJYSystemReqd device, double startVal, double endVal, double increment, jyOpType opType,
                                                  jyOpAction action, jyOpPriority priority, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param1, [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type,
                                                  [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3, [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type,
                                                  [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Places the operation at a single axisVal on the chosen axis; apart from that one double,
        /// its parameters match AddRecurringOperation without the start, end and increment values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern void AddOneTimeOperation(jyBasicAxis whichAxis, IJYSystemReqd device, double axisVal, jyOpType opType, jyOpAction action, jyOpPriority priority, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param1,
                                                [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3,
                                                [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Like SetAxisRangeArbitrary, valList crosses as the address of one double, so callers
        /// pass the first element of an array by reference and give its length in numVals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern void AddArbitraryOperations(jyBasicAxis whichAxis, IJYSystemReqd device, double numVals, [In] ref double valList, jyOpType opType, jyOpAction action, jyOpPriority priority, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type,
                                                   [Optional, MarshalAs(UnmanagedType.Struct)] object param1, [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3,
                                                   [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Takes no axis, no opType and no priority, only the device, the action, the command and
        /// the optional VARIANT pairs. An overload taking a ready-built IJYExpOperation appears
        /// further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(510)]
        public virtual extern void AddStartOperation(IJYSystemReqd device, jyOpAction action, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param1, [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type,
                                              [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3, [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type,
                                              [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Mirrors AddStartOperation parameter for parameter; an overload taking an IJYExpOperation
        /// appears further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(511)]
        public virtual extern void AddEndOperation(IJYSystemReqd device, jyOpAction action, jyExpCommand cmd, [Optional, MarshalAs(UnmanagedType.Struct)] object param1Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param1, [Optional, MarshalAs(UnmanagedType.Struct)] object param2Type,
                                            [Optional, MarshalAs(UnmanagedType.Struct)] object param2, [Optional, MarshalAs(UnmanagedType.Struct)] object param3Type, [Optional, MarshalAs(UnmanagedType.Struct)] object param3, [Optional, MarshalAs(UnmanagedType.Struct)] object param4Type,
                                            [Optional, MarshalAs(UnmanagedType.Struct)] object param4);

        /// <summary>
        /// Returns a BSTR marshalled to a managed string. Besides the detail level it takes an int
        /// format selector, which GetAsText further down does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(512)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExpAsText(jyExpAsTextDetailLevel detailLevel, int whichFormat);

        /// <summary>
        /// From here the IJYExperimentAdvanced members are implemented explicitly. A call through a
        /// variable typed IJYExperimentAdvanced binds here, while a call on a
        /// JYExperimentInterfaceClass reference binds to the public member of the same name below;
        /// both reach the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Save([In, MarshalAs(UnmanagedType.BStr)] string expFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Load([In, MarshalAs(UnmanagedType.BStr)] string expFileName);

        /// <summary>
        /// Returns an int through the interface; the meaning of the value is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IJYExperimentAdvanced.Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Continue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Validate([In] bool withHardwareValidation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.AddToAuditLog([In, MarshalAs(UnmanagedType.BStr)] string logEntry);

        /// <summary>
        /// The out parameter receives a COM interface pointer wrapped as TalsaNix.IJYResultsObject,
        /// so the caller holds a reference into the COM object's results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetLastResult([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject jyResult);

        /// <summary>
        /// The note is passed by ref as a BSTR, so it is marshalled in and back out, and the
        /// caller's string variable may hold a different value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.AddNote([MarshalAs(UnmanagedType.BStr)] ref string note);

        /// <summary>
        /// Each explicit property pairs a getter with a setter, and both accessors are extern, so
        /// reading and writing are separate calls into the COM object.
        /// </summary>
        extern string IJYExperimentAdvanced.FileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        extern string IJYExperimentAdvanced.Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        extern string IJYExperimentAdvanced.ResultsFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        extern bool IJYExperimentAdvanced.ResultsFileAutoInc
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern string IJYExperimentAdvanced.ResultsDirectory
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        extern bool IJYExperimentAdvanced.ResultsDirAutoInc
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern jyExpTemplateType IJYExperimentAdvanced.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern bool IJYExperimentAdvanced.FireCollect
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IJYExperimentAdvanced.NumberOfAccumulations
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern jyExpAccumulationsMode IJYExperimentAdvanced.AccumulationsMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IJYExperimentAdvanced.NumberOfCycles
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern jyExpCycleDelayMode IJYExperimentAdvanced.CycleMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IJYExperimentAdvanced.CycleValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// Declared bool with a getter only, while CycleValue just above is an int that can also be
        /// set.
        /// </summary>
        extern bool IJYExperimentAdvanced.CycleDelayValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        extern bool IJYExperimentAdvanced.AutoSave
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// Has a getter only; the count comes from the COM object and cannot be assigned from
        /// managed code.
        /// </summary>
        extern int IJYExperimentAdvanced.AxisCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        extern int IJYExperimentAdvanced.UpdateFrequency
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IJYExperimentAdvanced.TotalDataPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        /// <summary>
        /// Takes the system object as an [In] COM interface pointer; GetSystemRef further down
        /// returns an IJYSystemAdvanced from the experiment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Initialize([In, MarshalAs(UnmanagedType.Interface)] IJYSystemAdvanced systemInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Clear();

        /// <summary>
        /// Passing the id by ref means the caller must assign the variable before calling, for
        /// example to an empty string, because C# requires definite assignment for ref arguments;
        /// the value after the call is the one the COM object wrote back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetFirstAvailableSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetNextAvailableSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.AddSelectedSignal([MarshalAs(UnmanagedType.BStr)] string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.ClearSelectedSignals();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetFirstSelectedSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetNextSelectedSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        /// <summary>
        /// Formula and units travel together as two BSTRs, and GetFirstFormula and GetNextFormula
        /// return them as the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.AddFormula([MarshalAs(UnmanagedType.BStr)] string formula, [MarshalAs(UnmanagedType.BStr)] string units);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetFirstFormula([MarshalAs(UnmanagedType.BStr)] ref string formula, [MarshalAs(UnmanagedType.BStr)] ref string units);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetNextFormula([MarshalAs(UnmanagedType.BStr)] ref string formula, [MarshalAs(UnmanagedType.BStr)] ref string units);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.ClearFormulas();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.Preview();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.SetUnit(int Type, int value);

        extern jySaveMode IJYExperimentAdvanced.DataSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern bool IJYExperimentAdvanced.CCDBlankSubtraction
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern string IJYExperimentAdvanced.CCDBlankSubtractFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        extern bool IJYExperimentAdvanced.CCDCorrection
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern string IJYExperimentAdvanced.CCDCorrectionFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Both version strings here are get-only, so neither can be set from managed code.
        /// </summary>
        extern string IJYExperimentAdvanced.ExpFileVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        extern string IJYExperimentAdvanced.CurrentExpVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        extern jySaveMode IJYExperimentAdvanced.ExpSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern string IJYExperimentAdvanced.CurrentProjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        extern jyDisplayType IJYExperimentAdvanced.DisplayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern jyXAxisDisplayType IJYExperimentAdvanced.XAxisDisplayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.AppendOverlayFile([In, MarshalAs(UnmanagedType.BStr)] string overlayFile, [In, MarshalAs(UnmanagedType.BStr)] string identifier);

        /// <summary>
        /// Returns the overlay file name as the result and its identifier through the out
        /// parameter, the reverse of the argument order AppendOverlayFile takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IJYExperimentAdvanced.GetFirstOverlayFile([MarshalAs(UnmanagedType.BStr)] out string identifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IJYExperimentAdvanced.GetNextOverlayFile([MarshalAs(UnmanagedType.BStr)] out string identifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.ClearOverlays();

        extern bool IJYExperimentAdvanced.NoIntermediateDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// Sets five values for one device id in a single call; the GetFirst/GetNext
        /// detector-correction readers return the same five values as out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.SetDetectorCorrectionInfo([In, MarshalAs(UnmanagedType.BStr)] string devID, [In] bool darkEnabled, [In] bool blankEnabled, [In, MarshalAs(UnmanagedType.BStr)] string blankFile, [In] bool correctionEnabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetFirstDetectorCorrectionInfo([MarshalAs(UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [MarshalAs(UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GetNextDetectorCorrectionInfo([MarshalAs(UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [MarshalAs(UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);

        /// <summary>
        /// The data object is passed as a COM interface pointer; although it is marked [Out], it is
        /// taken by value, so the caller's variable keeps pointing to the same object after the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.PostProcessLTData([Out, MarshalAs(UnmanagedType.Interface)] IJYDataObject devData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.PostProcessFinalLTData([Out, MarshalAs(UnmanagedType.Interface)] IJYDataObject devData);

        extern short IJYExperimentAdvanced.CurrentGroupNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.GroupDataObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.PostProcessLTADData([Out, MarshalAs(UnmanagedType.Interface)] IJYDataObject devData);

        extern bool IJYExperimentAdvanced.NoGraph
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// The last explicit IJYExperimentAdvanced member; after this the public members carry
        /// DispIds 1 to 67 matching the explicit list above, so late-bound IDispatch callers also
        /// reach them by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJYExperimentAdvanced.CleanupSinkMgr();

        /// <summary>
        /// Indexes the axis by int rather than by jyBasicAxis and returns it as an IJYExpAxis
        /// through an out parameter; SetAxis takes the same pair in the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAxis(int whichAxis, [MarshalAs(UnmanagedType.Interface)] out IJYExpAxis axis);

        /// <summary>
        /// DispId 2 is what an IDispatch client uses to call Load by number; Save has DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string expFileName);

        /// <summary>
        /// Takes the same values as SetAxisRangeEven, but with an int axis index and with begin and
        /// end in place of min and max, each marked [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAxisEven(int whichAxis, [In] jySupportedAxisType Type, [In] double begin, [In] double end, [In] double increment, [In] jyUnits units);

        /// <summary>
        /// points crosses as the address of one double, as with SetAxisRangeArbitrary, so callers
        /// pass `ref array[0]` and give the length in numPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAxisArbitrary(int whichAxis, [In] jySupportedAxisType Type, [In] double numPoints, [In] ref double points, [In] jyUnits units);

        /// <summary>
        /// Accepts an IJYExpAxis, such as one read back through GetAxis, and assigns it to the int
        /// axis index given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAxis(int whichAxis, [In, MarshalAs(UnmanagedType.Interface)] IJYExpAxis axis);

        /// <summary>
        /// Adds an IJYExpOperation object to an int axis index instead of building the operation
        /// from separate action, priority and command arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddOperation(int whichAxis, [In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        /// <summary>
        /// DispId 1; the explicit IJYExperimentAdvanced.Save above takes the same BSTR file name
        /// and reaches the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string expFileName);

        /// <summary>
        /// Hands back another IJYExperimentAdvanced through the out parameter, so the caller gets a
        /// second COM reference distinct from this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([MarshalAs(UnmanagedType.Interface)] out IJYExperimentAdvanced copyOfExp);

        /// <summary>
        /// Returns an int; the runtime turns failing HRESULTs from extern COM calls into
        /// exceptions, so the returned value is separate from that failure path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Continue();

        /// <summary>
        /// Stop, Continue and Cancel take no arguments; what state each one acts on is kept inside
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Stop();

        /// <summary>
        /// The bool chooses whether hardware is included in validation, as the parameter name
        /// states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Validate([In] bool withHardwareValidation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void AddToAuditLog([In, MarshalAs(UnmanagedType.BStr)] string logEntry);

        /// <summary>
        /// Same call as the explicit GetLastResult above, here reachable by DispId 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GetLastResult([MarshalAs(UnmanagedType.Interface)] out TalsaNix.IJYResultsObject jyResult);

        /// <summary>
        /// note is passed by ref, so it is marshalled in and back out as a BSTR and the caller's
        /// variable must be assigned beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void AddNote([MarshalAs(UnmanagedType.BStr)] ref string note);

        /// <summary>
        /// The DispId appears both on the property and on each accessor, so IDispatch callers reach
        /// get and put under the same number, 10.
        /// </summary>
        [DispId(10)]
        public virtual extern string FileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        [DispId(11)]
        public virtual extern string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        [DispId(12)]
        public virtual extern string ResultsFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// A read-write bool that works together with ResultsFileName and ResultsDirectory;
        /// ResultsDirAutoInc plays the same role for the directory.
        /// </summary>
        [DispId(13)]
        public virtual extern bool ResultsFileAutoInc
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] [param: In] set;
        }

        [DispId(14)]
        public virtual extern string ResultsDirectory
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        [DispId(15)]
        public virtual extern bool ResultsDirAutoInc
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)] [param: In] set;
        }

        [DispId(16)]
        public virtual extern jyExpTemplateType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(16)] [param: In] set;
        }

        [DispId(17)]
        public virtual extern bool FireCollect
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(17)] [param: In] set;
        }

        /// <summary>
        /// Read-write int paired with AccumulationsMode; the modes that are available can be listed
        /// through GetFirstAccumulationMode and GetNextAccumulationMode.
        /// </summary>
        [DispId(18)]
        public virtual extern int NumberOfAccumulations
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(18)] [param: In] set;
        }

        [DispId(19)]
        public virtual extern jyExpAccumulationsMode AccumulationsMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(19)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(19)] [param: In] set;
        }

        [DispId(20)]
        public virtual extern int NumberOfCycles
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(20)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(20)] [param: In] set;
        }

        [DispId(21)]
        public virtual extern jyExpCycleDelayMode CycleMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] [param: In] set;
        }

        /// <summary>
        /// An int that can be read and written; CycleMode selects the jyExpCycleDelayMode to which
        /// it applies.
        /// </summary>
        [DispId(22)]
        public virtual extern int CycleValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(22)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(22)] [param: In] set;
        }

        /// <summary>
        /// The only cycle setting here with no setter, and typed bool.
        /// </summary>
        [DispId(23)]
        public virtual extern bool CycleDelayValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(23)] get;
        }

        [DispId(24)]
        public virtual extern bool AutoSave
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(24)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(24)] [param: In] set;
        }

        /// <summary>
        /// Read-only int that callers can read before looping over GetAxis indexes.
        /// </summary>
        [DispId(25)]
        public virtual extern int AxisCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(25)] get;
        }

        [DispId(26)]
        public virtual extern int UpdateFrequency
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(26)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(26)] [param: In] set;
        }

        /// <summary>
        /// Read-only; computed by the COM object from its current axes rather than set from managed
        /// code.
        /// </summary>
        [DispId(27)]
        public virtual extern int TotalDataPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(27)] get;
        }

        /// <summary>
        /// Takes the IJYSystemAdvanced the experiment should work against; GetSystemRef returns an
        /// IJYSystemAdvanced from the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IJYSystemAdvanced systemInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void Clear();

        /// <summary>
        /// Starts the available-signal list; the position is kept in the COM object, so
        /// interleaving GetNextAvailableSignal calls from two loops on the same instance would
        /// share one position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void GetFirstAvailableSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void GetNextAvailableSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        /// <summary>
        /// Adds one id to the selected set; ClearSelectedSignals empties it, and the selected set
        /// is read back with GetFirstSelectedSignal and GetNextSelectedSignal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void AddSelectedSignal([MarshalAs(UnmanagedType.BStr)] string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void ClearSelectedSignals();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void GetFirstSelectedSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void GetNextSelectedSignal([MarshalAs(UnmanagedType.BStr)] ref string id);

        /// <summary>
        /// Formula and units are two separate BSTRs; ClearFormulas removes the formulas that were
        /// added this way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void AddFormula([MarshalAs(UnmanagedType.BStr)] string formula, [MarshalAs(UnmanagedType.BStr)] string units);

        /// <summary>
        /// Both arguments are by ref, so the caller must assign them before the call and reads the
        /// formula and its units from them afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void GetFirstFormula([MarshalAs(UnmanagedType.BStr)] ref string formula, [MarshalAs(UnmanagedType.BStr)] ref string units);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void GetNextFormula([MarshalAs(UnmanagedType.BStr)] ref string formula, [MarshalAs(UnmanagedType.BStr)] ref string units);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void ClearFormulas();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void Preview();

        /// <summary>
        /// Both values are plain ints; GetFirstWorkingUnit and GetNextWorkingUnit return pairs with
        /// the same two int shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void SetUnit(int Type, int value);

        /// <summary>
        /// Uses the same jySaveMode enum as ExpSaveMode, one setting for data and one for the
        /// experiment.
        /// </summary>
        [DispId(42)]
        public virtual extern jySaveMode DataSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(42)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(42)] [param: In] set;
        }

        /// <summary>
        /// The bool switch is paired with CCDBlankSubtractFileName, and CCDCorrection is paired
        /// with CCDCorrectionFileName, so each feature has a flag property and a file property set
        /// separately.
        /// </summary>
        [DispId(43)]
        public virtual extern bool CCDBlankSubtraction
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(43)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(43)] [param: In] set;
        }

        [DispId(44)]
        public virtual extern string CCDBlankSubtractFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(44)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(44)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        [DispId(45)]
        public virtual extern bool CCDCorrection
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(45)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(45)] [param: In] set;
        }

        [DispId(46)]
        public virtual extern string CCDCorrectionFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(46)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(46)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// ExpFileVersion and CurrentExpVersion are both read-only BSTR properties.
        /// </summary>
        [DispId(47)]
        public virtual extern string ExpFileVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(47)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(48)]
        public virtual extern string CurrentExpVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(48)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        [DispId(49)]
        public virtual extern jySaveMode ExpSaveMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(49)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(49)] [param: In] set;
        }

        [DispId(50)]
        public virtual extern string CurrentProjectName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(50)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(50)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        [DispId(51)]
        public virtual extern jyDisplayType DisplayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(51)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(51)] [param: In] set;
        }

        [DispId(52)]
        public virtual extern jyXAxisDisplayType XAxisDisplayType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(52)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(52)] [param: In] set;
        }

        /// <summary>
        /// Appends an overlay file together with its identifier; ClearOverlays empties the list
        /// that GetFirstOverlayFile and GetNextOverlayFile read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void AppendOverlayFile([In, MarshalAs(UnmanagedType.BStr)] string overlayFile, [In, MarshalAs(UnmanagedType.BStr)] string identifier);

        /// <summary>
        /// Returns the file name and passes the identifier back through an out parameter, so the
        /// first pair is read with one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstOverlayFile([MarshalAs(UnmanagedType.BStr)] out string identifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextOverlayFile([MarshalAs(UnmanagedType.BStr)] out string identifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void ClearOverlays();

        [DispId(57)]
        public virtual extern bool NoIntermediateDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(57)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(57)] [param: In] set;
        }

        /// <summary>
        /// Stores dark, blank and correction flags plus a blank file for one device id; the id
        /// selects the entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void SetDetectorCorrectionInfo([In, MarshalAs(UnmanagedType.BStr)] string devID, [In] bool darkEnabled, [In] bool blankEnabled, [In, MarshalAs(UnmanagedType.BStr)] string blankFile, [In] bool correctionEnabled);

        /// <summary>
        /// Every argument is out, so no initial values are needed; the five values come back for
        /// one entry, and GetNextDetectorCorrectionInfo continues from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void GetFirstDetectorCorrectionInfo([MarshalAs(UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [MarshalAs(UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void GetNextDetectorCorrectionInfo([MarshalAs(UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [MarshalAs(UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);

        /// <summary>
        /// The three PostProcess methods each take one IJYDataObject pointer and return nothing, so
        /// any result must be observed through that object or the experiment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void PostProcessLTData([Out, MarshalAs(UnmanagedType.Interface)] IJYDataObject devData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void PostProcessFinalLTData([Out, MarshalAs(UnmanagedType.Interface)] IJYDataObject devData);

        /// <summary>
        /// Typed short, the only 16-bit value in the class.
        /// </summary>
        [DispId(63)]
        public virtual extern short CurrentGroupNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(63)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(63)] [param: In] set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so it works only on state already held by the
        /// COM object, which CurrentGroupNumber can set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void GroupDataObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern void PostProcessLTADData([Out, MarshalAs(UnmanagedType.Interface)] IJYDataObject devData);

        [DispId(66)]
        public virtual extern bool NoGraph
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(66)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [DispId(66)] [param: In] set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing; it is reachable as DispId 67.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void CleanupSinkMgr();

        /// <summary>
        /// The members from here on have no DispId, so they are reached through their interface
        /// rather than by IDispatch number. Tweakable, static, start, start-all, group and
        /// groups-all operations each have their own first/next pair with out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstTweakableOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextTweakableOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstStaticOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextStaticOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstStartOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextStartOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        /// <summary>
        /// The device is passed by ref, so the caller must assign the variable, for example to
        /// null, before the call and reads the converted device from it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertIDToDevice([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.Interface)] ref IJYSystemReqd device);

        /// <summary>
        /// Every detail except visible is by ref and must be assigned before the call; visible is
        /// out and needs no initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSignalDetail([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] ref string uid, ref int signal, ref int sizeX, ref int sizeY, ref int sizeZ, ref TalsaNix.jyDataObjectDataFormat format, out bool visible);

        /// <summary>
        /// Overload of the parameter-list AddStartOperation above that accepts a ready-built
        /// IJYExpOperation instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStartOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        /// <summary>
        /// Takes an int axis index and an operation object, unlike SetAxisBoundOperation, which
        /// takes a jyBasicAxis and separate arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAxisBoundOperation([In] int whichAxis, [In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        /// <summary>
        /// Lists devices through an out IJYSystemReqd, the same interface the Add*Operation methods
        /// take as their device argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstActiveDevice([MarshalAs(UnmanagedType.Interface)] out IJYSystemReqd device);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextActiveDevice([MarshalAs(UnmanagedType.Interface)] out IJYSystemReqd device);

        /// <summary>
        /// flags is an optional VARIANT, so C# callers may call ExecuteSetup() with no arguments,
        /// and Type.Missing is passed instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteSetup([In, MarshalAs(UnmanagedType.Struct), Optional] object flags);

        /// <summary>
        /// Both ints are by ref and are overwritten with one type/value pair for each call in the
        /// sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstWorkingUnit(ref int unitType, ref int unitValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextWorkingUnit(ref int unitType, ref int unitValue);

        /// <summary>
        /// Takes no arguments; it is declared separately from Stop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// Returns each mode as an enum value plus its BSTR name, both by ref, so callers can offer
        /// names and keep the value to assign to AccumulationsMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstAccumulationMode(ref jyExpAccumulationsMode accMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextAccumulationMode(ref jyExpAccumulationsMode accMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        /// <summary>
        /// Same shape as the accumulation-mode pair, returning jyExpCycleDelayMode values to use
        /// with CycleMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstCycleDelayMode(ref jyExpCycleDelayMode cycMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextCycleDelayMode(ref jyExpCycleDelayMode cycMode, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        /// <summary>
        /// Returns jyExpTemplateType values with names, the enum used by the Type property and
        /// SetExperimentTemplateInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstSupportedExpType(ref jyExpTemplateType Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextSupportedExpType(ref jyExpTemplateType Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        /// <summary>
        /// Each warning comes back as an int type plus a BSTR text through a ref parameter named
        /// modeName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstWarning(ref int Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextWarning(ref int Type, [MarshalAs(UnmanagedType.BStr)] ref string modeName);

        /// <summary>
        /// Overload of the parameter-list AddEndOperation above that takes a ready-built
        /// IJYExpOperation; GetFirstEndOp and GetNextEndOp list what was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEndOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        /// <summary>
        /// Returns the IJYSystemAdvanced as a COM interface pointer in the return value, not
        /// through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJYSystemAdvanced GetSystemRef();

        /// <summary>
        /// Returns the position as a double with no status argument, so the signature itself gives
        /// no end-of-list signal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetFirstRangeModePosition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetNextRangeModePosition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRangeMode([In] double s, [In] double e, [In, MarshalAs(UnmanagedType.Struct), Optional] object o, [In, MarshalAs(UnmanagedType.Struct), Optional] object mode, [In, MarshalAs(UnmanagedType.Struct), Optional] object @ref);

        /// <summary>
        /// All five arguments are [In, Out] ref, so the caller must assign each one before the
        /// call, and each is overwritten with the stored value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRangeMode([In, Out] ref double s, [In, Out] ref double e, [In, Out] ref int o, [In, Out] ref TalsaNix.jyGlueDataMode mode, [In, Out] ref int @ref);

        /// <summary>
        /// The value is a VARIANT, so its managed type must be one the COM object accepts for the
        /// given jyExpDeviceProperty on the named device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceProperty([In, MarshalAs(UnmanagedType.BStr)] string whichDevice, [In] jyExpDeviceProperty prop, [In, MarshalAs(UnmanagedType.Struct)] object val);

        /// <summary>
        /// Returns a VARIANT unboxed to object, so callers cast to the type that matches the
        /// requested property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDeviceProperty([In, MarshalAs(UnmanagedType.BStr)] string whichDevice, [In] jyExpDeviceProperty prop);

        /// <summary>
        /// Unlike the other GetFirst*Op methods, this pair uses ref, so C# requires op to be
        /// assigned first, for example `IJYExpOperation op = null;`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstEndOp([MarshalAs(UnmanagedType.Interface)] ref IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextEndOp([MarshalAs(UnmanagedType.Interface)] ref IJYExpOperation op);

        /// <summary>
        /// The property is chosen by a TalsaNix.jyAttributeType and returned as a VARIANT object;
        /// SetExperimentProperty takes the same selector with a VARIANT value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetExperimentProperty([In] TalsaNix.jyAttributeType __MIDL__IJYExperimentAdvanced0000);

        /// <summary>
        /// propVal is marshalled as a VARIANT, so the boxed managed type determines the VARIANT
        /// type the COM object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExperimentProperty([In] TalsaNix.jyAttributeType __MIDL__IJYExperimentAdvanced0001, [In, MarshalAs(UnmanagedType.Struct)] object propVal);

        /// <summary>
        /// Sets class and type together; GetExperimentTemplateInfo returns both through out
        /// parameters, while the Type property on its own carries only the jyExpTemplateType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExperimentTemplateInfo([In] jyExpTemplateClass templateClass, [In] jyExpTemplateType templateType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExperimentTemplateInfo(out jyExpTemplateClass templateClass, out jyExpTemplateType templateType);

        /// <summary>
        /// Takes only the detail level, without the int format argument that GetExpAsText takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText([In] jyExpAsTextDetailLevel detailLevel);

        /// <summary>
        /// Stores a TalsaNix.IJYExpParamList under an int Index; GetSampleCount returns an int
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSampleInfo([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYExpParamList @params);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSampleInfo([In] int Index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYExpParamList @params);

        /// <summary>
        /// Both checks return a managed bool that the runtime marshals from the COM call; neither
        /// takes any argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsCCDAllowed();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBusy();

        /// <summary>
        /// Takes a single jyExpMode value and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExperimentMode([In] jyExpMode expMode);

        /// <summary>
        /// The description is a VARIANT keyed by axisNum and Index; GetArbitraryAxisLabel reads it
        /// back as an object for the same two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LabelArbitraryAxis([In] int axisNum, [In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object axisPointDescription);

        /// <summary>
        /// Returns object, so callers cast it to the type that was stored with LabelArbitraryAxis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetArbitraryAxisLabel([In] int axisNum, [In] int Index);

        /// <summary>
        /// Start-all operations have their own add method and their own first/next readers,
        /// separate from AddStartOperation and GetFirstStartOp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStartAllOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstStartAllOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextStartAllOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        /// <summary>
        /// Group and groups-all operations are kept in two lists, each with its own add method and
        /// its own first/next readers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGroupOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstGroupOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextGroupOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFirstGroupsAllOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextGroupsAllOp([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGroupsAllOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetLTParams();

        /// <summary>
        /// Both subindex methods take the same axisNum and Index keys as LabelArbitraryAxis, plus
        /// one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubindexArbitraryAxis([In] int axisNum, [In] int Index, [In] int subIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OptionalSubindexArbitraryAxis([In] int axisNum, [In] int Index, [In] int optionaSubIndex);

        /// <summary>
        /// The Override methods each take a single typed value and return nothing; fixed XY stage
        /// position is the only one passed as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideFixedTemperature([In] double newTemperature);

        /// <summary>
        /// The file name parameter shadows the FileName property inside the signature only; it is
        /// passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DumpToFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideIntegrationTimeValue([In] double newTime);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideSamplePosition([In] int newPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideMonoPosition([In] double newPos);

        /// <summary>
        /// Returns a BSTR as a managed string and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMCorrectionFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideCcdGain([In] int newGain);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideCcdBin([In] int newBin);

        /// <summary>
        /// Returns an int count directly; its value bounds the Index that callers pass to
        /// GetSampleInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSampleCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideFixedSCPosition([In] int newSCPosition);

        /// <summary>
        /// Unlike the other Override methods, this one takes its value as a BSTR string instead of
        /// a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OverrideFixedXYStagePosition([In, MarshalAs(UnmanagedType.BStr)] string newXYStagePosition);

        /// <summary>
        /// Adding a handler makes the runtime connect a sink to the COM object's connection point
        /// for _IJYExperimentInterfaceEvents, and calls from the object on that interface then
        /// raise this event.
        /// </summary>
        public virtual extern event _IJYExperimentInterfaceEvents_UpdateEventHandler Update;
        /// <summary>
        /// Subscribes through the same source interface as Update, so both events share the one
        /// connection the runtime sets up for that interface.
        /// </summary>
        public virtual extern event _IJYExperimentInterfaceEvents_CompleteEventHandler Complete;
    }
}
