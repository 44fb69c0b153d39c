/*
 * Binds managed code to a native COM component through a runtime-callable wrapper class, an
 * outgoing dispatch event interface, delegate types for event handlers, and a creatable interface.
 * A call on PhotoXClass, or on PhotoX, goes to the runtime, which turns strings into BSTRs,
 * OLE_COLOR values into 32-bit unsigned ints and SAFEARRAYs into System.Array, then invokes the
 * native member chosen by its DispId. Events travel the other way: the component calls Invoke on
 * _IPhotoXEvents by DispId, and the ComSourceInterfaces entry on the class links that interface to
 * managed handlers. All image, folder, video and tool settings live inside the native object, and
 * nothing here caches them, so every property read is a fresh call.
 */
namespace VelvaRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for a COM coclass. The CLR creates the native object from this Guid
    /// as its CLSID, so the Guid must match the registered component. ClassInterfaceType.None means
    /// no class interface is generated. Callers reach the members through the implemented
    /// interfaces or this class. The ComSourceInterfaces string is a list of names, each ended by a
    /// null character, with one more null marking the end. Removing the trailing "\0\0" or
    /// misspelling the interface name breaks event hookup.
    /// </summary>
    [ComImport, Guid("6B5E190B-4160-46D3-AEEF-8273EBA3D76B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VelvaRo._IPhotoXEvents\0\0")]
    public class PhotoXClass : IPhotoX, PhotoX, _IPhotoXEvents_Event
    {
        /// <summary>
        /// Every member here is extern with InternalCall and MethodCodeType.Runtime, so there is no
        /// managed body. The runtime forwards each call to the COM object, and the DispId is the
        /// identifier used for late-bound dispatch. DispIds must stay equal to the component's type
        /// library values. Renumbering, or reusing an unused number in a gap, would call a
        /// different native method. Hex and decimal literals are mixed, but only the numeric value
        /// matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool LoadImage([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// None of these members uses PreserveSig, so a failed HRESULT from the component becomes a
        /// managed exception, usually COMException, instead of a return value. For a void method
        /// with no arguments, such as Desaturate, an exception is the only failure the caller can
        /// see.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Desaturate();
        /// <summary>
        /// nValue reaches the component as a 32-bit int exactly as passed. The wrapper applies no
        /// range check, so the component alone decides what an out-of-range value does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Saturate(int nValue);
        /// <summary>
        /// Undo and Redo take no arguments and return nothing. Whether anything changed is not
        /// reported through the call itself, only a failed HRESULT surfaces, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Undo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Redo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void Autocolor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Contrast(int nValue);
        /// <summary>
        /// Dispatch matches arguments by position, not by name. Swapping nValue and Direction in
        /// this declaration would still compile, but each value would then reach the other native
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void Emboss(int nValue, int Direction);
        /// <summary>
        /// Brightness takes each channel as its own int rather than one packed OLE_COLOR, so no
        /// byte packing applies here and each value keeps the full int range on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void Brightness(int nRed, int nGreen, int nBlue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void Lightness(int nRedVal, int nGreenVal, int nBlueVal);
        /// <summary>
        /// nType and nVal are plain ints whose meaning is set by the component. The wrapper passes
        /// them through without mapping them to an enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void Noise(int nType, int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void Diffuse(int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void Blur(int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Invert();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void Mosaic(int nType, int nVal);
        /// <summary>
        /// OLE_COLOR values travel as uint with red in the low byte, then green, then blue. Pure
        /// red is 0x000000FF, and System.Drawing.ColorTranslator.ToOle(Color.Red) gives 255, which
        /// can be cast to uint for Color1 or Color2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void Monochrome(int nLevel, [ComAliasName("stdole.OLE_COLOR")] uint Color1, [ComAliasName("stdole.OLE_COLOR")] uint Color2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void Average(int nAverage, int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void BlurMotion(int nVal, int Direction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void Laplas();
        /// <summary>
        /// DispId(20) is 0x14, the value right after Laplas at 0x13, so the decimal literal keeps
        /// the sequence unbroken.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void Sharpen();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern void Aquarelle(int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void Autocontrast();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void Autolevels();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void Minimal(int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void Maximal(int nVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        public virtual extern void Median(int nVal);
        /// <summary>
        /// The bool result is marshalled from a VARIANT_BOOL, so 0 becomes false and VARIANT_TRUE
        /// (-1) becomes true. FileName is converted to a BSTR only for the length of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern bool SaveImage([MarshalAs(UnmanagedType.BStr)] string FileName, int nType);
        /// <summary>
        /// Properties and methods share one DispId space. JpegQuality holds 0x1c, so the methods
        /// jump from SaveImage at 0x1b straight to BlurZoom at 0x1d.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        public virtual extern void BlurZoom(int nVal, int X, int Y);
        /// <summary>
        /// DispId(30) is 0x1e, between BlurZoom at 0x1d and Gamma at 0x1f.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void GaussianBlur(int nVal, int B);
        /// <summary>
        /// Level is passed as an 8-byte double, so a fractional value such as 1.5 arrives
        /// unchanged, which an int parameter could not carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern void Gamma(double Level);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern void ZoomIn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern void ZoomOut();
        /// <summary>
        /// The managed spelling of ActialSize has no effect on early-bound calls through this
        /// class, since they use DispId 0x25. It sits between the Zoom property at 0x24 and
        /// ZoomToFit at 0x26.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern void ActialSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        public virtual extern void ZoomToFit();
        /// <summary>
        /// X, Y and Angle are three separate ints passed in this order, and the wrapper performs no
        /// unit or range conversion on the angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        public virtual extern void BlurRadial(int X, int Y, int Angle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern void Sobel(int nType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern void Temperature(int nVal);
        /// <summary>
        /// nType is forwarded as a raw int. Any mapping from a managed enum must be done by the
        /// caller before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void RotateFlip(int nType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern void Accept();
        /// <summary>
        /// Because ppArray is passed by reference, the component can read the caller's array and
        /// also replace it. After the call the variable may refer to a different Array instance, so
        /// read it again rather than keeping the old reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern void UserEffect(ref Array ppArray);
        /// <summary>
        /// 0x34 follows the property DispIds 0x2d to 0x32 and TextureFileName at 0x35 comes next,
        /// showing how methods and properties are interleaved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        public virtual extern void SmartBlur(int nVal, int Level);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        public virtual extern void SharpenEdge(int Level);
        /// <summary>
        /// strValue is copied into a BSTR for the call. Later changes to the managed string do not
        /// reach the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        public virtual extern void DrawString([MarshalAs(UnmanagedType.BStr)] string strValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        public virtual extern void ResetTrack();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern void Glow(int Level, int Radius, int Intensity);
        /// <summary>
        /// Hue receives its three components as separate ints, unlike GetPixel, which returns them
        /// packed into one OLE_COLOR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        public virtual extern void Hue(int R, int G, int B);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        public virtual extern void Sepia();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        public virtual extern void DrawImage([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern void GlowingEdge(int Level, int Radius, int Intensity);
        /// <summary>
        /// Copy, Paste and Cut take no arguments and return nothing. Any outcome beyond a thrown
        /// exception has to be read back through properties of the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        public virtual extern void Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)]
        public virtual extern void Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        public virtual extern void SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)]
        public virtual extern void SoftFocus(int nVal, int R1, int R2, int X, int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)]
        public virtual extern void FocalBW(int R1, int R2, int X, int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)]
        public virtual extern void ScaleImage(double ScaleX, double ScaleY);
        /// <summary>
        /// The wrapper neither enforces a matching EndUpdate nor counts nested calls. If pairing
        /// matters, calling EndUpdate in a finally block keeps it from being skipped when an
        /// exception is thrown in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// Empty is a method at DispId 0x4c, and the read-only IsEmpty property is a separate
        /// member at DispId 0x68. Calling one does not invoke the other through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        public virtual extern void Twirl(int nVal);
        /// <summary>
        /// The returned SAFEARRAY becomes a new managed Array on every call. Its element type, rank
        /// and lower bound come from the component, so GetLowerBound and GetUpperBound are more
        /// reliable than assuming a zero-based int[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        public virtual extern Array GetRHistogram();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        public virtual extern Array GetGHistogram();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        public virtual extern Array GetBHistogram();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        public virtual extern Array GetLHistogram();
        /// <summary>
        /// Width and Height are plain ints with no managed validation. Zero or negative sizes are
        /// passed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        public virtual extern void NewImage(int Width, int Height);
        /// <summary>
        /// The [In] attribute makes FontName input only, so nothing is copied back into the managed
        /// string after the call. The bool result uses the same VARIANT_BOOL conversion as
        /// SaveImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        public virtual extern bool SetupFontByName([In, MarshalAs(UnmanagedType.BStr)] string FontName);
        /// <summary>
        /// Both strings cross as BSTRs. The method returns nothing, so the caller sees no outcome
        /// unless a failed HRESULT raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
        public virtual extern void Register([MarshalAs(UnmanagedType.BStr)] string Login, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Every call yields a fresh managed Array made from the component's SAFEARRAY, so changing
        /// it does not alter the native image until it is passed back in a later call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        public virtual extern Array GetImageArray();
        /// <summary>
        /// pArray is by reference, so the component may replace the caller's array. Width and
        /// Height are sent as separate ints, and the wrapper does not check that they agree with
        /// the array's length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        public virtual extern bool LoadFromImageArray(ref Array pArray, int Width, int Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        public virtual extern void Contour();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        public virtual extern void AntiNoise(int nVal);
        /// <summary>
        /// IsImageFile and IsVideoFile take only a file name and return a VARIANT_BOOL converted to
        /// bool. The wrapper does not read the file itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        public virtual extern bool IsImageFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)]
        public virtual extern void DrawDateTime();
        /// <summary>
        /// Color uses the OLE_COLOR packing, so a blue border of width 4 would be
        /// AddSimpleBorder(4, 0x00FF0000), with blue in the third byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        public virtual extern void AddSimpleBorder(int Width, [ComAliasName("stdole.OLE_COLOR")] uint Color);
        /// <summary>
        /// Two OLE_COLOR values and Style are passed by position. Swapping Color1 and Color2
        /// compiles, but the component then gets them the other way round.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x89)]
        public virtual extern void AddGradientBorder(int Width, [ComAliasName("stdole.OLE_COLOR")] uint Color1, [ComAliasName("stdole.OLE_COLOR")] uint Color2, int Style);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8a)]
        public virtual extern void Textile(int Val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x90)]
        public virtual extern void SelectNextFrame();
        /// <summary>
        /// SetNewSize takes whole-pixel ints, while ScaleImage takes double factors. They are
        /// separate DispIds (0x91 and 0x49) with no shared managed logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91)]
        public virtual extern void SetNewSize(int Width, int Height);
        /// <summary>
        /// The result packs red, green and blue into one uint. To unpack it, use r = c &amp; 0xFF,
        /// g = (c &gt;&gt; 8) &amp; 0xFF and b = (c &gt;&gt; 16) &amp; 0xFF. For 0x00804020 that
        /// gives r = 32, g = 64 and b = 128.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPixel(int X, int Y);
        /// <summary>
        /// SpecialName and the let_ prefix make this the property-put accessor for a COM property.
        /// FBindable and FRequestEdit mark it as a bindable property that asks for permission
        /// before changing. The argument is marshalled as an interface pointer to
        /// stdole.IPictureDisp.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit), DispId(0x94), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);
        /// <summary>
        /// ClearImage at 0x95 and Empty at 0x4c are separate dispatch members. The wrapper does not
        /// route either one through the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        public virtual extern void ClearImage();
        /// <summary>
        /// VideoOpenFile, VideoLoadFrame and VideoCloseFile are independent calls. This wrapper
        /// keeps no state about whether a video is open or which frame is loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)]
        public virtual extern bool VideoOpenFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes no file name, so it acts on whatever state the component holds. Calling it twice
        /// is simply two independent dispatch calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x97)]
        public virtual extern void VideoCloseFile();
        /// <summary>
        /// nFrame is passed as a raw int, and bounds checking is left to the component. The bool
        /// result reports whether the component accepted the frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98)]
        public virtual extern bool VideoLoadFrame(int nFrame);
        /// <summary>
        /// IsVideoFile sits at 0x9b, just after the read-only properties videoFramesCount (0x99)
        /// and videoFrameRate (0x9a).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)]
        public virtual extern bool IsVideoFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// ZoomFactor is input only. Width, Height and pArray are written by the component, so
        /// their earlier values are ignored and their contents come entirely from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9c)]
        public virtual extern void GetMagnifier([In] int ZoomFactor, out int Width, out int Height, out Array pArray);
        /// <summary>
        /// OpenFolder, NextImage, PrevImage, CloseFolder and StopFolderScanning keep no managed
        /// state. Folder position is reported back only through the OnChangeFolderIndex event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9d)]
        public virtual extern void OpenFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);
        /// <summary>
        /// NextImage and PrevImage take no index. Position is held entirely in the native object,
        /// so a managed caller cannot step by more than one per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9e)]
        public virtual extern void NextImage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9f)]
        public virtual extern void PrevImage();
        /// <summary>
        /// 160 is 0xa0. The next two numbers go to the ShowDetails property (0xa1) and
        /// StopFolderScanning (0xa2).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(160)]
        public virtual extern void CloseFolder();
        /// <summary>
        /// A plain void call with no arguments. Whether scanning was actually running is not
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa2)]
        public virtual extern void StopFolderScanning();
        /// <summary>
        /// The get and set accessors both carry DispId 0x1c, matching the property's own attribute.
        /// For a dispatch property, one DispId serves both reading and writing, and the runtime
        /// tells them apart by call type.
        /// </summary>
        [DispId(0x1c)]
        public virtual extern int JpegQuality { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)] set; }
        /// <summary>
        /// Zoom has only a getter here, so managed code can read the current factor as a double but
        /// cannot assign it directly.
        /// </summary>
        [DispId(0x24)]
        public virtual extern double Zoom { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)] get; }
        /// <summary>
        /// PaintStatus is a raw int in both directions. Values the component does not expect are
        /// still sent without managed checks.
        /// </summary>
        [DispId(0x2d)]
        public virtual extern int PaintStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)] set; }
        [DispId(0x2e)]
        public virtual extern int PenWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)] set; }
        [DispId(0x2f)]
        public virtual extern int PenStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)] set; }
        /// <summary>
        /// PenColor round-trips as an OLE_COLOR uint. Setting 0x0000FF00 asks for pure green,
        /// because green occupies the second byte.
        /// </summary>
        [DispId(0x30), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint PenColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)] set; }
        /// <summary>
        /// The byte type limits PenTransparency to 0 to 255. A larger int only compiles with a
        /// cast, which wraps modulo 256, so (byte)300 sends 44.
        /// </summary>
        [DispId(50)]
        public virtual extern byte PenTransparency { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)] set; }
        /// <summary>
        /// Each read returns a new managed string copied from a BSTR. Each write copies the managed
        /// string into a BSTR for that call only.
        /// </summary>
        [DispId(0x35)]
        public virtual extern string TextureFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x36)]
        public virtual extern byte BrushTransparency { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)] set; }
        /// <summary>
        /// FontCount and FontName are get-only here, while FontIndex can be set. A font therefore
        /// cannot be chosen by assigning to FontName.
        /// </summary>
        [DispId(0x39)]
        public virtual extern int FontCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] get; }
        [DispId(0x3a)]
        public virtual extern int FontIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] set; }
        [DispId(0x3b)]
        public virtual extern string FontName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The bool crosses as a VARIANT_BOOL in both directions, so true is sent as -1 and false
        /// as 0.
        /// </summary>
        [DispId(0x4e)]
        public virtual extern bool ScrollWindowVisible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)] set; }
        [DispId(0x4f), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint ScrollWindowColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)] set; }
        /// <summary>
        /// BrushStyle, BrushHatchStyle, BrushTextureStyle and BrushGradientStyle are four
        /// independent int properties (0x50 to 0x53). Setting one does not change the others
        /// through this wrapper.
        /// </summary>
        [DispId(80)]
        public virtual extern int BrushStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)] set; }
        [DispId(0x51)]
        public virtual extern int BrushHatchStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)] set; }
        [DispId(0x52)]
        public virtual extern int BrushTextureStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)] set; }
        [DispId(0x53)]
        public virtual extern int BrushGradientStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)] set; }
        /// <summary>
        /// BitmapBackColor, FrameColor and BackColor1 are each a separate OLE_COLOR property with
        /// its own DispId (0x59, 0x5a, 0x5b).
        /// </summary>
        [DispId(0x59), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BitmapBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)] set; }
        [DispId(90), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint FrameColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)] set; }
        [DispId(0x5b), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BackColor1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)] set; }
        /// <summary>
        /// SprayRadius, ToolBrushSize, ToolBrushStyle and EraserSize are plain int properties. The
        /// wrapper applies no minimum or maximum to them.
        /// </summary>
        [DispId(0x5c)]
        public virtual extern int SprayRadius { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)] set; }
        [DispId(0x5d)]
        public virtual extern int ToolBrushSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)] set; }
        [DispId(0x5e)]
        public virtual extern int ToolBrushStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)] set; }
        [DispId(0x5f)]
        public virtual extern int EraserSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)] set; }
        [DispId(0x60)]
        public virtual extern int ImageStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)] set; }
        /// <summary>
        /// ImageTransparency1 and ImageTransparency2 are separate byte properties limited to 0 to
        /// 255, like PenTransparency and BrushTransparency.
        /// </summary>
        [DispId(0x61)]
        public virtual extern byte ImageTransparency1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)] set; }
        [DispId(0x62)]
        public virtual extern byte ImageTransparency2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)] set; }
        /// <summary>
        /// ImageMaskColor and UseImageMaskColor are independent dispatch properties. Setting the
        /// color makes no call on the bool, so both have to be set when both matter.
        /// </summary>
        [DispId(100), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint ImageMaskColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] set; }
        [DispId(0x65)]
        public virtual extern bool UseImageMaskColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] set; }
        /// <summary>
        /// Modified, IsClipboardAvailable and IsEmpty are get-only. Their values can only change
        /// through the component, never by assignment from managed code.
        /// </summary>
        [DispId(0x66)]
        public virtual extern bool Modified { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] get; }
        [DispId(0x67)]
        public virtual extern bool IsClipboardAvailable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] get; }
        [DispId(0x68)]
        public virtual extern bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)] get; }
        /// <summary>
        /// ImageWidth and ImageHeight are read-only ints fetched on each access. Reading them in a
        /// loop makes one dispatch call per read.
        /// </summary>
        [DispId(0x69)]
        public virtual extern int ImageWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)] get; }
        [DispId(0x6a)]
        public virtual extern int ImageHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)] get; }
        /// <summary>
        /// UndoEnable and RedoEnable are read-only and separate from the Undo and Redo methods, and
        /// the wrapper never checks them before forwarding a call.
        /// </summary>
        [DispId(0x6b)]
        public virtual extern bool UndoEnable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)] get; }
        [DispId(0x6c)]
        public virtual extern bool RedoEnable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] get; }
        [DispId(0x6d)]
        public virtual extern bool CopyCutAvailable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)] get; }
        /// <summary>
        /// BrushColor1 and BrushColor2 are both OLE_COLOR. Their DispIds 0x6f and 0x70 follow the
        /// Register method at 110 (0x6e).
        /// </summary>
        [DispId(0x6f), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BrushColor1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)] set; }
        [DispId(0x70), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BrushColor2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)] set; }
        [DispId(0x71)]
        public virtual extern bool FontStyleItalic { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)] set; }
        [DispId(0x72)]
        public virtual extern bool FontStyleBold { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)] set; }
        [DispId(0x73)]
        public virtual extern bool FontStyleUnderline { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)] set; }
        [DispId(0x74)]
        public virtual extern bool FontStyleStrikeout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] set; }
        /// <summary>
        /// FontSize is a byte, so it holds 0 to 255. A cast such as (byte)260 wraps to 4 before the
        /// value is sent.
        /// </summary>
        [DispId(0x75)]
        public virtual extern byte FontSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] set; }
        /// <summary>
        /// DispId 120 is 0x78, placed between LoadFromImageArray (0x77) and Contour (0x79).
        /// </summary>
        [DispId(120)]
        public virtual extern int RotateMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] set; }
        [DispId(0x7c)]
        public virtual extern bool AutoResize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)] set; }
        [DispId(0x7d)]
        public virtual extern bool ShowBorder { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)] set; }
        /// <summary>
        /// ExifDeviceName, ExifDeviceModel and ExifOriginalDT are get-only strings. ExifOriginalDT
        /// comes back as text, not as a DateTime, so any parsing is left to the caller.
        /// </summary>
        [DispId(0x7f)]
        public virtual extern string ExifDeviceName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x80)]
        public virtual extern string ExifDeviceModel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x80)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x81)]
        public virtual extern string ExifOriginalDT { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x81)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ExifImageTitle has both accessors. Every assignment copies the managed string into a
        /// BSTR for that single call.
        /// </summary>
        [DispId(130)]
        public virtual extern string ExifImageTitle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ExifAutor is kept exactly as declared. Early-bound calls use DispId 0x83, not the name.
        /// </summary>
        [DispId(0x83)]
        public virtual extern string ExifAutor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x84)]
        public virtual extern string ExifImageDescription { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ExifXResolution, ExifYResolution and ExifTypeResolution are get-only ints with no unit
        /// conversion in managed code.
        /// </summary>
        [DispId(0x85)]
        public virtual extern int ExifXResolution { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x85)] get; }
        [DispId(0x86)]
        public virtual extern int ExifYResolution { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x86)] get; }
        [DispId(0x87)]
        public virtual extern int ExifTypeResolution { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)] get; }
        [DispId(0x8b)]
        public virtual extern string ExifCopyright { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// FramesCount and FrameDelay are read-only, while CurFrame at 0x8e can be set. Any range
        /// check on the frame index is done by the component.
        /// </summary>
        [DispId(140)]
        public virtual extern int FramesCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)] get; }
        [DispId(0x8d)]
        public virtual extern int FrameDelay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8d)] get; }
        [DispId(0x8e)]
        public virtual extern int CurFrame { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8e)] set; }
        /// <summary>
        /// Play is a settable bool. Writing it is a single dispatch put, and the wrapper keeps no
        /// copy of the last value written.
        /// </summary>
        [DispId(0x8f)]
        public virtual extern bool Play { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)] set; }
        /// <summary>
        /// Handle is read-only and comes back as a 32-bit int, exactly as the component returns it.
        /// </summary>
        [DispId(0x93)]
        public virtual extern int Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)] get; }
        /// <summary>
        /// Picture and let_Picture share DispId 0x94. For an interface-typed COM property, the
        /// setter here corresponds to the put-by-reference form, and let_Picture to the
        /// put-by-value form.
        /// </summary>
        [DispId(0x94), ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp Picture { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The lower-case managed names videoFramesCount and videoFrameRate do not affect
        /// early-bound dispatch, which uses 0x99 and 0x9a. The rate is a double, so fractional
        /// rates are preserved.
        /// </summary>
        [DispId(0x99)]
        public virtual extern int videoFramesCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)] get; }
        [DispId(0x9a)]
        public virtual extern double videoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)] get; }
        /// <summary>
        /// 0xa1 is the last DispId in this class. The highest method number, StopFolderScanning at
        /// 0xa2, lies just above it.
        /// </summary>
        [DispId(0xa1)]
        public virtual extern bool ShowDetails { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa1)] set; }
    }

    /// <summary>
    /// Outgoing event interface of the component. It is IDispatch-only, so the component fires
    /// events by DispId through Invoke. These DispIds must match the component's, otherwise
    /// handlers are skipped or receive the wrong event.
    /// </summary>
    [ComImport, Guid("493AEB68-E1B3-471B-9236-6B76EC648A08"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPhotoXEvents
    {
        /// <summary>
        /// The file name arrives as a BSTR and reaches handlers as a managed string.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDropFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The order of the DispId and MethodImpl attributes varies between members but has no
        /// effect. Only the DispId value decides which event is delivered.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTrackPointMouseDown(int X, int Y);
        /// <summary>
        /// Down, move and up each have their own DispId (2, 3, 4) and identical (X, Y) signatures,
        /// so a handler can only tell them apart by which event it is attached to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnTrackPointMouseMove(int X, int Y);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTrackPointMouseUp(int X, int Y);
        /// <summary>
        /// OnHitApplyRotate and OnHitCancelRotate carry no arguments. Any rotation state has to be
        /// read from the component's properties inside the handler.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHitApplyRotate();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHitCancelRotate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnHitCloseScrollWindow();
        /// <summary>
        /// OnStopPlayback carries no data. DispId 8 sits between OnHitCloseScrollWindow and
        /// OnRotateAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnStopPlayback();
        /// <summary>
        /// Angle arrives as an int, so whole units only. The wrapper passes it through without
        /// conversion.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRotateAt(int Angle);
        /// <summary>
        /// The Button, X and Y values are passed through unchanged. Their coordinate space and
        /// button encoding come from the component.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown(int Button, int X, int Y);
        /// <summary>
        /// Same (Button, X, Y) shape as OnMouseDown. An exception thrown in a managed handler is
        /// returned to the component's Invoke as a failed HRESULT instead of propagating into the
        /// caller's code.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp(int Button, int X, int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnMouseMove(int Button, int X, int Y);
        /// <summary>
        /// DispId 13 is the last mouse event and has the same three-int shape, so a single method
        /// body can serve all four mouse events if the delegate types match.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick(int Button, int X, int Y);
        /// <summary>
        /// Index and Count describe the folder position as reported by the component, and FileName
        /// is the matching file.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChangeFolderIndex(int Index, int Count, [MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// These delegate types are managed-only, since ComVisible(false) keeps them out of any
    /// exported type library. Each signature must match the event method of the same name in
    /// _IPhotoXEvents, or the runtime cannot bind the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnChangeFolderIndexEventHandler(int Index, int Count, [MarshalAs(UnmanagedType.BStr)] string FileName);
    /// <summary>
    /// Parameter order (Button, X, Y) matches OnDblClick in _IPhotoXEvents. A handler written as
    /// (X, Y, Button) would compile against a differently shaped delegate and fail to bind.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnDblClickEventHandler(int Button, int X, int Y);
    /// <summary>
    /// The MarshalAs(BStr) on FileName repeats the interface's marshalling, so the string reaches
    /// the handler already converted.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnDropFileEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);
    /// <summary>
    /// Handlers for events without arguments use parameterless delegates, so nothing from the
    /// component is passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnHitApplyRotateEventHandler();
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnHitCancelRotateEventHandler();
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnHitCloseScrollWindowEventHandler();
    /// <summary>
    /// OnMouseDownEventHandler and OnMouseMoveEventHandler share one signature, but they are
    /// distinct types. A method group converts to either, while an existing instance of one cannot
    /// be assigned to the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnMouseDownEventHandler(int Button, int X, int Y);
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnMouseMoveEventHandler(int Button, int X, int Y);

    /// <summary>
    /// Because of CoClass(typeof(PhotoXClass)), the C# compiler accepts new PhotoX() and creates a
    /// PhotoXClass, so the native object is made from the class's CLSID. This Guid is the
    /// interface's own identifier, distinct from that CLSID.
    /// </summary>
    [ComImport, Guid("D8076EE7-021A-4723-B212-4F2D9A179FCC"), CoClass(typeof(PhotoXClass))]
    public interface PhotoX : IPhotoX, _IPhotoXEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of any exported type library. Both PhotoX and
    /// PhotoXClass list it, so any PhotoX reference is also an _IPhotoXEvents_Event reference.
    /// </summary>
    [ComVisible(false)]
    public interface _IPhotoXEvents_Event
    {
    }
}
