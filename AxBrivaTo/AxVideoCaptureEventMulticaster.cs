/*
 * Receives the BrivaTo video capture COM events and forwards each one to the owning AxVideoCapture
 * control, wrapping any argument in an event-args object and calling the parent's matching raise
 * method with the parent as sender.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace AxBrivaTo
{
    /// <summary>
    /// Handles the wiring between each COM connectionpoint and the control's event. 
    /// </summary>
    public class AxVideoCaptureEventMulticaster: BrivaTo._IVideoCaptureEvents
    {
        /// <summary>
        /// Control that every event is forwarded to, assigned only by the constructor.
        /// </summary>
        private AxVideoCapture parent;
	
        public AxVideoCaptureEventMulticaster (AxVideoCapture parent)
        { this.parent = parent; }

        public virtual void OnEnableControls (bool enable)
        {
            _IVideoCaptureEvents_OnEnableControlsEvent e = new _IVideoCaptureEvents_OnEnableControlsEvent(enable);
            parent.RaiseOnOnEnableControls(parent, e);
        }

        public virtual void OnCaptureDeviceIsDetected ()
        {
            // This event carries no data, so a plain EventArgs is passed.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCaptureDeviceIsDetected(parent, e);
        }

        public virtual void OnMotionDetected (bool motion)
        {
            _IVideoCaptureEvents_OnMotionDetectedEvent e = new _IVideoCaptureEvents_OnMotionDetectedEvent(motion);
            parent.RaiseOnOnMotionDetected(parent, e);
        }
    }
}
