// Stand-in for the video capture ActiveX control: one test-scene camera, snapshots, Motion-JPEG
// recording, motion detection and an HTTP broadcast of the live picture on the loopback address.
#pragma warning disable 618
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Stubs
{
	[Guid("84985BC1-BCB3-45E6-9ECF-DC006ACCC1CF")]
	public class VideoCaptureControl : UserControl, BrivaTo.IVideoCapture, UCOMIConnectionPointContainer
	{
		const int FrameRate = 10;
		const int SpellMs = 4000;
		static readonly int[,] s_sizes = { { 160, 120 }, { 320, 240 }, { 640, 480 } };
		static readonly string[] s_profileNames = { "Video for modems (56 Kbps)", "Video for LAN (256 Kbps)", "Video for broadband (768 Kbps)" };
		static readonly int[,] s_profiles = { { 160, 120, 1, 8000 }, { 320, 240, 1, 22050 }, { 640, 480, 2, 44100 } };

		ConnectionPoint m_cp = new ConnectionPoint( typeof(BrivaTo._IVideoCaptureEvents) );
		System.Windows.Forms.Timer m_frameTimer = new System.Windows.Forms.Timer();
		System.Windows.Forms.Timer m_motionTimer = new System.Windows.Forms.Timer();
		Bitmap m_frame;
		DateTime m_previewStart;
		byte[] m_lastLuma;
		FileStream m_capture;
		DateTime m_captureStart;
		int m_captureFrames;
		TcpListener m_listener;
		byte[] m_broadcastJpeg;
		int m_captureDriverIndex, m_videoSizeIndex = 1, m_profileIndex = 1, m_videoFormat;
		int m_brightness, m_contrast = 100, m_jpegQuality = 90;
		int m_motionLevel = 40, m_motionInterval = 250;
		bool m_motionEnable, m_showDateTime;
		uint m_backColor;

		public VideoCaptureControl()
		{
			SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true );
			m_frameTimer.Interval = 1000 / FrameRate;
			m_frameTimer.Tick += new EventHandler( OnFrame );
			m_motionTimer.Interval = m_motionInterval;
			m_motionTimer.Tick += new EventHandler( OnMotionCheck );
		}

		public bool StartPreview()
		{
			if( !m_frameTimer.Enabled )
			{
				m_previewStart = DateTime.Now;
				RenderFrame();
				m_frameTimer.Start();
				m_motionTimer.Enabled = m_motionEnable;
				foreach( BrivaTo._IVideoCaptureEvents sink in m_cp.Sinks )
					sink.OnEnableControls( true );
			}
			return true;
		}

		public void StopPreview()
		{
			if( m_frameTimer.Enabled )
			{
				m_frameTimer.Stop();
				m_motionTimer.Stop();
				foreach( BrivaTo._IVideoCaptureEvents sink in m_cp.Sinks )
					sink.OnEnableControls( false );
			}
		}

		void OnFrame( object sender, EventArgs e )
		{
			RenderFrame();
			if( m_capture != null )
			{
				int due = (int)((DateTime.Now - m_captureStart).TotalMilliseconds * FrameRate / 1000) + 1;
				byte[] jpeg = m_videoFormat == 1 ? Jpeg( ProfileVideoWidth, ProfileVideoHeight ) : Jpeg( m_frame.Width, m_frame.Height );
				for( ; m_captureFrames < due; m_captureFrames++ )
					m_capture.Write( jpeg, 0, jpeg.Length );
			}
			if( m_listener != null )
				m_broadcastJpeg = Jpeg( ProfileVideoWidth, ProfileVideoHeight );
		}

		void RenderFrame()
		{
			int w = VideoWidth, h = VideoHeight;
			if( m_frame == null || m_frame.Width != w || m_frame.Height != h )
			{
				if( m_frame != null )
					m_frame.Dispose();
				m_frame = new Bitmap( w, h, PixelFormat.Format24bppRgb );
			}
			double t = (DateTime.Now - m_previewStart).TotalMilliseconds;
			double moving = Math.Floor( t / (2 * SpellMs) ) * SpellMs + Math.Min( t % (2 * SpellMs), SpellMs );
			int r = h / 8, span = w - 2 * r;
			int x = (int)(moving / 1000 * h) % (2 * span);
			if( x > span )
				x = 2 * span - x;
			int y = h / 3 + (int)(Math.Sin( moving / 700 ) * h / 8);
			using( Graphics g = Graphics.FromImage( m_frame ) )
			{
				using( LinearGradientBrush sky = new LinearGradientBrush( new Point( 0, 0 ), new Point( 0, h * 2 / 3 + 1 ), Color.FromArgb( 100, 150, 230 ), Color.FromArgb( 190, 220, 250 ) ) )
					g.FillRectangle( sky, 0, 0, w, h * 2 / 3 );
				g.FillRectangle( Brushes.ForestGreen, 0, h * 2 / 3, w, h - h * 2 / 3 );
				g.FillEllipse( Brushes.Gold, w * 3 / 4, h / 12, h / 6, h / 6 );
				g.FillRectangle( Brushes.Peru, w / 10, h / 2, w / 5, h / 4 );
				g.FillPolygon( Brushes.Brown, new Point[] { new Point( w / 10 - w / 40, h / 2 ), new Point( w / 5, h * 3 / 8 ), new Point( w * 3 / 10 + w / 40, h / 2 ) } );
				g.FillEllipse( Brushes.Red, x, y - r, 2 * r, 2 * r );
			}
			if( m_brightness != 0 || m_contrast != 100 )
			{
				byte[] lut = new byte[256];
				for( int i = 0; i < 256; i++ )
					lut[i] = (byte)Math.Max( 0, Math.Min( 255, (i - 128) * m_contrast / 100 + 128 + m_brightness * 128 / 100 ) );
				BitmapData data = m_frame.LockBits( new Rectangle( 0, 0, w, h ), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb );
				byte[] pixels = new byte[data.Stride * h];
				Marshal.Copy( data.Scan0, pixels, 0, pixels.Length );
				for( int i = 0; i < pixels.Length; i++ )
					pixels[i] = lut[pixels[i]];
				Marshal.Copy( pixels, 0, data.Scan0, pixels.Length );
				m_frame.UnlockBits( data );
			}
			if( m_showDateTime )
			{
				using( Graphics g = Graphics.FromImage( m_frame ) )
				using( Font font = new Font( FontFamily.GenericSansSerif, Math.Max( 8, h / 18 ), GraphicsUnit.Pixel ) )
				{
					string stamp = DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" );
					SizeF size = g.MeasureString( stamp, font );
					g.FillRectangle( Brushes.Black, w - size.Width - 4, h - size.Height - 4, size.Width + 4, size.Height + 4 );
					g.DrawString( stamp, font, Brushes.White, w - size.Width - 2, h - size.Height - 2 );
				}
			}
			Invalidate();
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			e.Graphics.Clear( ColorTranslator.FromOle( (int)m_backColor ) );
			if( m_frame == null )
				return;
			float scale = Math.Min( 1f, Math.Min( (float)ClientSize.Width / m_frame.Width, (float)ClientSize.Height / m_frame.Height ) );
			int w = (int)(m_frame.Width * scale), h = (int)(m_frame.Height * scale);
			e.Graphics.DrawImage( m_frame, (ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h );
		}

		void OnMotionCheck( object sender, EventArgs e )
		{
			int w = m_frame.Width, h = m_frame.Height;
			BitmapData data = m_frame.LockBits( new Rectangle( 0, 0, w, h ), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb );
			byte[] pixels = new byte[data.Stride * h];
			Marshal.Copy( data.Scan0, pixels, 0, pixels.Length );
			m_frame.UnlockBits( data );
			byte[] luma = new byte[(w / 4) * (h / 4)];
			for( int y = 0; y < h / 4; y++ )
				for( int x = 0; x < w / 4; x++ )
				{
					int p = y * 4 * data.Stride + x * 12;
					luma[y * (w / 4) + x] = (byte)((pixels[p] * 29 + pixels[p + 1] * 150 + pixels[p + 2] * 77) >> 8);
				}
			byte[] last = m_lastLuma;
			m_lastLuma = luma;
			if( last == null || last.Length != luma.Length )
				return;
			int changed = 0;
			for( int i = 0; i < luma.Length; i++ )
				if( Math.Abs( luma[i] - last[i] ) > 24 )
					changed++;
			bool motion = changed * 1000 > m_motionLevel * luma.Length;
			foreach( BrivaTo._IVideoCaptureEvents sink in m_cp.Sinks )
				sink.OnMotionDetected( motion );
		}

		byte[] Jpeg( int w, int h )
		{
			using( MemoryStream stream = new MemoryStream() )
			using( Bitmap bitmap = new Bitmap( m_frame, w, h ) )
			{
				SaveJpeg( bitmap, stream );
				return stream.ToArray();
			}
		}

		void SaveJpeg( Image image, Stream stream )
		{
			ImageCodecInfo codec = Array.Find( ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid );
			EncoderParameters parameters = new EncoderParameters( 1 );
			parameters.Param[0] = new EncoderParameter( System.Drawing.Imaging.Encoder.Quality, (long)m_jpegQuality );
			image.Save( stream, codec, parameters );
		}

		public bool SaveCurFrame( string FileName, int Type )
		{
			ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Png, ImageFormat.Tiff };
			if( m_frame == null || Type < 0 || Type >= formats.Length )
				return false;
			try
			{
				using( FileStream stream = new FileStream( FileName, FileMode.Create ) )
					if( Type == 1 )
						SaveJpeg( m_frame, stream );
					else
						m_frame.Save( stream, formats[Type] );
			}
			catch
			{
				return false;
			}
			return true;
		}

		public void Copy()
		{
			if( m_frame != null )
				Clipboard.SetImage( (Image)m_frame.Clone() );
		}

		public bool StartCapture( string FileName )
		{
			StopCapture();
			try
			{
				m_capture = new FileStream( FileName, FileMode.Create );
			}
			catch
			{
				return false;
			}
			m_captureStart = DateTime.Now;
			m_captureFrames = 0;
			return true;
		}

		public void StopCapture()
		{
			if( m_capture != null )
			{
				m_capture.Close();
				m_capture = null;
			}
		}

		public bool StartBroadcast( int Port )
		{
			if( m_listener != null )
				return false;
			TcpListener listener = new TcpListener( IPAddress.Loopback, Port );
			try
			{
				listener.Start();
			}
			catch( SocketException )
			{
				return false;
			}
			m_broadcastJpeg = m_frame == null ? null : Jpeg( ProfileVideoWidth, ProfileVideoHeight );
			m_listener = listener;
			Thread thread = new Thread( Serve );
			thread.IsBackground = true;
			thread.Start( listener );
			return true;
		}

		void Serve( object state )
		{
			TcpListener listener = (TcpListener)state;
			while( true )
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch
				{
					return;
				}
				try
				{
					NetworkStream stream = client.GetStream();
					stream.ReadTimeout = 2000;
					StringBuilder request = new StringBuilder();
					byte[] buffer = new byte[1024];
					int n;
					while( request.Length < 8192 && request.ToString().IndexOf( "\r\n\r\n" ) < 0 && (n = stream.Read( buffer, 0, buffer.Length )) > 0 )
						request.Append( Encoding.ASCII.GetString( buffer, 0, n ) );
					byte[] jpeg = m_broadcastJpeg;
					string head;
					if( !request.ToString().StartsWith( "GET " ) )
						head = "HTTP/1.0 405 Method Not Allowed\r\nContent-Length: 0\r\n";
					else if( jpeg == null )
						head = "HTTP/1.0 503 Service Unavailable\r\nContent-Length: 0\r\n";
					else
						head = "HTTP/1.0 200 OK\r\nContent-Type: image/jpeg\r\nCache-Control: no-cache\r\nContent-Length: " + jpeg.Length + "\r\n";
					byte[] bytes = Encoding.ASCII.GetBytes( head + "Connection: close\r\n\r\n" );
					stream.Write( bytes, 0, bytes.Length );
					if( head.StartsWith( "HTTP/1.0 200" ) )
						stream.Write( jpeg, 0, jpeg.Length );
				}
				catch( Exception )
				{
				}
				client.Close();
			}
		}

		public void StopBroadcast()
		{
			if( m_listener != null )
			{
				m_listener.Stop();
				m_listener = null;
			}
		}

		public void ResetVideoSettings()
		{
			m_brightness = 0;
			m_contrast = 100;
			m_showDateTime = false;
		}

		public void Register( string Login, string Password )
		{
		}

		public string GetCaptureDriverNameByIndex( int Index ) { return "Test Scene Camera"; }
		public string GetCaptureDriverVersionByIndex( int Index ) { return "1.0"; }
		public int GetVideoWidth( int Index ) { return s_sizes[Index, 0]; }
		public int GetVideoHeight( int Index ) { return s_sizes[Index, 1]; }
		public string GetProfileName( int Index ) { return s_profileNames[Index]; }
		public Array GetCurFrame() { throw new NotSupportedException(); }

		public int CaptureDriverCount { get { return 1; } }
		public int CaptureDriverIndex { get { return m_captureDriverIndex; } set { m_captureDriverIndex = value; } }
		public string CaptureDriverName { get { return GetCaptureDriverNameByIndex( m_captureDriverIndex ); } }
		public string CaptureDriverVersion { get { return GetCaptureDriverVersionByIndex( m_captureDriverIndex ); } }
		public int VideoSizeCount { get { return s_sizes.GetLength( 0 ); } }
		public int VideoWidth { get { return s_sizes[m_videoSizeIndex, 0]; } }
		public int VideoHeight { get { return s_sizes[m_videoSizeIndex, 1]; } }
		public int VideoSizeIndex
		{
			get { return m_videoSizeIndex; }
			set
			{
				if( value >= 0 && value < VideoSizeCount )
					m_videoSizeIndex = value;
			}
		}
		public bool IsCapturingNow { get { return m_capture != null; } }
		public bool MotionDetectionEnable
		{
			get { return m_motionEnable; }
			set
			{
				m_motionEnable = value;
				m_lastLuma = null;
				m_motionTimer.Enabled = value && m_frameTimer.Enabled;
			}
		}
		public int MotionDetectionLevel { get { return m_motionLevel; } set { m_motionLevel = value; } }
		public int MotionDetectionInterval
		{
			get { return m_motionInterval; }
			set
			{
				m_motionInterval = Math.Max( 1, value );
				m_motionTimer.Interval = m_motionInterval;
			}
		}
		public bool Desaturate { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public int Brightness { get { return m_brightness; } set { m_brightness = Math.Max( -100, Math.Min( 100, value ) ); } }
		public int Contrast { get { return m_contrast; } set { m_contrast = Math.Max( 0, Math.Min( 200, value ) ); } }
		public int JpegQuality { get { return m_jpegQuality; } set { m_jpegQuality = Math.Max( 0, Math.Min( 100, value ) ); } }
		public bool ShowDateTime { get { return m_showDateTime; } set { m_showDateTime = value; } }
		public uint CapWindowBackColor
		{
			get { return m_backColor; }
			set
			{
				m_backColor = value;
				Invalidate();
			}
		}
		public int ProfileCount { get { return s_profileNames.Length; } }
		public int ProfileIndex
		{
			get { return m_profileIndex; }
			set
			{
				if( value >= 0 && value < ProfileCount )
					m_profileIndex = value;
			}
		}
		public string ProfileName { get { return s_profileNames[m_profileIndex]; } }
		public int ProfileVideoWidth { get { return s_profiles[m_profileIndex, 0]; } }
		public int ProfileVideoHeight { get { return s_profiles[m_profileIndex, 1]; } }
		public double ProfileVideoFrameRate { get { return FrameRate; } }
		public int ProfileAudioChannels { get { return s_profiles[m_profileIndex, 2]; } }
		public int ProfileAudioSamplePerSec { get { return s_profiles[m_profileIndex, 3]; } }
		public double AverageFrameRate { get { throw new NotSupportedException(); } }
		public bool BroadcastIsRun { get { return m_listener != null; } }
		public string HostAddress { get { return "127.0.0.1"; } }
		public string ComputerName { get { return Environment.MachineName; } }
		public int VideoFormat { get { return m_videoFormat; } set { m_videoFormat = value; } }

		public void FindConnectionPoint( ref Guid riid, out UCOMIConnectionPoint ppCP )
		{
			m_cp.Find( ref riid, out ppCP );
		}

		public void EnumConnectionPoints( out UCOMIEnumConnectionPoints ppEnum )
		{
			throw new NotSupportedException();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				m_frameTimer.Dispose();
				m_motionTimer.Dispose();
				StopCapture();
				StopBroadcast();
			}
			base.Dispose( disposing );
		}
	}
}
