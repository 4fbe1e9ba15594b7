/*
 * Connects .NET code to a COM object's _IJYConfigBrowerInterfaceEvents interface through COM
 * connection points. The provider keeps the object it is given as a connection point container.
 * Init then looks up the connection point for a fixed interface ID and creates an empty list of
 * sink helpers.
 */
namespace JYCONFIGBROWSERCOMPONENTLib
{
	using System.Runtime.InteropServices;
	using System;

    [TypeLibType( TypeLibTypeFlags.FHidden )]
    [ClassInterface( ClassInterfaceType.None )]
    public sealed class _IJYConfigBrowerInterfaceEvents_SinkHelper : _IJYConfigBrowerInterfaceEvents
    {
        /// <summary>
        /// Starts at zero. Because it is public, code outside the class can change it.
        /// </summary>
        public int m_dwCookie;

        internal _IJYConfigBrowerInterfaceEvents_SinkHelper(  )
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IJYConfigBrowerInterfaceEvents_EventProvider : _IJYConfigBrowerInterfaceEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Init creates this list, so it stays null until Init has run.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init(  )
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2 = new System.Guid( new byte[] {
                165,
                115,
                192,
                6,
                15,
                173,
                156,
                74,
                160,
                72,
                226,
                120,
                156,
                53,
                148,
                201} );
            this.m_ConnectionPointContainer.FindConnectionPoint( ref tmp2, out tmp );
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList(  );
        }

        public _IJYConfigBrowerInterfaceEvents_EventProvider( object container )
        {
            // The explicit cast throws InvalidCastException when the object lacks
            // IConnectionPointContainer, so a wrong container fails here.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose(  )
        {
            this.Cleanup(  );
            // This runs after Cleanup so the garbage collector skips finalizing an object that is
            // already disposed.
            GC.SuppressFinalize(  this );
        }
    }
}
