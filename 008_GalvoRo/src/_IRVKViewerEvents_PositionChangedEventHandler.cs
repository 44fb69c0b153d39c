namespace GalvoRo
{
    
    
    /// <summary>
    /// Receives the playback position as a double with the same units as Seek.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IRVKViewerEvents_PositionChangedEventHandler([System.Runtime.InteropServices.In()] double Position);
}
