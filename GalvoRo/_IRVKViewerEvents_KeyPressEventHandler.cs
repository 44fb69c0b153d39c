/*
 * Handler type for KeyPress. A new value written to KeyAscii returns to the caller.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_KeyPressEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short KeyAscii);
}
