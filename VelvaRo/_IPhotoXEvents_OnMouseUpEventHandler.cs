namespace VelvaRo
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Delegate for wrapping the COM event _IPhotoXEvents::OnMouseUp
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPhotoXEvents_OnMouseUpEventHandler(System.Int32 Button, System.Int32 X, System.Int32 Y);
}
