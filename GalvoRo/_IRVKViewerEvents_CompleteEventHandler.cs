/*
 * Handler type for the argument-free Complete event, hidden from COM.
 */
namespace GalvoRo
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_CompleteEventHandler();
}
