/*
 * A callback interface reached only through IDispatch. AcquisitionStatus is DispId 1, and its
 * status arrives as a 4-byte integer.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComImport]
[Guid("43a0d125-3887-4723-b40f-f363cf646ac8")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IJYDetectorEvents
{
	[DispId(1)]
	void AcquisitionStatus([MarshalAs(UnmanagedType.I4)] [In] jyMCDAcqStatus status);
}
