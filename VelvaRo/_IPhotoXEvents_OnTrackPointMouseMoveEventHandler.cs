namespace VelvaRo
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Delegate for wrapping the COM event _IPhotoXEvents::OnTrackPointMouseMove
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnTrackPointMouseMoveEventHandler(System.Int32 X, System.Int32 Y);
}
