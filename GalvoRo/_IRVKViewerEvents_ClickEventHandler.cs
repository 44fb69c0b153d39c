/*
 * Handler type for the argument-free Click event, hidden from COM.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_ClickEventHandler();
}
