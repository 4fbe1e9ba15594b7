/*
 * Implements the sink-manager source interface so the connection point can call into .NET code.
 * Each callback forwards its block number, and for three of the callbacks the event info, to its
 * delegate only when that delegate is set. The event provider creates one helper per added handler
 * and fills one delegate field and the cookie.
 */
using System.Runtime.InteropServices;
using Marshal=System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices.ComTypes;
namespace EXPERIMENTENGINELib
{
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IJYSinkManagerInterfaceEvents_SinkHelper : EXPERIMENTENGINELib._IJYSinkManagerInterfaceEvents
	{
		/// <summary>
		/// An add accessor in the event provider sets exactly one of these five fields per helper.
		/// Calls for the other four callbacks are ignored.
		/// </summary>
		public _IJYSinkManagerInterfaceEvents_UpdateEventHandler m_UpdateDelegate;
		public _IJYSinkManagerInterfaceEvents_ExperimentCompleteEventHandler m_ExperimentCompleteDelegate;
		public _IJYSinkManagerInterfaceEvents_KillPreviewEventHandler m_KillPreviewDelegate;
		public _IJYSinkManagerInterfaceEvents_KillExperimentEventHandler m_KillExperimentDelegate;
		public _IJYSinkManagerInterfaceEvents_PauseExperimentEventHandler m_PauseExperimentDelegate;
		public void Update( int  iBlockNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			if (m_UpdateDelegate != null)
			{
				m_UpdateDelegate(iBlockNum, pEventInfo);
			}
		}
		public void ExperimentComplete( int  iBlockNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			if (m_ExperimentCompleteDelegate != null)
			{
				m_ExperimentCompleteDelegate(iBlockNum, pEventInfo);
			}
		}
		public void KillPreview( int  iBlockNum ,  TalsaNix.IJYEventInfo  pEventInfo )
		{
			if (m_KillPreviewDelegate != null)
			{
				m_KillPreviewDelegate(iBlockNum, pEventInfo);
			}
		}
		/// <summary>
		/// Unlike the first three callbacks, this one and PauseExperiment pass only the block
		/// number, with no event info.
		/// </summary>
		public void KillExperiment( int  iBlockNum )
		{
			if (m_KillExperimentDelegate != null)
			{
				m_KillExperimentDelegate(iBlockNum);
			}
		}
		public void PauseExperiment( int  iBlockNum )
		{
			if (m_PauseExperimentDelegate != null)
			{
				m_PauseExperimentDelegate(iBlockNum);
			}
		}
		/// <summary>
		/// Holds the cookie returned by Advise, which the provider hands back to Unadvise when this
		/// helper's handler is removed.
		/// </summary>
		public int m_dwCookie;
		internal _IJYSinkManagerInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			this.m_UpdateDelegate = null;
			this.m_ExperimentCompleteDelegate = null;
			this.m_KillPreviewDelegate = null;
			this.m_KillExperimentDelegate = null;
			this.m_PauseExperimentDelegate = null;
		}
	}
}
