/*
 * A callback interface reached through IDispatch. SimpleEvent is DispId 1 and takes no arguments.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComImport]
[Guid("d2d15381-61cc-4d68-b656-51bd0cef804f")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IJYSimpleDeviceEvents
{
	[DispId(1)]
	void SimpleEvent();
}
