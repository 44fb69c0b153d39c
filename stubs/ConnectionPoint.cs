// Stand-in for the COM connection-point plumbing that a registered ActiveX component carries:
// the stand-in components keep the event sinks that their host advises here and raise their
// events to them, as COM would through IConnectionPoint.
#pragma warning disable 618
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Stubs
{
	/// <summary>One outgoing event interface of a stand-in component and the sinks advised to it.</summary>
	public class ConnectionPoint : UCOMIConnectionPoint
	{
		Guid m_iid;
		Hashtable m_sinks = new Hashtable();
		int m_nextCookie = 1;

		public ConnectionPoint( Type eventInterface )
		{
			m_iid = eventInterface.GUID;
		}

		/// <summary>The sinks advised now; a copy, so a sink may unadvise while it is being called.</summary>
		public object[] Sinks
		{
			get
			{
				lock( m_sinks )
				{
					object[] sinks = new object[m_sinks.Count];
					m_sinks.Values.CopyTo( sinks, 0 );
					return sinks;
				}
			}
		}

		/// <summary>Answers FindConnectionPoint for the component that holds this point.</summary>
		public void Find( ref Guid riid, out UCOMIConnectionPoint ppCP )
		{
			if( riid != m_iid )
				throw new COMException( "No such connection point.", unchecked((int)0x80040200) );
			ppCP = this;
		}

		public void GetConnectionInterface( out Guid pIID )
		{
			pIID = m_iid;
		}

		public void GetConnectionPointContainer( out UCOMIConnectionPointContainer ppCPC )
		{
			throw new NotSupportedException();
		}

		public void Advise( object pUnkSink, out int pdwCookie )
		{
			lock( m_sinks )
			{
				pdwCookie = m_nextCookie++;
				m_sinks[pdwCookie] = pUnkSink;
			}
		}

		public void Unadvise( int dwCookie )
		{
			lock( m_sinks )
				m_sinks.Remove( dwCookie );
		}

		public void EnumConnections( out UCOMIEnumConnections ppEnum )
		{
			throw new NotSupportedException();
		}
	}
}
