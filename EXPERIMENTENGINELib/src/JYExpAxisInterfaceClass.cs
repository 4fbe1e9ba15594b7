/*
 * Declares a managed wrapper for a COM class, so .NET code can create and drive a native object.
 * The wrapper has no bodies of its own: each member is an extern stub that the runtime forwards to
 * the native object. The members cover several areas: setting up points in even or arbitrary mode,
 * reading values and operations one at a time, saving to and loading from XML DOM nodes, and
 * wiring the object to parent and system objects. Any order of calls or shared state lives in the
 * native object and is not visible here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TalsaNix;
using QuavaDex;

namespace EXPERIMENTENGINELib
{

  /// <summary>
  /// ComImport together with the Guid lets the runtime create the native object with new.
  /// ClassInterface(0) is ClassInterfaceType.None, so no class interface is generated, and callers
  /// reach the members through IJYExpAxis or JYExpAxisInterface.
  /// </summary>
  [ComImport, TypeLibType(((short) (2))), Guid("6DB5EEDD-E6DF-4D8B-950C-3E30B4E15E26"), ClassInterface(((short) (0)))]
  public class JYExpAxisInterfaceClass : IJYExpAxis, JYExpAxisInterface
  {
    // Methods
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    public virtual extern void Kick();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    public virtual extern void AddOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
    public virtual extern void InitializeEven([In] int Index, [In] jySupportedAxisType Type, [In] double Start, [In] double end, [In] double inc, [In] jyUnits units);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
    public virtual extern void InitializeArbitrary([In] int Index, [In] jySupportedAxisType Type, [In] int numPoints, [In] ref double points, [In] jyUnits units);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
    public virtual extern void SetArbitraryValue([In] int pointIndex, [In] double pointVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
    public virtual extern void AddBoundOperation([In, MarshalAs(UnmanagedType.Interface)] IJYExpOperation op);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
    public virtual extern void GetFirstValue(out double pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
    public virtual extern void GetNextValue(out double pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
    public virtual extern void GetLastValue(out double pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
    public virtual extern void GetIncrement(out double increment);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
    public virtual extern void SetIncrement([In] double increment);
    /// <summary>
    /// A property's accessors carry the same DispId as the property itself. BaseUnits and Type
    /// expose only get, while ValueUnits and Index also accept set.
    /// </summary>
    [DispId(12)]
    public virtual extern jyUnitsType BaseUnits { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }
    [DispId(13)]
    public virtual extern jyUnits ValueUnits { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
    [DispId(14)]
    public virtual extern jySupportedAxisType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }
    [DispId(15)]
    public virtual extern bool Done { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; }
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
    public virtual extern void GetFirstOperation([MarshalAs(UnmanagedType.Interface)] ref IJYExpOperation op);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
    public virtual extern void GetNextOperation([MarshalAs(UnmanagedType.Interface)] out IJYExpOperation op);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument doc, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode node);
    [DispId(0x13)]
    public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In] set; }
    [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode node);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
    public virtual extern void JYSetParent([MarshalAs(UnmanagedType.Interface)] IJYExperimentAdvanced expParent);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
    public virtual extern void ConvertIDToDevice([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.Interface)] ref IJYSystemReqd device);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
    public virtual extern void GetNumPoints(out int pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
    public virtual extern void GetActivePosition(out double pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
    public virtual extern void Reset();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
    public virtual extern void SetSystemReference([MarshalAs(UnmanagedType.Interface)] IJYSystemAdvanced sysAdv);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
    public virtual extern void SetArbitraryDescription([In] int pointIndex, [In, MarshalAs(UnmanagedType.Struct)] object pointDesc);
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
    public virtual extern object GetArbitraryDescription([In] int pointIndex);
    [DispId(0x1d)]
    public virtual extern jyDeviceType SenderDevType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [param: In] set; }
    [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
    public virtual extern void SetSkipRange([In] int rangeIndex, [In] double Start, [In] double end);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
    public virtual extern void SetArbitrarySubindex([In] int pointIndex, [In] int pointSubindex);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
    public virtual extern void SetArbitraryOptionalSubindex([In] int pointIndex, [In] int pointOptionalSubindex);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
    public virtual extern void SetArbitraryCurrentSubindex([In] int currentSubndex);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
    public virtual extern void GetCurrentActivePosition(out double pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
    public virtual extern bool IsPointSkipped();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
    public virtual extern void GetCurrentActiveIndex(out int pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
    public virtual extern void DoStartOfAxisOps();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
    public virtual extern void DoEndOfAxisOps();
    /// <summary>
    /// FileName crosses to native code as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
    public virtual extern void DumpToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
  }
}
