namespace GalvoRo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed signature for the Complete event, which is hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IRVKViewerEvents_CompleteEventHandler();
}
