using System.Runtime.InteropServices;

namespace JYMIWRAPPERLib
{
	/// <summary>
	/// Coclass interface of JYMIWrapperCtrlClass, with the IJYMIWrapperCtrl IID.
	/// </summary>
	[ComImport]
	[Guid("E69D8B9A-EF22-11D5-8140-00B0D023FA83")]
	[CoClass(typeof(JYMIWrapperCtrlClass))]
	public interface JYMIWrapperCtrl : IJYMIWrapperCtrl, _IJYMIWrapperCtrlEvents_Event
	{
	}

	[ComVisible(false)]
	[ComEventInterface(typeof(_IJYMIWrapperCtrlEvents), typeof(_IJYMIWrapperCtrlEvents_EventProvider))]
	public interface _IJYMIWrapperCtrlEvents_Event
	{
		event _IJYMIWrapperCtrlEvents_CollectEventEventHandler CollectEvent;
	}

	sealed internal partial class _IJYMIWrapperCtrlEvents_EventProvider
	{
		~_IJYMIWrapperCtrlEvents_EventProvider() { Cleanup(); }

		/// <summary>
		/// Unadvises every sink still connected and releases the connection point.
		/// </summary>
		private void Cleanup()
		{
			lock (this)
			{
				if (null == m_ConnectionPoint)
					return;
				foreach (_IJYMIWrapperCtrlEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
