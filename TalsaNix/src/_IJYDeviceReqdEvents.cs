/*
 * A callback interface reached only through IDispatch. Initialize, OperationStatus, Update and
 * CriticalError are matched by DispId 1 to 4, not by name or position, so changing an id breaks
 * delivery of that notification. Each receives an integer code and an IJYEventInfo object with
 * details.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComImport]
[Guid("a2c81a78-ca13-4a39-8fcb-cd51bd4e9376")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IJYDeviceReqdEvents
{
	[DispId(1)]
	void Initialize([MarshalAs(UnmanagedType.I4)] [In] int status, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);

	[DispId(2)]
	void OperationStatus([MarshalAs(UnmanagedType.I4)] [In] int status, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);

	[DispId(3)]
	void Update([MarshalAs(UnmanagedType.I4)] [In] int updateType, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);

	[DispId(4)]
	void CriticalError([MarshalAs(UnmanagedType.I4)] [In] int status, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);
}
