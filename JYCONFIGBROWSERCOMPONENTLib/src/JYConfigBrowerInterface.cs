namespace JYCONFIGBROWSERCOMPONENTLib;

using System.Runtime.InteropServices;

/// <summary>
/// Coclass interface: "new JYConfigBrowerInterface()" creates a JYConfigBrowerInterfaceClass.
/// </summary>
[ComImport]
[Guid("FCAC56F8-B378-42AB-8C6C-A41596864D4D")]
[CoClass(typeof(JYConfigBrowerInterfaceClass))]
public interface JYConfigBrowerInterface : IJYConfigBrowerInterface, _IJYConfigBrowerInterfaceEvents_Event
{
}

/// <summary>
/// Source interface of the class; it has no methods, so there is no event to handle.
/// </summary>
[ComImport]
[Guid("06C073A5-AD0F-4A9C-A048-E2789C3594C9")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IJYConfigBrowerInterfaceEvents
{
}

[ComVisible(false)]
[ComEventInterface(typeof(_IJYConfigBrowerInterfaceEvents), typeof(_IJYConfigBrowerInterfaceEvents_EventProvider))]
public interface _IJYConfigBrowerInterfaceEvents_Event
{
}

internal sealed partial class _IJYConfigBrowerInterfaceEvents_EventProvider
{
    ~_IJYConfigBrowerInterfaceEvents_EventProvider() { Cleanup(); }

    /// <summary>
    /// Unadvises every sink still connected and releases the connection point.
    /// </summary>
    private void Cleanup()
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                return;
            foreach (_IJYConfigBrowerInterfaceEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }
    }
}
