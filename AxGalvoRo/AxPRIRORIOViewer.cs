/*
 * Wraps an ActiveX video viewer in a Windows Forms AxHost so managed code can call its methods and
 * receive its events. AttachInterfaces casts the object from GetOcx to GalvoRo.IRVKViewer and
 * stores it in ocx. CreateSink then builds an event multicaster and connects it to that object's
 * _IRVKViewerEvents connection point through a ConnectionPointCookie, and DetachSink disconnects
 * it again. The internal RaiseOn methods pass sender and arguments unchanged to the matching
 * public events, and do nothing while an event has no handlers. The small argument classes hold
 * each event's parameters as public fields, and the delegates at the end type the events that
 * carry them.
 */
namespace AxGalvoRo {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Hosts the video player control. Every method forwards to ocx and throws
    /// InvalidActiveXStateException while ocx is not set.
    /// </summary>
    [DefaultEventAttribute("StatusChanged")]
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{9f31f6e9-3413-454d-a3a8-fb7e17a696c2}")]
    public class AxPRIRORIOViewer : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Set only by AttachInterfaces. If GetOcx fails or its result is not an IRVKViewer, the
        /// exception is discarded and the field keeps its previous value, which is null on a fresh
        /// host.
        /// </summary>
        private GalvoRo.IRVKViewer ocx;
        
        /// <summary>
        /// Built in CreateSink with this host as its argument, and handed to ConnectionPointCookie
        /// as the sink object for _IRVKViewerEvents.
        /// </summary>
        private AxPRIRORIOViewerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the connection made in CreateSink, and DetachSink disconnects through it. It stays
        /// null when CreateSink throws before assigning it; DetachSink's call then fails inside its
        /// own try and carries on silently.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the control's class id, the same GUID as the ClsidAttribute above, to AxHost so
        /// the base class can create the ActiveX object.
        /// </summary>
        public AxPRIRORIOViewer() : 
                base("9f31f6e9-3413-454d-a3a8-fb7e17a696c2") {
        }
        
        /// <summary>
        /// Each event below is raised only from its matching RaiseOn method, so a handler sees
        /// whatever sender and arguments that method was given.
        /// </summary>
        public event System.EventHandler SourceClosed;
        
        public event System.EventHandler SourceOpened;
        
        public event System.EventHandler LeaveFullScreen;
        
        public event System.EventHandler EnterFullScreen;
        
        public event System.EventHandler Complete;
        
        public event _IRVKViewerEvents_PositionChangedEventHandler PositionChanged;
        
        public event _IRVKViewerEvents_StatusChangedEventHandler StatusChanged;
        
        public event _IRVKViewerEvents_ErrorEventHandler Error;
        
        /// <summary>
        /// The Event suffix on the mouse, key and click events keeps them apart from MouseUp,
        /// KeyDown, Click and the other Control events that AxHost inherits under the plain names.
        /// </summary>
        public event _IRVKViewerEvents_MouseUpEventHandler MouseUpEvent;
        
        public event _IRVKViewerEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event _IRVKViewerEvents_MouseDownEventHandler MouseDownEvent;
        
        public event _IRVKViewerEvents_KeyUpEventHandler KeyUpEvent;
        
        public event _IRVKViewerEvents_KeyPressEventHandler KeyPressEvent;
        
        public event _IRVKViewerEvents_KeyDownEventHandler KeyDownEvent;
        
        public event System.EventHandler DblClick;
        
        public event System.EventHandler ClickEvent;
        
        /// <summary>
        /// The url string goes to the control unchanged; this wrapper does no null, empty or format
        /// check of its own.
        /// </summary>
        public virtual void Open(string url) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Open(url);
        }
        
        public virtual void Play() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Play();
        }
        
        public virtual void Pause() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pause();
        }
        
        /// <summary>
        /// position is passed through as given; any range limit or unit is up to the control.
        /// </summary>
        public virtual void Seek(double position) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Seek", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Seek(position);
        }
        
        public virtual void Close() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }
        
        /// <summary>
        /// fileName is forwarded as given, with no path check on the managed side.
        /// </summary>
        public virtual void GrabFrame(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GrabFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GrabFrame(fileName);
        }
        
        /// <summary>
        /// Both arguments are forwarded by reference. The control writes dataBuffer, and bufferSize
        /// carries the caller's value in and whatever the control leaves in it back out.
        /// </summary>
        public virtual void GetFrameData(out byte dataBuffer, ref uint bufferSize) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFrameData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetFrameData(out dataBuffer, ref bufferSize);
        }
        
        /// <summary>
        /// Relies on ocx already being set by AttachInterfaces, because the cookie connects to that
        /// object. Any exception, such as a null ocx or a control that refuses the connection, is
        /// discarded, leaving the events unconnected without any error reaching the caller.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxPRIRORIOViewerEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GalvoRo._IRVKViewerEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink. Exceptions are swallowed, which includes the case where cookie was
        /// never assigned because CreateSink failed.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object from GetOcx does not
        /// implement IRVKViewer. The catch swallows it, and the forwarding methods then report the
        /// unset ocx through their own check.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((GalvoRo.IRVKViewer)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The null check skips raising when no handler is attached, since invoking a null delegate
        /// would throw NullReferenceException.
        /// </summary>
        internal void RaiseOnSourceClosed(object sender, System.EventArgs e) {
            if ((this.SourceClosed != null)) {
                this.SourceClosed(sender, e);
            }
        }
        
        internal void RaiseOnSourceOpened(object sender, System.EventArgs e) {
            if ((this.SourceOpened != null)) {
                this.SourceOpened(sender, e);
            }
        }
        
        internal void RaiseOnLeaveFullScreen(object sender, System.EventArgs e) {
            if ((this.LeaveFullScreen != null)) {
                this.LeaveFullScreen(sender, e);
            }
        }
        
        internal void RaiseOnEnterFullScreen(object sender, System.EventArgs e) {
            if ((this.EnterFullScreen != null)) {
                this.EnterFullScreen(sender, e);
            }
        }
        
        internal void RaiseOnComplete(object sender, System.EventArgs e) {
            if ((this.Complete != null)) {
                this.Complete(sender, e);
            }
        }
        
        /// <summary>
        /// The arguments object is passed on as is, so every handler sees the same instance, and a
        /// field changed by one handler is what the next handler reads.
        /// </summary>
        internal void RaiseOnPositionChanged(object sender, _IRVKViewerEvents_PositionChangedEvent e) {
            if ((this.PositionChanged != null)) {
                this.PositionChanged(sender, e);
            }
        }
        
        internal void RaiseOnStatusChanged(object sender, _IRVKViewerEvents_StatusChangedEvent e) {
            if ((this.StatusChanged != null)) {
                this.StatusChanged(sender, e);
            }
        }
        
        /// <summary>
        /// All Error handlers receive the one _IRVKViewerEvents_ErrorEvent instance, so a value one
        /// handler writes, such as cancelDisplay, is what later handlers see.
        /// </summary>
        internal void RaiseOnError(object sender, _IRVKViewerEvents_ErrorEvent e) {
            if ((this.Error != null)) {
                this.Error(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _IRVKViewerEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _IRVKViewerEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, _IRVKViewerEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _IRVKViewerEvents_KeyUpEvent e) {
            if ((this.KeyUpEvent != null)) {
                this.KeyUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyPressEvent(object sender, _IRVKViewerEvents_KeyPressEvent e) {
            if ((this.KeyPressEvent != null)) {
                this.KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyDownEvent(object sender, _IRVKViewerEvents_KeyDownEvent e) {
            if ((this.KeyDownEvent != null)) {
                this.KeyDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.DblClick != null)) {
                this.DblClick(sender, e);
            }
        }
        
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) {
                this.ClickEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Carries the new playback position as a public writable field; the constructor stores the
    /// double as given.
    /// </summary>
    public class _IRVKViewerEvents_PositionChangedEvent {
        
        public double position;
        
        public _IRVKViewerEvents_PositionChangedEvent(double position) {
            this.position = position;
        }
    }
    
    /// <summary>
    /// Pairs a GalvoRo.StatusCodeEnum code with its text. Both are public fields set in the
    /// constructor and writable afterwards.
    /// </summary>
    public class _IRVKViewerEvents_StatusChangedEvent {
        
        public GalvoRo.StatusCodeEnum statusCode;
        
        public string statusText;
        
        public _IRVKViewerEvents_StatusChangedEvent(GalvoRo.StatusCodeEnum statusCode, string statusText) {
            this.statusCode = statusCode;
            this.statusText = statusText;
        }
    }
    
    /// <summary>
    /// The multicaster hands description and cancelDisplay back to the control after the handlers
    /// have run.
    /// </summary>
    public class _IRVKViewerEvents_ErrorEvent {
        
        /// <summary>
        /// The seven public fields mirror the Error event's parameters one for one, and none is
        /// validated or converted here.
        /// </summary>
        public short number;
        
        public string description;
        
        public int sCode;
        
        public string source;
        
        public string helpFile;
        
        public int helpContext;
        
        public bool cancelDisplay;
        
        /// <summary>
        /// Copies all seven arguments in declaration order with no checks, so a null description,
        /// source or helpFile is stored as null.
        /// </summary>
        public _IRVKViewerEvents_ErrorEvent(short number, string description, int sCode, string source, string helpFile, int helpContext, bool cancelDisplay) {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }
    
    /// <summary>
    /// button and shift are shorts and x and y are ints, copied unchanged; the move and down
    /// argument classes below use the same four-field layout.
    /// </summary>
    public class _IRVKViewerEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _IRVKViewerEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _IRVKViewerEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _IRVKViewerEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _IRVKViewerEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _IRVKViewerEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// keyCode and shift are stored as received; the KeyDown class below has the same two fields.
    /// </summary>
    public class _IRVKViewerEvents_KeyUpEvent {
        
        public short keyCode;
        
        public short shift;
        
        public _IRVKViewerEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Holds a single short character code, stored as received and writable by handlers.
    /// </summary>
    public class _IRVKViewerEvents_KeyPressEvent {
        
        public short keyAscii;
        
        public _IRVKViewerEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    public class _IRVKViewerEvents_KeyDownEvent {
        
        public short keyCode;
        
        public short shift;
        
        public _IRVKViewerEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Each delegate pairs an object sender with one argument class above, and the matching events
    /// on AxPRIRORIOViewer are declared with these types.
    /// </summary>
    public delegate void _IRVKViewerEvents_PositionChangedEventHandler(object sender, _IRVKViewerEvents_PositionChangedEvent e);
    
    public delegate void _IRVKViewerEvents_StatusChangedEventHandler(object sender, _IRVKViewerEvents_StatusChangedEvent e);
    
    public delegate void _IRVKViewerEvents_ErrorEventHandler(object sender, _IRVKViewerEvents_ErrorEvent e);
    
    public delegate void _IRVKViewerEvents_MouseUpEventHandler(object sender, _IRVKViewerEvents_MouseUpEvent e);
    
    public delegate void _IRVKViewerEvents_MouseMoveEventHandler(object sender, _IRVKViewerEvents_MouseMoveEvent e);
    
    public delegate void _IRVKViewerEvents_MouseDownEventHandler(object sender, _IRVKViewerEvents_MouseDownEvent e);
    
    public delegate void _IRVKViewerEvents_KeyUpEventHandler(object sender, _IRVKViewerEvents_KeyUpEvent e);
    
    public delegate void _IRVKViewerEvents_KeyPressEventHandler(object sender, _IRVKViewerEvents_KeyPressEvent e);
    
    public delegate void _IRVKViewerEvents_KeyDownEventHandler(object sender, _IRVKViewerEvents_KeyDownEvent e);
}
