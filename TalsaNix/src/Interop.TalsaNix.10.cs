/*
 * Declares two COM interfaces that the runtime binds to an external component by the GUIDs shown,
 * instead of implementing them in .NET. ITestRunner runs tests or config validation: it takes a
 * file path and returns a pass flag plus a summary string. IJYResultsObject exposes a results
 * container that can be saved, loaded, copied and walked through First/Next method pairs. These
 * pairs read data objects, overlays, data sets, cycles, sources, dark and pre-acquisition data.
 * Strings cross as BSTRs, and object values cross as VARIANTs.
 */
namespace TalsaNix
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Because this interface is dual, calls are bound by vtable slot in declaration order, so
    /// inserting or reordering members breaks early-bound calls even when the DispIds still match.
    /// </summary>
    [ComImport()]
    [Guid("21C10911-AE2C-4853-B1ED-0A8C348070E2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITestRunner
    {
        /// <summary>
        /// The summary comes back through an out BSTR, which the marshaler turns into a managed
        /// string.
        /// </summary>
        [DispId(1)]
        bool Test([In, MarshalAs(UnmanagedType.BStr)] string detailedResultsFile, [MarshalAs(UnmanagedType.BStr)] out string resultsSummary);
        
        [DispId(2)]
        bool ValidateConfigs([In, MarshalAs(UnmanagedType.BStr)] string detailedResultsFile, [MarshalAs(UnmanagedType.BStr)] out string resultsSummary);
    }
    
    
    /// <summary>
    /// Members follow the same rule: declaration order sets the vtable slots, and each property's
    /// getter and setter take consecutive slots.
    /// </summary>
    [ComImport()]
    [Guid("3948DB1C-95F8-4F57-AE15-2A5FC0B04CF1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJYResultsObject
    {
        [DispId(1)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(2)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The Next call passes no cursor, so the position it advances from is held inside the COM
        /// object between calls.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObject();
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObject();
        
        /// <summary>
        /// DispIds jump from 4 to 6, so late-bound callers must use each member's listed id rather
        /// than its position.
        /// </summary>
        [DispId(6)]
        jySupportedFileType FileType { get; [param: In] set; }

        [DispId(7)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(8)]
        void DumpToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The operands are VARIANTs. Because operand2 is marked Optional, C# callers may leave it
        /// out and the interop layer then passes Type.Missing.
        /// </summary>
        [DispId(9)]
        void DoOperation([In] jyOperation operation, [In, MarshalAs(UnmanagedType.Struct)] object operand1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object operand2);

        [DispId(10)]
        int DataObjectCount { get; }

        /// <summary>
        /// The image is returned as a VARIANT in an object, so callers must cast it to the concrete
        /// array or type the component produces.
        /// </summary>
        [DispId(11)]
        void InterpretAsImage([In] int maxXCount, [In] int maxYCount, [Out, MarshalAs(UnmanagedType.Struct)] out object image);
        
        [DispId(12)]
        void GetDataObjectByIndex([In] int dataObjectIndex, [Out, MarshalAs(UnmanagedType.Interface)] out IJYDataObject dataObj);
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In] jyResultsProperty whichProperty);
        
        [DispId(14)]
        int CurrentCycle { get; }
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYResultsObject MakeCopy();
        
        [DispId(16)]
        void AppendOverlayFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string identifier);
        
        /// <summary>
        /// Each overlay returns its identifier through an out VARIANT alongside the data object,
        /// matching the identifier string passed to AppendOverlayFile.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstOverlay([Out, MarshalAs(UnmanagedType.Struct)] out object identifier);
        
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextOverlay([Out, MarshalAs(UnmanagedType.Struct)] out object identifier);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObjectFromDataSet([In] int dataSetIdx);
        
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObjectFromDataSet([In] int dataSetIdx);
        
        [DispId(21)]
        double GetDataSetName([In] int dataSetIdx);
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstRawDataObject();
        
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextRawDataObject();
        
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObjectByCycle([In] int cycleNumber);
        
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObjectByCycle([In] int cycleNumber);
        
        [DispId(26)]
        void FinalizeResult();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFirstDataSource();
        
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetNextDataSource();
        
        /// <summary>
        /// The dataSource argument is a VARIANT, so it can carry back whatever value
        /// GetFirstDataSource or GetNextDataSource returned.
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDataObjectBySource([In, MarshalAs(UnmanagedType.Struct)] object dataSource);
        
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDataObjectBySource([In, MarshalAs(UnmanagedType.Struct)] object dataSource);
        
        /// <summary>
        /// The attribute and the signature share a line, but this still occupies the next vtable
        /// slot after GetNextDataObjectBySource.
        /// </summary>
        [DispId(31)]int GetSourceCount();

        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstDarkDataObject();

        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextDarkDataObject();

        /// <summary>
        /// The pre-acquisition pair closes the vtable, so new members added at the end keep earlier
        /// slots unchanged.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetFirstPreAcqDataObject();

        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJYDataObject GetNextPreAcqDataObject();
    }
}
