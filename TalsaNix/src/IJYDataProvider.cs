/*
 * Declares a managed view of a COM dual interface so .NET code can call an unmanaged data object
 * either through its vtable or through IDispatch. Each member carries a DispId for late-bound
 * callers, and its declaration order fixes its vtable slot. The marshaler sends strings as BSTR,
 * object parameters and results as VARIANT, and interface values as COM interface pointers. No
 * member uses PreserveSig, so a failing HRESULT from the native side arrives as a managed
 * exception, not a return code. DispIds fall in two ranges, 1 to 34 and 500 to 530.
 */
namespace TalsaNix
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport means the runtime expects no managed implementation of this interface. The GUID is
    /// the interface ID used in QueryInterface, so it must match the native type library exactly;
    /// otherwise casting a COM object to this interface throws InvalidCastException. FOleAutomation
    /// limits members to automation-compatible types so the type-library marshaler can carry calls
    /// across apartments. Adding, removing or reordering members below shifts vtable slots and
    /// routes calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7135B4D1-2238-44D2-B97D-0EEEB291B85A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IJYDataProvider : TalsaNix.IJYDataObject {
        
        /// <summary>
        /// The path is passed as a BSTR for the duration of the call, and a null string is passed
        /// as a null BSTR pointer rather than an empty string. Load and DumpToFile have the same
        /// single-BSTR shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Each accessor repeats the property's DispId because IDispatch tells get from put by
        /// invoke flags, not by ID. In the vtable the getter slot comes before the setter slot,
        /// matching declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        TalsaNix.jySupportedFileType FileType {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Only a get accessor is declared, so this property takes a single vtable slot.
        /// NumberOfDimensions at DispId 15 has the same get-only int shape but its own ID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Dimensions {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        /// <summary>
        /// GetDimension, GetOffset and GetAxis each take one int dimension selector. SetOffset and
        /// SetAxis at 501 and 502 take the same leading int selector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int GetDimension([System.Runtime.InteropServices.InAttribute()] int whichDimension);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int GetOffset([System.Runtime.InteropServices.InAttribute()] int whichDimension);
        
        /// <summary>
        /// The marshaler wraps the returned interface pointer in a runtime callable wrapper, and a
        /// null native pointer comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TalsaNix.IAxis GetAxis([System.Runtime.InteropServices.InAttribute()] int whichDimension);
        
        /// <summary>
        /// The marshaler unwraps the returned VARIANT into a managed object whose runtime type
        /// depends on the VARIANT type the native side sets, so callers must check or cast it. A
        /// SAFEARRAY inside the VARIANT becomes a managed System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRawData();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        TalsaNix.jyDataLayout DataLayout {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// operand2 is optional. When a C# caller omits it, the compiler passes Type.Missing, which
        /// crosses as a VT_ERROR VARIANT holding DISP_E_PARAMNOTFOUND, the automation convention
        /// for a missing argument. Every other optional object parameter here behaves the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void DoOperation([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyOperation operation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object operand1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object operand2);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void MakeEven([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object makeEvenBasedOn);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        TalsaNix.jyDataObjectDataFormat DataFormat {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
        }
        
        /// <summary>
        /// elementDims is a ref int, so only a pointer to one int crosses the call, and numDims is
        /// the only count in the signature. SetElement at DispId 23 uses the same count-and-pointer
        /// pair followed by a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetElement([System.Runtime.InteropServices.InAttribute()] int numDims, [System.Runtime.InteropServices.InAttribute()] ref int elementDims);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void DumpToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int NumberOfDimensions {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        string Description {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// result is an out VARIANT. The native side fills it, and the marshaler converts it to a
        /// managed object after the call, so nothing the caller held in the variable is sent in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void PerformAnalysis([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyAnalysisOperation analysisOperation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object result);
        
        /// <summary>
        /// The data comes back through the out parameter, not a return value. copy and accumulation
        /// are optional VARIANTs, and omitted ones arrive as missing-parameter markers, as with
        /// DoOperation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void GetDataAsArray([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataAsSafeArray, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object copy, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object accumulation);
        
        /// <summary>
        /// xBin and yBin are passed by value. GetBinnedAsDataObject at DispId 26 takes the same
        /// pair but returns an IJYDataObject instead of an out VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void GetDataBinned([System.Runtime.InteropServices.InAttribute()] int xBin, [System.Runtime.InteropServices.InAttribute()] int yBin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object binnedDataAsSafeArray);
        
        /// <summary>
        /// SetPropertyValue at DispId 513 takes the same enum key, plus a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPropertyValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDataItemProperty property);
        
        /// <summary>
        /// GetCycle is a method returning int, while Cycle at DispId 516 is a set-only property.
        /// The two have separate DispIds and vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int GetCycle();
        
        /// <summary>
        /// MakeCopy, MakeMirror and the data-object sub-region methods return IJYDataObject, not
        /// this interface. A caller that needs these members must cast the result, which performs a
        /// QueryInterface for this interface's GUID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TalsaNix.IJYDataObject MakeCopy();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetElement([System.Runtime.InteropServices.InAttribute()] int numDims, [System.Runtime.InteropServices.InAttribute()] ref int elementDims, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
        
        /// <summary>
        /// Both sub-region methods take the same six ints in the same order: X start, X size, Y
        /// start, Y size, X bin, Y bin. Because all six are int, swapped arguments still compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSubRegionAsArray([System.Runtime.InteropServices.InAttribute()] int newXStart, [System.Runtime.InteropServices.InAttribute()] int newXSize, [System.Runtime.InteropServices.InAttribute()] int newYStart, [System.Runtime.InteropServices.InAttribute()] int newYSize, [System.Runtime.InteropServices.InAttribute()] int newXBin, [System.Runtime.InteropServices.InAttribute()] int newYBin);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TalsaNix.IJYDataObject GetSubRegionAsDataObject([System.Runtime.InteropServices.InAttribute()] int newXStart, [System.Runtime.InteropServices.InAttribute()] int newXSize, [System.Runtime.InteropServices.InAttribute()] int newYStart, [System.Runtime.InteropServices.InAttribute()] int newYSize, [System.Runtime.InteropServices.InAttribute()] int newXBin, [System.Runtime.InteropServices.InAttribute()] int newYBin);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TalsaNix.IJYDataObject GetBinnedAsDataObject([System.Runtime.InteropServices.InAttribute()] int newXBin, [System.Runtime.InteropServices.InAttribute()] int newYBin);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetDataForAxisValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object axisValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void OnAbort();
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void ConvertToDouble();
        
        /// <summary>
        /// The file name crosses as a BSTR, and iSubFile is passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void LoadSPCSubfile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int iSubFile);
        
        /// <summary>
        /// Two GetFirstProperty overloads exist. This one, at DispId 31, returns key, value and
        /// text through three out parameters. The one at 518 returns the value directly and gives
        /// back only the key through out. C# picks between them by the argument list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void GetFirstProperty(out TalsaNix.jyDataItemProperty dataItemProp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataItemVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataItemPropText);
        
        /// <summary>
        /// This overload has the same three-out shape as the GetFirstProperty overload at DispId
        /// 31, and the overload at 519 matches the one at 518.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void GetNextProperty(out TalsaNix.jyDataItemProperty dataItemProp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataItemVal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataItemPropText);
        
        /// <summary>
        /// Renaming a managed member here does not change which native method runs, because calls
        /// go by vtable slot or DispId, not by the managed name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void ClearRleaseSafeDataArray([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataAsSafeArray);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        TalsaNix.jyAppendDataMode GetCCDDataAppendMode();
        
        /// <summary>
        /// Initialize opens the second DispId range. dims is a ref int like elementDims, so only a
        /// pointer to one int crosses and numDims is the count. accumMode and numAccumulations are
        /// optional VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDataObjectDataFormat format, [System.Runtime.InteropServices.InAttribute()] int numDims, [System.Runtime.InteropServices.InAttribute()] ref int dims, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object accumMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object numAccumulations);
        
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetOffset([System.Runtime.InteropServices.InAttribute()] int whichDimension, [System.Runtime.InteropServices.InAttribute()] int offsetValue);
        
        /// <summary>
        /// IsDefaultAxis is an int, not a bool, so whatever integer the caller passes goes through
        /// unchanged. The axis is sent as a COM interface pointer, and passing null sends a null
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        void SetAxis([System.Runtime.InteropServices.InAttribute()] int whichDimension, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IAxis axis, [System.Runtime.InteropServices.InAttribute()] int IsDefaultAxis);
        
        /// <summary>
        /// rawData crosses as a VARIANT. A managed array passed here is marshaled as a SAFEARRAY
        /// inside it, so the array's element type decides the VARIANT's element type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        void SetRawData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object rawData);
        
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        void MakeFakeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object functionType);
        
        [System.Runtime.InteropServices.DispIdAttribute(505)]
        void Clear();
        
        /// <summary>
        /// This method and AppendDataPointAsArray at DispId 528 have identical one-VARIANT
        /// signatures, so only their DispId and vtable slot set them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        void AppendDataPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dataPoint);
        
        /// <summary>
        /// Getter and setter share DispId 507, as with the other read-write properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        int CurrentDataPointIndex {
            [System.Runtime.InteropServices.DispIdAttribute(507)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(507)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// dataPtr comes back as a VARIANT, and this signature does not constrain what type the
        /// native object places in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        void GetDataPtr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object dataPtr);
        
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        int SignalIndex {
            [System.Runtime.InteropServices.DispIdAttribute(509)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(509)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(510)]
        void AppendDataObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject dataObject);
        
        /// <summary>
        /// This read-write property uses jyAppendDataMode, the same enum type that
        /// GetCCDDataAppendMode at DispId 34 returns as a method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(511)]
        TalsaNix.jyAppendDataMode AppendMode {
            [System.Runtime.InteropServices.DispIdAttribute(511)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(511)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The argument order is out index first, then the in dim selector, the reverse of the
        /// GetDimension family where the selector comes first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        void GetCurrentIndexByDimension(out int index, [System.Runtime.InteropServices.InAttribute()] int dim);
        
        [System.Runtime.InteropServices.DispIdAttribute(513)]
        void SetPropertyValue([System.Runtime.InteropServices.InAttribute()] TalsaNix.jyDataItemProperty property, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
        
        /// <summary>
        /// This member takes and returns nothing, so a failure reaches managed code only as an
        /// exception raised from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        void CommitOperation();
        
        [System.Runtime.InteropServices.DispIdAttribute(515)]
        int AccumulationIndex {
            [System.Runtime.InteropServices.DispIdAttribute(515)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(515)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// No getter is declared, so reading Cycle from C# does not compile. GetCycle at DispId 21
        /// is a separate method that returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(516)]
        int Cycle {
            [System.Runtime.InteropServices.DispIdAttribute(516)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(517)]
        int AccumulationCount {
            [System.Runtime.InteropServices.DispIdAttribute(517)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(517)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// In this second GetFirstProperty overload the value is the VARIANT return and only the
        /// key comes through out. Its DispId 518 differs from the 31 of the three-out overload, so
        /// late-bound callers reach the two by different IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(518)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetFirstProperty(out TalsaNix.jyDataItemProperty property);
        
        [System.Runtime.InteropServices.DispIdAttribute(519)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetNextProperty(out TalsaNix.jyDataItemProperty property);
        
        [System.Runtime.InteropServices.DispIdAttribute(520)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TalsaNix.IJYDataObject MakeMirror();
        
        /// <summary>
        /// mode is an enum passed by value, and overlap is an optional VARIANT that arrives as a
        /// missing-parameter marker when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(521)]
        void GlueDataObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject dataObject, [System.Runtime.InteropServices.InAttribute()] TalsaNix.jyGlueDataMode mode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object overlap);
        
        [System.Runtime.InteropServices.DispIdAttribute(522)]
        void FlipX();
        
        [System.Runtime.InteropServices.DispIdAttribute(523)]
        int GetCurrentAccumulationIndex();
        
        /// <summary>
        /// GetFirstEventMarker and GetNextEventMarker have identical signatures, with one VARIANT
        /// and two ints, all out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(524)]
        void GetFirstEventMarker([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object eventInfo, out int dataPointIndex, out int accumluation);
        
        [System.Runtime.InteropServices.DispIdAttribute(525)]
        void GetNextEventMarker([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object eventInfo, out int dataPointIndex, out int accumluation);
        
        [System.Runtime.InteropServices.DispIdAttribute(526)]
        void SetEventMarker([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object eventInfo);
        
        /// <summary>
        /// dataIndex and accumulation are optional ints. A C# caller that omits them passes 0 for
        /// each, not a missing-parameter VARIANT, because only object parameters get Type.Missing.
        /// On the native side, an omitted argument therefore looks the same as an explicit 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(527)]
        void GetEventMarker([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object eventInfo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int dataIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int accumulation);
        
        [System.Runtime.InteropServices.DispIdAttribute(528)]
        void AppendDataPointAsArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dataPoint);
        
        /// <summary>
        /// The single interface-pointer argument has the same type as the argument of
        /// AppendDataObject at DispId 510 and the first argument of GlueDataObject at 521.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(529)]
        void GroupDataObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TalsaNix.IJYDataObject dataObject);
        
        /// <summary>
        /// This is the last declared member and takes the final vtable slot. Any member placed
        /// before it shifts its slot away from the native one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(530)]
        void ClearEventMarkers();
    }
}
