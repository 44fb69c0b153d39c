#pragma warning disable 1591

namespace GalvoRo
{
    
    
    /// <summary>
    /// The explicit values 0 and 1 fix the integers that cross the COM boundary for each member.
    /// </summary>
    public enum GrabFileTypeEnum
    {
        
        /// <summary>
        /// BMP
        /// </summary>
        BMP = 0,
        
        /// <summary>
        /// JPEG
        /// </summary>
        JPEG = 1,
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4EC99B37-D2DB-47FD-8AE0-18CD421DC98B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IRVKViewer
    {
        
        /// <summary>
        /// InternalCall means the method body comes from the runtime's COM interop layer, and the
        /// BStr setting passes URL as a COM BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Play();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Pause();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Seek([System.Runtime.InteropServices.InAttribute()] double Position);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Close();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void GrabFrame([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DataBuffer is passed by address, so the callee writes bytes starting at that location;
        /// BufferSize is both sent in and returned, so the callee can report a size through the
        /// same variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void GetFrameData(out byte DataBuffer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint BufferSize);
    }
    
    /// <summary>
    /// Because it shares IRVKViewer's GUID, a cast to this interface queries the same COM
    /// interface, and the CoClass setting makes new on this interface create PRIRORIOViewerClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("4EC99B37-D2DB-47FD-8AE0-18CD421DC98B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PRIRORIOViewerClass))]
    public interface PRIRORIOViewer : IRVKViewer, _IRVKViewerEvents_Event
    {
    }
    
    /// <summary>
    /// Empty and hidden from COM, so it adds no members to PRIRORIOViewer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IRVKViewerEvents_Event
    {
    }
}
