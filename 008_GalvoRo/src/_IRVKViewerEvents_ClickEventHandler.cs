namespace GalvoRo
{
    
    
    /// <summary>
    /// Hidden from COM; it only gives the Click event a managed signature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IRVKViewerEvents_ClickEventHandler();
}
