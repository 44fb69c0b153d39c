/*
 * Handler type for the argument-free LeaveFullScreen event, hidden from COM.
 */
namespace GalvoRo
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_LeaveFullScreenEventHandler();
}
