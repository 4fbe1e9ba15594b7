namespace EXPERIMENTENGINELib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// .NET events of the three source interfaces; each event provider adds and removes them.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IJYBatchExperimentEvents), typeof(_IJYBatchExperimentEvents_EventProvider))]
    public interface _IJYBatchExperimentEvents_Event {
        event _IJYBatchExperimentEvents_BatchDataReadyEventHandler BatchDataReady;
        event _IJYBatchExperimentEvents_BatchStatusEventHandler BatchStatus;
    }

    /// <summary>
    /// This source interface comes from QuavaDex, unlike the other two, which are declared in this
    /// namespace.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(QuavaDex._IJYExperimentInterfaceEvents), typeof(_IJYExperimentInterfaceEvents_EventProvider))]
    public interface _IJYExperimentInterfaceEvents_Event {
        event _IJYExperimentInterfaceEvents_UpdateEventHandler Update;
        event _IJYExperimentInterfaceEvents_CompleteEventHandler Complete;
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_IJYSinkManagerInterfaceEvents), typeof(_IJYSinkManagerInterfaceEvents_EventProvider))]
    public interface _IJYSinkManagerInterfaceEvents_Event {
        event _IJYSinkManagerInterfaceEvents_UpdateEventHandler Update;
        event _IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler ExperimentComplete;
        event _IJYSinkManagerInterfaceEvents_KillPreviewEventHandler KillPreview;
        /// <summary>
        /// KillExperiment and PauseExperiment handlers take only a status, matching their source
        /// methods.
        /// </summary>
        event _IJYSinkManagerInterfaceEvents_KillExperimentEventHandler KillExperiment;
        event _IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler PauseExperiment;
    }

    [ComVisible(false)]
    public delegate void _IJYBatchExperimentEvents_BatchDataReadyEventHandler(int status, TalsaNix.IJYEventInfo eventInfo);

    [ComVisible(false)]
    public delegate void _IJYBatchExperimentEvents_BatchStatusEventHandler(int status, TalsaNix.IJYEventInfo eventInfo);

    [ComVisible(false)]
    public delegate void _IJYExperimentInterfaceEvents_UpdateEventHandler(int updateType, TalsaNix.IJYEventInfo eventInfo);

    [ComVisible(false)]
    public delegate void _IJYExperimentInterfaceEvents_CompleteEventHandler(int status, TalsaNix.IJYEventInfo eventInfo);

    [ComVisible(false)]
    public delegate void _IJYSinkManagerInterfaceEvents_UpdateEventHandler(int status, TalsaNix.IJYEventInfo @event);

    [ComVisible(false)]
    public delegate void _IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler(int status, TalsaNix.IJYEventInfo eventInfo);

    [ComVisible(false)]
    public delegate void _IJYSinkManagerInterfaceEvents_KillPreviewEventHandler(int status, TalsaNix.IJYEventInfo eventInfo);

    /// <summary>
    /// The finalizer of each provider and its Dispose run Cleanup: it unadvises every sink still
    /// connected and releases the connection point.
    /// </summary>
    internal sealed partial class _IJYBatchExperimentEvents_EventProvider {
        /// <summary>
        /// On the finalizer path, any sink still advised is unadvised here, so the native source
        /// drops it when the provider is collected.
        /// </summary>
        ~_IJYBatchExperimentEvents_EventProvider() { Cleanup(); }

        private void Cleanup() {
            // Locking on this serializes Cleanup with any other code locking the same provider, so
            // the helper list does not change mid-loop.
            lock (this) {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_IJYBatchExperimentEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // The connection point is released only after every cookie is unadvised, since
                // Unadvise needs the live reference.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IJYExperimentInterfaceEvents_EventProvider {
        /// <summary>
        /// Same cleanup as the batch provider, over this provider's own sink helpers.
        /// </summary>
        ~_IJYExperimentInterfaceEvents_EventProvider() { Cleanup(); }

        private void Cleanup() {
            lock (this) {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_IJYExperimentInterfaceEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IJYSinkManagerInterfaceEvents_EventProvider {
        /// <summary>
        /// Same cleanup as the batch provider, over this provider's own sink helpers.
        /// </summary>
        ~_IJYSinkManagerInterfaceEvents_EventProvider() { Cleanup(); }

        private void Cleanup() {
            lock (this) {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_IJYSinkManagerInterfaceEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
