/*
 * Handler type for KeyDown. KeyCode is by reference, so the handler's changes return to the
 * caller.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_KeyDownEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short KeyCode, [System.Runtime.InteropServices.In()] short Shift);
}
