/*
 * Declares the events the viewer control raises, as a dispatch-only interface that a subscriber's
 * sink implements and the control calls. Because it is InterfaceIsIDispatch, calls arrive through
 * IDispatch::Invoke and are matched to members by DispId, not by position or name. Nine members
 * use the standard OLE stock-event DISPIDs -600 to -608, and seven viewer-specific events use 1 to
 * 7. PRIRORIOViewerClass names this interface in its ComSourceInterfaces attribute, and each
 * member has a delegate type with the same parameters in its own file.
 */
namespace GalvoRo
{
    
    
    /// <summary>
    /// ComImport with a fixed Guid binds this declaration to an existing COM interface. The IID
    /// must stay unchanged, because a connection point is looked up by that IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("7F7AD6E9-C961-4794-8DA7-FD2BA8F24917")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IRVKViewerEvents {
        
        /// <summary>
        /// PreserveSig keeps each signature exactly as written, so no HRESULT-to-exception
        /// conversion is applied. Click carries no arguments, only the fact that the call was made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        /// <summary>
        /// DblClick, like Click, has no arguments and uses the stock DISPID -601.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
        
        /// <summary>
        /// KeyCode is by reference in both directions, so a value the handler writes is returned to
        /// the control. Shift is input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short KeyCode, 
                        [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// KeyPress receives the key as a short rather than a char. Any value the handler assigns
        /// to KeyAscii travels back to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short KeyAscii);
        
        /// <summary>
        /// KeyUp matches KeyDown exactly, including the by-reference KeyCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short KeyCode, 
                        [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// Button and Shift are shorts. x and y are ints tagged with stdole's OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS aliases, which mark them as pixel coordinates in the type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(
                        [System.Runtime.InteropServices.In()] short Button, 
                        [System.Runtime.InteropServices.In()] short Shift, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// MouseMove has the same four input-only parameters as MouseDown, and nothing is passed
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(
                        [System.Runtime.InteropServices.In()] short Button, 
                        [System.Runtime.InteropServices.In()] short Shift, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// MouseUp also matches MouseDown, so one method with this signature fits all three mouse
        /// events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(
                        [System.Runtime.InteropServices.In()] short Button, 
                        [System.Runtime.InteropServices.In()] short Shift, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Error uses the stock DISPID -608 and has seven parameters. Description and CancelDisplay
        /// are by reference in both directions, so the control sees any new text or flag value the
        /// handler sets. Number, SCode, Source, HelpFile and HelpContext are input only. For
        /// example, a handler that sets CancelDisplay to true returns true to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-608)]
        void Error(
                        [System.Runtime.InteropServices.In()] short Number, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Description, 
                        [System.Runtime.InteropServices.In()] int SCode, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, 
                        [System.Runtime.InteropServices.In()] int HelpContext, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool CancelDisplay);
        
        /// <summary>
        /// StatusChanged carries a StatusCodeEnum value, for example 2 for Playing, together with a
        /// text string marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void StatusChanged(
                        [System.Runtime.InteropServices.In()] GalvoRo.StatusCodeEnum StatusCode, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StatusText);
        
        /// <summary>
        /// PositionChanged reports the position as a double, the same type Seek takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void PositionChanged([System.Runtime.InteropServices.In()] double Position);
        
        /// <summary>
        /// Complete and the four events after it take no arguments, so they carry no data beyond
        /// the call itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Complete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void EnterFullScreen();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void LeaveFullScreen();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SourceOpened();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SourceClosed();
    }
}
