namespace VelvaRo
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Delegate for wrapping the COM event _IPhotoXEvents::OnRotateAt
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnRotateAtEventHandler(System.Int32 Angle);
}
