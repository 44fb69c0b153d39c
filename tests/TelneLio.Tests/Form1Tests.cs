/*
 * Drives Form1 by calling its private handlers through reflection, then checks the capture
 * control, the status bar text and the files written to a temporary folder. The constructor gives
 * each test a fresh form and folder, and Dispose removes both. XDG_CONFIG_HOME points at that
 * folder, so the form's settings file, mysettings.ini, is read from there and written there. Pump
 * runs the message loop for a fixed time so that timers and control events can fire. WhenShown is
 * armed before any call that opens a modal box, because that call does not return until the box
 * closes. Parallel runs are off for the whole assembly because the tests change process-wide
 * state: environment variables, PATH and the clipboard.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelneLio;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace TelneLio.Tests
{
	// Form1 as the program starts it, with the capture stand-in behind axVideoCapture1.
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Start replaces this field, so a test can close the form and build another one that sees
		/// the same folder.
		/// </summary>
		Form1 m_form;
		string m_dir;

		public Form1Tests()
		{
			m_dir = Path.Combine( Path.GetTempPath(), "telnelio-" + Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( m_dir );
			// This is set before Start so that the first Form1 already reads its settings from the
			// test folder.
			Environment.SetEnvironmentVariable( "XDG_CONFIG_HOME", m_dir );
			Start();
		}

		public void Dispose()
		{
			// Close comes first so the form's closing logic runs, which the settings test relies
			// on; the folder is then deleted recursively.
			m_form.Close();
			m_form.Dispose();
			Directory.Delete( m_dir, true );
		}

		void Start()
		{
			m_form = new Form1();
			m_form.Show();
			// The 300 ms give the form time to load and start its preview, which enables the
			// controls that the tests click.
			Pump( 300 );
		}

		internal static void Pump( int ms )
		{
			// The loop uses wall-clock time, so Pump( 300 ) makes about 30 DoEvents passes. Each
			// pass processes queued messages, WinForms timer ticks included, and Sleep keeps the
			// loop from spinning.
			DateTime end = DateTime.Now.AddMilliseconds( ms );
			while( DateTime.Now < end )
			{
				Application.DoEvents();
				Thread.Sleep( 10 );
			}
		}

		// Acts on the first modal form of type T (a dialog or message box) once it is shown.
		internal static void WhenShown<T>( Action<T> act ) where T : Form
		{
			// A WinForms timer ticks on the UI thread, so it still fires inside the modal loop of
			// ShowDialog or MessageBox. It polls every 100 ms and stops at the first match, so act
			// runs once.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach( Form form in Application.OpenForms )
					if( form is T && form.Modal )
					{
						timer.Stop();
						act( (T)form );
						return;
					}
			};
			timer.Start();
		}

		static void CloseMessageBox()
		{
			WhenShown<Form>( box => box.Close() );
		}

		T Field<T>( string name )
		{
			// If the name is wrong, GetField returns null and GetValue then throws
			// NullReferenceException.
			return (T)typeof(Form1).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( m_form );
		}

		void SetField( string name, object value )
		{
			typeof(Form1).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).SetValue( m_form, value );
		}

		void Click( string handler )
		{
			// The handlers receive a null sender and null EventArgs, so these paths must not use
			// either argument.
			typeof(Form1).GetMethod( handler, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( m_form, new object[] { null, null } );
		}

		AxBrivaTo.AxVideoCapture Camera
		{
			get { return Field<AxBrivaTo.AxVideoCapture>( "axVideoCapture1" ); }
		}

		string Status
		{
			get { return Field<StatusBar>( "statusBar1" ).Panels[0].Text; }
		}

		string[] Files( string pattern )
		{
			return Directory.GetFiles( m_dir, pattern );
		}

		[Fact]
		public void StartListsSizesAndProfilesAndPreviewsUnregistered()
		{
			Assert.Contains( "Unregistered", m_form.Text );
			Assert.Equal( Camera.VideoSizeCount, Field<ComboBox>( "comboVideoSize" ).Items.Count );
			Assert.Equal( Camera.ProfileCount, Field<ComboBox>( "comboBoxProfile" ).Items.Count );
			Assert.True( Field<bool>( "m_bEnableControls" ) );
			Assert.True( Field<Button>( "btnSnapshot" ).Enabled );
			Assert.DoesNotContain( "corrupted", Field<RichTextBox>( "richTextBox1" ).Text );
		}

		[Fact]
		public void SnapshotIsSavedInTheChosenFormat()
		{
			// The array order follows the items in comboBoxImageFormat, so index i selects
			// formats[i].
			ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Png, ImageFormat.Tiff };
			Field<TextBox>( "textBoxFolder" ).Text = m_dir;
			for( int i = 0; i < formats.Length; i++ )
			{
				Field<ComboBox>( "comboBoxImageFormat" ).SelectedIndex = i;
				Click( "btnSnapshot_Click" );
				Assert.EndsWith( "is saved successfully.", Status );
				// The i-th snapshot is expected to end in _(i+1); for example, the GIF at i = 2
				// matches *_3.*. Decoding from a memory copy avoids locking the file, and
				// comparing RawFormat.Guid checks the real encoding, not the extension.
				string[] files = Files( "*_" + (i + 1) + ".*" );
				using( Image image = Image.FromStream( new MemoryStream( File.ReadAllBytes( files[0] ) ) ) )
					Assert.Equal( formats[i].Guid, image.RawFormat.Guid );
			}
		}

		[Fact]
		public void SnapshotToAFolderThatCannotBeWrittenFails()
		{
			Field<TextBox>( "textBoxFolder" ).Text = Path.Combine( m_dir, "missing" );
			Click( "btnSnapshot_Click" );
			Assert.Equal( "Cannot save snapshot!", Status );
		}

		[Fact]
		public void NoSnapshotBeforeThePreviewEnablesTheControls()
		{
			// Stopping the preview and pumping lets the control report that controls are disabled,
			// after which a snapshot must write nothing.
			Camera.StopPreview();
			Pump( 100 );
			Field<TextBox>( "textBoxFolder" ).Text = m_dir;
			Click( "btnSnapshot_Click" );
			Assert.Empty( Files( "*" ) );
		}

		[Fact]
		public void JpegQualityFromTheDialogIsUsedForSnapshots()
		{
			Field<TextBox>( "textBoxFolder" ).Text = m_dir;
			Field<ComboBox>( "comboBoxImageFormat" ).SelectedIndex = 1;
			Click( "btnSnapshot_Click" );
			// This is armed before the click because btnJpegQuality_Click shows Form5 modally. The
			// second JPEG, saved at quality 5, must be smaller than the first.
			WhenShown<Form5>( dialog => { dialog.Quality = 5; dialog.AcceptButton.PerformClick(); } );
			Click( "btnJpegQuality_Click" );
			Assert.Equal( 5, Camera.JpegQuality );
			Click( "btnSnapshot_Click" );
			Assert.True( new FileInfo( Files( "*_2.jpg" )[0] ).Length < new FileInfo( Files( "*_1.jpg" )[0] ).Length );
		}

		[Fact]
		public void CopyPutsTheFrameIntoTheClipboard()
		{
			// Clearing the clipboard first means ContainsImage can only pass because of the copy.
			Clipboard.Clear();
			Click( "btnCopy_Click" );
			Assert.True( Clipboard.ContainsImage() );
		}

		[Fact]
		public void ImageSequenceSavesUntilTheTrialSpanEnds()
		{
			Field<TextBox>( "textBoxFolder" ).Text = m_dir;
			Field<NumericUpDown>( "numericImageSeq" ).Value = 1;
			Click( "btnImageCapture_Click" );
			Pump( 2500 );
			Assert.True( Files( "*" ).Length >= 2 );
			// Setting the trial span to zero through reflection ends it at once, and the 1200 ms
			// let the form's timer notice, stop the sequence and reset the button text.
			SetField( "m_TimeSpan", TimeSpan.Zero );
			Pump( 1200 );
			Assert.False( Field<bool>( "m_bImageCapture" ) );
			Assert.Equal( "Start image sequence", Field<Button>( "btnImageCapture" ).Text );
		}

		[Fact]
		public void CaptureOnMotionSavesOnlyWhileMotionIsReported()
		{
			Field<TextBox>( "textBoxFolder" ).Text = m_dir;
			Field<CheckBox>( "checkBox1" ).Checked = true;
			Click( "btnImageCapture_Click" );
			bool still = false, moving = false;
			// The loop runs up to 100 rounds of 100 ms. A round counts as still only if the label
			// was hidden both before and after it, and then no new file may appear. The test needs
			// at least one still round and at least one round with motion.
			for( int i = 0; i < 100; i++ )
			{
				Label label = Field<Label>( "lblMotionDetection" );
				bool wasVisible = label.Visible;
				int before = Files( "*" ).Length;
				Pump( 100 );
				if( !wasVisible && !label.Visible )
				{
					still = true;
					Assert.Equal( before, Files( "*" ).Length );
				}
				moving |= label.Visible;
			}
			Assert.True( still && moving );
			Assert.NotEmpty( Files( "*" ) );
		}

		[Fact]
		public void VideoSettingsReachTheCameraAndReset()
		{
			Field<ComboBox>( "comboVideoSize" ).SelectedIndex = 1;
			Assert.Equal( Camera.GetVideoWidth( 1 ), Camera.VideoWidth );
			TrackBar brightness = Field<TrackBar>( "trackBar1" );
			brightness.Value = brightness.Maximum;
			// Scroll is not raised by setting Value in code, so the handler is called directly;
			// the maximum position is expected to map to 100.
			Click( "trackBar1_Scroll" );
			Assert.Equal( 100, Camera.Brightness );
			Field<CheckBox>( "checkBoxDateTime" ).Checked = true;
			Assert.True( Camera.ShowDateTime );
			// After the reset, the label must show the control's brightness again, which is no
			// longer 100, and the date overlay must be off.
			Click( "button6_Click" );
			Assert.Equal( Camera.Brightness.ToString(), Field<Label>( "lblBrightness" ).Text );
			Assert.NotEqual( 100, Camera.Brightness );
			Assert.False( Camera.ShowDateTime );
		}

		[Fact]
		public void RecordingWritesJpegFramesUntilTheTrialSpanEnds()
		{
			Field<TextBox>( "textBoxVideoFile" ).Text = m_dir;
			Click( "btnVideoCapture_Click" );
			Assert.True( Camera.IsCapturingNow );
			Pump( 1000 );
			SetField( "m_TimeSpan", TimeSpan.Zero );
			Pump( 2300 );
			Assert.False( Field<bool>( "m_bVideoCapture" ) );
			Assert.False( Camera.IsCapturingNow );
			byte[] data = File.ReadAllBytes( Files( "*.avi" )[0] );
			// FF D8 is the JPEG start-of-image marker, so the file is expected to begin with a
			// JPEG frame.
			Assert.Equal( new byte[] { 0xFF, 0xD8 }, new byte[] { data[0], data[1] } );
		}

		[Fact]
		public void RecordingThatCannotStartIsReported()
		{
			Field<TextBox>( "textBoxVideoFile" ).Text = Path.Combine( m_dir, "missing" );
			bool shown = false;
			// The flag is set inside the timer tick, which runs during the modal loop, so it is
			// already true when Click returns.
			WhenShown<Form>( box => { shown = true; box.Close(); } );
			Click( "btnVideoCapture_Click" );
			Assert.True( shown );
			Assert.False( Field<bool>( "m_bVideoCapture" ) );
		}

		[Fact]
		public void BroadcastServesTheLivePictureUntilTheTrialSpanEnds()
		{
			// The port is picked at random from 5000 to 5899, which lowers the chance of hitting a
			// port already in use.
			Field<NumericUpDown>( "numericUpDown2" ).Value = 5000 + new Random().Next( 900 );
			Click( "btnBroadcast_Click" );
			Assert.True( Field<bool>( "m_bBroadcast" ) );
			byte[] data = new WebClient().DownloadData( Field<TextBox>( "txtHost" ).Text + "/" );
			Assert.Equal( new byte[] { 0xFF, 0xD8 }, new byte[] { data[0], data[1] } );
			SetField( "m_TimeSpan", TimeSpan.Zero );
			Pump( 400 );
			Assert.False( Field<bool>( "m_bBroadcast" ) );
			Assert.False( Camera.BroadcastIsRun );
		}

		[Fact]
		public void WrongKeyIsRefusedAndTheButtonDisabledAfterFiveTries()
		{
			Field<TextBox>( "txtLogin" ).Text = "abcdef";
			// This pair is refused, and each click shows a box. CloseMessageBox is armed again
			// before every click because each timer stops after one match.
			Field<TextBox>( "txtPassword" ).Text = "0123456789ABCDEF0123456789ABCDEF";
			for( int i = 0; i < 5; i++ )
			{
				Assert.True( Field<Button>( "btnReg" ).Enabled );
				CloseMessageBox();
				Click( "btnReg_Click" );
			}
			Assert.False( Field<Button>( "btnReg" ).Enabled );
			Assert.Contains( "Unregistered", m_form.Text );
			// A refused key must not create key.ini next to the executable.
			Assert.False( File.Exists( Path.Combine( Application.StartupPath, "key.ini" ) ) );
		}

		[Fact]
		public void SettingsAreKeptFromOneRunToTheNext()
		{
			Field<ComboBox>( "comboBoxImageFormat" ).SelectedIndex = 3;
			Field<NumericUpDown>( "numericImageSeq" ).Value = 7;
			Field<TextBox>( "textBoxFolder" ).Text = m_dir;
			// Closing the form writes the settings, and Start builds a new Form1 that reads them
			// back.
			m_form.Close();
			Start();
			Assert.Equal( 3, Field<ComboBox>( "comboBoxImageFormat" ).SelectedIndex );
			Assert.Equal( 7, Field<NumericUpDown>( "numericImageSeq" ).Value );
		}

		[Fact]
		public void SettingsFileNamingAnotherTypeIsRefused()
		{
			m_form.Close();
			// The file holds a serialized ArrayList, which is not the settings type, so the form
			// is expected to fall back to its default folder.
			using( Stream stream = File.Create( Path.Combine( m_dir, "mysettings.ini" ) ) )
				new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize( stream, new System.Collections.ArrayList() );
			Start();
			Assert.Equal( "C:\\", Field<TextBox>( "textBoxFolder" ).Text );
		}

		[Fact]
		public void WebSiteLinkAsksExplorerToOpenThePage()
		{
			string script = Path.Combine( m_dir, "explorer.exe" );
			// The script is named explorer.exe and records its arguments in "opened". Putting
			// m_dir at the front of PATH makes process lookup find it first. The ':' separator and
			// chmod mean this test runs only on Unix-like systems.
			File.WriteAllText( script, "#!/bin/sh\necho \"$@\" > " + m_dir + "/opened\n" );
			System.Diagnostics.Process.Start( "chmod", "+x " + script ).WaitForExit();
			string path = Environment.GetEnvironmentVariable( "PATH" );
			Environment.SetEnvironmentVariable( "PATH", m_dir + ":" + path );
			Click( "linkLabelWebSite_LinkClicked" );
			// PATH is restored straight after the click so that later tests see the original
			// value; the script then gets 500 ms to write its file.
			Environment.SetEnvironmentVariable( "PATH", path );
			Pump( 500 );
			Assert.StartsWith( "http://", File.ReadAllText( Path.Combine( m_dir, "opened" ) ) );
		}
	}
}
