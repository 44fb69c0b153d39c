/*
 * Hosts an ActiveX control inside a Windows Forms window and exposes its COM interface as ordinary
 * .NET properties, methods and events. Every property and method first checks that the typed COM
 * reference has been obtained and throws InvalidActiveXStateException if it has not. Otherwise it
 * forwards the call, converting OLE colors and IPicture values to System.Drawing types where the
 * signature needs it. The AxHost base drives the lifecycle: AttachInterfaces fills the COM
 * reference, CreateSink connects an event sink to the control's event interface, and DetachSink
 * disconnects it. Incoming events reach subscribers through the internal RaiseOn methods, which
 * invoke a public event only when it has handlers.
 */
namespace AxVelvaRo {
    
    
    /// <summary>
    /// DesignTimeVisible lets the control appear in the designer toolbox. The Clsid attribute names
    /// the COM class AxHost hosts, and DefaultEvent makes OnDropFile the event the designer wires
    /// up when the control is double-clicked. The CLSID in the attribute and the string passed to
    /// the base constructor below identify the same COM class and have to stay identical; if one is
    /// changed alone, the two no longer agree on which class is hosted.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{6b5e190b-4160-46d3-aeef-8273eba3d76b}")]
    [System.ComponentModel.DefaultEventAttribute("OnDropFile")]
    public class AxPhotoX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed COM interface of the hosted control. It is null until AttachInterfaces assigns it,
        /// and it stays null if that assignment fails. Each property and method below tests it
        /// before forwarding, so a call made while it is null throws instead of dereferencing it.
        /// </summary>
        private VelvaRo.IPhotoX ocx;
        
        /// <summary>
        /// Sink object created in CreateSink with a reference to this control and passed to the
        /// connection point as the receiver for the control's event interface. Keeping it in a
        /// field means this control holds a reference to it for as long as the connection exists.
        /// </summary>
        private AxPhotoXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Result of advising the control's connection point in CreateSink; DetachSink calls
        /// Disconnect on it. It is assigned only after the ConnectionPointCookie constructor
        /// returns, so it stays unassigned (null) if that constructor throws.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Hands the control's CLSID string to AxHost, which creates the COM object from it later.
        /// Nothing in this constructor touches COM, so ocx is still null when it returns, and any
        /// member called at that point throws InvalidActiveXStateException.
        /// </summary>
        public AxPhotoX() : 
                base("6b5e190b-4160-46d3-aeef-8273eba3d76b") {
        }
        
        /// <summary>
        /// Reads and writes an int on the COM control with no range check in this wrapper, so any
        /// value, including zero or a negative, reaches the control as given. Hidden serialization
        /// means a value chosen in the property grid is not written into the form's initialization
        /// code; it has to be set in code at run time once the control exists.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual int JpegQuality {
            get {
                if ((this.ocx == null)) {
                    // The exception names the property and marks the access as a PropertyGet, so
                    // its message shows exactly which read happened before the COM reference was
                    // available.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("JpegQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.JpegQuality;
            }
            set {
                if ((this.ocx == null)) {
                    // Same guard for the setter, tagged PropertySet; nothing is forwarded and the
                    // value is dropped when the control is not yet attached.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("JpegQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.JpegQuality = value;
            }
        }
        
        /// <summary>
        /// Read-only double taken straight from the control; no setter is declared, so an
        /// assignment to Zoom does not compile. A read before ocx is assigned throws
        /// InvalidActiveXStateException tagged as a PropertyGet.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual double Zoom {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Zoom;
            }
        }
        
        /// <summary>
        /// Plain int pass-through in both directions. AxHost matches property-change notifications
        /// from the control to this property by its DispId, 45, so that number has to stay in step
        /// with the control's own member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PaintStatus {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaintStatus;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaintStatus = value;
            }
        }
        
        /// <summary>
        /// Int pass-through with no clamping; a width of zero or below is forwarded unchanged and
        /// its effect is up to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual int PenWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PenWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PenWidth = value;
            }
        }
        
        /// <summary>
        /// Uses a raw int rather than an enum, so callers pass the control's numeric style codes
        /// directly, and nothing here rejects an unknown code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PenStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PenStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PenStyle = value;
            }
        }
        
        /// <summary>
        /// The COM side holds a UInt32 OLE color, laid out as 0x00BBGGRR, and the accessors convert
        /// through AxHost. Color.Red (255,0,0) goes out as 0x000000FF because red sits in the low
        /// byte. Alpha is not carried, so a half-transparent red goes out the same way. A system
        /// color such as SystemColors.Window goes out as a system-color reference with the high bit
        /// set rather than as its current RGB value.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual System.Drawing.Color PenColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the stored OLE value back into a Color; on each read
                // the value is fetched from the control again, since nothing is cached here.
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.PenColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs the Color before the COM call, so only red, green and
                // blue reach the control.
                this.ocx.PenColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Byte, so the range is 0 to 255. An int literal outside that range does not compile
        /// without a cast, and an unchecked cast wraps: (byte)300 becomes 44.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual byte PenTransparency {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PenTransparency;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PenTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PenTransparency = value;
            }
        }
        
        /// <summary>
        /// String forwarded as given, null included. Nothing in this wrapper checks that the named
        /// file exists; that is left to the control when it uses the name.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual string TextureFileName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextureFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextureFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextureFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextureFileName = value;
            }
        }
        
        /// <summary>
        /// Byte pass-through like PenTransparency but under its own DispId, 54, so change
        /// notifications from the control are matched to this property and not to the pen's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual byte BrushTransparency {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BrushTransparency;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushTransparency = value;
            }
        }
        
        /// <summary>
        /// Read-only int from the control. Every read is a fresh COM call and the wrapper caches
        /// nothing, so the value reflects the control at the moment of the call.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual int FontCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontCount;
            }
        }
        
        /// <summary>
        /// Int pass-through with no check against FontCount; an index outside the control's range
        /// is forwarded unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual int FontIndex {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontIndex;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontIndex = value;
            }
        }
        
        /// <summary>
        /// Read-only string with no setter here; SetupFontByName further down is the method in this
        /// class that takes a font name as input.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual string FontName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontName;
            }
        }
        
        /// <summary>
        /// Bool pass-through; interop converts between the COM boolean and System.Boolean, so
        /// callers see plain true and false.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual bool ScrollWindowVisible {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollWindowVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollWindowVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollWindowVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollWindowVisible = value;
            }
        }
        
        /// <summary>
        /// OLE color conversion as for PenColor. Color.FromArgb(0, 128, 255) goes out as
        /// 0x00FF8000: blue 0xFF lands in the high byte, green 0x80 in the middle byte and red 0 in
        /// the low byte.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color ScrollWindowColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollWindowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ScrollWindowColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollWindowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollWindowColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int style code passed through unchanged. This property and the three after it carry
        /// consecutive DispIds 80 to 83, and each one keeps its own value in the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual int BrushStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BrushStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushStyle = value;
            }
        }
        
        /// <summary>
        /// Int code forwarded as given; nothing here relates it to BrushStyle, so setting one does
        /// not touch the other on the wrapper side.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual int BrushHatchStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushHatchStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BrushHatchStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushHatchStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushHatchStyle = value;
            }
        }
        
        /// <summary>
        /// Raw int forwarded in both directions, with no enum or range applied here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BrushTextureStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushTextureStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BrushTextureStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushTextureStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushTextureStyle = value;
            }
        }
        
        /// <summary>
        /// Raw int forwarded in both directions. Only the guard adds behavior: it throws when ocx
        /// is null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BrushGradientStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushGradientStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BrushGradientStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushGradientStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushGradientStyle = value;
            }
        }
        
        /// <summary>
        /// OLE color property converted through AxHost on both get and set; alpha is dropped on the
        /// way out, just as for the other color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color BitmapBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BitmapBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BitmapBackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Color converted to and from a UInt32 OLE color; a read returns an opaque Color built
        /// from the stored red, green and blue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color FrameColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.FrameColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FrameColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A separate property from the inherited Control.BackColor. It maps to the control's
        /// DispId 91, so assigning BackColor on this host does not go through this property, and
        /// the reverse holds too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BackColor1 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackColor1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BackColor1);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackColor1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackColor1 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Int pass-through; zero or negative radii are not filtered here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SprayRadius {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SprayRadius", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SprayRadius;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SprayRadius", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SprayRadius = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; any limits are the control's, since none are applied here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual int ToolBrushSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolBrushSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolBrushSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolBrushSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ToolBrushSize = value;
            }
        }
        
        /// <summary>
        /// Numeric style code forwarded as given, in the same raw-int form as the other style
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ToolBrushStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolBrushStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ToolBrushStyle = value;
            }
        }
        
        /// <summary>
        /// Int pass-through with the usual null guard and nothing more.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual int EraserSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EraserSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EraserSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EraserSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EraserSize = value;
            }
        }
        
        /// <summary>
        /// Int code forwarded in both directions; the wrapper gives the numbers no names.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual int ImageStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageStyle = value;
            }
        }
        
        /// <summary>
        /// Byte, 0 to 255, forwarded unchanged. This property and ImageTransparency2 use different
        /// DispIds, 97 and 98, so each maps to its own member on the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual byte ImageTransparency1 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageTransparency1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageTransparency1;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageTransparency1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageTransparency1 = value;
            }
        }
        
        /// <summary>
        /// Second transparency byte, handled exactly like the first; a write to one is not mirrored
        /// to the other here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual byte ImageTransparency2 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageTransparency2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageTransparency2;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageTransparency2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageTransparency2 = value;
            }
        }
        
        /// <summary>
        /// OLE color converted through AxHost. The wrapper does not tie it to UseImageMaskColor, so
        /// setting the color alone does not switch that flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ImageMaskColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageMaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.ImageMaskColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageMaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageMaskColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Bool forwarded as given, independently of ImageMaskColor on the wrapper side.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual bool UseImageMaskColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseImageMaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseImageMaskColor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseImageMaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseImageMaskColor = value;
            }
        }
        
        /// <summary>
        /// Read-only bool; it cannot be reset from here because no setter is declared.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual bool Modified {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Modified;
            }
        }
        
        /// <summary>
        /// Read-only bool fetched on every read; nothing about the system clipboard is checked in
        /// this wrapper itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsClipboardAvailable {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsClipboardAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsClipboardAvailable;
            }
        }
        
        /// <summary>
        /// Read-only getter that is distinct from the Empty method below: reading IsEmpty is a
        /// PropertyGet, while Empty is a MethodInvoke, and the two reach the control through
        /// different members.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual bool IsEmpty {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEmpty", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsEmpty;
            }
        }
        
        /// <summary>
        /// Read-only int fetched on every read with no caching, so a read after an operation that
        /// changes the image's size returns whatever the control then reports.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual int ImageWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageWidth;
            }
        }
        
        /// <summary>
        /// Read-only int fetched on every read, like ImageWidth. Reading the two one after another
        /// makes two COM calls.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual int ImageHeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageHeight;
            }
        }
        
        /// <summary>
        /// Read-only bool. Undo further down does not consult it, so the decision to call Undo only
        /// when this is true rests with the caller.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual bool UndoEnable {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UndoEnable;
            }
        }
        
        /// <summary>
        /// Read-only bool. Redo does not test it before forwarding, in the same way as UndoEnable
        /// and Undo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool RedoEnable {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RedoEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RedoEnable;
            }
        }
        
        /// <summary>
        /// Read-only bool that Copy and Cut below do not check before forwarding.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual bool CopyCutAvailable {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyCutAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CopyCutAvailable;
            }
        }
        
        /// <summary>
        /// Color converted to and from OLE form. This property and BrushColor2 are two separate
        /// values with DispIds 111 and 112.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color BrushColor1 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushColor1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BrushColor1);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushColor1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushColor1 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Second brush color, converted the same way as BrushColor1; alpha is lost on write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BrushColor2 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushColor2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BrushColor2);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BrushColor2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BrushColor2 = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Bool pass-through. The four font style flags are set one by one, so combining italic and
        /// bold takes two separate COM calls.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual bool FontStyleItalic {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStyleItalic;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontStyleItalic = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged, independently of the other style flags.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual bool FontStyleBold {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStyleBold;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontStyleBold = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged; it is not combined with the other flags into a
        /// System.Drawing.FontStyle value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual bool FontStyleUnderline {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStyleUnderline;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontStyleUnderline = value;
            }
        }
        
        /// <summary>
        /// Bool pass-through, the last of the four separate style flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool FontStyleStrikeout {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleStrikeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStyleStrikeout;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontStyleStrikeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontStyleStrikeout = value;
            }
        }
        
        /// <summary>
        /// A byte rather than a float or int, so sizes are whole numbers from 0 to 255; an
        /// unchecked cast such as (byte)256 wraps to 0.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual byte FontSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontSize = value;
            }
        }
        
        /// <summary>
        /// Int mode code forwarded in both directions. The events OnRotateAt, OnHitApplyRotate and
        /// OnHitCancelRotate are declared separately; nothing here links them to this value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual int RotateMode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RotateMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RotateMode = value;
            }
        }
        
        /// <summary>
        /// Bool pass-through. It does not change the AxHost's own AutoSize or Size on the wrapper
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoResize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoResize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoResize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoResize = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged; it is separate from any border style of the hosting Windows
        /// Forms control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowBorder {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowBorder;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowBorder = value;
            }
        }
        
        /// <summary>
        /// Read-only string from the control; it may be null, since the wrapper substitutes no
        /// default.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual string ExifDeviceName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifDeviceName;
            }
        }
        
        /// <summary>
        /// Read-only string fetched on each read with no caching.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual string ExifDeviceModel {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifDeviceModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifDeviceModel;
            }
        }
        
        /// <summary>
        /// Read-only string. No parsing into DateTime happens here; callers receive the control's
        /// text as it is.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual string ExifOriginalDT {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifOriginalDT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifOriginalDT;
            }
        }
        
        /// <summary>
        /// Read and write string; the value reaches the control unchanged, null included.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual string ExifImageTitle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifImageTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifImageTitle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifImageTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExifImageTitle = value;
            }
        }
        
        /// <summary>
        /// String pass-through; the member name ExifAutor must match the interface member, so it
        /// cannot be renamed on this side alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ExifAutor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifAutor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifAutor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifAutor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExifAutor = value;
            }
        }
        
        /// <summary>
        /// Read and write string forwarded as given, with the usual null guard on each accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ExifImageDescription {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifImageDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifImageDescription;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifImageDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExifImageDescription = value;
            }
        }
        
        /// <summary>
        /// Read-only int. This property and ExifYResolution come from separate calls, so reading
        /// both costs two COM round trips.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual int ExifXResolution {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifXResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifXResolution;
            }
        }
        
        /// <summary>
        /// Read-only int fetched from the control on each read.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual int ExifYResolution {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifYResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifYResolution;
            }
        }
        
        /// <summary>
        /// Read-only int code fetched on every read and returned as a bare number.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual int ExifTypeResolution {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifTypeResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifTypeResolution;
            }
        }
        
        /// <summary>
        /// Read and write string pass-through, handled like the other writable Exif text fields.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        public virtual string ExifCopyright {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifCopyright", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExifCopyright;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExifCopyright", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExifCopyright = value;
            }
        }
        
        /// <summary>
        /// Read-only int fetched on each read; CurFrame below is not checked against it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int FramesCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FramesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FramesCount;
            }
        }
        
        /// <summary>
        /// Read-only int returned exactly as the control gives it, with no unit conversion here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int FrameDelay {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameDelay", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FrameDelay;
            }
        }
        
        /// <summary>
        /// Int pass-through with no bounds check against FramesCount, so an out-of-range frame
        /// number reaches the control unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        public virtual int CurFrame {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurFrame;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurFrame = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded in both directions; the OnStopPlayback event is declared separately and
        /// is not raised from this setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Play {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Play", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Play;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Play", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Play = value;
            }
        }
        
        /// <summary>
        /// Returns the COM interface's Handle member, not the inherited Control.Handle of the
        /// AxHost window. The two come from different places, and this one arrives as a 32-bit int
        /// rather than an IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CtlHandle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Handle;
            }
        }
        
        /// <summary>
        /// Bridges stdole.IPictureDisp and System.Drawing.Image through AxHost's helpers; the
        /// Bindable attribute lets data binding target it. AxHost's helpers map null to null in
        /// both directions, so assigning null sends a null picture to the control and a null
        /// picture reads back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
        public virtual System.Drawing.Image Picture {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Picture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture builds a managed Image from the control's picture on each
                // read.
                return System.Windows.Forms.AxHost.GetPictureFromIPicture(this.ocx.Picture);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Picture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture returns an object, so the cast to IPictureDisp is needed
                // to match the interface's parameter type.
                this.ocx.Picture = ((stdole.IPictureDisp)(System.Windows.Forms.AxHost.GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// Read-only int; the lowercase member name matches the interface and is kept as it stands.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int videoFramesCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("videoFramesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.videoFramesCount;
            }
        }
        
        /// <summary>
        /// Read-only double returned unchanged from the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double videoFrameRate {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("videoFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.videoFrameRate;
            }
        }
        
        /// <summary>
        /// Bool pass-through, the last property in this class; it follows the same
        /// guard-then-forward pattern as all the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowDetails {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDetails", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDetails;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDetails", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDetails = value;
            }
        }
        
        /// <summary>
        /// Public events are raised only through the matching internal RaiseOn methods at the end
        /// of this class. Handlers receive the sender and argument object exactly as passed to
        /// those methods; the typed delegates carry event-specific argument classes.
        /// </summary>
        public event _IPhotoXEvents_OnChangeFolderIndexEventHandler OnChangeFolderIndex;
        
        /// <summary>
        /// Uses its own delegate and argument types rather than the inherited Control.DoubleClick,
        /// so handlers attached to DoubleClick are not called by RaiseOnOnDblClick.
        /// </summary>
        public event _IPhotoXEvents_OnDblClickEventHandler OnDblClick;
        
        /// <summary>
        /// Separate from the inherited Control.MouseMove; this event fires only through
        /// RaiseOnOnMouseMove, with its own argument type.
        /// </summary>
        public event _IPhotoXEvents_OnMouseMoveEventHandler OnMouseMove;
        
        /// <summary>
        /// Distinct from Control.MouseUp, in the same way as OnMouseMove.
        /// </summary>
        public event _IPhotoXEvents_OnMouseUpEventHandler OnMouseUp;
        
        /// <summary>
        /// Distinct from Control.MouseDown; subscribers receive the control-specific argument
        /// object.
        /// </summary>
        public event _IPhotoXEvents_OnMouseDownEventHandler OnMouseDown;
        
        /// <summary>
        /// Typed event carrying rotation-related argument data from the control.
        /// </summary>
        public event _IPhotoXEvents_OnRotateAtEventHandler OnRotateAt;
        
        /// <summary>
        /// This event and the three after it carry no data and use the plain EventHandler with
        /// System.EventArgs.
        /// </summary>
        public event System.EventHandler OnStopPlayback;
        
        public event System.EventHandler OnHitCloseScrollWindow;
        
        public event System.EventHandler OnHitCancelRotate;
        
        public event System.EventHandler OnHitApplyRotate;
        
        /// <summary>
        /// The three track-point events each have their own delegate type and are raised
        /// independently through their own RaiseOn method.
        /// </summary>
        public event _IPhotoXEvents_OnTrackPointMouseUpEventHandler OnTrackPointMouseUp;
        
        public event _IPhotoXEvents_OnTrackPointMouseMoveEventHandler OnTrackPointMouseMove;
        
        public event _IPhotoXEvents_OnTrackPointMouseDownEventHandler OnTrackPointMouseDown;
        
        /// <summary>
        /// The designer's default event, as set by the DefaultEvent attribute on the class.
        /// </summary>
        public event _IPhotoXEvents_OnDropFileEventHandler OnDropFile;
        
        /// <summary>
        /// Forwards with no arguments. Like every method below, it throws
        /// InvalidActiveXStateException tagged MethodInvoke if ocx is null and otherwise makes a
        /// single COM call.
        /// </summary>
        public virtual void StopFolderScanning() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopFolderScanning", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopFolderScanning();
        }
        
        /// <summary>
        /// Parameterless pass-through; nothing is reset on the wrapper side, since it keeps no
        /// folder state of its own.
        /// </summary>
        public virtual void CloseFolder() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFolder();
        }
        
        /// <summary>
        /// Forwards unchanged; any bounds or wrap-around behavior is up to the control.
        /// </summary>
        public virtual void PrevImage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrevImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrevImage();
        }
        
        /// <summary>
        /// Parameterless pass-through to the control.
        /// </summary>
        public virtual void NextImage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NextImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NextImage();
        }
        
        /// <summary>
        /// Passes the folder string as given, null or empty included; the wrapper does no path
        /// validation.
        /// </summary>
        public virtual void OpenFolder(string folder) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenFolder(folder);
        }
        
        /// <summary>
        /// Passes zoomFactor in and receives three out values from the COM call. The array comes
        /// back as a SAFEARRAY marshalled to System.Array, so its element type is fixed by the
        /// control. If ocx is null, the exception is thrown before any out value is assigned.
        /// </summary>
        public virtual void GetMagnifier(int zoomFactor, out int width, out int height, out System.Array pArray) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMagnifier", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetMagnifier(zoomFactor, out width, out height, out pArray);
        }
        
        /// <summary>
        /// Returns the control's bool verdict unchanged; the wrapper does not look at the file
        /// itself.
        /// </summary>
        public virtual bool IsVideoFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsVideoFile(fileName);
        }
        
        /// <summary>
        /// Forwards the frame number without comparing it to videoFramesCount and returns the
        /// control's success flag.
        /// </summary>
        public virtual bool VideoLoadFrame(int nFrame) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoLoadFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VideoLoadFrame(nFrame);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void VideoCloseFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoCloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VideoCloseFile();
        }
        
        /// <summary>
        /// Returns the control's bool result. A false result is not turned into an exception, so
        /// callers have to test it.
        /// </summary>
        public virtual bool VideoOpenFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoOpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VideoOpenFile(fileName);
        }
        
        /// <summary>
        /// Forwards with no arguments and keeps no state on the wrapper side.
        /// </summary>
        public virtual void ClearImage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearImage();
        }
        
        /// <summary>
        /// Converts the control's OLE color to a Color, so alpha in the result is always fully
        /// opaque apart from system-color references. The coordinates are forwarded without a range
        /// check against ImageWidth or ImageHeight.
        /// </summary>
        public virtual System.Drawing.Color GetPixel(int x, int y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetPixel(x, y));
        }
        
        /// <summary>
        /// Both dimensions are forwarded as given; zero or negative sizes are not rejected here.
        /// </summary>
        public virtual void SetNewSize(int width, int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNewSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetNewSize(width, height);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void SelectNextFrame() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectNextFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectNextFrame();
        }
        
        /// <summary>
        /// Forwards the int unchanged; the name is kept as the interface declares it.
        /// </summary>
        public virtual void Textile(int val) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Textile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Textile(val);
        }
        
        /// <summary>
        /// Unlike the color properties, the colors here are raw uint OLE values with no Color
        /// conversion, so callers pack them themselves: red is 0x000000FF and blue is 0x00FF0000.
        /// ColorTranslator.ToOle, cast to uint, produces the same format.
        /// </summary>
        public virtual void AddGradientBorder(int width, uint color1, uint color2, int style) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGradientBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGradientBorder(width, color1, color2, style);
        }
        
        /// <summary>
        /// Raw uint color, as in AddGradientBorder; passing Color.ToArgb() cast to uint would put
        /// red and blue in swapped byte positions and include the alpha byte.
        /// </summary>
        public virtual void AddSimpleBorder(int width, uint color) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSimpleBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSimpleBorder(width, color);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void DrawDateTime() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawDateTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawDateTime();
        }
        
        /// <summary>
        /// Returns the control's bool unchanged; no file access happens in this wrapper.
        /// </summary>
        public virtual bool IsImageFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsImageFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsImageFile(fileName);
        }
        
        /// <summary>
        /// Int forwarded unchanged with no range check.
        /// </summary>
        public virtual void AntiNoise(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AntiNoise", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AntiNoise(nVal);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Contour() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Contour", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Contour();
        }
        
        /// <summary>
        /// The array is passed by ref and marshalled as a SAFEARRAY, so the reference held by the
        /// caller may differ after the call. The width and height are not compared with the array's
        /// length here, and the bool result is returned as is.
        /// </summary>
        public virtual bool LoadFromImageArray(ref System.Array pArray, int width, int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromImageArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFromImageArray(ref pArray, width, height);
        }
        
        /// <summary>
        /// Returns a System.Array marshalled from the control; its rank and element type are fixed
        /// by the control, not by this wrapper.
        /// </summary>
        public virtual System.Array GetImageArray() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageArray();
        }
        
        /// <summary>
        /// Both strings are forwarded as given, and nothing is stored or logged by the wrapper.
        /// </summary>
        public virtual void Register(string login, string password) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Register", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Register(login, password);
        }
        
        /// <summary>
        /// Returns the control's bool result; a false value is not turned into an exception.
        /// </summary>
        public virtual bool SetupFontByName(string fontName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetupFontByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetupFontByName(fontName);
        }
        
        /// <summary>
        /// Forwards both dimensions unchanged; zero or negative values are not filtered.
        /// </summary>
        public virtual void NewImage(int width, int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NewImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NewImage(width, height);
        }
        
        /// <summary>
        /// This method and the three below each return a separately marshalled System.Array, one
        /// COM call per histogram, so fetching all four costs four round trips.
        /// </summary>
        public virtual System.Array GetLHistogram() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLHistogram", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLHistogram();
        }
        
        /// <summary>
        /// Same shape as GetLHistogram: a single COM call returning a marshalled array.
        /// </summary>
        public virtual System.Array GetBHistogram() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBHistogram", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBHistogram();
        }
        
        /// <summary>
        /// Returns the array the control produces, without copying or validating it here.
        /// </summary>
        public virtual System.Array GetGHistogram() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGHistogram", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGHistogram();
        }
        
        /// <summary>
        /// Last of the four histogram getters, forwarded the same way.
        /// </summary>
        public virtual System.Array GetRHistogram() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRHistogram", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRHistogram();
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Twirl(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Twirl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Twirl(nVal);
        }
        
        /// <summary>
        /// A method invoke, not the IsEmpty property; it returns nothing, so callers who need to
        /// know the result read IsEmpty afterwards.
        /// </summary>
        public virtual void Empty() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Empty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Empty();
        }
        
        /// <summary>
        /// Forwarded as is. The wrapper keeps no nesting count, so any pairing with BeginUpdate is
        /// left to the caller and the control.
        /// </summary>
        public virtual void EndUpdate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUpdate();
        }
        
        /// <summary>
        /// Parameterless pass-through. Nothing here makes sure that EndUpdate is called later.
        /// </summary>
        public virtual void BeginUpdate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginUpdate();
        }
        
        /// <summary>
        /// Both scale factors go through as doubles; zero, negative or non-finite values are not
        /// filtered.
        /// </summary>
        public virtual void ScaleImage(double scaleX, double scaleY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScaleImage(scaleX, scaleY);
        }
        
        /// <summary>
        /// Four ints forwarded in order; the two radii are not compared with each other here.
        /// </summary>
        public virtual void FocalBW(int r1, int r2, int x, int y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FocalBW", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FocalBW(r1, r2, x, y);
        }
        
        /// <summary>
        /// Five ints forwarded in the order declared; swapping the radius or coordinate arguments
        /// would still compile, so the order matters to callers.
        /// </summary>
        public virtual void SoftFocus(int nVal, int r1, int r2, int x, int y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SoftFocus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SoftFocus(nVal, r1, r2, x, y);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void SelectAll() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectAll();
        }
        
        /// <summary>
        /// Forwards without consulting CopyCutAvailable.
        /// </summary>
        public virtual void Cut() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cut();
        }
        
        /// <summary>
        /// Forwards without consulting IsClipboardAvailable.
        /// </summary>
        public virtual void Paste() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Paste", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Paste();
        }
        
        /// <summary>
        /// Parameterless pass-through, with the same guard as Cut.
        /// </summary>
        public virtual void Copy() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Copy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Copy();
        }
        
        /// <summary>
        /// Three ints forwarded in order with no range checks.
        /// </summary>
        public virtual void GlowingEdge(int level, int radius, int intensity) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GlowingEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GlowingEdge(level, radius, intensity);
        }
        
        /// <summary>
        /// The file name string is forwarded as given; no existence check is made here.
        /// </summary>
        public virtual void DrawImage(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawImage(fileName);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Sepia() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sepia", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Sepia();
        }
        
        /// <summary>
        /// Three ints passed in red, green, blue order, unlike the uint OLE colors that some other
        /// methods take.
        /// </summary>
        public virtual void Hue(int r, int g, int b) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Hue(r, g, b);
        }
        
        /// <summary>
        /// Same parameter shape as GlowingEdge, forwarded unchanged.
        /// </summary>
        public virtual void Glow(int level, int radius, int intensity) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Glow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Glow(level, radius, intensity);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void ResetTrack() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetTrack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetTrack();
        }
        
        /// <summary>
        /// The string is forwarded unchanged, null or empty included.
        /// </summary>
        public virtual void DrawString(string strValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawString(strValue);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void SharpenEdge(int level) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SharpenEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SharpenEdge(level);
        }
        
        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public virtual void SmartBlur(int nVal, int level) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmartBlur", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SmartBlur(nVal, level);
        }
        
        /// <summary>
        /// The array is passed by ref as a SAFEARRAY, so the caller's reference may point to a
        /// different array after the call returns.
        /// </summary>
        public virtual void UserEffect(ref System.Array ppArray) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserEffect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UserEffect(ref ppArray);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Accept() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Accept", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Accept();
        }
        
        /// <summary>
        /// Int type code forwarded without validation.
        /// </summary>
        public virtual void RotateFlip(int nType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateFlip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateFlip(nType);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Temperature(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Temperature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Temperature(nVal);
        }
        
        /// <summary>
        /// Int type code forwarded as given.
        /// </summary>
        public virtual void Sobel(int nType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sobel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Sobel(nType);
        }
        
        /// <summary>
        /// Three ints forwarded in the declared order.
        /// </summary>
        public virtual void BlurRadial(int x, int y, int angle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BlurRadial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BlurRadial(x, y, angle);
        }
        
        /// <summary>
        /// Parameterless pass-through. The Zoom property is read back separately if a caller needs
        /// the resulting value.
        /// </summary>
        public virtual void ZoomToFit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomToFit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomToFit();
        }
        
        /// <summary>
        /// The method name ActialSize is kept exactly as the interface declares it.
        /// </summary>
        public virtual void ActialSize() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActialSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ActialSize();
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void ZoomOut() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void ZoomIn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomIn();
        }
        
        /// <summary>
        /// Passes the double as given; zero or negative values are not rejected here.
        /// </summary>
        public virtual void Gamma(double level) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Gamma", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Gamma(level);
        }
        
        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public virtual void GaussianBlur(int nVal, int b) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GaussianBlur", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GaussianBlur(nVal, b);
        }
        
        /// <summary>
        /// Three ints forwarded in order.
        /// </summary>
        public virtual void BlurZoom(int nVal, int x, int y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BlurZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BlurZoom(nVal, x, y);
        }
        
        /// <summary>
        /// Returns the control's bool result. A false result does not throw, so callers have to
        /// check it to know whether the file was written. The int type code is forwarded without
        /// validation.
        /// </summary>
        public virtual bool SaveImage(string fileName, int nType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveImage(fileName, nType);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Median(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Median", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Median(nVal);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Maximal(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Maximal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Maximal(nVal);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Minimal(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Minimal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Minimal(nVal);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Autolevels() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Autolevels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Autolevels();
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Autocontrast() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Autocontrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Autocontrast();
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Aquarelle(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Aquarelle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Aquarelle(nVal);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Sharpen() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sharpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Sharpen();
        }
        
        /// <summary>
        /// Parameterless pass-through; the name is kept as it stands.
        /// </summary>
        public virtual void Laplas() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Laplas", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Laplas();
        }
        
        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public virtual void BlurMotion(int nVal, int direction) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BlurMotion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BlurMotion(nVal, direction);
        }
        
        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public virtual void Average(int nAverage, int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Average", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Average(nAverage, nVal);
        }
        
        /// <summary>
        /// The colors are raw uint OLE values, packed as 0x00BBGGRR, rather than Color, so no
        /// AxHost conversion happens here.
        /// </summary>
        public virtual void Monochrome(int nLevel, uint color1, uint color2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Monochrome", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Monochrome(nLevel, color1, color2);
        }
        
        /// <summary>
        /// Int type code and value forwarded in order.
        /// </summary>
        public virtual void Mosaic(int nType, int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Mosaic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Mosaic(nType, nVal);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Invert() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Invert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Invert();
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Blur(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Blur", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Blur(nVal);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Diffuse(int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Diffuse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Diffuse(nVal);
        }
        
        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public virtual void Noise(int nType, int nVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Noise", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Noise(nType, nVal);
        }
        
        /// <summary>
        /// Three per-channel ints forwarded in red, green, blue order.
        /// </summary>
        public virtual void Lightness(int nRedVal, int nGreenVal, int nBlueVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lightness(nRedVal, nGreenVal, nBlueVal);
        }
        
        /// <summary>
        /// Three channel ints forwarded in the same order as Lightness.
        /// </summary>
        public virtual void Brightness(int nRed, int nGreen, int nBlue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Brightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Brightness(nRed, nGreen, nBlue);
        }
        
        /// <summary>
        /// Two ints forwarded in order.
        /// </summary>
        public virtual void Emboss(int nValue, int direction) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Emboss", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Emboss(nValue, direction);
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Contrast(int nValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Contrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Contrast(nValue);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Autocolor() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Autocolor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Autocolor();
        }
        
        /// <summary>
        /// Forwards without checking RedoEnable.
        /// </summary>
        public virtual void Redo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Redo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Redo();
        }
        
        /// <summary>
        /// Forwards without checking UndoEnable.
        /// </summary>
        public virtual void Undo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Undo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Undo();
        }
        
        /// <summary>
        /// Int forwarded unchanged.
        /// </summary>
        public virtual void Saturate(int nValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Saturate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Saturate(nValue);
        }
        
        /// <summary>
        /// Parameterless pass-through.
        /// </summary>
        public virtual void Desaturate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Desaturate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Desaturate();
        }
        
        /// <summary>
        /// Returns the control's bool result. A failed load shows up only as false, not as an
        /// exception from this wrapper.
        /// </summary>
        public virtual bool LoadImage(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadImage(fileName);
        }
        
        /// <summary>
        /// AxHost calls this when it connects events. It builds the sink around this control and
        /// advises the control's connection point for the event interface named by the typeof
        /// argument.
        /// </summary>
        protected override void CreateSink() {
            // Any exception while building the sink or connecting it is discarded. Properties and
            // methods still work, but no events reach subscribers, and cookie keeps its earlier
            // value, which is null on a first attempt.
            try {
                this.eventMulticaster = new AxPhotoXEventMulticaster(this);
                // ConnectionPointCookie throws if the object has no matching connection point or
                // rejects the sink; that exception lands in the empty catch below.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VelvaRo._IPhotoXEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when it disconnects events; Disconnect ends the connection made in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink() {
            // If CreateSink never assigned cookie, the NullReferenceException is discarded here
            // along with any failure from Disconnect itself, so detaching never throws out of this
            // method.
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object and the cast
        /// selects the typed IPhotoX interface.
        /// </summary>
        protected override void AttachInterfaces() {
            // If the object does not implement the interface, the InvalidCastException is
            // discarded and ocx keeps its earlier value. On a first attach that is null, which
            // makes every later property or method throw InvalidActiveXStateException.
            try {
                this.ocx = ((VelvaRo.IPhotoX)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes OnChangeFolderIndex with the sender and arguments exactly as received. With no
        /// subscribers the call does nothing, instead of throwing NullReferenceException.
        /// </summary>
        internal void RaiseOnOnChangeFolderIndex(object sender, _IPhotoXEvents_OnChangeFolderIndexEvent e) {
            if ((this.OnChangeFolderIndex != null)) {
                this.OnChangeFolderIndex(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to OnDblClick only when a handler is attached. It does not raise the inherited
        /// DoubleClick event.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, _IPhotoXEvents_OnDblClickEvent e) {
            if ((this.OnDblClick != null)) {
                this.OnDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnMouseMove when subscribed; the inherited MouseMove is not raised from here.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _IPhotoXEvents_OnMouseMoveEvent e) {
            if ((this.OnMouseMove != null)) {
                this.OnMouseMove(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnMouseUp when subscribed, passing the arguments through untouched.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, _IPhotoXEvents_OnMouseUpEvent e) {
            if ((this.OnMouseUp != null)) {
                this.OnMouseUp(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnMouseDown when subscribed; otherwise it returns without effect.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, _IPhotoXEvents_OnMouseDownEvent e) {
            if ((this.OnMouseDown != null)) {
                this.OnMouseDown(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the typed rotation arguments to OnRotateAt subscribers, if any.
        /// </summary>
        internal void RaiseOnOnRotateAt(object sender, _IPhotoXEvents_OnRotateAtEvent e) {
            if ((this.OnRotateAt != null)) {
                this.OnRotateAt(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the plain EventArgs through to OnStopPlayback handlers; with none attached, it
        /// does nothing.
        /// </summary>
        internal void RaiseOnOnStopPlayback(object sender, System.EventArgs e) {
            if ((this.OnStopPlayback != null)) {
                this.OnStopPlayback(sender, e);
            }
        }
        
        /// <summary>
        /// No-op unless OnHitCloseScrollWindow has subscribers.
        /// </summary>
        internal void RaiseOnOnHitCloseScrollWindow(object sender, System.EventArgs e) {
            if ((this.OnHitCloseScrollWindow != null)) {
                this.OnHitCloseScrollWindow(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnHitCancelRotate only when handlers exist.
        /// </summary>
        internal void RaiseOnOnHitCancelRotate(object sender, System.EventArgs e) {
            if ((this.OnHitCancelRotate != null)) {
                this.OnHitCancelRotate(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnHitApplyRotate only when handlers exist.
        /// </summary>
        internal void RaiseOnOnHitApplyRotate(object sender, System.EventArgs e) {
            if ((this.OnHitApplyRotate != null)) {
                this.OnHitApplyRotate(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the typed arguments to OnTrackPointMouseUp handlers, if any.
        /// </summary>
        internal void RaiseOnOnTrackPointMouseUp(object sender, _IPhotoXEvents_OnTrackPointMouseUpEvent e) {
            if ((this.OnTrackPointMouseUp != null)) {
                this.OnTrackPointMouseUp(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the typed arguments to OnTrackPointMouseMove handlers, if any.
        /// </summary>
        internal void RaiseOnOnTrackPointMouseMove(object sender, _IPhotoXEvents_OnTrackPointMouseMoveEvent e) {
            if ((this.OnTrackPointMouseMove != null)) {
                this.OnTrackPointMouseMove(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the typed arguments to OnTrackPointMouseDown handlers, if any.
        /// </summary>
        internal void RaiseOnOnTrackPointMouseDown(object sender, _IPhotoXEvents_OnTrackPointMouseDownEvent e) {
            if ((this.OnTrackPointMouseDown != null)) {
                this.OnTrackPointMouseDown(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the designer's default event, OnDropFile, when it has subscribers, passing the
        /// file-drop arguments through unchanged.
        /// </summary>
        internal void RaiseOnOnDropFile(object sender, _IPhotoXEvents_OnDropFileEvent e) {
            if ((this.OnDropFile != null)) {
                this.OnDropFile(sender, e);
            }
        }
    }
}
