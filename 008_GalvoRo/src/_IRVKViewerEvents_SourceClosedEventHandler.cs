namespace GalvoRo
{
    
    
    /// <summary>
    /// Managed signature for SourceClosed, which is hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IRVKViewerEvents_SourceClosedEventHandler();
}
