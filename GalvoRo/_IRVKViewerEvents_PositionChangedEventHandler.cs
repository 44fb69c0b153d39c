/*
 * Handler type for PositionChanged, which receives the new position as a double.
 */
namespace GalvoRo
{
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRVKViewerEvents_PositionChangedEventHandler([System.Runtime.InteropServices.In()] double Position);
}
