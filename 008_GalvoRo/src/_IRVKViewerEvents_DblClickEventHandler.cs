namespace GalvoRo
{
    
    
    /// <summary>
    /// Managed signature for DblClick, kept hidden from COM clients.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IRVKViewerEvents_DblClickEventHandler();
}
