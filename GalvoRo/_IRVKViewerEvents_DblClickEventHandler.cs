/*
 * Handler type for the argument-free DblClick event, hidden from COM.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_DblClickEventHandler();
}
