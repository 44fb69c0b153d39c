/*
 * Connects .NET delegates to a COM object's event source through the connection-point protocol.
 * The container passed to the constructor is asked for a connection point only when the first
 * handler is added. Each added handler gets its own sink helper that is advised on that connection
 * point, and the helpers are kept in a list. Removing a handler unadvises its helper, and removing
 * the last one releases the connection point. All add and remove methods lock this instance, so
 * lazy setup and list changes never interleave.
 */
namespace BrivaTo {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using BrivaTo;
	internal sealed partial class _IVideoCaptureEvents_EventProvider: _IVideoCaptureEvents_Event, IDisposable {
		/// <summary>
		/// Set once by the constructor and kept after teardown, so Init can look up the connection
		/// point again later.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added delegate; it is null before the first add and again
		/// after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no sink is advised; each add method checks it to decide whether Init must
		/// run.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the events IID and starts an empty helper list, so a
		/// later add after full teardown begins from a clean state.
		/// </summary>
		private void Init() {
			UCOMIConnectionPoint pCP = null;
			Guid eventsGuid = new Guid("81ff70e3-afdd-4618-98ae-a0ff67bbf95c");
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
			this.m_ConnectionPoint = pCP;
			this.m_aEventSinkHelpers = new ArrayList();
		}
		public void add_OnEnableControls(_IVideoCaptureEvents_OnEnableControlsEventHandler handler) {
			// Locking this instance keeps the lazy Init, the Advise call and the list update from
			// racing with a concurrent remove.
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_IVideoCaptureEvents_SinkHelper helper = new _IVideoCaptureEvents_SinkHelper();
				int cookie = 0;
				// The cookie returned by Advise is the only handle that Unadvise accepts later, so
				// it is stored on the helper.
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEnableControlsDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			} finally {
				Monitor.Exit(this);
			}
		}
		public void remove_OnEnableControls(_IVideoCaptureEvents_OnEnableControlsEventHandler handler) {
			Monitor.Enter(this);
			try {
				// A null list gives a count of 0, so removing a handler that was never added, or
				// removing after teardown, does nothing.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < count) {
					while (true) {
						_IVideoCaptureEvents_SinkHelper helper = (_IVideoCaptureEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Only the first matching helper is removed, so a handler added twice
						// needs two removals.
						if (helper.m_OnEnableControlsDelegate != null && helper.m_OnEnableControlsDelegate.Equals(handler)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The count was taken before RemoveAt, so a value of 1 means the list
							// is now empty and the connection point can be released; the next add
							// will run Init again.
							if (count == 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							else {
								// Entries shifted after RemoveAt, so the search stops instead of
								// reading from stale indices.
								break;
							}
						}
						index++;
						// On the teardown path with a count of 1, the index reaches 1 and the loop
						// ends without touching the nulled list.
						if (index >= count) {
							break;
						}
					}
				}
			} finally { Monitor.Exit(this); }
		}
		/// <summary>
		/// Uses the same advise pattern as the OnEnableControls add, but stores the delegate in the
		/// device-detected slot.
		/// </summary>
		public void add_OnCaptureDeviceIsDetected(_IVideoCaptureEvents_OnCaptureDeviceIsDetectedEventHandler handler) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_IVideoCaptureEvents_SinkHelper helper = new _IVideoCaptureEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCaptureDeviceIsDetectedDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			} finally {
				Monitor.Exit(this);
			}
		}
		public void remove_OnCaptureDeviceIsDetected(_IVideoCaptureEvents_OnCaptureDeviceIsDetectedEventHandler handler) {
			Monitor.Enter(this);
			try {
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < count) {
					while (true) {
						_IVideoCaptureEvents_SinkHelper helper = (_IVideoCaptureEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (helper.m_OnCaptureDeviceIsDetectedDelegate != null && helper.m_OnCaptureDeviceIsDetectedDelegate.Equals(handler)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							else {
								break;
							}
						}
						index++;
						if (index >= count) {
							break;
						}
					}
				}
			} finally { Monitor.Exit(this); }
		}
		/// <summary>
		/// Uses the same pattern for the motion-detected slot.
		/// </summary>
		public void add_OnMotionDetected(_IVideoCaptureEvents_OnMotionDetectedEventHandler handler) {
			Monitor.Enter(this);
			try {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_IVideoCaptureEvents_SinkHelper helper = new _IVideoCaptureEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnMotionDetectedDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			} finally {
				Monitor.Exit(this);
			}
		}
		public void remove_OnMotionDetected(_IVideoCaptureEvents_OnMotionDetectedEventHandler handler) {
			Monitor.Enter(this);
			try {
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int index = 0;
				if (0 < count) {
					while (true) {
						_IVideoCaptureEvents_SinkHelper helper = (_IVideoCaptureEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (helper.m_OnMotionDetectedDelegate != null && helper.m_OnMotionDetectedDelegate.Equals(handler)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							else {
								break;
							}
						}
						index++;
						if (index >= count) {
							break;
						}
					}
				}
			} finally { Monitor.Exit(this); }
		}
		/// <summary>
		/// The cast throws if the object does not implement the container interface, and no COM
		/// call is made until the first add.
		/// </summary>
		public _IVideoCaptureEvents_EventProvider(object container) {
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}
		public void Dispose() {
			// Calls Finalize through reflection, which dispatches virtually, so any finalizer this
			// type defines runs now; SuppressFinalize then keeps the garbage collector from
			// running it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
