/*
 * Opens Form2 on a fresh temporary folder of generated 40×20 PNG images and checks browsing, plus
 * what happens to a rotated image when the user moves to the next one. The folder path ends with a
 * separator because paths here are built by plain concatenation, as in form.Folder + "a.png".
 * Settings pass through SetupSettings before the form is shown.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelneLio;
using Xunit;

namespace TelneLio.Tests
{
	public class Form2Tests
	{
		static Form2 Open( MySettings settings, params string[] files )
		{
			string dir = Path.Combine( Path.GetTempPath(), "form2-" + Guid.NewGuid().ToString("N") ) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory( dir );
			// Any file name can be passed, but each one gets PNG data; notes.txt still has to be
			// left out of the list by its extension.
			foreach( string file in files )
				using( Bitmap bitmap = new Bitmap( 40, 20 ) )
					bitmap.Save( dir + file, ImageFormat.Png );
			Form2 form = new Form2();
			form.Folder = dir;
			form.SetupSettings( ref settings );
			form.Show();
			Application.DoEvents();
			return form;
		}

		static string Text( Form2 form, string name )
		{
			return ((Control)typeof(Form2).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form )).Text;
		}

		static void Click( Form2 form, string handler )
		{
			typeof(Form2).GetMethod( handler, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( form, new object[] { null, EventArgs.Empty } );
		}

		[Fact]
		public void BrowsesTheFolderBothWays()
		{
			Form2 form = Open( new MySettings(), "b.png", "a.png", "notes.txt" );
			// The files were written as b, a; the form is expected to list them by name and skip
			// notes.txt.
			Assert.Equal( "Image 1 of 2 a.png", Text( form, "lblIndex" ) + " " + Text( form, "lblFileName" ) );
			Click( form, "btnNext_Click" );
			Assert.Equal( "Image 2 of 2 b.png", Text( form, "lblIndex" ) + " " + Text( form, "lblFileName" ) );
			Click( form, "btnPrev_Click" );
			Assert.Equal( "Image 1 of 2 a.png", Text( form, "lblIndex" ) + " " + Text( form, "lblFileName" ) );
			form.Close();
			Directory.Delete( form.Folder, true );
		}

		[Theory]
		[InlineData( false, false, DialogResult.None, 40 )]
		[InlineData( true, false, DialogResult.None, 20 )]
		[InlineData( true, true, DialogResult.No, 40 )]
		[InlineData( false, true, DialogResult.Yes, 20 )]
		public void LeavingARotatedImageSavesAsksOrDiscards( bool save, bool confirm, DialogResult answer, int width )
		{
			MySettings settings = new MySettings();
			settings.SaveChanges = save;
			settings.ConfirmChanges = confirm;
			Form2 form = Open( settings, "a.png", "b.png" );
			Click( form, "btnRotate_Click" );
			bool asked = false;
			// The timer runs during the modal loop that btnNext_Click may open. It answers any
			// other open form by setting DialogResult, which closes that form.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				// OpenForms is copied first because setting DialogResult closes forms and changes
				// the live collection.
				foreach( Form box in new System.Collections.ArrayList( Application.OpenForms ) )
					if( box != form )
					{
						asked = true;
						box.DialogResult = answer;
					}
			};
			timer.Start();
			Click( form, "btnNext_Click" );
			timer.Dispose();
			form.Close();
			Assert.Equal( confirm, asked );
			using( FileStream stream = File.OpenRead( form.Folder + "a.png" ) )
			using( Image image = Image.FromStream( stream ) )
				Assert.Equal( width, image.Width );
			Directory.Delete( form.Folder, true );
		}
	}
}
