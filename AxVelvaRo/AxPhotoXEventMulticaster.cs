/*
 * Turns each _IPhotoXEvents callback into a typed argument object and hands it to the AxPhotoX
 * instance given at construction. The small public classes are payload records, and the delegates
 * pair an object sender with one of those payloads. Control flows from a callback on
 * AxPhotoXEventMulticaster, through a fresh payload object, into the parent's matching RaiseOnOn
 * method. The only shared state is that parent reference, so the multicaster must be built with
 * its AxPhotoX before any callback arrives.
 */
using System;
using System.Windows.Forms;
using VelvaRo;

namespace AxVelvaRo
{

	/// <summary>
	/// Stores the three values exactly as given, with no check that index lies within count; index
	/// 5 with count 3 is kept as is.
	/// </summary>
	public class _IPhotoXEvents_OnChangeFolderIndexEvent
	{
		/// <summary>
		/// Fields are public and not readonly, so any code holding the object can change them.
		/// </summary>
		public int index;
		public int count;
		public string fileName;

		public _IPhotoXEvents_OnChangeFolderIndexEvent(int index, int count, string fileName)
		{
			this.index = index;
			this.count = count;
			this.fileName = fileName;
		}
	}

	/// <summary>
	/// The three mouse payloads share one shape and copy button, x and y unchanged; separate types
	/// let each handler delegate be typed to its own event.
	/// </summary>
	public class _IPhotoXEvents_OnDblClickEvent
	{
		public int button;
		public int x;
		public int y;

		public _IPhotoXEvents_OnDblClickEvent(int button, int x, int y)
		{
			this.button = button;
			this.x = x;
			this.y = y;
		}
	}

	public class _IPhotoXEvents_OnMouseMoveEvent
	{
		public int button;
		public int x;
		public int y;

		public _IPhotoXEvents_OnMouseMoveEvent(int button, int x, int y)
		{
			this.button = button;
			this.x = x;
			this.y = y;
		}
	}

	public class _IPhotoXEvents_OnMouseUpEvent
	{
		public int button;
		public int x;
		public int y;

		public _IPhotoXEvents_OnMouseUpEvent(int button, int x, int y)
		{
			this.button = button;
			this.x = x;
			this.y = y;
		}
	}

	public class _IPhotoXEvents_OnMouseDownEvent
	{
		public int button;
		public int x;
		public int y;

		public _IPhotoXEvents_OnMouseDownEvent(int button, int x, int y)
		{
			this.button = button;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// The angle is stored as passed with no normalization, so 400 stays 400 rather than becoming
	/// 40.
	/// </summary>
	public class _IPhotoXEvents_OnRotateAtEvent
	{
		public int angle;

		public _IPhotoXEvents_OnRotateAtEvent(int angle)
		{
			this.angle = angle;
		}
	}

	/// <summary>
	/// The track-point payloads carry only coordinates and no button value.
	/// </summary>
	public class _IPhotoXEvents_OnTrackPointMouseUpEvent
	{
		public int x;
		public int y;

		public _IPhotoXEvents_OnTrackPointMouseUpEvent(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class _IPhotoXEvents_OnTrackPointMouseMoveEvent
	{
		public int x;
		public int y;

		public _IPhotoXEvents_OnTrackPointMouseMoveEvent(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class _IPhotoXEvents_OnTrackPointMouseDownEvent
	{
		public int x;
		public int y;

		public _IPhotoXEvents_OnTrackPointMouseDownEvent(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// fileName is stored unchanged, including null or empty.
	/// </summary>
	public class _IPhotoXEvents_OnDropFileEvent
	{
		public string fileName;

		public _IPhotoXEvents_OnDropFileEvent(string fileName)
		{
			this.fileName = fileName;
		}
	}

	/// <summary>
	/// Holds no state besides parent, and each callback builds a new payload per call. The methods
	/// are virtual, so a subclass can override one to intercept or alter a callback before it
	/// reaches the parent.
	/// </summary>
	public class AxPhotoXEventMulticaster : _IPhotoXEvents
	{
    
		/// <summary>
		/// Set only in the constructor; if it is null, every callback throws NullReferenceException
		/// when it calls the Raise method.
		/// </summary>
		private AxPhotoX parent;
    
		public AxPhotoXEventMulticaster(AxPhotoX parent)
		{
			this.parent = parent;
		}
    
		public virtual void OnChangeFolderIndex(int index, int count, string fileName)
		{
			_IPhotoXEvents_OnChangeFolderIndexEvent e = new _IPhotoXEvents_OnChangeFolderIndexEvent(index, count, fileName);
			// The parent, not this multicaster, is passed as sender, so handlers see the control
			// itself as the event source.
			parent.RaiseOnOnChangeFolderIndex(parent, e);
		}
    
		public virtual void OnDblClick(int button, int x, int y)
		{
			_IPhotoXEvents_OnDblClickEvent e = new _IPhotoXEvents_OnDblClickEvent(button, x, y);
			parent.RaiseOnOnDblClick(parent, e);
		}
    
		public virtual void OnMouseMove(int button, int x, int y)
		{
			_IPhotoXEvents_OnMouseMoveEvent e = new _IPhotoXEvents_OnMouseMoveEvent(button, x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}
    
		public virtual void OnMouseUp(int button, int x, int y)
		{
			_IPhotoXEvents_OnMouseUpEvent e = new _IPhotoXEvents_OnMouseUpEvent(button, x, y);
			parent.RaiseOnOnMouseUp(parent, e);
		}
    
		public virtual void OnMouseDown(int button, int x, int y)
		{
			_IPhotoXEvents_OnMouseDownEvent e = new _IPhotoXEvents_OnMouseDownEvent(button, x, y);
			parent.RaiseOnOnMouseDown(parent, e);
		}
    
		public virtual void OnRotateAt(int angle)
		{
			_IPhotoXEvents_OnRotateAtEvent e = new _IPhotoXEvents_OnRotateAtEvent(angle);
			parent.RaiseOnOnRotateAt(parent, e);
		}
    
		public virtual void OnStopPlayback()
		{
			// The four callbacks without data pass a new plain EventArgs instead of a payload
			// class.
			EventArgs e = new EventArgs();
			parent.RaiseOnOnStopPlayback(parent, e);
		}
    
		public virtual void OnHitCloseScrollWindow()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnHitCloseScrollWindow(parent, e);
		}
    
		public virtual void OnHitCancelRotate()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnHitCancelRotate(parent, e);
		}
    
		public virtual void OnHitApplyRotate()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnHitApplyRotate(parent, e);
		}
    
		public virtual void OnTrackPointMouseUp(int x, int y)
		{
			_IPhotoXEvents_OnTrackPointMouseUpEvent e = new _IPhotoXEvents_OnTrackPointMouseUpEvent(x, y);
			parent.RaiseOnOnTrackPointMouseUp(parent, e);
		}
    
		public virtual void OnTrackPointMouseMove(int x, int y)
		{
			_IPhotoXEvents_OnTrackPointMouseMoveEvent e = new _IPhotoXEvents_OnTrackPointMouseMoveEvent(x, y);
			parent.RaiseOnOnTrackPointMouseMove(parent, e);
		}
    
		public virtual void OnTrackPointMouseDown(int x, int y)
		{
			_IPhotoXEvents_OnTrackPointMouseDownEvent e = new _IPhotoXEvents_OnTrackPointMouseDownEvent(x, y);
			parent.RaiseOnOnTrackPointMouseDown(parent, e);
		}
    
		public virtual void OnDropFile(string fileName)
		{
			_IPhotoXEvents_OnDropFileEvent e = new _IPhotoXEvents_OnDropFileEvent(fileName);
			parent.RaiseOnOnDropFile(parent, e);
		}
	}

	/// <summary>
	/// Each delegate takes the sender and payload pair in the same order the multicaster passes
	/// them to the parent.
	/// </summary>
	public delegate void _IPhotoXEvents_OnChangeFolderIndexEventHandler(object sender, _IPhotoXEvents_OnChangeFolderIndexEvent e);
	public delegate void _IPhotoXEvents_OnDblClickEventHandler(object sender, _IPhotoXEvents_OnDblClickEvent e);
	public delegate void _IPhotoXEvents_OnDropFileEventHandler(object sender, _IPhotoXEvents_OnDropFileEvent e);
	public delegate void _IPhotoXEvents_OnMouseDownEventHandler(object sender, _IPhotoXEvents_OnMouseDownEvent e);
	public delegate void _IPhotoXEvents_OnMouseMoveEventHandler(object sender, _IPhotoXEvents_OnMouseMoveEvent e);
	public delegate void _IPhotoXEvents_OnMouseUpEventHandler(object sender, _IPhotoXEvents_OnMouseUpEvent e);
	public delegate void _IPhotoXEvents_OnRotateAtEventHandler(object sender, _IPhotoXEvents_OnRotateAtEvent e);
    public delegate void _IPhotoXEvents_OnTrackPointMouseDownEventHandler(object sender, _IPhotoXEvents_OnTrackPointMouseDownEvent e);
	public delegate void _IPhotoXEvents_OnTrackPointMouseMoveEventHandler(object sender, _IPhotoXEvents_OnTrackPointMouseMoveEvent e);
	public delegate void _IPhotoXEvents_OnTrackPointMouseUpEventHandler(object sender, _IPhotoXEvents_OnTrackPointMouseUpEvent e);
}
