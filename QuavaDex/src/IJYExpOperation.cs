/*
 * Declares the COM interface of one operation that a native experiment runs on an axis. A device
 * is attached and typed parameters are added as VARIANTs. DoIt and ValidateIt each return an int
 * produced by the native side. Settable properties hold its type, priority, subpriority, action,
 * command, start/stop/interval range, index and axis binding. JYSetParent and JYGetParent link it
 * to an IJYExpAxis, the same interface whose AddOperation takes operations. Save and Load carry
 * its settings through XML document nodes.
 */
namespace QuavaDex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As with the axis interface, the Guid must match the native interface ID, and member order
    /// fixes the vtable slots.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("00B2AF2F-85AA-4475-922B-5917D1C6D7D0")]
    public interface IJYExpOperation
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AttachDevice([MarshalAs(UnmanagedType.Interface), In] TalsaNix.IJYSystemReqd device);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddParameter([In] TalsaNix.jyExpOpParamType Type, [MarshalAs(UnmanagedType.Struct), In] object val);
        /// <summary>
        /// The int is the method's retval, not its HRESULT; a failing HRESULT is thrown as an
        /// exception before any value is returned.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DoIt();

        /// <summary>
        /// Done here is a VARIANT, so callers must check the runtime type of the object they
        /// receive.
        /// </summary>
        [DispId(4)]
        object Done { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(5)]
        jyOpType Type { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(6)]
        jyOpPriority priority { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        jyOpAction action { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(8)]
        TalsaNix.jyExpCommand Command { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(9)]
        double Start { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(10)]
        double Stop { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(11)]
        double Interval { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [param: In] [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Index is declared as a double here, while the axis interface declares its Index as an
        /// int.
        /// </summary>
        [DispId(12)]
        double Index { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; [param: In] [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void Save([MarshalAs(UnmanagedType.Interface), In] TalsaNix.IXMLDOMDocument pDoc, [MarshalAs(UnmanagedType.Interface), In] TalsaNix.IXMLDOMNode pNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Load([MarshalAs(UnmanagedType.Interface), In] TalsaNix.IXMLDOMNode node);
        /// <summary>
        /// device is passed by ref, so the caller's variable must be assigned (null is allowed)
        /// before the call and may be replaced.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDevice([MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd device);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void JYSetParent([MarshalAs(UnmanagedType.Interface), In] IJYExpAxis parent);
        /// <summary>
        /// parent comes back through out, so no initial value is needed.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JYGetParent([MarshalAs(UnmanagedType.Interface)] out IJYExpAxis parent);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ValidateIt();

        [DispId(0x13)]
        bool AxisBound { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The value is read as a VARIANT keyed by the same jyExpOpParamType used in AddParameter,
        /// so its managed type depends on the parameter kind.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetParameter([In] TalsaNix.jyExpOpParamType paramType, [MarshalAs(UnmanagedType.Struct)] out object value);

        [DispId(0x15)]
        int subpriority { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)] set; }

        [DispId(0x16)]
        int AbsoluteAxisIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)] get; [param: In] [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
