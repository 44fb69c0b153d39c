/*
 * Handler type for the Error event, matching _IRVKViewerEvents.Error parameter for parameter.
 * Description and CancelDisplay are passed by reference in both directions, so values a handler
 * assigns to them are carried back to the caller. The other five arguments are input only.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_ErrorEventHandler([System.Runtime.InteropServices.In()] short Number, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Description, [System.Runtime.InteropServices.In()] int SCode, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, [System.Runtime.InteropServices.In()] int HelpContext, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool CancelDisplay);
}
