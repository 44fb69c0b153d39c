namespace VelvaRo {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM import of a dual, non-extensible dispatch interface; the GUID must match the registered
    /// type library or the cast from the control object fails at run time. Members carry explicit
    /// DispIds, so each DispId must stay equal to the one in the type library even though gaps in
    /// the numbering look odd; late-bound callers dispatch by that number, not by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D8076EE7-021A-4723-B212-4F2D9A179FCC")]
    public interface IPhotoX {
        
        /// <summary>
        /// FileName is marshalled as a BSTR; failure is reported through the bool return rather
        /// than an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool LoadImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Desaturate();
        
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
        /// OLE_COLOR values travel as uint; a .NET Color has to be converted (for example with
        /// ColorTranslator.ToOle) rather than passed as ToArgb, because the byte order differs.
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
        /// nType is forwarded unchanged to the component; the bool return is the only success
        /// signal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool SaveImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int nType);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void BlurZoom(int nVal, int X, int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void GaussianBlur(int nVal, int B);
        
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
        /// The array is passed by reference as a SAFEARRAY, so the component may replace the
        /// caller's array reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void UserEffect(ref System.Array ppArray);
        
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
        
        /// <summary>
        /// Pair each call with EndUpdate so that batched edits are applied together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void EndUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void Empty();
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        void Twirl(int nVal);
        
        /// <summary>
        /// Each histogram getter returns a SAFEARRAY; the R, G, B and L variants share this
        /// signature.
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
        
        /// <summary>
        /// Returns a bool to report whether the font name was accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        bool SetupFontByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName);
        
        /// <summary>
        /// Credentials are sent as two BSTR strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        void Register([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Login, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// Returns a SAFEARRAY whose element type and rank are decided by the component, so callers
        /// have to inspect the array rather than assume a shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        System.Array GetImageArray();
        
        /// <summary>
        /// Takes the SAFEARRAY by reference together with explicit dimensions; Width and Height are
        /// passed separately and are not read from the array here. The bool result reports whether
        /// the load succeeded.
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
        
        /// <summary>
        /// Color is an OLE_COLOR, so the same conversion rule as for Monochrome applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        void AddSimpleBorder(int Width, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// Both colors are OLE_COLOR values; Style is passed through as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        void AddGradientBorder(int Width, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color1, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color2, int Style);
        
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void Textile(int Val);
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        void SelectNextFrame();
        
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        void SetNewSize(int Width, int Height);
        
        /// <summary>
        /// The returned pixel is an OLE_COLOR, so read it with ColorTranslator.FromOle, not
        /// Color.FromArgb.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint GetPixel(int X, int Y);
        
        /// <summary>
        /// Property setter exposed as a method, so the SpecialName attribute and the let_ prefix
        /// must stay for the runtime to bind it as the Picture put accessor. Bindable and
        /// RequestEdit mean the control may refuse or announce the change to the container.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)]
        void let_Picture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] stdole.IPictureDisp pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        void ClearImage();
        
        /// <summary>
        /// The bool return reports whether the file opened; pair this with VideoCloseFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        bool VideoOpenFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        void VideoCloseFile();
        
        /// <summary>
        /// The bool return is the result for the requested frame number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        bool VideoLoadFrame(int nFrame);
        
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        bool IsVideoFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// ZoomFactor is input only; Width, Height and the pixel array all come back as out values,
        /// so callers must not rely on any values they held in them before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        void GetMagnifier([System.Runtime.InteropServices.InAttribute()] int ZoomFactor, out int Width, out int Height, out System.Array pArray);
        
        /// <summary>
        /// Starts folder browsing; NextImage and PrevImage step through it, and CloseFolder and
        /// StopFolderScanning end it.
        /// </summary>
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
    }
}
