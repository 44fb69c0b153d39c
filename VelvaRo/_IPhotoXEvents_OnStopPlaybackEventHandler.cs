namespace VelvaRo
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Delegate for wrapping the COM event _IPhotoXEvents::OnStopPlayback
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnStopPlaybackEventHandler();
}
