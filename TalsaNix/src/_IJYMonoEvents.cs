/*
 * A callback interface reached only through IDispatch. Initialized is DispId 1 and receives an
 * integer status.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComImport]
[Guid("eeefb438-dd9c-4411-bad2-29a7bf2d0c02")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IJYMonoEvents
{
	[DispId(1)]
	void Initialized([MarshalAs(UnmanagedType.I4)] [In] int status);
}
