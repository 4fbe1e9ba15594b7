namespace QuavaDex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of JYSystemClass, with the IJYSystem IID.
    /// </summary>
    [ComImport]
    [Guid("1F8887C3-1A31-4886-955E-86D92DC8ABE6")]
    [CoClass(typeof(JYSystemClass))]
    public interface JYSystem : IJYSystem, _IJYSystemReqdEvents_Event
    {
    }

    /// <summary>
    /// Events of the TalsaNix._IJYSystemReqdEvents source interface, added and removed through
    /// _IJYSystemReqdEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(TalsaNix._IJYSystemReqdEvents), typeof(_IJYSystemReqdEvents_EventProvider))]
    public interface _IJYSystemReqdEvents_Event
    {
        event _IJYSystemReqdEvents_InitializedEventHandler Initialized;
        event _IJYSystemReqdEvents_OperationStatusEventHandler OperationStatus;
        event _IJYSystemReqdEvents_UpdateEventHandler Update;
        event _IJYSystemReqdEvents_CriticalErrorEventHandler CriticalError;
    }

    internal sealed partial class _IJYSystemReqdEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point; Dispose
        /// reaches it through Finalize.
        /// </summary>
        ~_IJYSystemReqdEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_IJYSystemReqdEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
