/*
 * Handler type with the system Initialized callback's parameters: an integer status and event
 * details, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComVisible(false)]
public delegate void _IJYSystemReqdEvents_InitializedEventHandler([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.I4)] int status, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] IJYEventInfo eventInfo);
