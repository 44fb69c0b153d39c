/*
 * Wraps a control object in each component's event provider and detaches a handler that was never
 * attached; Record.Exception returns null only when the call completes without throwing.
 */
using Xunit;

namespace TelneLio.Tests
{
	// The event providers of the three components, over the stand-in controls: removing a handler
	// before any was added changes nothing.
	public class EventProviderTests
	{
		[Fact]
		public void VideoCaptureRemoveBeforeAnyAddChangesNothing()
		{
			BrivaTo._IVideoCaptureEvents_EventProvider provider = new BrivaTo._IVideoCaptureEvents_EventProvider( new Stubs.VideoCaptureControl() );
			// Each call passes a new anonymous delegate, so the provider has to cope with a
			// handler it has never seen as well as with an empty list.
			Assert.Null( Record.Exception( () => provider.remove_OnEnableControls( delegate( bool enable ) {} ) ) );
			Assert.Null( Record.Exception( () => provider.remove_OnCaptureDeviceIsDetected( delegate {} ) ) );
			Assert.Null( Record.Exception( () => provider.remove_OnMotionDetected( delegate( bool motion ) {} ) ) );
		}

		[Fact]
		public void PhotoXRemoveBeforeAnyAddChangesNothing()
		{
			// The delegate matches the provider's three-argument handler signature, so the call
			// compiles against the real delegate type.
			VelvaRo._IPhotoXEvents_EventProvider provider = new VelvaRo._IPhotoXEvents_EventProvider( new Stubs.PhotoXControl() );
			Assert.Null( Record.Exception( () => provider.remove_OnChangeFolderIndex( delegate( int index, int count, string fileName ) {} ) ) );
		}

		[Fact]
		public void VideoViewerRemoveBeforeAnyAddChangesNothing()
		{
			GalvoRo._IRVKViewerEvents_EventProvider provider = new GalvoRo._IRVKViewerEvents_EventProvider( new Stubs.VideoViewerControl() );
			// Complete is a C# event here, so -= goes through its remove accessor instead of a
			// named remove_ method.
			Assert.Null( Record.Exception( () => provider.Complete -= delegate {} ) );
		}
	}
}
