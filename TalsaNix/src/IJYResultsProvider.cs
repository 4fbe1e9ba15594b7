/*
 * Declares a COM interop contract through which .NET code drives a results object implemented
 * outside the runtime: saving and loading files, walking collections of data objects, appending or
 * gluing results, and reading or setting properties. Strings cross the boundary as BSTRs, `object`
 * arguments as VARIANTs and data objects as interface pointers. Most enumeration comes in
 * GetFirst/GetNext pairs whose Next half takes either no argument or the same data-set, cycle or
 * source key as its First half, so any position between calls lives in the COM object and each
 * walk should begin with its First call. Member order and DispIds are part of the binary contract
 * and must match the component.
 */
namespace TalsaNix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes the runtime wrap an existing COM object instead of creating a managed one,
    /// and the Guid must equal the component's interface ID or the cast to this interface fails.
    /// FDual with FDispatchable lets callers bind either through the vtable, which follows
    /// declaration order, or through IDispatch by the DispIds below.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5EF255B2-C040-4801-84FF-BD1C2679F3A8")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJYResultsProvider : IJYResultsObject {
        
        /// <summary>
        /// The file name is marshalled one way as a BSTR; nothing is copied back to the caller.
        /// </summary>
        [DispId(1)]
        void Save([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(2)]
        void Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns an interface pointer that the runtime wraps; the matching GetNextDataObject
        /// continues from where this call left the object's position.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObject();
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObject();
        
        [DispId(6)]
        jySupportedFileType FileType {
            // The getter and setter share DispId 6 because IDispatch tells a property read from a
            // write by invoke kind, not by id.
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        string Description {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(8)]
        void DumpToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Both operands travel as VARIANTs; operand2 is optional, so a caller can omit it and the
        /// runtime passes a missing-argument marker instead.
        /// </summary>
        [DispId(9)]
        void DoOperation([In()] jyOperation operation, [In()] [MarshalAs(UnmanagedType.Struct)] object operand1, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object operand2);
        
        [DispId(10)]
        int DataObjectCount {
            [DispId(10)]
            get;
        }
        
        /// <summary>
        /// The image comes back through an out VARIANT rather than a return value, bounded by the
        /// two count arguments.
        /// </summary>
        [DispId(11)]
        void InterpretAsImage([In()] int maxXCount, [In()] int maxYCount, [MarshalAs(UnmanagedType.Struct)] out object image);
        
        /// <summary>
        /// Unlike the First/Next walks, this lookup is by position and returns the data object
        /// through an out parameter.
        /// </summary>
        [DispId(12)]
        void GetDataObjectByIndex([In()] int dataObjectIndex, [MarshalAs(UnmanagedType.Interface)] out IJYDataObject dataObj);
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In()] jyResultsProperty whichProperty);
        
        [DispId(14)]
        int CurrentCycle {
            [DispId(14)]
            get;
        }
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYResultsObject MakeCopy();
        
        [DispId(16)]
        void AppendOverlayFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string identifier);
        
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstOverlay([MarshalAs(UnmanagedType.Struct)] out object identifier);
        
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextOverlay([MarshalAs(UnmanagedType.Struct)] out object identifier);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObjectFromDataSet([In()] int dataSetIdx);
        
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObjectFromDataSet([In()] int dataSetIdx);
        
        [DispId(21)]
        double GetDataSetName([In()] int dataSetIdx);
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstRawDataObject();
        
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextRawDataObject();
        
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObjectByCycle([In()] int cycleNumber);
        
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObjectByCycle([In()] int cycleNumber);
        
        [DispId(26)]
        void FinalizeResult();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFirstDataSource();
        
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetNextDataSource();
        
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObjectBySource([In()] [MarshalAs(UnmanagedType.Struct)] object dataSource);
        
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObjectBySource([In()] [MarshalAs(UnmanagedType.Struct)] object dataSource);
        
        [DispId(31)]
        int GetSourceCount();
        
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDarkDataObject();
        
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDarkDataObject();
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstPreAcqDataObject();
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextPreAcqDataObject();

        [DispId(500)]
        void AppendResult([In()] [MarshalAs(UnmanagedType.Interface)] IJYResultsObject resultInterface);
        
        [DispId(501)]
        void AppendDataObject([In()] [MarshalAs(UnmanagedType.Interface)] IJYDataObject dataObj, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object dataObjId);
        
        /// <summary>
        /// The id and the optional Cycle are VARIANTs, so callers may pass any type the component
        /// accepts; the found object is returned through the out parameter.
        /// </summary>
        [DispId(502)]
        void GetDataObjectById([In()] [MarshalAs(UnmanagedType.Struct)] object dataObjId, [MarshalAs(UnmanagedType.Interface)] out IJYDataObject dataObj, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Cycle);
        
        [DispId(503)]
        void WriteExperimentInfo([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(504)]
        void Initialize([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object numCycles);
        
        [DispId(505)]
        void Clear();
        
        /// <summary>
        /// dataObjectDims is passed by reference, so the component receives a pointer to the
        /// caller's int.
        /// </summary>
        [DispId(506)]
        void MakeFakeResult([In()] jyDataObjectDataFormat DataFormat, [In()] int numDataObjects, [In()] int dimsPerDataObject, [In()] ref int dataObjectDims);
        
        [DispId(507)]
        void SetProperty([In()] jyResultsProperty whichProperty, [In()] [MarshalAs(UnmanagedType.Struct)] object value);
        
        [DispId(508)]
        void AppendUpdate([In()] [MarshalAs(UnmanagedType.Interface)] IJYResultsObject resultInterface);
        
        /// <summary>
        /// Write-only partner of the read-only CurrentCycle; reading and setting the cycle use
        /// different DispIds, 14 and 509.
        /// </summary>
        [DispId(509)]
        int CurrentCycleSetter {
            [DispId(509)]
            [param: In()]
            set;
        }
        
        [DispId(510)]
        int CycleCount {
            [DispId(510)]
            get;
        }
        
        /// <summary>
        /// overlap is optional and marshalled as a VARIANT, so it can be omitted when gluing.
        /// </summary>
        [DispId(511)]
        void GlueResult([In()] [MarshalAs(UnmanagedType.Interface)] IJYResultsObject resultsObject, [In()] jyGlueDataMode mode, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object overlap);
        
        [DispId(512)]
        void AppendRawDataObject([In()] [MarshalAs(UnmanagedType.Interface)] IJYDataObject dataObj, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object dataObjId);
        
        [DispId(513)]
        void GroupDataObjects();
        
        [DispId(514)]
        void ClearDataObjectsMap();
    }
}
