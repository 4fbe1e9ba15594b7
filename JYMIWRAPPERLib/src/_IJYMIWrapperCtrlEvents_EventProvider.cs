/*
 * Bridges the control's COM connection point to a managed CollectEvent. Adding a handler lazily
 * looks up the connection point, creates a sink helper, advises it, and keeps the helper with its
 * cookie in a list. COM then calls the helper, which forwards the scan index and event info to the
 * stored delegate. Removing a handler unadvises the matching helper, and removing the last one
 * releases the connection point so a later add looks it up again. Both accessors lock on the
 * provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using JYMIWRAPPERLib;
using TalsaNix;


namespace JYMIWRAPPERLib
{
	[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden)), ClassInterface(ClassInterfaceType.None)]
	sealed public class _IJYMIWrapperCtrlEvents_SinkHelper : _IJYMIWrapperCtrlEvents
	{
		public _IJYMIWrapperCtrlEvents_CollectEventEventHandler m_CollectEventDelegate;

		public int m_dwCookie;

		public void CollectEvent(int scanIndex, IJYEventInfo eventInfo)
		{
			if (null != m_CollectEventDelegate)
			{
				m_CollectEventDelegate(scanIndex, eventInfo);
				return;
			}
		}

		internal _IJYMIWrapperCtrlEvents_SinkHelper()
		{
			m_dwCookie  = 0;
			m_CollectEventDelegate  = null;
		}
	}

	sealed internal partial class _IJYMIWrapperCtrlEvents_EventProvider : _IJYMIWrapperCtrlEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid _uuid = new Guid(new byte[] {
			0x9b, 0x8b, 0x9d, 0xe6, 0x22, 0xef, 0xd5, 0x11, 0x81, 0x40, 0x0, 0xb0, 0xd0, 0x23, 0xfa, 0x83
		}); 
			// Asks the container for the connection point of the event interface identified by the
			// bytes above; the result feeds every later Advise and Unadvise.
			m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pCP);
			m_ConnectionPoint = (IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _IJYMIWrapperCtrlEvents_CollectEventEventHandler CollectEvent { add
		{
			_IJYMIWrapperCtrlEvents_SinkHelper helper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (null == m_ConnectionPoint)
				{
					Init();
				}
				helper = new _IJYMIWrapperCtrlEvents_SinkHelper();
				dwCookie = 0;
				// Advise runs before the delegate is stored, so a callback arriving in between
				// finds it null and is ignored.
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_CollectEventDelegate = value;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		remove
		{
			int count;
			int i;
			_IJYMIWrapperCtrlEvents_SinkHelper helper;
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if (null != m_aEventSinkHelpers)
				{
					count = m_aEventSinkHelpers.Count;
					i = 0;
					if (0 < count)
					{
						do
						{
							helper = (_IJYMIWrapperCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate equality matches the same target and method, and only the
							// first match is removed, so a handler added twice needs two removals.
							if (null != helper.m_CollectEventDelegate && helper.m_CollectEventDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was read before RemoveAt, so a value of 1 means the list
								// is now empty.
								if (1 >= count)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						} while (i < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}}

		/// <summary>
		/// Only casts the container; the connection point is not looked up until the first handler
		/// is added.
		/// </summary>
		public _IJYMIWrapperCtrlEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
		}

		/// <summary>
		/// Cleanup runs the finalizer's teardown, and suppressing finalization afterwards keeps it from
		/// running twice.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
