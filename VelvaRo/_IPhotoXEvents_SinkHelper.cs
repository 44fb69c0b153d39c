/*
 * Receives event calls that arrive through the _IPhotoXEvents interface and hands each one to its
 * own delegate field, or does nothing when that field is null. Code elsewhere in this assembly
 * creates the helper through the internal constructor and assigns the delegate fields it wants;
 * the helper never reads or changes the integer field after construction.
 */
namespace VelvaRo {
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated for COM, so COM callers reach
	/// this object only through the interfaces it implements, here _IPhotoXEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IPhotoXEvents_SinkHelper : _IPhotoXEvents
	{
		/// <summary>
		/// Set to 0 by the constructor and not used again in this class, so its meaning comes from
		/// the code that holds the helper.
		/// </summary>
		public  int m_dwCookie;
		/// <summary>
		/// Each delegate field serves exactly one event method. Assigning a field replaces its
		/// previous handler, and a null field drops that event.
		/// </summary>
		public _IPhotoXEvents_OnChangeFolderIndexEventHandler m_OnChangeFolderIndexDelegate;
		public _IPhotoXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		public _IPhotoXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public _IPhotoXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public _IPhotoXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public _IPhotoXEvents_OnRotateAtEventHandler m_OnRotateAtDelegate;
		public _IPhotoXEvents_OnStopPlaybackEventHandler m_OnStopPlaybackDelegate;
		public _IPhotoXEvents_OnHitCloseScrollWindowEventHandler m_OnHitCloseScrollWindowDelegate;
		public _IPhotoXEvents_OnHitCancelRotateEventHandler m_OnHitCancelRotateDelegate;
		public _IPhotoXEvents_OnHitApplyRotateEventHandler m_OnHitApplyRotateDelegate;
		public _IPhotoXEvents_OnTrackPointMouseUpEventHandler m_OnTrackPointMouseUpDelegate;
		public _IPhotoXEvents_OnTrackPointMouseMoveEventHandler m_OnTrackPointMouseMoveDelegate;
		public _IPhotoXEvents_OnTrackPointMouseDownEventHandler m_OnTrackPointMouseDownDelegate;
		public _IPhotoXEvents_OnDropFileEventHandler m_OnDropFileDelegate;
		public void OnChangeFolderIndex(int index, int count, string fileName)
		{
			// Because of the null check, an event with no handler is ignored instead of throwing a
			// NullReferenceException.
			if (m_OnChangeFolderIndexDelegate != null) m_OnChangeFolderIndexDelegate(index, count, fileName);
		}
		public void OnDblClick(int button, int x, int y)
		{
			if (m_OnDblClickDelegate != null) m_OnDblClickDelegate(button, x, y);
		}
		public void OnMouseMove(int button, int x, int y)
		{
			if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(button, x, y);
		}
		public void OnMouseUp(int button, int x, int y)
		{
			if (m_OnMouseUpDelegate != null) m_OnMouseUpDelegate(button, x, y);
		}
		public void OnMouseDown(int button, int x, int y)
		{
			if (m_OnMouseDownDelegate != null) m_OnMouseDownDelegate(button, x, y);
		}
		public void OnRotateAt(int angle)
		{
			// The angle is passed on unchanged; no range or unit is applied here.
			if (m_OnRotateAtDelegate != null) m_OnRotateAtDelegate(angle);
		}
		public void OnStopPlayback()
		{
			if (m_OnStopPlaybackDelegate != null) m_OnStopPlaybackDelegate();
		}
		public void OnHitCloseScrollWindow()
		{
			if (m_OnHitCloseScrollWindowDelegate != null) m_OnHitCloseScrollWindowDelegate();
		}
		public void OnHitCancelRotate()
		{
			if (m_OnHitCancelRotateDelegate != null) m_OnHitCancelRotateDelegate();
		}
		public void OnHitApplyRotate()
		{
			if (m_OnHitApplyRotateDelegate != null) m_OnHitApplyRotateDelegate();
		}
		public void OnTrackPointMouseUp(int x, int y)
		{
			if (m_OnTrackPointMouseUpDelegate != null) m_OnTrackPointMouseUpDelegate(x, y);
		}
		public void OnTrackPointMouseMove(int x, int y)
		{
			if (m_OnTrackPointMouseMoveDelegate != null) m_OnTrackPointMouseMoveDelegate(x, y);
		}
		public void OnTrackPointMouseDown(int x, int y)
		{
			if (m_OnTrackPointMouseDownDelegate != null) m_OnTrackPointMouseDownDelegate(x, y);
		}
		public void OnDropFile(string fileName)
		{
			// fileName is passed on exactly as received, including null.
			if (m_OnDropFileDelegate != null) m_OnDropFileDelegate(fileName);
		}
		/// <summary>
		/// Only code in this assembly can create a helper. Every field starts cleared, so no event
		/// reaches a handler until one is assigned.
		/// </summary>
		internal _IPhotoXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangeFolderIndexDelegate = null;
			m_OnDblClickDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseDownDelegate = null;
			m_OnRotateAtDelegate = null;
			m_OnStopPlaybackDelegate = null;
			m_OnHitCloseScrollWindowDelegate = null;
			m_OnHitCancelRotateDelegate = null;
			m_OnHitApplyRotateDelegate = null;
			m_OnTrackPointMouseUpDelegate = null;
			m_OnTrackPointMouseMoveDelegate = null;
			m_OnTrackPointMouseDownDelegate = null;
			m_OnDropFileDelegate = null;
		}
	}
}
