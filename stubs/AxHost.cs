// Stand-in for the ActiveX host of Windows Forms (Mono's AxHost hosts no COM): it creates the
// program's class registered under the wrapper's CLSID, shows it in the host and connects its events.
#pragma warning disable 618
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
	public abstract class AxHost : Control, ISupportInitialize
	{
		Guid m_clsid;
		object m_ocx;
		State m_state;

		protected AxHost( string clsid )
		{
			m_clsid = new Guid( clsid );
		}

		[AttributeUsage( AttributeTargets.Class, Inherited = false )]
		public sealed class ClsidAttribute : Attribute
		{
			string m_value;

			public ClsidAttribute( string clsid )
			{
				m_value = clsid;
			}

			public string Value
			{
				get { return m_value; }
			}
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException( string name, ActiveXInvokeKind kind )
				: base( "The ActiveX control is not available for " + kind + " of " + name + "." )
			{
			}
		}

		[Serializable]
		public class State
		{
		}

		[Browsable( false )]
		public State OcxState
		{
			get { return m_state; }
			set { m_state = value; }
		}

		/// <summary>Advises a sink on the component's connection point for one event interface.</summary>
		public class ConnectionPointCookie
		{
			UCOMIConnectionPoint m_point;
			int m_cookie;

			public ConnectionPointCookie( object source, object sink, Type eventInterface )
			{
				Guid iid = eventInterface.GUID;
				((UCOMIConnectionPointContainer)source).FindConnectionPoint( ref iid, out m_point );
				m_point.Advise( sink, out m_cookie );
			}

			public void Disconnect()
			{
				if( m_point != null )
				{
					m_point.Unadvise( m_cookie );
					m_point = null;
				}
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if( m_ocx != null )
				return;
			Type type = Array.Find( GetType().Assembly.GetTypes(), t => t.IsClass && !t.IsImport && t.IsDefined( typeof(GuidAttribute), false ) && t.GUID == m_clsid );
			if( type == null )
				return;
			m_ocx = Activator.CreateInstance( type );
			Control control = m_ocx as Control;
			if( control != null )
			{
				control.Dock = DockStyle.Fill;
				Controls.Add( control );
			}
			AttachInterfaces();
			CreateSink();
		}

		protected object GetOcx()
		{
			return m_ocx;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && m_ocx != null )
			{
				DetachSink();
				m_ocx = null;
			}
			base.Dispose( disposing );
		}

		protected static Color GetColorFromOleColor( uint color )
		{
			return ColorTranslator.FromOle( (int)color );
		}

		protected static uint GetOleColorFromColor( Color color )
		{
			return (uint)ColorTranslator.ToOle( color );
		}

		protected static Image GetPictureFromIPicture( object picture )
		{
			throw new NotSupportedException();
		}

		protected static object GetIPictureFromPicture( Image image )
		{
			throw new NotSupportedException();
		}
	}
}
