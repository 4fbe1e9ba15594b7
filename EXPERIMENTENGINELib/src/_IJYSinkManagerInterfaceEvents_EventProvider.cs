/*
 * Turns the five callbacks of a COM sink-manager source into .NET events: Update,
 * ExperimentComplete, KillPreview, KillExperiment and PauseExperiment. The source object is held
 * as a connection point container. The first handler added to any event triggers Init, which finds
 * the connection point for the source IID and creates one helper list for all five events. Every
 * add creates a sink helper, advises it and records the cookie, then stores the delegate in that
 * event's field alone. Every remove unadvises one matching helper, and when the shared list
 * empties the connection point is released until the next add.
 */
using System;
using System.Runtime.InteropServices;
using Marshal=System.Runtime.InteropServices.Marshal;
namespace EXPERIMENTENGINELib
{
	internal sealed partial class _IJYSinkManagerInterfaceEvents_EventProvider : _IJYSinkManagerInterfaceEvents_Event , System.IDisposable
	{
		// Source interface IID
		internal static System.Guid m_iidSourceItf = new System.Guid("7568F7B3-A1F2-40B3-BC9C-B2AF866DB85F");
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// A single list for the helpers of all five events. Its count therefore decides release
		/// across every event, not per event.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value means not connected, so the add accessors call Init whenever they find it
		/// null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The IID is copied to a local because FindConnectionPoint takes it by reference. The new
		/// empty list replaces any earlier one, which is null by then.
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
		
		public event _IJYSinkManagerInterfaceEvents_UpdateEventHandler Update
		{
			// Under lock(this), so the null test, Init, Advise and list update happen as one step
			// relative to other accessors. The cookie is zeroed in its declaration here rather
			// than on a separate line.
			add {lock(this){
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					int cookie = 0;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYSinkManagerInterfaceEvents_SinkHelper();
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					// The delegate is set after Advise succeeds. If Advise throws, no helper is
					// added to the list.
					helper.m_UpdateDelegate = (_IJYSinkManagerInterfaceEvents_UpdateEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			// Scans the shared list and skips helpers whose Update delegate is null, which are the
			// helpers of the other four events. On the first Equals match it removes the helper,
			// unadvises it by cookie and breaks.
			remove {lock(this){
					int index;
					int count;
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYSinkManagerInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_UpdateDelegate == null)
								continue;
							if (!(helper.m_UpdateDelegate.Equals((_IJYSinkManagerInterfaceEvents_UpdateEventHandler) value)))
								continue;
							this.m_aEventSinkHelpers.RemoveAt(index);
							//Unadvise
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count was taken before RemoveAt, so this holds only when that helper
							// was the last of any event. For example, with one Update and one
							// KillPreview handler, removing Update sees count 2 and stays
							// connected, and removing KillPreview then sees 1 and releases the
							// connection point.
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
		
		public event _IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler ExperimentComplete
		{
			// Same advise scheme as Update, but the delegate goes into
			// m_ExperimentCompleteDelegate.
			add {lock(this){
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYSinkManagerInterfaceEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_ExperimentCompleteDelegate = (_IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			// Only helpers with a non-null experiment-complete delegate are compared. A remove
			// with no match, or made after the list was nulled, is a no-op.
			remove {lock(this){
					int index;
					int count;
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYSinkManagerInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_ExperimentCompleteDelegate == null)
								continue;
							if (!(helper.m_ExperimentCompleteDelegate.Equals((_IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler) value)))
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
		
		public event _IJYSinkManagerInterfaceEvents_KillPreviewEventHandler KillPreview
		{
			// Follows the Update pattern with m_KillPreviewDelegate. Like Update, its callback
			// carries a block number and event info.
			add {lock(this){
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYSinkManagerInterfaceEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_KillPreviewDelegate = (_IJYSinkManagerInterfaceEvents_KillPreviewEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			remove {lock(this){
					int index;
					int count;
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYSinkManagerInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_KillPreviewDelegate == null)
								continue;
							if (!(helper.m_KillPreviewDelegate.Equals((_IJYSinkManagerInterfaceEvents_KillPreviewEventHandler) value)))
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
		
		/// <summary>
		/// Its delegate type is invoked with only a block number, as the helper's KillExperiment
		/// method shows.
		/// </summary>
		public event _IJYSinkManagerInterfaceEvents_KillExperimentEventHandler KillExperiment
		{
			add {lock(this){
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYSinkManagerInterfaceEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_KillExperimentDelegate = (_IJYSinkManagerInterfaceEvents_KillExperimentEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			// Removes at most one helper per call. A delegate added twice needs two removes before
			// its callbacks stop.
			remove {lock(this){
					int index;
					int count;
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYSinkManagerInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_KillExperimentDelegate == null)
								continue;
							if (!(helper.m_KillExperimentDelegate.Equals((_IJYSinkManagerInterfaceEvents_KillExperimentEventHandler) value)))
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
		
		public event _IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler PauseExperiment
		{
			// Follows the Update pattern with m_PauseExperimentDelegate, whose callback also
			// receives only a block number.
			add {lock(this){
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					int cookie;
					if ( this.m_ConnectionPoint == null )
						Init();
					helper = new _IJYSinkManagerInterfaceEvents_SinkHelper();
					cookie = 0;
					//Advise
					this.m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_PauseExperimentDelegate = (_IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler)value;
					this.m_aEventSinkHelpers.Add(helper);
			}}
			remove {lock(this){
					int index;
					int count;
					_IJYSinkManagerInterfaceEvents_SinkHelper helper;
					if (this.m_aEventSinkHelpers != null)
					{
						// look for an existing helper for this delegate
						count = this.m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							helper = (_IJYSinkManagerInterfaceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_PauseExperimentDelegate == null)
								continue;
							if (!(helper.m_PauseExperimentDelegate.Equals((_IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler) value)))
								continue;
							this.m_aEventSinkHelpers.RemoveAt(index);
							//Unadvise
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The same last-helper test as the other events applies here, counted
							// over the whole shared list.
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
		
		public _IJYSinkManagerInterfaceEvents_EventProvider(System.Object RCWObj)
		{
			// Stores the wrapper cast as IConnectionPointContainer and throws if the cast fails.
			// Init runs later, on the first add.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObj;
		}
		
		/// <summary>
		/// Cleanup runs through Cleanup, defined in this class's other part, and then finalization is
		/// suppressed so that it does not run again.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
