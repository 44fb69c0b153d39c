/*
 * Handler type for MouseUp, with the same signature as the MouseDown and MouseMove handlers. A
 * single method can therefore be attached to all three.
 */
namespace GalvoRo
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_MouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
