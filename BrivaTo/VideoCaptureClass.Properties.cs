/*
 * Declares video-capture settings and status values as COM-dispatched properties of the partial
 * VideoCaptureClass. Every property is extern and marked MethodImplOptions.InternalCall, so it has
 * no managed body and the runtime supplies each accessor. The DispId on each property and accessor
 * names the COM member that serves it. Counts, sizes, names and states are get-only, while
 * indexes, image adjustments, motion detection, JPEG quality and display options also have
 * setters. Values cross without any range or consistency test on the managed side.
 */
namespace BrivaTo
{
    public partial class VideoCaptureClass
    {
        
        /// <summary>
        /// IDispatch calls are routed by DispId number rather than by name, so each value must
        /// match its COM member. Changing one points the property at a different member, or at
        /// none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int CaptureDriverCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(21)] get; }
        
        /// <summary>
        /// Read and write. Any int set here goes straight to the COM setter, with no check against
        /// CaptureDriverCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int CaptureDriverIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(22)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(22)] set; }
        
        /// <summary>
        /// Any int assigned is passed to the COM setter as is; comparing it with VideoSizeCount is
        /// left to the caller or the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int VideoSizeIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(23)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(23)] set; }
        
        /// <summary>
        /// Get-only: the declaration has no setter, so assigning it is a compile error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int VideoSizeCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(26)] get; }
        
        /// <summary>
        /// VideoWidth and VideoHeight are both get-only ints, so the managed side offers no way to
        /// set them directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int VideoWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(27)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int VideoHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(28)] get; }
        
        /// <summary>
        /// MarshalAs BStr on the getter's return makes the marshaler turn the COM BSTR into a
        /// managed string; a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern string CaptureDriverName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(31)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern string CaptureDriverVersion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(32)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Get-only flag with no backing field, so each access reads it from the control again and
        /// nothing is cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool IsCapturingNow { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(33)] get; }
        
        /// <summary>
        /// MotionDetectionEnable is a bool switch, while MotionDetectionLevel and
        /// MotionDetectionInterval below are ints. All three are read-write and none is
        /// range-checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool MotionDetectionEnable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(36)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(36)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern bool Desaturate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(37)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(37)] set; }
        
        /// <summary>
        /// Brightness and Contrast are plain ints with no managed limits; this declaration does not
        /// state what range the control accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int Brightness { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(38)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(38)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int Contrast { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(39)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(39)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int MotionDetectionLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(40)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(40)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int MotionDetectionInterval { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(41)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(41)] set; }
        
        /// <summary>
        /// JpegQuality takes any int here; clamping or rejecting out-of-range values, if it happens
        /// at all, happens behind the COM setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int JpegQuality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(43)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(43)] set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern bool ShowDateTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(44)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(44)] set; }
        
        /// <summary>
        /// Typed as uint rather than System.Drawing.Color, so callers convert colors themselves;
        /// this declaration does not define the bit layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern uint CapWindowBackColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(46)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(46)] set; }
        
        /// <summary>
        /// ProfileIndex is read-write, while the ProfileName, ProfileVideo and ProfileAudio
        /// properties that follow are all get-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int ProfileIndex { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(47)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(47)] set; }
        
        /// <summary>
        /// A get-only BSTR string like CaptureDriverName, converted to a managed string on each
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern string ProfileName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(48)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern int ProfileCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(49)] get; }
        
        /// <summary>
        /// Get-only double; the averaging is done by the control, not in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern double AverageFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(50)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern int ProfileVideoWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(51)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int ProfileVideoHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(52)] get; }
        
        /// <summary>
        /// The frame rate is a double, while the profile width, height, channel and sample-rate
        /// values are ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern double ProfileVideoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(53)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int ProfileAudioChannels { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(54)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int ProfileAudioSamplePerSec { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(55)] get; }
        
        /// <summary>
        /// Get-only bool, read through DispId 56 on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool BroadcastIsRun { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(56)] get; }
        
        /// <summary>
        /// HostAddress and ComputerName are get-only BSTR strings, converted to managed strings on
        /// each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern string HostAddress { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(57)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern string ComputerName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(58)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// Read-write int with no managed validation, so a value the control does not understand is
        /// still sent as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int VideoFormat { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(59)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(59)] set; }
    }
}
