/*
 * Exposes a COM class to .NET so that managed code can create and drive it through the interfaces
 * it implements. Every member is declared extern with InternalCall and has no managed body: the
 * runtime forwards each call to the COM object. Each member carries a DispId, so late-bound
 * IDispatch callers reach it by that number. The attributes on the parameters decide how values
 * cross the boundary: object parameters travel as VARIANTs and interface parameters as COM
 * interface pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EXPERIMENTENGINELib {
    /// <summary>
    /// Because of ComImport, creating this class with new makes the runtime create the COM object
    /// registered under the Guid below. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers see only the two listed interfaces.
    /// </summary>
    [ComImport()]
    [Guid("62673A3B-D444-41FC-A479-1D788CFAF8C3")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class JYExpOperationInterfaceClass : QuavaDex.IJYExpOperation, JYExpOperationInterface {
        
        /// <summary>
        /// The device is passed in as a COM interface pointer, so the COM object receives a
        /// reference to the caller's object, not a copy.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void AttachDevice([In] [MarshalAs(UnmanagedType.Interface)] TalsaNix.IJYSystemReqd device);
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so any type that the interop layer can turn into a
        /// VARIANT can be passed; the enum argument travels with it.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void AddParameter([In] TalsaNix.jyExpOpParamType Type, [In] [MarshalAs(UnmanagedType.Struct)] object val);
        
        /// <summary>
        /// The int result comes from the COM object, which alone defines what its values mean.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DoIt();
        
        /// <summary>
        /// Read-only: only a getter is declared, and the VARIANT result comes back to .NET as an
        /// object.
        /// </summary>
        [DispId(4)]
        public virtual extern object Done
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Type, priority, action and Command below each pair an In setter with a getter, so each
        /// is read and written straight on the COM object.
        /// </summary>
        [DispId(5)]
        public virtual extern QuavaDex.jyOpType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(6)]
        public virtual extern QuavaDex.jyOpPriority priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(7)]
        public virtual extern QuavaDex.jyOpAction action
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(8)]
        public virtual extern TalsaNix.jyExpCommand Command
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Start, Stop, Interval and Index are plain doubles that cross the boundary unchanged.
        /// </summary>
        [DispId(9)]
        public virtual extern double Start
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        [DispId(10)]
        public virtual extern double Stop
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        [DispId(11)]
        public virtual extern double Interval
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        [DispId(12)]
        public virtual extern double Index
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Both arguments go to the COM object as interface pointers.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] TalsaNix.IXMLDOMDocument pDoc, [In] [MarshalAs(UnmanagedType.Interface)] TalsaNix.IXMLDOMNode pNode);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] TalsaNix.IXMLDOMNode node);
        
        /// <summary>
        /// The argument is passed by ref, so the caller's current value goes in and the COM object
        /// may replace it.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDevice([MarshalAs(UnmanagedType.Interface)] ref TalsaNix.IJYSystemReqd device);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void JYSetParent([In] [MarshalAs(UnmanagedType.Interface)] QuavaDex.IJYExpAxis parent);
        
        /// <summary>
        /// Unlike GetDevice, the argument is out, so nothing goes in and the COM object supplies
        /// the value.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void JYGetParent([MarshalAs(UnmanagedType.Interface)] out QuavaDex.IJYExpAxis parent);
        
        /// <summary>
        /// As with DoIt, only the COM object defines what the returned int means.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ValidateIt();
        
        [DispId(19)]
        public virtual extern bool AxisBound
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Counterpart of AddParameter: the value comes back through the out argument as a VARIANT,
        /// marshalled to object.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetParameter([In] TalsaNix.jyExpOpParamType paramType, [MarshalAs(UnmanagedType.Struct)] out object value);
        
        /// <summary>
        /// subpriority and AbsoluteAxisIndex hold int values stored on the COM object.
        /// </summary>
        [DispId(21)]
        public virtual extern int subpriority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        [DispId(22)]
        public virtual extern int AbsoluteAxisIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
