/*
 * Handler type for Update, taking the update kind as an integer plus the event details.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComVisible(false)]
public delegate void _IJYDeviceReqdEvents_UpdateEventHandler([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.I4)] int updateType, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] IJYEventInfo eventInfo);
