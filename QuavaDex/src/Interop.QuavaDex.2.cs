/*
 * Declares the managed view of a COM object that configures and runs an experiment. It covers
 * loading and saving experiment files, running and stopping, choosing signals and formulas,
 * overlay files, detector correction settings, display options and result file naming. No method
 * body runs in .NET: the runtime turns each call into a call on the COM object's vtable, or into
 * an IDispatch call keyed by the DispId when the object is reached late-bound. Strings cross as
 * BSTRs, several lists are read through paired GetFirst/GetNext methods that fill ref or out
 * parameters, and results come back as interface pointers to TalsaNix objects. Because the
 * interface is imported rather than implemented, its member order, signatures and DispIds must
 * keep matching the server's type library.
 */
namespace QuavaDex
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport means the runtime never supplies an implementation. An instance exists only when a
    /// COM object is cast to, or returned as, this interface, and that cast runs QueryInterface
    /// with the GUID below. With no InterfaceType attribute, a ComImport interface is treated as
    /// dual, so members take vtable slots in declaration order after the IDispatch slots.
    /// Inserting, removing or reordering members shifts every later slot, and calls then reach the
    /// wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0BCA1807-FD04-4D7D-9370-40FEE4314B78")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IJYExperimentBase
    {
        
        /// <summary>
        /// The DispId is the member ID used when the object is called through IDispatch, for
        /// example through dynamic, and it must equal the ID in the server's type library. The file
        /// name crosses as a BSTR and, being marked In, is only sent to the server. Although the
        /// method is declared void, a failing HRESULT is still reported, because signatures are not
        /// preserved and the marshaler turns the failure into a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Save([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);
        
        /// <summary>
        /// Load passes the file name the same way Save does: the marshaler copies the managed
        /// string into a new BSTR for the call and frees it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Load([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string expFileName);
        
        /// <summary>
        /// The int is the method's retval value. The marshaler checks the HRESULT first, so on
        /// failure no value is returned and a COMException is thrown instead. What the number means
        /// is decided by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Execute();
        
        /// <summary>
        /// Continue and Stop take no arguments. Any run state they act on is held inside the COM
        /// object, not in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Continue();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Stop();
        
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface method is marshaled as a VARIANT_BOOL, so
        /// true crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Validate([System.Runtime.InteropServices.InAttribute()] bool withHardwareValidation);
        
        /// <summary>
        /// A null string crosses as a null BSTR, while an empty string crosses as a zero-length
        /// BSTR, so the server can tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void AddToAuditLog([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string logEntry);
        
        /// <summary>
        /// The result arrives through an out interface pointer rather than a return value. The
        /// runtime wraps a non-null pointer in a runtime callable wrapper, and a null pointer
        /// arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void GetLastResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out TalsaNix.IJYResultsObject jyResult);
        
        /// <summary>
        /// The note is passed by ref. The caller's string is sent as a BSTR, and whatever BSTR the
        /// server leaves in that slot is read back into the caller's variable after the call,
        /// replacing the original value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void AddNote([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string note);
        
        /// <summary>
        /// Each property carries its DispId both on the property and on each accessor, with one
        /// shared number. This matches a COM propget/propput pair, and the accessors take
        /// consecutive vtable slots in the order they are written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string FileName
        {
            // The returned BSTR is converted to a managed string and then freed by the marshaler.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned value is marked In, so it is sent to the server and nothing is copied
            // back.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string Comment
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string ResultsFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool ResultsFileAutoInc
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string ResultsDirectory
        {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool ResultsDirAutoInc
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Enum-typed properties cross as their underlying integer values. The numeric values of
        /// the enum's members must therefore match the server's enumeration, or settings are
        /// silently reinterpreted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        jyExpTemplateType Type
        {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool FireCollect
        {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The value crosses as a 32-bit integer. The range the experiment accepts is enforced, if
        /// at all, by the server, which reports a rejected value as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int NumberOfAccumulations
        {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        jyExpAccumulationsMode AccumulationsMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int NumberOfCycles
        {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        jyExpCycleDelayMode CycleMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int CycleValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CycleDelayValue declares only a getter, so managed code can read it but an assignment
        /// will not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool CycleDelayValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool AutoSave
        {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// AxisCount and TotalDataPoints are read-only. Their values are computed or held by the
        /// COM object and can change as the object's configuration changes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int AxisCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int UpdateFrequency
        {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int TotalDataPoints
        {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            get;
        }
        
        /// <summary>
        /// The system interface pointer is passed in to the server. If the argument is itself a
        /// runtime callable wrapper, its underlying COM pointer is passed. If it is a managed
        /// object, the runtime exposes it through a COM callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void Initialize([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IJYSystemAdvanced systemInterface);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void Clear();
        
        /// <summary>
        /// The id is passed by ref, so the caller's string is sent in, and the string the server
        /// writes back replaces it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void GetFirstAvailableSignal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// GetNextAvailableSignal has the same shape as GetFirstAvailableSignal. The only way a
        /// position reaches the server is the id value passed in; anything else that decides where
        /// the next call resumes is held by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void GetNextAvailableSignal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// A by-value string with no In attribute is still marshaled only into the call, so the
        /// caller's string is never changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void AddSelectedSignal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string id);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void ClearSelectedSignals();
        
        /// <summary>
        /// The selected-signal pair mirrors the available-signal pair: each call replaces the
        /// caller's id with the server's value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void GetFirstSelectedSignal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void GetNextSelectedSignal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string id);
        
        /// <summary>
        /// The formula and its units travel as two separate BSTRs. A null for either crosses as a
        /// null BSTR rather than an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void AddFormula([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string formula, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string units);
        
        /// <summary>
        /// Both formula and units are ref, so the values the caller passes in are sent. After the
        /// call, both variables hold whatever the server wrote back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void GetFirstFormula([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string formula, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string units);
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void GetNextFormula([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string formula, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string units);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void ClearFormulas();
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void Preview();
        
        /// <summary>
        /// Both arguments are plain 32-bit integers passed by value. Which numbers are valid for
        /// Type and value is decided by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void SetUnit(int Type, int value);
        
        /// <summary>
        /// DataSaveMode and ExpSaveMode share the TalsaNix.jySaveMode type but are separate
        /// properties with distinct DispIds, so setting one does not set the other in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        TalsaNix.jySaveMode DataSaveMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool CCDBlankSubtraction
        {
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        string CCDBlankSubtractFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        bool CCDCorrection
        {
            [System.Runtime.InteropServices.DispIdAttribute(45)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(45)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        string CCDCorrectionFileName
        {
            [System.Runtime.InteropServices.DispIdAttribute(46)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(46)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ExpFileVersion and CurrentExpVersion are read-only strings returned as BSTRs. Any
        /// comparison between them is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        string ExpFileVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(47)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        string CurrentExpVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(48)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        TalsaNix.jySaveMode ExpSaveMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(49)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(49)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        string CurrentProjectName
        {
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        jyDisplayType DisplayType
        {
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        jyXAxisDisplayType XAxisDisplayType
        {
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Both the overlay file and its identifier are In BSTRs, so only the caller's values are
        /// sent and neither is changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void AppendOverlayFile([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string overlayFile, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string identifier);
        
        /// <summary>
        /// The file name comes back as the retval BSTR, and the identifier comes back through an
        /// out parameter. Because the parameter is out, the caller's value is not sent: the server
        /// allocates the BSTR, and the marshaler converts it to a managed string and frees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFirstOverlayFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string identifier);
        
        /// <summary>
        /// GetNextOverlayFile returns values the same way GetFirstOverlayFile does. Both take no
        /// input, so the position between calls is kept by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextOverlayFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string identifier);
        
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void ClearOverlays();
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool NoIntermediateDisplay
        {
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(57)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The device id and blank file cross as BSTRs, and the three flags cross as VARIANT_BOOLs.
        /// All five arguments are In, so none is written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void SetDetectorCorrectionInfo([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devID, [System.Runtime.InteropServices.InAttribute()] bool darkEnabled, [System.Runtime.InteropServices.InAttribute()] bool blankEnabled, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string blankFile, [System.Runtime.InteropServices.InAttribute()] bool correctionEnabled);
        
        /// <summary>
        /// Every argument is out, so the caller's variables are not read. After the call, they hold
        /// the values the server supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void GetFirstDetectorCorrectionInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void GetNextDetectorCorrectionInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string devID, out bool darkEnabled, out bool blankEnabled, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string blankFile, out bool correctionEnabled);
        
        /// <summary>
        /// The data object is passed by value, without the C# out keyword. The caller must supply
        /// an existing object, the server receives its interface pointer and works on that object,
        /// and the caller's reference is not replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void PostProcessLTData([System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void PostProcessFinalLTData([System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);
        
        /// <summary>
        /// CurrentGroupNumber is a 16-bit short, so only values from -32768 to 32767 can be set. A
        /// larger int must be cast, which can truncate it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        short CurrentGroupNumber
        {
            [System.Runtime.InteropServices.DispIdAttribute(63)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(63)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void GroupDataObjects();
        
        /// <summary>
        /// PostProcessLTADData follows the same pattern as the other PostProcess methods: the
        /// caller passes an existing data object, and the server operates on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void PostProcessLTADData([System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject devData);
        
        /// <summary>
        /// NoGraph is marshaled as a VARIANT_BOOL, like the other bool properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        bool NoGraph
        {
            [System.Runtime.InteropServices.DispIdAttribute(66)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(66)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CleanupSinkMgr is the last member and so occupies the last vtable slot. Members added
        /// after it leave the slots of all earlier members unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void CleanupSinkMgr();
    }
}
