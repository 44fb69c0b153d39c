#pragma warning disable 1591

namespace BrivaTo
{
    using System;
    
    
    /// <summary>
    /// Dual interface with no InterfaceType attribute, so the runtime treats it as dual and calls
    /// members through vtable slots in declaration order. Moving, inserting or removing a member
    /// shifts the slots after it, and those calls then reach the wrong native method. DispIds are
    /// not contiguous (6, 18 to 20 and others are absent), so a new member cannot take its id from
    /// its position. The GUID is the same as on VideoCapture, so both interfaces name one COM
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("BDB13542-5849-4493-8B3E-1371C30E374F")]
    public interface IVideoCapture
    {
        
        /// <summary>
        ///Start preview of device to Window
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool StartPreview();
        
        /// <summary>
        ///Stop preview
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void StopPreview();
        
        /// <summary>
        ///Start captureing video-stream to file
        ///"FileName" - file name of destination capture file
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool StartCapture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Stop capturing of video stream
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void StopCapture();
        
        /// <summary>
        ///Copy current frame
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Copy();
        
        /// <summary>
        ///Get current frame
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        System.Array GetCurFrame();
        
        /// <summary>
        ///Save current frame to file
        ///FileName - file name
        ///Type - type of file
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool SaveCurFrame([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int Type);
        
        /// <summary>
        ///Reset video settings
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ResetVideoSettings();
        
        /// <summary>
        ///Register component
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Register([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Login, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        ///Gets driver name by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCaptureDriverNameByIndex(int Index);
        
        /// <summary>
        ///Gets driver version by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCaptureDriverVersionByIndex(int Index);
        
        /// <summary>
        ///Gets video width by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int GetVideoWidth(int Index);
        
        /// <summary>
        ///Gets video height by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int GetVideoHeight(int Index);
        
        /// <summary>
        ///Start broadcast video-stream to network
        ///"Port" - port
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool StartBroadcast(int Port);
        
        /// <summary>
        ///Stop broadcast of video stream to network
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void StopBroadcast();
        
        /// <summary>
        ///Gets profile name by index
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProfileName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Read-only: only a getter is declared, so managed code can read the count but never
        /// assign it. DispId 21 sits on both the property and its accessor, so late-bound and
        /// early-bound calls reach the same member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int CaptureDriverCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(21)] get; }
        
        /// <summary>
        /// Read-write int. Get and set share DispId 22, which COM treats as the get and put of one
        /// property. No range check happens on the managed side; the value goes to the component
        /// exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int CaptureDriverIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(22)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(22)] set; }
        
        /// <summary>
        /// Same get and put pair as CaptureDriverIndex, under DispId 23. DispIds 24 and 25 do not
        /// occur in this interface, which is one more reason not to derive ids from declaration
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int VideoSizeIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(23)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(23)] set; }
        
        /// <summary>
        /// Read-only, DispId 26. Because the interface is dual, its vtable slot comes from where it
        /// is declared, after VideoSizeIndex, and not from its DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int VideoSizeCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(26)] get; }
        
        /// <summary>
        /// Read-only int with no index argument. It is a separate member from GetVideoWidth(int
        /// Index) under DispId 13, so the two are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int VideoWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(27)] get; }
        
        /// <summary>
        /// Read-only counterpart of VideoWidth under DispId 28. DispIds 29 and 30 are skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int VideoHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(28)] get; }
        
        /// <summary>
        /// Read-only string. The BStr marshalling on the getter makes the runtime copy the
        /// component's BSTR into a managed string and free the native one, so callers hold no
        /// native memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        string CaptureDriverName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(31)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-only string, marshalled the same way as CaptureDriverName. A null BSTR from the
        /// component arrives as a null string, so callers should handle null as well as empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        string CaptureDriverVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(32)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-only bool that can be polled between StartCapture and StopCapture instead of
        /// keeping separate managed state. For a COM interface the bool return is marshalled as
        /// VARIANT_BOOL and reaches managed code as true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        bool IsCapturingNow { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(33)] get; }
        
        /// <summary>
        /// Read-write bool, DispId 36; DispIds 34 and 35 are absent. Each get and each set is a
        /// call into the component, and no value is cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        bool MotionDetectionEnable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(36)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(36)] set; }
        
        /// <summary>
        /// Read-write bool, DispId 37, with the same VARIANT_BOOL marshalling as the other bool
        /// members. Reading it right after setting it returns whatever the component now reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        bool Desaturate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(37)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(37)] set; }
        
        /// <summary>
        /// Read-write int, DispId 38. Nothing on the managed side clamps or checks the value before
        /// it crosses into the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        int Brightness { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(38)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(38)] set; }
        
        /// <summary>
        /// Read-write int, DispId 39, with the same unchecked pass-through as Brightness.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int Contrast { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(39)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(39)] set; }
        
        /// <summary>
        /// Read-write int, DispId 40. The value is passed to the component unchanged, and any range
        /// rule belongs to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int MotionDetectionLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(40)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(40)] set; }
        
        /// <summary>
        /// Read-write int, DispId 41. Its unit is not stated in this declaration, so callers must
        /// not assume milliseconds or frames from this code alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int MotionDetectionInterval { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(41)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(41)] set; }
        
        /// <summary>
        /// Read-write int, DispId 43; DispId 42 is skipped. The value goes to the component as is,
        /// with no bounds applied here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int JpegQuality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(43)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(43)] set; }
        
        /// <summary>
        /// Read-write bool, DispId 44; DispId 45 is skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        bool ShowDateTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(44)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(44)] set; }
        
        /// <summary>
        /// Declared uint, unlike the other numeric settings, so values above int.MaxValue are
        /// valid. Assigning from an int with the high bit set needs an unchecked cast, or a checked
        /// context throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        uint CapWindowBackColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(46)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(46)] set; }
        
        /// <summary>
        /// Read-write int, DispId 47. Like the other index setters it forwards any int with no
        /// managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int ProfileIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(47)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(47)] set; }
        
        /// <summary>
        /// Read-only string with no argument, DispId 48. It is a separate member from
        /// GetProfileName(int Index) under DispId 17, and the BSTR it returns is converted and
        /// freed by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        string ProfileName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(48)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-only int, DispId 49; it has no setter, so the count cannot be changed from managed
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        int ProfileCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(49)] get; }
        
        /// <summary>
        /// Read-only double, DispId 50, so the component can report fractional rates such as 29.97
        /// without rounding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        double AverageFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(50)] get; }
        
        /// <summary>
        /// Read-only int, DispId 51, with no index argument, unlike GetVideoWidth(int Index).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        int ProfileVideoWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(51)] get; }
        
        /// <summary>
        /// Read-only int, DispId 52, declared right after ProfileVideoWidth; its vtable slot
        /// depends on that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        int ProfileVideoHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(52)] get; }
        
        /// <summary>
        /// Read-only double, DispId 53, the same type as AverageFrameRate, so the two can be
        /// compared without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        double ProfileVideoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(53)] get; }
        
        /// <summary>
        /// Read-only int, DispId 54.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        int ProfileAudioChannels { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(54)] get; }
        
        /// <summary>
        /// Read-only int, DispId 55; a 32-bit int holds any sample rate the component can report
        /// without overflow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        int ProfileAudioSamplePerSec { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(55)] get; }
        
        /// <summary>
        /// Read-only bool, DispId 56, that can be polled between StartBroadcast and StopBroadcast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool BroadcastIsRun { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(56)] get; }
        
        /// <summary>
        /// Read-only string, DispId 57, marshalled from a BSTR like the other string getters, so a
        /// null result is possible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        string HostAddress { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(57)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-only string, DispId 58, with the same BSTR conversion and ownership as HostAddress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        string ComputerName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(58)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-write int, DispId 59, the last member, so it holds the final vtable slot. New
        /// members appended after it keep all existing slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        int VideoFormat { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(59)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(59)] set; }
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BrivaTo._IVideoCaptureEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("84985BC1-BCB3-45E6-9ECF-DC006ACCC1CF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public partial class VideoCaptureClass : IVideoCapture, VideoCapture, _IVideoCaptureEvents_Event
    {
        
        /// <summary>
        ///Start preview of device to Window
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern bool StartPreview();
        
        /// <summary>
        ///Stop preview
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void StopPreview();
        
        /// <summary>
        ///Start captureing video-stream to file
        ///"FileName" - file name of destination capture file
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool StartCapture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///Stop capturing of video stream
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void StopCapture();
        
        /// <summary>
        ///Copy current frame
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Copy();
        
        /// <summary>
        ///Get current frame
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern System.Array GetCurFrame();
        
        /// <summary>
        ///Save current frame to file
        ///FileName - file name
        ///Type - type of file
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool SaveCurFrame([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int Type);
        
        /// <summary>
        ///Reset video settings
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ResetVideoSettings();
        
        /// <summary>
        ///Register component
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void Register([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Login, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        ///Gets driver name by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCaptureDriverNameByIndex(int Index);
        
        /// <summary>
        ///Gets driver version by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCaptureDriverVersionByIndex(int Index);
        
        /// <summary>
        ///Gets video width by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int GetVideoWidth(int Index);
        
        /// <summary>
        ///Gets video height by index of device
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int GetVideoHeight(int Index);
        
        /// <summary>
        ///Start broadcast video-stream to network
        ///"Port" - port
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool StartBroadcast(int Port);
        
        /// <summary>
        ///Stop broadcast of video stream to network
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void StopBroadcast();
        
        /// <summary>
        ///Gets profile name by index
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProfileName([System.Runtime.InteropServices.In()] int Index);
    }

    /// <summary>
    /// Pure dispinterface: the component calls these methods only through IDispatch::Invoke by
    /// DispId, so the DispIds here must match what the component raises, while declaration order
    /// does not matter. Ids 1 to 3 here are a separate dispatch space from ids 1 to 3 on
    /// IVideoCapture. VideoCaptureClass names this interface as its event source in its
    /// ComSourceInterfaces attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("81FF70E3-AFDD-4618-98AE-A0FF67BBF95C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IVideoCaptureEvents
    {
        
        /// <summary>
        ///OnMotion event ("Motion" - true when motion detected)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnMotionDetected(bool Motion);
        
        /// <summary>
        ///OnCaptureDeviceIsDetected event
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnCaptureDeviceIsDetected();
        
        /// <summary>
        ///OnEnableControls event
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnEnableControls(bool Enable);
    }

    /// <summary>
    /// Managed signature for OnMotionDetected, taking the same single bool. ComVisible(false) keeps
    /// it out of any type library exported from this assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVideoCaptureEvents_OnMotionDetectedEventHandler(bool Motion);
    
    /// <summary>
    /// Parameterless delegate matching OnCaptureDeviceIsDetected. Like the other two delegates it
    /// is hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVideoCaptureEvents_OnCaptureDeviceIsDetectedEventHandler();
    
    /// <summary>
    /// Delegate matching OnEnableControls, with the bool passed through unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVideoCaptureEvents_OnEnableControlsEventHandler(bool Enable);
    
    /// <summary>
    /// Receives the component's event calls and passes each one to the delegate stored for that
    /// event. ClassInterfaceType.None means COM sees only the _IVideoCaptureEvents implementation
    /// on this object. The class is sealed and its constructor is internal, so only code in this
    /// assembly can create one.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVideoCaptureEvents_SinkHelper : _IVideoCaptureEvents
    {
        
        /// <summary>
        /// Public so the code that connects this sink can attach handlers. A multicast delegate
        /// here runs every attached handler, and null means OnEnableControls calls are dropped.
        /// </summary>
        public _IVideoCaptureEvents_OnEnableControlsEventHandler m_OnEnableControlsDelegate;
        
        /// <summary>
        /// Handler slot for OnCaptureDeviceIsDetected. While it is null the incoming call does
        /// nothing.
        /// </summary>
        public _IVideoCaptureEvents_OnCaptureDeviceIsDetectedEventHandler m_OnCaptureDeviceIsDetectedDelegate;
        
        /// <summary>
        /// Handler slot for OnMotionDetected. It receives the component's bool exactly as passed.
        /// </summary>
        public _IVideoCaptureEvents_OnMotionDetectedEventHandler m_OnMotionDetectedDelegate;
        
        /// <summary>
        /// Public int that starts at zero; nothing in this class reads or changes it after
        /// construction.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Starts with no handlers attached, so any event that arrives before one is assigned is
        /// ignored.
        /// </summary>
        internal _IVideoCaptureEvents_SinkHelper()
        {
            // Explicit zero for the cookie. The runtime would already give zero, but writing it
            // states the starting value.
            this.m_dwCookie = 0;
            // Clearing each handler slot leaves the helper in a state where every incoming event
            // is a no-op.
            this.m_OnEnableControlsDelegate = null;
            // Same explicit null start as the other handler slots.
            this.m_OnCaptureDeviceIsDetectedDelegate = null;
            // Last of the three slots, so after construction all handlers are null.
            this.m_OnMotionDetectedDelegate = null;
        }
        
        /// <summary>
        ///OnEnableControls event
        ///</summary>
        public void OnEnableControls(bool enable)
        {
            // The null check turns an event with no subscriber into a no-op. Without it, the call
            // would throw NullReferenceException, and that exception would go back to the
            // component as a failed call.
            if ((this.m_OnEnableControlsDelegate != null))
            {
                // Calls every handler attached to the delegate, in the order they were added,
                // passing the component's flag unchanged.
                this.m_OnEnableControlsDelegate(enable);
            }
        }
        
        /// <summary>
        ///OnCaptureDeviceIsDetected event
        ///</summary>
        public void OnCaptureDeviceIsDetected()
        {
            // Same guard as OnEnableControls: with no handler attached, the component's call
            // returns at once.
            if ((this.m_OnCaptureDeviceIsDetectedDelegate != null))
            {
                // No argument is passed, so handlers learn only that the event happened.
                this.m_OnCaptureDeviceIsDetectedDelegate();
            }
        }
        
        /// <summary>
        ///OnMotion event ("Motion" - true when motion detected)
        ///</summary>
        public void OnMotionDetected(bool motion)
        {
            // Guard against a missing handler, so motion events raised before any subscription are
            // dropped silently.
            if ((this.m_OnMotionDetectedDelegate != null))
            {
                // Forwards the component's motion flag as given; both true and false reach the
                // handlers.
                this.m_OnMotionDetectedDelegate(motion);
            }
        }
    }
    
    /// <summary>
    /// Has the same GUID as IVideoCapture, and its CoClass attribute points at VideoCaptureClass.
    /// That lets C# compile new VideoCapture() into creating that class and casting the result to
    /// this interface. It inherits IVideoCapture and _IVideoCaptureEvents_Event, so one variable of
    /// this type exposes both.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("BDB13542-5849-4493-8B3E-1371C30E374F")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(VideoCaptureClass))]
    public interface VideoCapture : IVideoCapture, _IVideoCaptureEvents_Event
    {
    }
    
    /// <summary>
    /// Hidden from COM by ComVisible(false). It declares no members, so implementing or inheriting
    /// it adds nothing callable to VideoCaptureClass or VideoCapture.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IVideoCaptureEvents_Event
    {
    }
}
