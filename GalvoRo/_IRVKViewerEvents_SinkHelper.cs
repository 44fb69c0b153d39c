/*
 * Receives the viewer's event calls through the _IRVKViewerEvents interface and passes each one to
 * a matching delegate field. Code in the same assembly creates the sink and assigns handlers to
 * the public delegate fields. The interface methods then call whichever handler is set. Each
 * method skips the call when its field is null, so an event with no handler is dropped. Values
 * passed by ref flow back from the handler to whoever raised the event.
 */
namespace GalvoRo {
    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface for this type. Clients reach it
    /// only through the interfaces it implements, here _IRVKViewerEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IRVKViewerEvents_SinkHelper : _IRVKViewerEvents {
        /// <summary>
        /// There is one public field per event, and a null field means that event is ignored. Code
        /// holding the sink assigns or combines these fields directly.
        /// </summary>
        public _IRVKViewerEvents_SourceClosedEventHandler m_SourceClosedDelegate;
        
        public _IRVKViewerEvents_SourceOpenedEventHandler m_SourceOpenedDelegate;
        
        public _IRVKViewerEvents_LeaveFullScreenEventHandler m_LeaveFullScreenDelegate;
        
        public _IRVKViewerEvents_EnterFullScreenEventHandler m_EnterFullScreenDelegate;
        
        public _IRVKViewerEvents_CompleteEventHandler m_CompleteDelegate;
        
        public _IRVKViewerEvents_PositionChangedEventHandler m_PositionChangedDelegate;
        
        public _IRVKViewerEvents_StatusChangedEventHandler m_StatusChangedDelegate;
        
        public _IRVKViewerEvents_ErrorEventHandler m_ErrorDelegate;
        
        public _IRVKViewerEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _IRVKViewerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _IRVKViewerEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _IRVKViewerEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _IRVKViewerEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _IRVKViewerEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _IRVKViewerEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _IRVKViewerEvents_ClickEventHandler m_ClickDelegate;
        
        /// <summary>
        /// This field starts at zero in the constructor, and no method in this class reads or
        /// changes it.
        /// </summary>
        public int m_dwCookie;

        public void SourceClosed() {
            // The null test lets an event arrive while no handler is attached. Without it, the
            // call would throw NullReferenceException. Every method below follows the same
            // pattern.
            if ((this.m_SourceClosedDelegate != null)) {
                this.m_SourceClosedDelegate();
            }
        }

        public void SourceOpened() {
            if ((this.m_SourceOpenedDelegate != null)) {
                this.m_SourceOpenedDelegate();
            }
        }

        public void LeaveFullScreen() {
            if ((this.m_LeaveFullScreenDelegate != null)) {
                this.m_LeaveFullScreenDelegate();
            }
        }

        public void EnterFullScreen() {
            if ((this.m_EnterFullScreenDelegate != null)) {
                this.m_EnterFullScreenDelegate();
            }
        }

        public void Complete() {
            if ((this.m_CompleteDelegate != null)) {
                this.m_CompleteDelegate();
            }
        }

        /// <summary>
        /// The position value goes to the handler unchanged.
        /// </summary>
        public void PositionChanged(double position) {
            if ((this.m_PositionChangedDelegate != null)) {
                this.m_PositionChangedDelegate(position);
            }
        }

        public void StatusChanged(StatusCodeEnum status, string statusText) {
            if ((this.m_StatusChangedDelegate != null)) {
                this.m_StatusChangedDelegate(status, statusText);
            }
        }

        /// <summary>
        /// The description and cancelDisplay arguments are ref parameters. A handler that rewrites
        /// description or sets cancelDisplay changes the values the caller sees after Error
        /// returns. With no handler, both keep the values passed in.
        /// </summary>
        public void Error(short number, ref string description, int scode, string source, string helpFile, 
                int helpContext, ref bool cancelDisplay) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate(number, ref description, scode, source, helpFile, helpContext, ref cancelDisplay);
            }
        }

        /// <summary>
        /// The button, shift and x, y values are forwarded exactly as received, with no conversion.
        /// MouseMove and MouseDown below do the same.
        /// </summary>
        public void MouseUp(short button, short shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(button, shift, x, y);
            }
        }

        public void MouseMove(short button, short shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(button, shift, x, y);
            }
        }

        public void MouseDown(short button, short shift, int x, int y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(button, shift, x, y);
            }
        }

        /// <summary>
        /// Because keyCode is passed by ref, a handler may replace the key code, and the new value
        /// reaches the caller. KeyDown below works the same way.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// Because keyAscii is passed by ref, any change a handler makes to it is returned to the
        /// caller.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }

        public void KeyDown(ref short keyCode, short shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
        }

        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }

        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Each sink
        /// starts with every handler null and the cookie at zero. Until fields are assigned, every
        /// event call does nothing.
        /// </summary>
        internal _IRVKViewerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SourceClosedDelegate = null;
            this.m_SourceOpenedDelegate = null;
            this.m_LeaveFullScreenDelegate = null;
            this.m_EnterFullScreenDelegate = null;
            this.m_CompleteDelegate = null;
            this.m_PositionChangedDelegate = null;
            this.m_StatusChangedDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
        }
    }
}
