using System;

namespace AxGalvoRo
{
	/// <summary>
	/// Wrapper class to aggregate and delegate events of the control's default
	/// event interface
	/// </summary>
    public class AxPRIRORIOViewerEventMulticaster: GalvoRo._IRVKViewerEvents
	{
		/// <summary>
		/// Every event is forwarded through this AxPRIRORIOViewer, which is also passed as the sender.
		/// Methods with ref parameters (Error, KeyUp, KeyDown, KeyPress) copy the args fields back
		/// after raising. For example, a KeyDown handler that sets keyCode to 0 hands 0 back to the
		/// control.
		/// </summary>
		private AxPRIRORIOViewer parent ; 

		/// <summary>
		/// The parent is not checked here. A null parent only fails later, with a
		/// NullReferenceException in the first event method the control calls.
		/// </summary>
		public AxPRIRORIOViewerEventMulticaster (AxPRIRORIOViewer parent)
		{
			// Stored once and never reassigned in this class, so all events from one instance go
			// to the same wrapper for its lifetime.
			this.parent = parent ; 
		}

		// event: SourceClosed
		public   virtual void SourceClosed()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnSourceClosed(
				parent ,
				e);
		}

		// event: SourceOpened
		public   virtual void SourceOpened()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnSourceOpened(
				parent ,
				e);
		}

		// event: LeaveFullScreen
		public   virtual void LeaveFullScreen()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnLeaveFullScreen(
				parent ,
				e);
		}

		// event: EnterFullScreen
		public   virtual void EnterFullScreen()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnEnterFullScreen(
				parent ,
				e);
		}

		// event: Complete
		public   virtual void Complete()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnComplete(
				parent ,
				e);
		}

		// event: PositionChanged
		public   virtual void PositionChanged(double position)
		{
			// create the event args object
			_IRVKViewerEvents_PositionChangedEvent e 
				= new _IRVKViewerEvents_PositionChangedEvent(
					position
					);
			// invoke the C# delegate
			parent.RaiseOnPositionChanged(
				parent ,
				e);
		}

		// event: StatusChanged
		public   virtual void StatusChanged(GalvoRo.StatusCodeEnum statusCode, string statusText)
		{
			// create the event args object
			_IRVKViewerEvents_StatusChangedEvent e 
				= new _IRVKViewerEvents_StatusChangedEvent(
					statusCode, statusText
					);
			// invoke the C# delegate
			parent.RaiseOnStatusChanged(
				parent ,
				e);
		}

		// event: Error
		public   virtual void Error(short number, ref string description, int sCode, string source, string helpFile, int helpContext, ref bool cancelDisplay)
		{
			// create the event args object
			_IRVKViewerEvents_ErrorEvent e 
				= new _IRVKViewerEvents_ErrorEvent(
					number, description, sCode, source, helpFile, helpContext, cancelDisplay
					);
			// invoke the C# delegate
			parent.RaiseOnError(
				parent ,
				e);
			// copy back the parameters
			description = e.description ; 
			// The control sees a handler's changes only through these ref parameters, so the
			// copies must come after the raise; handlers can rewrite the description and set
			// cancelDisplay. The args object is built from the incoming values, so with no handler
			// the control gets them back unchanged.
			cancelDisplay = e.cancelDisplay ; 
		}

		// event: MouseUp
		public   virtual void MouseUp(short button, short shift, int x, int y)
		{
			// create the event args object
			_IRVKViewerEvents_MouseUpEvent e 
				= new _IRVKViewerEvents_MouseUpEvent(
					button, shift, x, y
					);
			// invoke the C# delegate
			parent.RaiseOnMouseUpEvent(
				parent ,
				e);
		}

		// event: MouseMove
		public   virtual void MouseMove(short button, short shift, int x, int y)
		{
			// create the event args object
			_IRVKViewerEvents_MouseMoveEvent e 
				= new _IRVKViewerEvents_MouseMoveEvent(
					button, shift, x, y
					);
			// invoke the C# delegate
			parent.RaiseOnMouseMoveEvent(
				parent ,
				e);
		}

		// event: MouseDown
		public   virtual void MouseDown(short button, short shift, int x, int y)
		{
			// create the event args object
			_IRVKViewerEvents_MouseDownEvent e 
				= new _IRVKViewerEvents_MouseDownEvent(
					button, shift, x, y
					);
			// invoke the C# delegate
			parent.RaiseOnMouseDownEvent(
				parent ,
				e);
		}

		// event: KeyUp
		public   virtual void KeyUp(ref short keyCode, short shift)
		{
			// create the event args object
			_IRVKViewerEvents_KeyUpEvent e 
				= new _IRVKViewerEvents_KeyUpEvent(
					keyCode, shift
					);
			// invoke the C# delegate
			parent.RaiseOnKeyUpEvent(
				parent ,
				e);
			// copy back the parameters
			keyCode = e.keyCode ; 
		}

		// event: KeyPress
		public   virtual void KeyPress(ref short keyAscii)
		{
			// create the event args object
			_IRVKViewerEvents_KeyPressEvent e 
				= new _IRVKViewerEvents_KeyPressEvent(
					keyAscii
					);
			// invoke the C# delegate
			parent.RaiseOnKeyPressEvent(
				parent ,
				e);
			// copy back the parameters
			keyAscii = e.keyAscii ; 
		}

		// event: KeyDown
		public   virtual void KeyDown(ref short keyCode, short shift)
		{
			// create the event args object
			_IRVKViewerEvents_KeyDownEvent e 
				= new _IRVKViewerEvents_KeyDownEvent(
					keyCode, shift
					);
			// invoke the C# delegate
			parent.RaiseOnKeyDownEvent(
				parent ,
				e);
			// copy back the parameters
			keyCode = e.keyCode ; 
		}

		// event: DblClick
		public   virtual void DblClick()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnDblClick(
				parent ,
				e);
		}

		// event: Click
		public   virtual void Click()
		{
			// create the event args object
			EventArgs e = new EventArgs();
			// invoke the C# delegate
			parent.RaiseOnClickEvent(
				parent ,
				e);
		}

	}
}
