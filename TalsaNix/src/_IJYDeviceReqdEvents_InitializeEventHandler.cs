/*
 * Handler type with the Initialize callback's parameters, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace TalsaNix;

[ComVisible(false)]
public delegate void _IJYDeviceReqdEvents_InitializeEventHandler([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.I4)] int status, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] IJYEventInfo eventInfo);
