/*
 * Exposes the Update and Complete callbacks of a COM event source as .NET events keyed by trial
 * number. The provider holds the source as a connection point container. On the first add it
 * resolves the connection point for its source IID and creates a helper list shared by both
 * events. Each subscription advises its own sink helper carrying one delegate and stores that
 * helper's cookie. Unsubscribing finds the helper by delegate equality, unadvises it by that
 * cookie, and releases the connection point once no helper is left.
 */
using System;
using System.Runtime.InteropServices;
using Marshal=System.Runtime.InteropServices.Marshal;
namespace EXPERIMENTENGINELib
{
	
	
	
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IJYExperimentInterfaceEvents_SinkHelper : QuavaDex._IJYExperimentInterfaceEvents
	{
		/// <summary>
		/// Only the delegate for the event that created this helper is set. Calls for the other
		/// event find null and return.
		/// </summary>
		public _IJYExperimentInterfaceEvents_UpdateEventHandler m_UpdateDelegate;
		public _IJYExperimentInterfaceEvents_CompleteEventHandler m_CompleteDelegate;
		public void Update( int  iTrialNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			if (m_UpdateDelegate != null)
			{
				m_UpdateDelegate(iTrialNum, pEventInfo);
			}
		}
		public void Complete( int  iTrialNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			if (m_CompleteDelegate != null)
			{
				m_CompleteDelegate(iTrialNum, pEventInfo);
			}
		}
		/// <summary>
		/// Holds the connection cookie from Advise, which is needed later to Unadvise this sink.
		/// </summary>
		public int m_dwCookie;
		internal _IJYExperimentInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			this.m_UpdateDelegate = null;
			this.m_CompleteDelegate = null;
		}
	}
	
	internal sealed partial class _IJYExperimentInterfaceEvents_EventProvider : _IJYExperimentInterfaceEvents_Event , System.IDisposable
	{
		// Source interface IID
		internal static System.Guid m_iidSourceItf = new System.Guid("2B3122D2-0410-4FE9-849D-2937DAEC4B30");
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the helpers of Update and Complete in one list, so its count spans both events.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Called lazily from an add accessor whenever m_ConnectionPoint is null, including after
		/// the last handler was removed.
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
		
		public event _IJYExperimentInterfaceEvents_UpdateEventHandler Update
		{
			// Locked on the provider so concurrent subscriptions don't race on Init or the shared
			// list. Each add is advised separately, even when the delegate is a duplicate.
			add {lock(this){
					_IJYExperimentInterfaceEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYExperimentInterfaceEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_UpdateDelegate = (_IJYExperimentInterfaceEvents_UpdateEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			// Matches with Equals on the Update delegate and unadvises only the first match.
			// Helpers for Complete are skipped because their Update delegate is null.
			remove {lock(this){
					int index;
					int count;
					_IJYExperimentInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYExperimentInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_UpdateDelegate == null)
								continue;
							if (!(helper.m_UpdateDelegate.Equals((_IJYExperimentInterfaceEvents_UpdateEventHandler) value)))
								continue;
							this.m_aEventSinkHelpers.RemoveAt(index);
							//Unadvise
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the list size before RemoveAt. For example, with two Update
							// handlers and no Complete handler, the first removal sees 2 and keeps
							// the connection, and the second sees 1 and releases it.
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
		/// Mirrors Update for completion callbacks, storing the delegate in m_CompleteDelegate.
		/// </summary>
		public event _IJYExperimentInterfaceEvents_CompleteEventHandler Complete
		{
			add {lock(this){
					_IJYExperimentInterfaceEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYExperimentInterfaceEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_CompleteDelegate = (_IJYExperimentInterfaceEvents_CompleteEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			remove {lock(this){
					int index;
					int count;
					_IJYExperimentInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYExperimentInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_CompleteDelegate == null)
								continue;
							if (!(helper.m_CompleteDelegate.Equals((_IJYExperimentInterfaceEvents_CompleteEventHandler) value)))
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
		
		public _IJYExperimentInterfaceEvents_EventProvider(System.Object RCWObj)
		{
			// Only casts and stores the object here. FindConnectionPoint is deferred to the first
			// add.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObj;
		}
		
		/// <summary>
		/// Cleanup goes through Cleanup, defined outside this file, and then finalization is
		/// suppressed to avoid a second pass.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
