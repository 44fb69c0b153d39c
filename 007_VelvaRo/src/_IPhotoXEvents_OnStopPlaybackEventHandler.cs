namespace VelvaRo
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Delegate for wrapping the COM event _IPhotoXEvents::OnStopPlayback
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(((System.Int16)(16)))]
    public delegate void _IPhotoXEvents_OnStopPlaybackEventHandler();
}
