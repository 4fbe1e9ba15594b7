using System.Runtime.InteropServices;

namespace BeltaDex
{
	/// <summary>
	/// Coclass interface of JYSampleChangerInterfaceClass, with the IJYSampleChangerReqd IID. It
	/// leaves out the device events: the class's Initialize method takes their Initialize name.
	/// </summary>
	[ComImport]
	[Guid("087ACD3F-34C0-4E3A-BE99-1553F6B8E2BC")]
	[CoClass(typeof(JYSampleChangerInterfaceClass))]
	public interface JYSampleChangerInterface : TalsaNix.IJYSampleChangerReqd
	{
	}

	internal sealed partial class _IJYDeviceReqdEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still connected and releases the connection point; Dispose
		/// reaches it through Finalize.
		/// </summary>
		~_IJYDeviceReqdEvents_EventProvider()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (_IJYDeviceReqdEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
