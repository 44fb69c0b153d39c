/*
 * Exposes the viewer's creatable, licensed COM class to managed code. Each method is an extern
 * InternalCall stub with no managed body, so the runtime forwards the call to the native object.
 * The class also implements the event interface named in ComSourceInterfaces, which ties it to
 * _IRVKViewerEvents.
 */
namespace GalvoRo
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    [ComSourceInterfaces("GalvoRo._IRVKViewerEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9F31F6E9-3413-454D-A3A8-FB7E17A696C2")]
    public class PRIRORIOViewerClass : IRVKViewer, PRIRORIOViewer, _IRVKViewerEvents_Event
    {
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string URL);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Play();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pause();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Seek([In] double Position);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GrabFrame([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// BufferSize is marshalled in and back out, so its value after the call can differ from
        /// the one passed in. DataBuffer is marshalled as a reference to a single byte.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFrameData(out byte DataBuffer, [In, Out] ref uint BufferSize);
    }
}
