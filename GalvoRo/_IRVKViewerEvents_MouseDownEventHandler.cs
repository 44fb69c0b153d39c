/*
 * Handler type for MouseDown. It takes the button and shift as shorts, then x and y as ints tagged
 * with the stdole pixel-coordinate aliases, and it is hidden from COM.
 */
namespace GalvoRo
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_MouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
