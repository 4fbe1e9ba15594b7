/*
 * Bridges a COM event source to the .NET events BatchDataReady and BatchStatus, each carrying a
 * batch number and event info. The provider wraps the source object as a connection point
 * container and does nothing until the first handler is added. At that point it finds the
 * connection point for its source interface and starts one helper list shared by both events.
 * Every add advises a new sink helper that holds just that delegate, and every remove unadvises
 * one matching helper. The source calls the helper's methods, which forward to the stored
 * delegate.
 */
using System;
using System.Runtime.InteropServices;
using Marshal=System.Runtime.InteropServices.Marshal;
namespace EXPERIMENTENGINELib
{
	

	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IJYBatchExperimentEvents_SinkHelper : EXPERIMENTENGINELib._IJYBatchExperimentEvents
	{
		/// <summary>
		/// Each helper gets only one of these two delegates, set by the accessor that created it.
		/// The other stays null.
		/// </summary>
		public _IJYBatchExperimentEvents_BatchDataReadyEventHandler m_BatchDataReadyDelegate;
		public _IJYBatchExperimentEvents_BatchStatusEventHandler m_BatchStatusDelegate;
		public void BatchDataReady( int  iBatchNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			// A helper created for BatchStatus has no data-ready delegate, so a data-ready
			// callback to it does nothing.
			if (m_BatchDataReadyDelegate != null)
			{
				m_BatchDataReadyDelegate(iBatchNum, pEventInfo);
			}
		}
		public void BatchStatus( int  iBatchNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			if (m_BatchStatusDelegate != null)
			{
				m_BatchStatusDelegate(iBatchNum, pEventInfo);
			}
		}
		/// <summary>
		/// Holds the cookie returned by Advise. The remove accessor passes it to Unadvise to detach
		/// exactly this helper.
		/// </summary>
		public int m_dwCookie;
		internal _IJYBatchExperimentEvents_SinkHelper()
		{
			m_dwCookie = 0;
			this.m_BatchDataReadyDelegate = null;
			this.m_BatchStatusDelegate = null;
		}
	}

	internal sealed partial class _IJYBatchExperimentEvents_EventProvider : _IJYBatchExperimentEvents_Event , System.IDisposable
	{
		// Source interface IID
		internal static System.Guid m_iidSourceItf = new System.Guid("B6686948-130E-4A40-83AA-68F2D2DAE317");
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the helpers of both events together, so its count covers handlers of either event.
		/// It is null before the first add and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		/// <summary>
		/// Looks up the connection point for the source IID and starts an empty helper list. The
		/// IID is copied to a local because FindConnectionPoint takes it by reference.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid g_iidSourceItf = m_iidSourceItf;
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g_iidSourceItf, out pCP);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
			// init the event helpers collection
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
	
		public event _IJYBatchExperimentEvents_BatchDataReadyEventHandler BatchDataReady
		{
			// The lock on this serializes adds and removes on both events against the shared list
			// and connection point. Adding the same delegate twice advises two helpers, so it is
			// called twice per event.
			add {lock(this){
					_IJYBatchExperimentEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYBatchExperimentEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_BatchDataReadyDelegate = (_IJYBatchExperimentEvents_BatchDataReadyEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			// Removes only the first helper whose data-ready delegate equals value, then stops. An
			// unknown delegate, or a remove before any add, changes nothing.
			remove {lock(this){
					int index;
					int count;
					_IJYBatchExperimentEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYBatchExperimentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_BatchDataReadyDelegate == null)
								continue;
							if (!(helper.m_BatchDataReadyDelegate.Equals((_IJYBatchExperimentEvents_BatchDataReadyEventHandler) value)))
								continue;
							this.m_aEventSinkHelpers.RemoveAt(index);
							//Unadvise
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count was read before RemoveAt, so 1 means the shared list is now
							// empty. The connection point is released and both fields are nulled,
							// so the next add calls Init again. With one handler on each event,
							// removing one of them sees count 2 and keeps the connection.
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
			}}
		}
		
		/// <summary>
		/// Follows the BatchDataReady scheme, but its helpers carry only a status delegate.
		/// </summary>
		public event _IJYBatchExperimentEvents_BatchStatusEventHandler BatchStatus
		{
			add {lock(this){
					_IJYBatchExperimentEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYBatchExperimentEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_BatchStatusDelegate = (_IJYBatchExperimentEvents_BatchStatusEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			remove {lock(this){
					int index;
					int count;
					_IJYBatchExperimentEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYBatchExperimentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_BatchStatusDelegate == null)
								continue;
							if (!(helper.m_BatchStatusDelegate.Equals((_IJYBatchExperimentEvents_BatchStatusEventHandler) value)))
								continue;
							this.m_aEventSinkHelpers.RemoveAt(index);
							//Unadvise
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
			}}
		}
		
		public _IJYBatchExperimentEvents_EventProvider(System.Object RCWObj)
		{
			// The cast throws if the object is not an IConnectionPointContainer. The source is not
			// contacted until the first add.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObj;
		}
		
		/// <summary>
		/// Delegates to Cleanup, declared in this class's other part, and then suppresses finalization so
		/// that cleanup does not run a second time.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
