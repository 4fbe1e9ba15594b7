/*
 * Declares the COM interface through which managed code drives a native experiment axis. The axis
 * is set up either as an evenly stepped range by InitializeEven or as a list of arbitrary points
 * with optional descriptions and subindexes, and is then walked with the first, next and last
 * value calls alongside a Done flag. Operations are attached with AddOperation or
 * AddBoundOperation and read back with GetFirstOperation and GetNextOperation. Save and Load carry
 * the axis through XML document nodes. None of these members has a managed body; each call crosses
 * into the COM object.
 */
namespace QuavaDex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface ID, or the cast from a COM object to this interface
    /// fails. The flags value 4160 is FDual plus FDispatchable, so the interface is reachable both
    /// through its vtable and through IDispatch by the DispId on each member.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("BE3D72D1-7ED0-4D05-8332-914BAAAF6FF5")]
    public interface IJYExpAxis
    {
        /// <summary>
        /// InternalCall with the Runtime code type means the CLR routes each call to the COM
        /// vtable. Slots follow declaration order, so reordering, inserting or removing members
        /// misaligns every later call. Without PreserveSig, a failing HRESULT is thrown as an
        /// exception instead of being returned.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Kick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void AddOperation([MarshalAs(UnmanagedType.Interface), In] IJYExpOperation op);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void InitializeEven([In] int Index, [In] jySupportedAxisType Type, [In] double Start, [In] double end, [In] double inc, [In] TalsaNix.jyUnits units);
        /// <summary>
        /// points marshals as a pointer to a single double, so the declaration carries no array
        /// length; numPoints is the only count sent with it.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeArbitrary([In] int Index, [In] jySupportedAxisType Type, [In] int numPoints, [In] ref double points, [In] TalsaNix.jyUnits units);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetArbitraryValue([In] int pointIndex, [In] double pointVal);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddBoundOperation([MarshalAs(UnmanagedType.Interface), In] IJYExpOperation op);
        /// <summary>
        /// The value comes back through an out parameter while the method's own HRESULT is consumed
        /// by the runtime, so the caller needs no initial value in pVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void GetFirstValue(out double pVal);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextValue(out double pVal);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLastValue(out double pVal);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetIncrement(out double increment);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetIncrement([In] double increment);

        /// <summary>
        /// This property has a getter only, so managed code cannot assign it.
        /// </summary>
        [DispId(12)]
        TalsaNix.jyUnitsType BaseUnits { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(13)]
        TalsaNix.jyUnits ValueUnits { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] set; }

        [DispId(14)]
        jySupportedAxisType Type { [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// In a COM interface a bool marshals by default as VARIANT_BOOL, not as a one-byte value.
        /// </summary>
        [DispId(15)]
        bool Done { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; }

        /// <summary>
        /// GetFirstOperation takes op by ref, so the caller's current reference is marshalled in as
        /// well and the variable must be assigned (null is allowed) before the call.
        /// GetNextOperation uses out and needs no initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void GetFirstOperation([MarshalAs(UnmanagedType.Interface)] ref IJYExpOperation op);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void GetNextOperation([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([MarshalAs(UnmanagedType.Interface), In] TalsaNix.IXMLDOMDocument doc, [MarshalAs(UnmanagedType.Interface), In] TalsaNix.IXMLDOMNode node);

        [DispId(0x13)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] set; }

        /// <summary>
        /// DispId 20 is decimal and equals 0x14, so the numbering stays continuous between 0x13 and
        /// 0x15 even though it is written differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void Load([MarshalAs(UnmanagedType.Interface), In] TalsaNix.IXMLDOMNode node);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JYSetParent([MarshalAs(UnmanagedType.Interface)] IJYExperimentAdvanced expParent);
        /// <summary>
        /// id is sent as a BSTR, and device is passed by ref, so the native side can replace the
        /// reference the caller supplied.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertIDToDevice([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void GetNumPoints(out int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void GetActivePosition(out double pVal);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSystemReference([MarshalAs(UnmanagedType.Interface)] IJYSystemAdvanced sysAdv);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so pointDesc can carry any
        /// type a VARIANT can hold. GetArbitraryDescription returns one the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        void SetArbitraryDescription([In] int pointIndex, [MarshalAs(UnmanagedType.Struct), In] object pointDesc);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetArbitraryDescription([In] int pointIndex);

        [DispId(0x1d)]
        TalsaNix.jyDeviceType SenderDevType { [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x1e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSkipRange([In] int rangeIndex, [In] double Start, [In] double end);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void SetArbitrarySubindex([In] int pointIndex, [In] int pointSubindex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void SetArbitraryOptionalSubindex([In] int pointIndex, [In] int pointOptionalSubindex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void SetArbitraryCurrentSubindex([In] int currentSubndex);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCurrentActivePosition(out double pVal);
        /// <summary>
        /// The bool is the method's return value, taken from the retval slot rather than the
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        bool IsPointSkipped();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void GetCurrentActiveIndex(out int pVal);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoStartOfAxisOps();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        void DoEndOfAxisOps();
        /// <summary>
        /// FileName crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void DumpToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}
