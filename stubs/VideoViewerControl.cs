// Stand-in for the video player ActiveX control (GalvoRo.IRVKViewer): plays the Motion-JPEG recordings
// that the capture stand-in writes (JPEG images one after another) and raises _IRVKViewerEvents.
#pragma warning disable 618
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalvoRo;

namespace Stubs
{
	[Guid("9F31F6E9-3413-454D-A3A8-FB7E17A696C2")]
	public class VideoViewerControl : UserControl, IRVKViewer, UCOMIConnectionPointContainer
	{
		const int FramesPerSecond = 10;

		ConnectionPoint m_cp = new ConnectionPoint( typeof(_IRVKViewerEvents) );
		PictureBox m_picture = new PictureBox();
		Timer m_timer = new Timer();
		ArrayList m_frames;
		int m_nFrame;

		public VideoViewerControl()
		{
			m_picture.Dock = DockStyle.Fill;
			m_picture.BackColor = Color.Black;
			m_picture.SizeMode = PictureBoxSizeMode.Zoom;
			Controls.Add( m_picture );
			m_timer.Interval = 1000 / FramesPerSecond;
			m_timer.Tick += new EventHandler( timer_Tick );
		}

		public void Open( string URL )
		{
			Close();
			RaiseStatus( StatusCodeEnum.Opening );
			try
			{
				m_frames = SplitFrames( File.ReadAllBytes( URL ) );
				m_nFrame = 0;
				ShowFrame();
			}
			catch( Exception ex )
			{
				m_frames = null;
				RaiseStatus( StatusCodeEnum.Closed );
				bool bAccess = ex is IOException || ex is UnauthorizedAccessException;
				string description = bAccess ? ex.Message : "Not a recording: " + Path.GetFileName( URL );
				short number = (short)( bAccess ? 75 : 321 );
				bool cancelDisplay = false;
				foreach( _IRVKViewerEvents sink in m_cp.Sinks )
					sink.Error( number, ref description, unchecked((int)0x800A0000) | (ushort)number, "PRIRORIOViewer", "", 0, ref cancelDisplay );
				return;
			}
			foreach( _IRVKViewerEvents sink in m_cp.Sinks )
				sink.SourceOpened();
		}

		public void Play()
		{
			if( m_frames == null )
				return;
			if( m_nFrame >= m_frames.Count )
				m_nFrame = 0;
			m_timer.Start();
			RaiseStatus( StatusCodeEnum.Playing );
		}

		public void Pause()
		{
			if( m_frames == null )
				return;
			m_timer.Stop();
			RaiseStatus( StatusCodeEnum.Paused );
		}

		public void Seek( double Position )
		{
			if( m_frames == null )
				return;
			RaiseStatus( StatusCodeEnum.Seeking );
			m_nFrame = Math.Max( 0, Math.Min( m_frames.Count - 1, (int)( Position * FramesPerSecond ) ) );
			ShowFrame();
			RaiseStatus( m_timer.Enabled ? StatusCodeEnum.Playing : StatusCodeEnum.Paused );
		}

		public void Close()
		{
			if( m_frames == null )
				return;
			m_timer.Stop();
			m_frames = null;
			SetImage( null );
			foreach( _IRVKViewerEvents sink in m_cp.Sinks )
				sink.SourceClosed();
			RaiseStatus( StatusCodeEnum.Closed );
		}

		public void GrabFrame( string FileName )
		{
			throw new NotSupportedException();
		}

		public void GetFrameData( out byte DataBuffer, ref uint BufferSize )
		{
			throw new NotSupportedException();
		}

		public void EnumConnectionPoints( out UCOMIEnumConnectionPoints ppEnum )
		{
			throw new NotSupportedException();
		}

		public void FindConnectionPoint( ref Guid riid, out UCOMIConnectionPoint ppCP )
		{
			m_cp.Find( ref riid, out ppCP );
		}

		private void timer_Tick( object sender, EventArgs e )
		{
			ShowFrame();
			foreach( _IRVKViewerEvents sink in m_cp.Sinks )
				sink.PositionChanged( (double)m_nFrame / FramesPerSecond );
			if( ++m_nFrame < m_frames.Count )
				return;
			m_timer.Stop();
			RaiseStatus( StatusCodeEnum.Paused );
			foreach( _IRVKViewerEvents sink in m_cp.Sinks )
				sink.Complete();
		}

		private void ShowFrame()
		{
			SetImage( Image.FromStream( new MemoryStream( (byte[])m_frames[m_nFrame] ) ) );
		}

		private void SetImage( Image image )
		{
			Image old = m_picture.Image;
			m_picture.Image = image;
			if( old != null )
				old.Dispose();
		}

		private void RaiseStatus( StatusCodeEnum code )
		{
			foreach( _IRVKViewerEvents sink in m_cp.Sinks )
				sink.StatusChanged( code, code.ToString() );
		}

		/// <summary>Cuts the file into its JPEG images; throws FormatException where it holds anything else.</summary>
		private static ArrayList SplitFrames( byte[] data )
		{
			ArrayList frames = new ArrayList();
			int start = 0;
			while( start < data.Length )
			{
				int end = FrameEnd( data, start );
				byte[] frame = new byte[end - start];
				Array.Copy( data, start, frame, 0, frame.Length );
				frames.Add( frame );
				start = end;
			}
			if( frames.Count == 0 )
				throw new FormatException();
			return frames;
		}

		/// <summary>The index just past the end-of-image marker of the JPEG image that begins at i.</summary>
		private static int FrameEnd( byte[] data, int i )
		{
			if( i + 1 >= data.Length || data[i] != 0xFF || data[i+1] != 0xD8 )
				throw new FormatException();
			i += 2;
			while( i + 1 < data.Length && data[i] == 0xFF )
			{
				byte marker = data[i+1];
				if( marker == 0xD9 )
					return i + 2;
				if( marker == 0xFF )
				{
					i++;
					continue;
				}
				if( i + 3 >= data.Length )
					break;
				i += 2 + ( ( data[i+2] << 8 ) | data[i+3] );
				if( marker == 0xDA )
					while( i + 1 < data.Length && !( data[i] == 0xFF && data[i+1] != 0 && ( data[i+1] < 0xD0 || data[i+1] > 0xD7 ) ) )
						i++;
			}
			throw new FormatException();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				m_timer.Dispose();
			base.Dispose( disposing );
		}
	}
}
