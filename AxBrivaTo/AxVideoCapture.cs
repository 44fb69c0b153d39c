/*
 * Wraps a COM video-capture control for Windows Forms by deriving from AxHost, which creates the
 * control from its CLSID and calls AttachInterfaces, CreateSink and DetachSink as the control is
 * created and torn down. AttachInterfaces stores the control's IVideoCapture interface in ocx.
 * Every property and method checks that ocx is not null and then forwards straight to it, so none
 * of them can be used before the control exists. CreateSink connects an event sink to the
 * control's connection point, and the three internal Raise methods invoke the delegates held in
 * the private event fields. The public events add handlers to those fields and remove them under a
 * lock, and the argument classes and delegate types at the end carry a single bool to subscribers.
 */
namespace AxBrivaTo {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DefaultEvent names OnMotionDetected as the event the forms designer wires up when the
    /// control is double-clicked. DesignTimeVisible lets the control appear on the design surface.
    /// The Clsid attribute carries the same class id that the constructor passes to AxHost.
    /// </summary>
    [DefaultEventAttribute("OnMotionDetected")]
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{84985bc1-bcb3-45e6-9ecf-dc006accc1cf}")]
    public class AxVideoCapture : AxHost {
        /// <summary>
        /// Interface to the hosted control, set only by AttachInterfaces. It stays null until the
        /// control has been created, or if the cast there fails, and every wrapper member checks it
        /// before use.
        /// </summary>
        private BrivaTo.IVideoCapture ocx;
        
        /// <summary>
        /// Object handed to the connection point as the event sink; it is built with a reference to
        /// this wrapper.
        /// </summary>
        private AxVideoCaptureEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the connection-point subscription made in CreateSink, which DetachSink uses to
        /// disconnect. It stays null if CreateSink failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for the OnEnableControls event. It is null while nobody is subscribed,
        /// which is why RaiseOnOnEnableControls tests it before calling.
        /// </summary>
        private _IVideoCaptureEvents_OnEnableControlsEventHandler _IVideoCaptureEvents_OnEnableControlsEvent;
        
        /// <summary>
        /// Backing delegate for OnCaptureDeviceIsDetected, using the plain EventHandler signature
        /// because its raise method takes only System.EventArgs.
        /// </summary>
        private EventHandler _IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent;

        /// <summary>
        /// Backing delegate for OnMotionDetected, combined and invoked the same way as the other
        /// two.
        /// </summary>
        private _IVideoCaptureEvents_OnMotionDetectedEventHandler _IVideoCaptureEvents_OnMotionDetectedEvent;
        
        /// <summary>
        /// Passes the control's CLSID to AxHost, which creates the COM object from it later rather
        /// than in this constructor.
        /// </summary>
        public AxVideoCapture() : 
                base("84985bc1-bcb3-45e6-9ecf-dc006accc1cf") {
        }
        
        /// <summary>
        /// Each property below follows one pattern. Hidden keeps the forms designer from writing
        /// the value into generated initialization code, and DispId gives the member's dispatch id
        /// on the control. When ocx is null, the accessor throws InvalidActiveXStateException
        /// naming the property and whether it was a get or a set; otherwise it forwards to the
        /// control unchanged. A property with only a getter, like this one, cannot be set through
        /// the wrapper.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(21)]
        public virtual int CaptureDriverCount {
            get {
                // Reading before AttachInterfaces has stored the interface throws here instead of
                // a NullReferenceException, so callers must wait until the control has been
                // created.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptureDriverCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaptureDriverCount;
            }
        }
        
        /// <summary>
        /// Settable driver index. Any int is forwarded to the control without a range check here,
        /// so handling an invalid value rests with the control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(22)]
        public virtual int CaptureDriverIndex {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptureDriverIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaptureDriverIndex;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptureDriverIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaptureDriverIndex = value;
            }
        }
        
        /// <summary>
        /// VideoSizeIndex has a setter like CaptureDriverIndex and, like it, passes the value
        /// through unchecked.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(23)]
        public virtual int VideoSizeIndex {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoSizeIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoSizeIndex;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoSizeIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoSizeIndex = value;
            }
        }
        
        [DispIdAttribute(26)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoSizeCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoSizeCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoSizeCount;
            }
        }
        
        /// <summary>
        /// Width and height are read from the control on each access. Nothing is cached in the
        /// wrapper, so two reads can differ if the control's state changes between them.
        /// </summary>
        [DispIdAttribute(27)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoWidth;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(28)]
        public virtual int VideoHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoHeight;
            }
        }
        
        /// <summary>
        /// String properties are returned exactly as the control gives them; the wrapper neither
        /// trims nor replaces a null result.
        /// </summary>
        [DispIdAttribute(31)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string CaptureDriverName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptureDriverName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaptureDriverName;
            }
        }
        
        [DispIdAttribute(32)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string CaptureDriverVersion {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptureDriverVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaptureDriverVersion;
            }
        }
        
        /// <summary>
        /// Read from the control at each access, so it reflects the control's state at that moment
        /// rather than a flag kept by the wrapper.
        /// </summary>
        [DispIdAttribute(33)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCapturingNow {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsCapturingNow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsCapturingNow;
            }
        }
        
        /// <summary>
        /// The boolean and integer settings below are read and written on the control directly. The
        /// wrapper keeps no copy, so setting a value before the control exists throws instead of
        /// being remembered.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(36)]
        public virtual bool MotionDetectionEnable {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MotionDetectionEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MotionDetectionEnable;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MotionDetectionEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MotionDetectionEnable = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(37)]
        public virtual bool Desaturate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Desaturate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Desaturate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Desaturate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Desaturate = value;
            }
        }
        
        /// <summary>
        /// Brightness, contrast and the motion settings are plain ints forwarded as given; the
        /// wrapper does no clamping.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(38)]
        public virtual int Brightness {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Brightness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Brightness;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Brightness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Brightness = value;
            }
        }
        
        [DispIdAttribute(39)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int Contrast {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Contrast;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Contrast = value;
            }
        }
        
        [DispIdAttribute(40)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int MotionDetectionLevel {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MotionDetectionLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MotionDetectionLevel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MotionDetectionLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MotionDetectionLevel = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(41)]
        public virtual int MotionDetectionInterval {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MotionDetectionInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MotionDetectionInterval;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MotionDetectionInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MotionDetectionInterval = value;
            }
        }
        
        /// <summary>
        /// JpegQuality is forwarded without clamping, like the other int settings.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(43)]
        public virtual int JpegQuality {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JpegQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.JpegQuality;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JpegQuality", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.JpegQuality = value;
            }
        }
        
        [DispIdAttribute(44)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowDateTime {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowDateTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDateTime;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowDateTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDateTime = value;
            }
        }
        
        /// <summary>
        /// The control exposes this color as a 32-bit OLE color, so the getter converts it to a
        /// System.Drawing.Color and the setter converts back. OLE colors keep red in the low byte,
        /// so Color.Red is sent as 0x000000FF and 0x00FF0000 comes back as blue.
        /// </summary>
        [ComAliasNameAttribute("System.UInt32")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(46)]
        public virtual System.Drawing.Color CapWindowBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CapWindowBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.CapWindowBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CapWindowBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapWindowBackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Of the profile properties, only ProfileIndex has a setter, and it forwards the int
        /// unchecked. ProfileName, ProfileCount and the profile video and audio values are fetched
        /// from the control on each read.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(47)]
        public virtual int ProfileIndex {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileIndex;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProfileIndex = value;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(48)]
        public virtual string ProfileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileName;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(49)]
        public virtual int ProfileCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileCount;
            }
        }
        
        /// <summary>
        /// Frame rates come back as double, so fractional rates pass through without rounding.
        /// </summary>
        [DispIdAttribute(50)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual double AverageFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AverageFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AverageFrameRate;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(51)]
        public virtual int ProfileVideoWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileVideoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileVideoWidth;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(52)]
        public virtual int ProfileVideoHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileVideoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileVideoHeight;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(53)]
        public virtual double ProfileVideoFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileVideoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileVideoFrameRate;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(54)]
        public virtual int ProfileAudioChannels {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileAudioChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileAudioChannels;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(55)]
        public virtual int ProfileAudioSamplePerSec {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ProfileAudioSamplePerSec", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProfileAudioSamplePerSec;
            }
        }
        
        /// <summary>
        /// BroadcastIsRun, HostAddress and ComputerName are read-only and are read from the control
        /// at each access.
        /// </summary>
        [DispIdAttribute(56)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool BroadcastIsRun {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BroadcastIsRun", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BroadcastIsRun;
            }
        }
        
        [DispIdAttribute(57)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string HostAddress {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HostAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HostAddress;
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(58)]
        public virtual string ComputerName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ComputerName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComputerName;
            }
        }
        
        /// <summary>
        /// VideoFormat is an int forwarded unchanged in both directions; the wrapper defines no
        /// enumeration for its values.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(59)]
        public virtual int VideoFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoFormat = value;
            }
        }

        /// <summary>
        /// Each event keeps its handlers in the matching private delegate field. Synchronized add
        /// and remove take a lock on this instance, so two threads subscribing at once cannot lose
        /// a handler. Delegate.Combine appends, so handlers run in subscription order, and adding
        /// the same handler twice makes it run twice.
        /// </summary>
        public event _IVideoCaptureEvents_OnEnableControlsEventHandler OnEnableControls {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this._IVideoCaptureEvents_OnEnableControlsEvent = ((_IVideoCaptureEvents_OnEnableControlsEventHandler)(System.Delegate.Combine(this._IVideoCaptureEvents_OnEnableControlsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last occurrence of the handler and leaves the list
                // unchanged if the handler was never added. Removing the final handler sets the
                // field back to null.
                this._IVideoCaptureEvents_OnEnableControlsEvent = ((_IVideoCaptureEvents_OnEnableControlsEventHandler)(System.Delegate.Remove(this._IVideoCaptureEvents_OnEnableControlsEvent, value)));
            }
        }

        /// <summary>
        /// Same add and remove pattern as OnEnableControls, for handlers with the standard
        /// EventHandler signature.
        /// </summary>
        public event System.EventHandler OnCaptureDeviceIsDetected {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this._IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent = ((System.EventHandler)(System.Delegate.Combine(this._IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this._IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent = ((System.EventHandler)(System.Delegate.Remove(this._IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent, value)));
            }
        }

        /// <summary>
        /// Same pattern again; this is the event the designer treats as the default.
        /// </summary>
        public event _IVideoCaptureEvents_OnMotionDetectedEventHandler OnMotionDetected {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this._IVideoCaptureEvents_OnMotionDetectedEvent = ((_IVideoCaptureEvents_OnMotionDetectedEventHandler)(System.Delegate.Combine(this._IVideoCaptureEvents_OnMotionDetectedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this._IVideoCaptureEvents_OnMotionDetectedEvent = ((_IVideoCaptureEvents_OnMotionDetectedEventHandler)(System.Delegate.Remove(this._IVideoCaptureEvents_OnMotionDetectedEvent, value)));
            }
        }
        
        /// <summary>
        /// Each method below checks ocx the same way as the properties, throwing
        /// InvalidActiveXStateException with MethodInvoke as the kind. It then forwards its
        /// arguments unchanged and returns whatever the control returns.
        /// </summary>
        public virtual string GetProfileName(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetProfileName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetProfileName(index);
        }
        
        public virtual void StopBroadcast() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopBroadcast();
        }
        
        /// <summary>
        /// The port is passed straight to the control, and whether broadcasting started is reported
        /// only through the returned bool.
        /// </summary>
        public virtual bool StartBroadcast(int port) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartBroadcast(port);
        }
        
        /// <summary>
        /// Index-based lookups forward the index without a bounds check, so how an out-of-range
        /// index is handled is up to the control.
        /// </summary>
        public virtual int GetVideoHeight(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoHeight(index);
        }
        
        public virtual int GetVideoWidth(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVideoWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVideoWidth(index);
        }
        
        public virtual string GetCaptureDriverVersionByIndex(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCaptureDriverVersionByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCaptureDriverVersionByIndex(index);
        }
        
        public virtual string GetCaptureDriverNameByIndex(int index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCaptureDriverNameByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCaptureDriverNameByIndex(index);
        }
        
        /// <summary>
        /// The login and password strings are forwarded as given; the wrapper stores neither.
        /// </summary>
        public virtual void Register(string login, string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Register(login, password);
        }
        
        public virtual void ResetVideoSettings() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResetVideoSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetVideoSettings();
        }
        
        /// <summary>
        /// Success or failure of the save comes back as the returned bool rather than an exception
        /// from the wrapper. The type is passed as a raw int.
        /// </summary>
        public virtual bool SaveCurFrame(string fileName, int type) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveCurFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveCurFrame(fileName, type);
        }
        
        /// <summary>
        /// The returned System.Array comes from the control as is, so its element type and rank are
        /// set by the control, not by this signature.
        /// </summary>
        public virtual System.Array GetCurFrame() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurFrame();
        }
        
        public virtual void Copy() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Copy();
        }
        
        public virtual void StopCapture() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopCapture();
        }
        
        /// <summary>
        /// StartCapture and StartPreview report their outcome through a bool result, while the
        /// matching Stop methods return nothing.
        /// </summary>
        public virtual bool StartCapture(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartCapture(fileName);
        }
        
        public virtual void StopPreview() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopPreview();
        }
        
        public virtual bool StartPreview() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartPreview();
        }
        
        /// <summary>
        /// AxHost calls this once the control exists so that events can flow. The multicaster is
        /// created first because the connection point needs a sink object to advise. Any exception
        /// is swallowed, which leaves cookie null and the wrapper without events, while properties
        /// and methods still work through ocx.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxVideoCaptureEventMulticaster(this);
                // Advises the control's connection point for the _IVideoCaptureEvents interface,
                // with the multicaster as the sink. The returned cookie is what DetachSink later
                // uses to disconnect.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BrivaTo._IVideoCaptureEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Breaks the event connection made in CreateSink. If CreateSink failed, cookie is null,
        /// and the resulting NullReferenceException is caught here along with any disconnect error,
        /// so teardown does not fail in this method.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by AxHost after the COM object is created. GetOcx returns that object, and the
        /// cast asks it for IVideoCapture. If the cast throws, the exception is swallowed and ocx
        /// keeps its earlier value, null on first creation, so every later property or method call
        /// raises InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((BrivaTo.IVideoCapture)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes OnEnableControls subscribers synchronously, on the calling thread, with the
        /// sender and arguments passed in. With no subscribers the field is null and the call does
        /// nothing. Because the method is internal, only code in this assembly can raise the event
        /// this way.
        /// </summary>
        internal void RaiseOnOnEnableControls(object sender, _IVideoCaptureEvents_OnEnableControlsEvent e) {
            if ((this._IVideoCaptureEvents_OnEnableControlsEvent != null)) {
                this._IVideoCaptureEvents_OnEnableControlsEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for OnCaptureDeviceIsDetected. A handler that throws stops the later
        /// handlers in the list, and the exception propagates to the caller of this method.
        /// </summary>
        internal void RaiseOnOnCaptureDeviceIsDetected(object sender, System.EventArgs e) {
            if ((this._IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent != null)) {
                this._IVideoCaptureEvents_OnCaptureDeviceIsDetectedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for OnMotionDetected. The bool in e is whatever the caller put there, and
        /// this method does no filtering of repeated or unchanged values.
        /// </summary>
        internal void RaiseOnOnMotionDetected(object sender, _IVideoCaptureEvents_OnMotionDetectedEvent e) {
            if ((this._IVideoCaptureEvents_OnMotionDetectedEvent != null)) {
                this._IVideoCaptureEvents_OnMotionDetectedEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Carries the single bool of the OnEnableControls event in a public mutable field. It does not
    /// derive from EventArgs, so handlers receive it through the custom delegate type below rather
    /// than through EventHandler.
    /// </summary>
    public class _IVideoCaptureEvents_OnEnableControlsEvent {
        
        public bool enable;

        public _IVideoCaptureEvents_OnEnableControlsEvent(bool enable) {
            this.enable = enable;
        }
    }

    /// <summary>
    /// Same shape as the previous class, holding the bool reported with OnMotionDetected. One
    /// instance is shared across a single invocation, so if a handler changes the field, later
    /// handlers see the change.
    /// </summary>
    public class _IVideoCaptureEvents_OnMotionDetectedEvent {
        
        public bool motion;

        public _IVideoCaptureEvents_OnMotionDetectedEvent(bool motion) {
            this.motion = motion;
        }
    }

    /// <summary>
    /// Delegate signature for OnEnableControls, taking the sender plus the matching argument class;
    /// the delegate below does the same for OnMotionDetected.
    /// </summary>
    public delegate void _IVideoCaptureEvents_OnEnableControlsEventHandler(object sender, _IVideoCaptureEvents_OnEnableControlsEvent e);

    public delegate void _IVideoCaptureEvents_OnMotionDetectedEventHandler(object sender, _IVideoCaptureEvents_OnMotionDetectedEvent e);
}
