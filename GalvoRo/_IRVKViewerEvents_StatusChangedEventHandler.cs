/*
 * Handler type for StatusChanged. It receives a StatusCodeEnum value such as Playing and a status
 * string marshalled as a BSTR.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_StatusChangedEventHandler([System.Runtime.InteropServices.In()] GalvoRo.StatusCodeEnum StatusCode, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatusText);
}
