/*
 * Writes clip.avi as JPEG frames saved one after another into a single file, opens Form3 on its
 * folder and drives playback with the buttons. State is read from the two status bar panels: the
 * state text in panel 0 and the position in panel 1. Pump here returns as soon as done() is true
 * or the time runs out.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelneLio;
using Xunit;

namespace TelneLio.Tests
{
	public class Form3Tests
	{
		static T Field<T>( Form3 form, string name )
		{
			return (T)typeof(Form3).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form );
		}

		static void Pump( Func<bool> done, int ms )
		{
			DateTime end = DateTime.Now.AddMilliseconds( ms );
			while( !done() && DateTime.Now < end )
			{
				Application.DoEvents();
				Thread.Sleep( 10 );
			}
		}

		static Form3 ShowViewer( int frames )
		{
			string dir = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );
			Directory.CreateDirectory( dir );
			// A file that is not a video sits next to the clip, so the list is expected to hold
			// only clip.avi.
			File.WriteAllText( Path.Combine( dir, "notes.txt" ), "not a video" );
			using( FileStream file = File.Create( Path.Combine( dir, "clip.avi" ) ) )
				for( int i=0; i<frames; i++ )
					using( Bitmap bmp = new Bitmap( 32, 24 ) )
					{
						// A red pixel at column i makes every frame differ; this keeps frames
						// within the bitmap's 32 columns, and the tests use at most 30.
						bmp.SetPixel( i, 0, Color.Red );
						bmp.Save( file, ImageFormat.Jpeg );
					}
			Form3 form = new Form3();
			form.Folder = dir + Path.DirectorySeparatorChar;
			form.Show();
			ListBox list = Field<ListBox>( form, "listBox1" );
			Assert.Equal( new object[] { "clip.avi" }, list.Items.Cast<object>() );
			list.SelectedIndex = 0;
			return form;
		}

		static void Close( Form3 form )
		{
			form.Close();
			Directory.Delete( form.Folder, true );
		}

		[Fact]
		public void PlaysRecordingToComplete()
		{
			Form3 form = ShowViewer( 3 );
			StatusBar bar = Field<StatusBar>( form, "statusBar1" );
			Field<Button>( form, "btnPlay" ).PerformClick();
			Pump( () => bar.Panels[0].Text == "Complete", 5000 );
			Assert.Equal( "Complete", bar.Panels[0].Text );
			// After three frames the position is expected to read 0.2 s. The expected text is
			// built with ToString, so its decimal separator follows the current culture.
			Assert.Equal( (0.2).ToString( "0.0" ) + " s", bar.Panels[1].Text );
			Assert.True( Field<Button>( form, "btnPlay" ).Enabled );
			Close( form );
		}

		[Fact]
		public void PauseHoldsPositionAndStopCloses()
		{
			Form3 form = ShowViewer( 30 );
			StatusBar bar = Field<StatusBar>( form, "statusBar1" );
			Button play = Field<Button>( form, "btnPlay" );
			play.PerformClick();
			// The wait ends once the position leaves 0.0 s, so the pause happens after playback
			// has really advanced.
			Pump( () => bar.Panels[1].Text != "0.0 s", 5000 );
			Field<Button>( form, "btnPause" ).PerformClick();
			string position = bar.Panels[1].Text;
			// With no exit condition, this waits the full 300 ms, during which the paused position
			// must not move.
			Pump( () => false, 300 );
			Assert.Equal( "Paused", bar.Panels[0].Text );
			Assert.Equal( position, bar.Panels[1].Text );

			Field<Button>( form, "btnStop" ).PerformClick();
			Assert.Equal( "Closed", bar.Panels[0].Text );
			Assert.False( Field<Button>( form, "btnStop" ).Enabled );
			// Play after Stop must set the state to Playing at once, without pumping messages.
			play.PerformClick();
			Assert.Equal( "Playing", bar.Panels[0].Text );
			Close( form );
		}
	}
}
