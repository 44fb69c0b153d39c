/*
 * Declares a managed COM interop interface through which .NET code drives an unmanaged imaging
 * object; it holds no code and no state of its own. Every call is marshalled to the COM object,
 * which holds all image, tool and frame state across calls. Strings cross as BSTRs, colours as
 * 32-bit OLE_COLOR values, flags mostly as VARIANT_BOOL, and pixel or histogram data as arrays.
 * Because the interface is dual, each member must sit in the same vtable slot and carry the same
 * DispId as the server's own definition. Any call order the server requires cannot be seen from
 * these declarations.
 */
namespace VelvaRo {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with a Guid makes the runtime treat this as an existing COM interface identified
    /// by that IID, not a managed type to implement; a cast of a COM object to it performs
    /// QueryInterface for this GUID. With no InterfaceType attribute the runtime defaults to a dual
    /// interface, so slots 0–6 belong to IUnknown and IDispatch and the members below take slots 7
    /// onward in declaration order. TypeLibType only records type-library flags and changes no
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D8076EE7-021A-4723-B212-4F2D9A179FCC")]
    public interface IPhotoX {
        
        /// <summary>
        /// Being the first declared member, this takes vtable slot 7, right after the seven
        /// IUnknown and IDispatch slots. The bool return uses the COM interop default of
        /// VARIANT_BOOL, where true is -1 and false is 0 on the native side, and the file name is
        /// passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool LoadImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Desaturate();
        
        /// <summary>
        /// Plain int parameters pass as 32-bit signed values without conversion; any valid range
        /// for nValue is enforced only by the server, if at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Saturate(int nValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Undo();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Redo();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Autocolor();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Contrast(int nValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Emboss(int nValue, int Direction);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Brightness(int nRed, int nGreen, int nBlue);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Lightness(int nRedVal, int nGreenVal, int nBlueVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Noise(int nType, int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Diffuse(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Blur(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Invert();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Mosaic(int nType, int nVal);
        
        /// <summary>
        /// Colour parameters are uint values tagged with the OLE_COLOR alias, which only documents
        /// the type. In an OLE_COLOR the low byte is red, the next green and the next blue, so pure
        /// red is 0x000000FF and pure blue is 0x00FF0000; a set high bit marks a system colour
        /// index instead of an RGB value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Monochrome(int nLevel, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color1, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color2);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void Average(int nAverage, int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void BlurMotion(int nVal, int Direction);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Laplas();
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Sharpen();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Aquarelle(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void Autocontrast();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void Autolevels();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void Minimal(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void Maximal(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void Median(int nVal);
        
        /// <summary>
        /// The result comes back as a VARIANT_BOOL mapped to bool; nType is an int code whose
        /// meanings are defined only by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool SaveImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int nType);
        
        /// <summary>
        /// DispId 28 is skipped here because the JpegQuality property declared near the end uses
        /// it. DispIds give the late-bound identity, while the vtable slot comes only from
        /// declaration position, so the two numberings need not agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void BlurZoom(int nVal, int X, int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void GaussianBlur(int nVal, int B);
        
        /// <summary>
        /// Level is a 64-bit double, unlike the int arguments of the other adjustment calls, so
        /// fractional values pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void Gamma(double Level);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void ZoomIn();
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void ZoomOut();
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ActialSize();
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void ZoomToFit();
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void BlurRadial(int X, int Y, int Angle);
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void Sobel(int nType);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void Temperature(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void RotateFlip(int nType);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void Accept();
        
        /// <summary>
        /// Passing the array by ref lets the server read it and also replace the caller's reference
        /// with a different array on return. The caller should read ppArray again after the call
        /// instead of keeping the old reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void UserEffect(ref System.Array ppArray);
        
        /// <summary>
        /// DispIds 45 to 51 belong to the properties declared below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void SmartBlur(int nVal, int Level);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void SharpenEdge(int Level);
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void DrawString([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void ResetTrack();
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void Glow(int Level, int Radius, int Intensity);
        
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void Hue(int R, int G, int B);
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void Sepia();
        
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void DrawImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void GlowingEdge(int Level, int Radius, int Intensity);
        
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void Copy();
        
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void Paste();
        
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void Cut();
        
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        void SelectAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        void SoftFocus(int nVal, int R1, int R2, int X, int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void FocalBW(int R1, int R2, int X, int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void ScaleImage(double ScaleX, double ScaleY);
        
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void EndUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void Empty();
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        void Twirl(int nVal);
        
        /// <summary>
        /// Each histogram getter returns a fresh System.Array from the server. Its length and
        /// element type are fixed by the server, so callers should take them from the array itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        System.Array GetRHistogram();
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        System.Array GetGHistogram();
        
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        System.Array GetBHistogram();
        
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        System.Array GetLHistogram();
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        void NewImage(int Width, int Height);
        
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        bool SetupFontByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName);
        
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void Register([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Login, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// Returns the image contents as an array. LoadFromImageArray takes an array plus explicit
        /// Width and Height, so an array from here can be passed back together with the ImageWidth
        /// and ImageHeight values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        System.Array GetImageArray();
        
        /// <summary>
        /// The ref array may be replaced by the server. Width and Height tell the server how to
        /// read the data, and the bool result reports the server's success as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        bool LoadFromImageArray(ref System.Array pArray, int Width, int Height);
        
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        void Contour();
        
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void AntiNoise(int nVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        bool IsImageFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        void DrawDateTime();
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void AddSimpleBorder(int Width, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void AddGradientBorder(int Width, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color1, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color2, int Style);
        
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void Textile(int Val);
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        void SelectNextFrame();
        
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        void SetNewSize(int Width, int Height);
        
        /// <summary>
        /// Returns the colour at (X, Y) as an OLE_COLOR. For example, a returned 0x0000FF00 is pure
        /// green, with red in the low byte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint GetPixel(int X, int Y);
        
        /// <summary>
        /// SpecialName and the let_ prefix make this the separate put accessor for the Picture
        /// property declared below; both use DispId 148. Through IDispatch the two forms reach that
        /// member with different invoke kinds, while early-bound calls use this declaration's own
        /// vtable slot. FBindable and FRequestEdit are type-library flags for data-binding
        /// notification and make no change to the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
        void let_Picture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] stdole.IPictureDisp pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void ClearImage();
        
        /// <summary>
        /// The In attribute states the BSTR is only read by the callee. The bool result follows the
        /// same VARIANT_BOOL mapping as LoadImage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        bool VideoOpenFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void VideoCloseFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        bool VideoLoadFrame(int nFrame);
        
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        bool IsVideoFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// ZoomFactor is input only, while Width, Height and pArray are all out values written by
        /// the server. The returned array should be read together with the two dimensions returned
        /// in the same call, since their earlier values are not passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        void GetMagnifier([System.Runtime.InteropServices.InAttribute()] int ZoomFactor, out int Width, out int Height, out System.Array pArray);
        
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        void OpenFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        void NextImage();
        
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        void PrevImage();
        
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        void CloseFolder();
        
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        void StopFolderScanning();
        
        /// <summary>
        /// Each property accessor takes its own vtable slot, get before set, in declaration order,
        /// so this read-write property occupies two consecutive slots. Both accessors share DispId
        /// 28 and differ only by invoke kind (property get or put) when called through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int JpegQuality { [System.Runtime.InteropServices.DispIdAttribute(28)] get; [System.Runtime.InteropServices.DispIdAttribute(28)] set; }
        
        /// <summary>
        /// Only a get accessor is declared, so Zoom is read-only here and takes a single vtable
        /// slot. Adding a setter would shift every later slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        double Zoom { [System.Runtime.InteropServices.DispIdAttribute(36)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        int PaintStatus { [System.Runtime.InteropServices.DispIdAttribute(45)] get; [System.Runtime.InteropServices.DispIdAttribute(45)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        int PenWidth { [System.Runtime.InteropServices.DispIdAttribute(46)] get; [System.Runtime.InteropServices.DispIdAttribute(46)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int PenStyle { [System.Runtime.InteropServices.DispIdAttribute(47)] get; [System.Runtime.InteropServices.DispIdAttribute(47)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint PenColor { [System.Runtime.InteropServices.DispIdAttribute(48)] get; [System.Runtime.InteropServices.DispIdAttribute(48)] set; }
        
        /// <summary>
        /// A byte property limits values to 0–255 before they reach the server, and casts from
        /// wider integers must be made explicitly by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        byte PenTransparency { [System.Runtime.InteropServices.DispIdAttribute(50)] get; [System.Runtime.InteropServices.DispIdAttribute(50)] set; }
        
        /// <summary>
        /// The return: and param: attributes marshal the getter's result and the setter's value as
        /// BSTRs. This keeps string handling the same as the method parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        string TextureFileName { [System.Runtime.InteropServices.DispIdAttribute(53)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(53)] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        byte BrushTransparency { [System.Runtime.InteropServices.DispIdAttribute(54)] get; [System.Runtime.InteropServices.DispIdAttribute(54)] set; }
        
        /// <summary>
        /// FontCount and FontName expose only getters, while FontIndex between them is read-write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        int FontCount { [System.Runtime.InteropServices.DispIdAttribute(57)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        int FontIndex { [System.Runtime.InteropServices.DispIdAttribute(58)] get; [System.Runtime.InteropServices.DispIdAttribute(58)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        string FontName { [System.Runtime.InteropServices.DispIdAttribute(59)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        bool ScrollWindowVisible { [System.Runtime.InteropServices.DispIdAttribute(78)] get; [System.Runtime.InteropServices.DispIdAttribute(78)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ScrollWindowColor { [System.Runtime.InteropServices.DispIdAttribute(79)] get; [System.Runtime.InteropServices.DispIdAttribute(79)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        int BrushStyle { [System.Runtime.InteropServices.DispIdAttribute(80)] get; [System.Runtime.InteropServices.DispIdAttribute(80)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        int BrushHatchStyle { [System.Runtime.InteropServices.DispIdAttribute(81)] get; [System.Runtime.InteropServices.DispIdAttribute(81)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        int BrushTextureStyle { [System.Runtime.InteropServices.DispIdAttribute(82)] get; [System.Runtime.InteropServices.DispIdAttribute(82)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        int BrushGradientStyle { [System.Runtime.InteropServices.DispIdAttribute(83)] get; [System.Runtime.InteropServices.DispIdAttribute(83)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BitmapBackColor { [System.Runtime.InteropServices.DispIdAttribute(89)] get; [System.Runtime.InteropServices.DispIdAttribute(89)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint FrameColor { [System.Runtime.InteropServices.DispIdAttribute(90)] get; [System.Runtime.InteropServices.DispIdAttribute(90)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor1 { [System.Runtime.InteropServices.DispIdAttribute(91)] get; [System.Runtime.InteropServices.DispIdAttribute(91)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        int SprayRadius { [System.Runtime.InteropServices.DispIdAttribute(92)] get; [System.Runtime.InteropServices.DispIdAttribute(92)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        int ToolBrushSize { [System.Runtime.InteropServices.DispIdAttribute(93)] get; [System.Runtime.InteropServices.DispIdAttribute(93)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        int ToolBrushStyle { [System.Runtime.InteropServices.DispIdAttribute(94)] get; [System.Runtime.InteropServices.DispIdAttribute(94)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        int EraserSize { [System.Runtime.InteropServices.DispIdAttribute(95)] get; [System.Runtime.InteropServices.DispIdAttribute(95)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        int ImageStyle { [System.Runtime.InteropServices.DispIdAttribute(96)] get; [System.Runtime.InteropServices.DispIdAttribute(96)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        byte ImageTransparency1 { [System.Runtime.InteropServices.DispIdAttribute(97)] get; [System.Runtime.InteropServices.DispIdAttribute(97)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        byte ImageTransparency2 { [System.Runtime.InteropServices.DispIdAttribute(98)] get; [System.Runtime.InteropServices.DispIdAttribute(98)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ImageMaskColor { [System.Runtime.InteropServices.DispIdAttribute(100)] get; [System.Runtime.InteropServices.DispIdAttribute(100)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        bool UseImageMaskColor { [System.Runtime.InteropServices.DispIdAttribute(101)] get; [System.Runtime.InteropServices.DispIdAttribute(101)] set; }
        
        /// <summary>
        /// Modified, IsClipboardAvailable, IsEmpty and the size and undo flags below are read-only,
        /// so they are only read from the server and cannot be set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        bool Modified { [System.Runtime.InteropServices.DispIdAttribute(102)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        bool IsClipboardAvailable { [System.Runtime.InteropServices.DispIdAttribute(103)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        bool IsEmpty { [System.Runtime.InteropServices.DispIdAttribute(104)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        int ImageWidth { [System.Runtime.InteropServices.DispIdAttribute(105)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        int ImageHeight { [System.Runtime.InteropServices.DispIdAttribute(106)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        bool UndoEnable { [System.Runtime.InteropServices.DispIdAttribute(107)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        bool RedoEnable { [System.Runtime.InteropServices.DispIdAttribute(108)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        bool CopyCutAvailable { [System.Runtime.InteropServices.DispIdAttribute(109)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BrushColor1 { [System.Runtime.InteropServices.DispIdAttribute(111)] get; [System.Runtime.InteropServices.DispIdAttribute(111)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BrushColor2 { [System.Runtime.InteropServices.DispIdAttribute(112)] get; [System.Runtime.InteropServices.DispIdAttribute(112)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        bool FontStyleItalic { [System.Runtime.InteropServices.DispIdAttribute(113)] get; [System.Runtime.InteropServices.DispIdAttribute(113)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        bool FontStyleBold { [System.Runtime.InteropServices.DispIdAttribute(114)] get; [System.Runtime.InteropServices.DispIdAttribute(114)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        bool FontStyleUnderline { [System.Runtime.InteropServices.DispIdAttribute(115)] get; [System.Runtime.InteropServices.DispIdAttribute(115)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        bool FontStyleStrikeout { [System.Runtime.InteropServices.DispIdAttribute(116)] get; [System.Runtime.InteropServices.DispIdAttribute(116)] set; }
        
        /// <summary>
        /// FontSize is a byte, so only values from 0 to 255 can be sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        byte FontSize { [System.Runtime.InteropServices.DispIdAttribute(117)] get; [System.Runtime.InteropServices.DispIdAttribute(117)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        int RotateMode { [System.Runtime.InteropServices.DispIdAttribute(120)] get; [System.Runtime.InteropServices.DispIdAttribute(120)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        bool AutoResize { [System.Runtime.InteropServices.DispIdAttribute(124)] get; [System.Runtime.InteropServices.DispIdAttribute(124)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        bool ShowBorder { [System.Runtime.InteropServices.DispIdAttribute(125)] get; [System.Runtime.InteropServices.DispIdAttribute(125)] set; }
        
        /// <summary>
        /// Several of the string properties below are read-only while others have setters. Adding
        /// or removing an accessor here would also shift the vtable slots that follow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        string ExifDeviceName { [System.Runtime.InteropServices.DispIdAttribute(127)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        string ExifDeviceModel { [System.Runtime.InteropServices.DispIdAttribute(128)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        string ExifOriginalDT { [System.Runtime.InteropServices.DispIdAttribute(129)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        string ExifImageTitle { [System.Runtime.InteropServices.DispIdAttribute(130)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(130)] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        string ExifAutor { [System.Runtime.InteropServices.DispIdAttribute(131)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(131)] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        string ExifImageDescription { [System.Runtime.InteropServices.DispIdAttribute(132)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(132)] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// The resolution values come back as plain 32-bit ints with no unit or scaling applied on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        int ExifXResolution { [System.Runtime.InteropServices.DispIdAttribute(133)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        int ExifYResolution { [System.Runtime.InteropServices.DispIdAttribute(134)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        int ExifTypeResolution { [System.Runtime.InteropServices.DispIdAttribute(135)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        string ExifCopyright { [System.Runtime.InteropServices.DispIdAttribute(139)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(139)] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        int FramesCount { [System.Runtime.InteropServices.DispIdAttribute(140)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        int FrameDelay { [System.Runtime.InteropServices.DispIdAttribute(141)] get; }
        
        /// <summary>
        /// CurFrame is read-write, while FramesCount and FrameDelay above expose only getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        int CurFrame { [System.Runtime.InteropServices.DispIdAttribute(142)] get; [System.Runtime.InteropServices.DispIdAttribute(142)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        bool Play { [System.Runtime.InteropServices.DispIdAttribute(143)] get; [System.Runtime.InteropServices.DispIdAttribute(143)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        int Handle { [System.Runtime.InteropServices.DispIdAttribute(147)] get; }
        
        /// <summary>
        /// This property uses the same DispId 148 as let_Picture. Its getter returns and its setter
        /// takes the object as a COM interface pointer to stdole.IPictureDisp, so no copy of the
        /// picture data is made during marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
        stdole.IPictureDisp Picture { [System.Runtime.InteropServices.DispIdAttribute(148)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.InteropServices.DispIdAttribute(148)] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// For early-bound calls the managed member name plays no part; only the vtable slot and
        /// DispId matter, so names in this interface can be changed without changing which server
        /// member is reached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        int videoFramesCount { [System.Runtime.InteropServices.DispIdAttribute(153)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        double videoFrameRate { [System.Runtime.InteropServices.DispIdAttribute(154)] get; }
        
        /// <summary>
        /// As the last declared member, ShowDetails takes the final two vtable slots, one for get
        /// and one for set. New members can only be appended after it if the server's interface
        /// declares them in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        bool ShowDetails { [System.Runtime.InteropServices.DispIdAttribute(161)] get; [System.Runtime.InteropServices.DispIdAttribute(161)] set; }
    }
}
