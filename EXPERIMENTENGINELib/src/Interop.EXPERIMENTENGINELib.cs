/*
 * Wraps a COM-created experiment engine for .NET as JYExpEngineClass. Each method and both events
 * are extern, so every call is forwarded to the COM server registered under the class GUID and no
 * managed code runs. The wrapper holds no fields: batch entries, per-index settings, flags and the
 * read position of each First/Next pair all live in the COM object between calls. Callers set
 * things up through Set/Add members keyed by batch index or applying to the whole batch, start
 * work through members such as RunBatch, StartBatch or RunAutoExp, and receive callbacks through
 * BatchDataReady and BatchStatus.
 */
namespace EXPERIMENTENGINELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because of ComImport, the class body has no managed implementation, and `new
    /// JYExpEngineClass()` creates the COM object named by the GUID attribute.
    /// ClassInterfaceType.None means no automatic class interface is generated, so the object is
    /// reached only through the interfaces listed on the class. The ComSourceInterfaces string
    /// names the outgoing event interface, and its trailing null pair ends that list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("9A03374A-99F2-4C9C-9AD1-62E1A86AE824")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("EXPERIMENTENGINELib._IJYBatchExperimentEvents\0\0")]
    public class JYExpEngineClass : QuavaDex.IJYBatchExperiment, JYExpEngine, _IJYBatchExperimentEvents_Event, QuavaDex.IJYExpEngine {
        
        /// <summary>
        /// The DispId values identify members to late-bound IDispatch callers, so renumbering one
        /// would send those calls to a different member. The file name crosses as a BSTR and
        /// expAdvPtr as a COM interface pointer. The wrapper does no range check on batchIndex, so
        /// the COM side decides what happens for an unused or negative index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void AddToBatch(
                                    [System.Runtime.InteropServices.InAttribute()] int batchIndex, 
                                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName, 
                                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdvPtr);
        
        /// <summary>
        /// Takes one count for the whole batch, while SetRepeats below takes a count per batch
        /// index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetBatchRepeats([System.Runtime.InteropServices.InAttribute()] int numberOfBatchRepeats);
        
        /// <summary>
        /// Reads back whatever count the COM object currently holds for the whole batch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int GetBatchRepeats();
        
        /// <summary>
        /// Stores a delay against one batch index. GetDelayBeforeBatchOp reads it back using the
        /// same index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetDelayBeforeBatchOp(
                                    [System.Runtime.InteropServices.InAttribute()] int batchIndex, 
                                    [System.Runtime.InteropServices.InAttribute()] int delay);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int GetDelayBeforeBatchOp([System.Runtime.InteropServices.InAttribute()] int batchIndex);
        
        /// <summary>
        /// This count is per batch index and is separate from the whole-batch count in
        /// SetBatchRepeats.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SetRepeats(
                                    [System.Runtime.InteropServices.InAttribute()] int batchIndex, 
                                    [System.Runtime.InteropServices.InAttribute()] int numberOfRepeats);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int GetRepeats([System.Runtime.InteropServices.InAttribute()] int batchIndex);
        
        /// <summary>
        /// This delay is paired with the per-index repeat count and is keyed by the same
        /// batchIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void SetDelayBetweenRepeat(
                                    [System.Runtime.InteropServices.InAttribute()] int batchIndex, 
                                    [System.Runtime.InteropServices.InAttribute()] int delay);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetDelayBetweenRepeat([System.Runtime.InteropServices.InAttribute()] int batchIndex);
        
        /// <summary>
        /// pVal is marshaled as a VARIANT (UnmanagedType.Struct), so a boxed int, double or string
        /// arrives as the matching VARIANT type. The wrapper does not check that this type agrees
        /// with pType. Both batchIndex and repeatIndex are passed through without checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SetRepeatInfo(
                                    [System.Runtime.InteropServices.InAttribute()] int batchIndex, 
                                    [System.Runtime.InteropServices.InAttribute()] int repeatIndex, 
                                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devID, 
                                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyExpOpParamType pType, 
                                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Because of the Optional attribute, C# callers may leave out FileName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SetupBatch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The QuavaDex.jyBatchResultsModes value crosses as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void SetResultsMode([System.Runtime.InteropServices.InAttribute()] QuavaDex.jyBatchResultsModes resultMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void ClearBatch();
        
        /// <summary>
        /// Unlike AddToBatch, the interface pointer carries no In attribute, but interface
        /// parameters marshal inward by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void RunBatch([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdvPtr);
        
        /// <summary>
        /// The file name crosses as a BSTR. The file's format is decided by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void SaveBatch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string batchFileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void LoadBatch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string batchFileName);
        
        /// <summary>
        /// Takes no position argument, so the read position used with GetNextBatchExperiment is
        /// kept inside the COM object and is shared by every caller of this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYExperimentAdvanced GetFirstBatchExperiment();
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYExperimentAdvanced GetNextBatchExperiment();
        
        /// <summary>
        /// Returns a managed bool and takes no arguments. Any link it has to the First/Next cursors
        /// is kept by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool HasMoreExperiment();
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void SetBatchExpComments([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string batchComments);
        
        /// <summary>
        /// The returned BSTR becomes a managed string, and interop frees the native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBatchExpComments();
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void SetDelayBeforeStart([System.Runtime.InteropServices.InAttribute()] int delayInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int GetDelayBeforeStart();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void SetDelayBetweenBatchRepeat([System.Runtime.InteropServices.InAttribute()] int delayInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int GetDelayBetweenBatchRepeat();
        
        /// <summary>
        /// The result is a VARIANT that arrives as object, so callers must cast or unbox it to the
        /// type the COM side actually returned for the given jyAttributeType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCurrentBatchExpProperty(
                                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentAdvanced expAdvPtr, 
                                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyAttributeType __MIDL__IJYBatchExperiment0000);
        
        /// <summary>
        /// Runs a separate First/Next pair over file names. It has no parameters, so any position
        /// it keeps is also inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFirstBatchExpFileName();
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNextBatchExpFileName();
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void SetBatchFileName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBatchFileName();
        
        /// <summary>
        /// Takes a bool, while GetBatchCanceled returns an int whose values are set by the COM
        /// server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void SetBatchCanceled([System.Runtime.InteropServices.InAttribute()] bool isCanceled);
        
        /// <summary>
        /// Takes an int status, while GetHandlerComplete reads back a bool, so how one maps to the
        /// other is decided by the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void SetHandlerComplete([System.Runtime.InteropServices.InAttribute()] int status);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool GetHandlerComplete();
        
        /// <summary>
        /// StartBatch and KickBatch take no arguments and act on whatever batch state the COM
        /// object already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void StartBatch();
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void KickBatch();
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int GetBatchCanceled();
        
        /// <summary>
        /// The three doubles go across unchanged, and the wrapper does no check such as start
        /// against end or a zero or negative increment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void SetBatchTemperatureRange(
                                    [System.Runtime.InteropServices.InAttribute()] double Start, 
                                    [System.Runtime.InteropServices.InAttribute()] double end, 
                                    [System.Runtime.InteropServices.InAttribute()] double increment);
        
        /// <summary>
        /// Returns the three values through out parameters, which the COM call fills in before
        /// returning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void GetBatchTemperatureRange(
                                    out double Start, 
                                    out double end, 
                                    out double increment);
        
        /// <summary>
        /// Loads by file name. The members that follow, through ClearAuto, take plain values and
        /// pass them with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void LoadAutoExp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void RunAutoExp();
        
        /// <summary>
        /// The double goes across unchanged, with no unit conversion or range check in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void SetAutoIntegrationTimeValue([System.Runtime.InteropServices.InAttribute()] double timeValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void SetAutoSamplePosition([System.Runtime.InteropServices.InAttribute()] int position);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void SetAutoMonoPosition([System.Runtime.InteropServices.InAttribute()] double position);
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetMCorrectFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void SetAccumulationNumber([System.Runtime.InteropServices.InAttribute()] int accNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void ClearAuto();
        
        /// <summary>
        /// The identifier crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void SetDataIdentifier([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataID);
        
        /// <summary>
        /// SetCcdGain and SetCcdBin pass plain ints with no range check in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void SetCcdGain([System.Runtime.InteropServices.InAttribute()] int gain);
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void SetCcdBin([System.Runtime.InteropServices.InAttribute()] int bin);
        
        /// <summary>
        /// Returns an interface pointer wrapped as QuavaDex.IJYExperimentAdvanced, and that wrapper
        /// holds a reference to the COM object until it is released.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYExperimentAdvanced GetAutoExpExperiment();
        
        /// <summary>
        /// SetAutomationStart and SetAutomationEnd each take an int status whose meaning is fixed
        /// by the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void SetAutomationStart([System.Runtime.InteropServices.InAttribute()] int status);
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void SetAutomationEnd([System.Runtime.InteropServices.InAttribute()] int status);
        
        /// <summary>
        /// Adds one position per call. GetFirstBatchSCPosition and GetNextBatchSCPosition read the
        /// stored positions back through out ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void AddBatchSCPosition([System.Runtime.InteropServices.InAttribute()] int scPosition);
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void GetFirstBatchSCPosition(out int scPosition);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void GetNextBatchSCPosition(out int scPosition);
        
        /// <summary>
        /// XY positions are passed as strings, and the wrapper does no parsing, so the text format
        /// is decided by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void AddBatchXYStagePosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xyPosition);
        
        /// <summary>
        /// The out BSTR becomes a managed string once the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void GetFirstBatchXYStagePosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xyPosition);
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void GetNextBatchXYStagePosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xyPosition);
        
        /// <summary>
        /// This member and the ones after it carry no DispId attribute, unlike the batch members
        /// above.
        /// </summary>
        public virtual extern void SetSystemRef([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYSystemAdvanced sysRef);
        
        /// <summary>
        /// FileName is an optional VARIANT, so a C# caller that omits it passes Type.Missing rather
        /// than null.
        /// </summary>
        public virtual extern void SetupExperiment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FileName);
        
        public virtual extern void ExecuteExperimentFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        public virtual extern void ExecuteCurrentExperiment();
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuavaDex.IJYExperimentBasic GetCurrentExperiment();
        
        /// <summary>
        /// Takes the experiment as a QuavaDex.IJYExperimentBase interface pointer, so any object
        /// passed must expose that COM interface.
        /// </summary>
        public virtual extern void LaunchDataPreview([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuavaDex.IJYExperimentBase experiment);
        
        /// <summary>
        /// The attribute is chosen by a TalsaNix.jyAttributeType value, and the VARIANT result
        /// comes back as object for the caller to cast.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetExperimentProperty([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyAttributeType __MIDL__IJYExpEngine0000);
        
        /// <summary>
        /// propVal crosses as a VARIANT, so its managed runtime type decides the VARIANT type the
        /// COM side receives.
        /// </summary>
        public virtual extern void SetExperimentProperty(
                                    [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyAttributeType __MIDL__IJYExpEngine0001, 
                                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object propVal);
        
        public virtual extern void SetupExpForLaunchDataPreview([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object FileName);
        
        /// <summary>
        /// Because the parameter is a ref BSTR, the caller must assign the variable before the
        /// call, and its value may be replaced by the string the COM object returns.
        /// </summary>
        public virtual extern void GetCurrentExperimentInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string currExpInfo);
        
        /// <summary>
        /// This is a separate member from GetMCorrectFile, which carries DispId 44. They reach the
        /// COM object through separate calls.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetMCorrectionFile();
        
        /// <summary>
        /// Adding the first handler connects to the COM event source named in ComSourceInterfaces,
        /// and handlers then run when the COM object raises the event.
        /// </summary>
        public virtual extern event _IJYBatchExperimentEvents_BatchDataReadyEventHandler BatchDataReady;
        /// <summary>
        /// This works the same way as BatchDataReady, but for status callbacks, and removing
        /// handlers disconnects from the event source.
        /// </summary>
        public virtual extern event _IJYBatchExperimentEvents_BatchStatusEventHandler BatchStatus;
    }
}
