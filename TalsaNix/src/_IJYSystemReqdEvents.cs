/*
 * A callback interface dispatched only via IDispatch.Invoke. Initialized, OperationStatus, Update
 * and CriticalError are found by DispId 1 to 4, so those ids must stay as declared. Each receives
 * an integer code plus an IJYEventInfo object.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComImport]
[Guid("bd10288e-8ade-4323-a063-4d7276b5c59f")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IJYSystemReqdEvents
{
	[DispId(1)]
	void Initialized([MarshalAs(UnmanagedType.I4)] [In] int status, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);

	[DispId(2)]
	void OperationStatus([MarshalAs(UnmanagedType.I4)] [In] int status, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);

	[DispId(3)]
	void Update([MarshalAs(UnmanagedType.I4)] [In] int updateType, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);

	[DispId(4)]
	void CriticalError([MarshalAs(UnmanagedType.I4)] [In] int status, [MarshalAs(UnmanagedType.Interface)] [In] IJYEventInfo eventInfo);
}
