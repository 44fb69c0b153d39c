/*
 * Bridges COM connection-point events from a source object to .NET event subscribers. The
 * constructor only stores the source's connection-point container. The first handler added to any
 * of the sixteen events calls Init, which looks up the connection point for the events interface.
 * Each add then advises a new sink helper that holds that one delegate and its cookie. Each remove
 * finds the first matching helper and unadvises it. When the last helper of any kind goes, the
 * connection point is released and the shared state is cleared, so the next add starts over. Every
 * accessor locks on the provider instance.
 */
namespace GalvoRo
{
  
  #pragma warning disable 0108
  #pragma warning disable 1591
  
  
    internal sealed partial class _IRVKViewerEvents_EventProvider : _IRVKViewerEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor. Init queries it whenever the provider holds no live
        /// connection point, so it must stay usable for the provider's whole life, not just for the
        /// first subscription.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One list shared by every event below. Each entry is a sink helper carrying a single
        /// delegate and its advise cookie. It is null until the first subscription and is set back
        /// to null when the last entry is removed, so any code reading it must allow for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Obtained lazily by Init and released when the helper list empties. A null value here is
        /// the signal every add accessor uses to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the events interface and starts a fresh, empty helper
        /// list. It is called only from the add accessors, under the lock and while the connection
        /// point is null, so it never discards helpers that are still advised.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // Identifier of the outgoing events interface, given as the 16 bytes the Guid
            // byte-array constructor takes. It is passed to FindConnectionPoint to pick which
            // outgoing interface the helpers attach to.
            System.Guid eventsGuid = new System.Guid(new byte[] {
                        233,
                        214,
                        122,
                        127,
                        97,
                        201,
                        148,
                        71,
                        141,
                        167,
                        253,
                        43,
                        168,
                        242,
                        73,
                        23});
            // If the container does not support this interface, the interop call reports the
            // failure as an exception. The two assignments below are then skipped, and the
            // provider stays uninitialized for the next attempt.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created only here, so it exists exactly while a connection point is
            // held. The add accessors depend on this to call Add without their own null check.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each subscription gets its own COM advise. Two handlers, or the same handler added
        /// twice, produce two helpers with two cookies. Removing the handler once undoes only one
        /// of them.
        /// </summary>
        public event _IRVKViewerEvents_SourceClosedEventHandler SourceClosed
        {
            add
            {
                // Locks on the provider object itself. Every add and remove accessor in this class
                // takes the same lock, so the shared list and connection point are never changed
                // by two threads at once.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The first subscription to any event, or the first after all handlers were
                    // removed, triggers the connection-point lookup.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // The helper is the object the COM source calls back. Only this event's
                    // delegate field is set. Its other delegate fields stay null, so the remove
                    // accessors for other events pass over it.
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper with the source and returns a cookie that
                    // identifies this connection. If Advise throws, the helper is never added to
                    // the list, so remove has nothing to find.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    // The cookie is kept on the helper because Unadvise in the remove accessor
                    // needs it to end exactly this connection.
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SourceClosedDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    // Runs even when Init or Advise throws, so a failed subscription does not
                    // leave the provider locked for later callers.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means nothing is subscribed. The count is then zero, the loop
                    // does not run, and removing a handler that was never added is a silent no-op.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a separately created
                        // delegate for the same method on the same object still matches. The null
                        // check passes over helpers that belong to other events.
                        if (((eventSinkHelper.m_SourceClosedDelegate != null) 
                                    && eventSinkHelper.m_SourceClosedDelegate.Equals(value)))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already untracked and is not retried.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count was taken before RemoveAt and covers helpers of every
                            // event. So 1 means the list is now empty. Example: with a Click
                            // helper and a SourceClosed helper, removing SourceClosed sees 2 and
                            // keeps the connection point.
                            if ((eventSinkCount <= 1))
                            {
                                // Drops the runtime's reference to the COM connection point. Both
                                // fields are then cleared so the next add goes through Init again
                                // and gets a new one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match. The loop bound is the count from before
                            // RemoveAt, so continuing past this point could index beyond the
                            // shortened list.
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same add and remove scheme as SourceClosed. The handler lives in the helper's
        /// SourceOpened slot, and that slot is the only one this remove accessor tests.
        /// </summary>
        public event _IRVKViewerEvents_SourceOpenedEventHandler SourceOpened
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Init has just run if it was needed, so the connection point is non-null here
                    // unless Init itself threw.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_SourceOpenedDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Example: with helpers [Click A, SourceOpened B] and B removed, index 0 is
                    // skipped because its SourceOpened slot is null. Index 1 matches, so
                    // RemoveAt(1) and Unadvise run. The count was 2, so the connection point is
                    // kept.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_SourceOpenedDelegate != null) 
                                    && eventSinkHelper.m_SourceOpenedDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Only the removal that empties the whole list releases the connection
                            // point. Other removals leave it advised for the remaining helpers.
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Handlers are matched only against each helper's LeaveFullScreen slot. A helper created
        /// for any other event never matches here, even if it holds the same delegate.
        /// </summary>
        public event _IRVKViewerEvents_LeaveFullScreenEventHandler LeaveFullScreen
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // The helper is advised before its delegate is stored. Both steps happen under
                    // the lock, so no remove accessor can see the helper half set up.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_LeaveFullScreenDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Removing from an empty provider touches neither the container nor the
                    // connection point; only the count check and the loop guard run.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_LeaveFullScreenDelegate != null) 
                                    && eventSinkHelper.m_LeaveFullScreenDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // Reached only when this removal empties the shared list,
                                // whichever event the earlier helpers belonged to.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same scheme with the EnterFullScreen slot. Adding and removing this handler
        /// affects no other event's subscriptions, apart from the shared connection point's
        /// lifetime.
        /// </summary>
        public event _IRVKViewerEvents_EnterFullScreenEventHandler EnterFullScreen
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Each add costs one Advise on the same connection point. N subscriptions
                    // across all events mean N separate cookies held by the source.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_EnterFullScreenDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // If the same handler was added twice, this finds the earlier of the two
                        // helpers. The later one stays advised until a second remove.
                        if (((eventSinkHelper.m_EnterFullScreenDelegate != null) 
                                    && eventSinkHelper.m_EnterFullScreenDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: after a single EnterFullScreen add, the count is 1.
                            // Removing that handler therefore releases the connection point and
                            // sets both fields to null.
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the Complete slot of the helper. Otherwise it behaves like the other events.
        /// </summary>
        public event _IRVKViewerEvents_CompleteEventHandler Complete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // The out cookie starts at zero only so the local is assigned. The value
                    // Advise returns is what gets stored.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_CompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The test needs both a non-null Complete slot and an equal delegate. A
                        // null value never matches, so removing null does nothing.
                        if (((eventSinkHelper.m_CompleteDelegate != null) 
                                    && eventSinkHelper.m_CompleteDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // The list and connection point are cleared together, keeping the
                                // rule that one exists exactly when the other does.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the PositionChanged slot of each helper and the same shared list and connection
        /// point.
        /// </summary>
        public event _IRVKViewerEvents_PositionChangedEventHandler PositionChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Advise is called while holding the provider lock. A callback raised on
                    // another thread during this call does not need the lock, because no accessor
                    // here runs on the callback path.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_PositionChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers are scanned in subscription order, so the oldest matching
                        // PositionChanged subscription is the one undone.
                        if (((eventSinkHelper.m_PositionChangedDelegate != null) 
                                    && eventSinkHelper.m_PositionChangedDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Exits the loop as soon as one helper is removed. The remaining
                            // duplicates, if any, keep receiving events.
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the StatusChanged slot of each helper. Subscribing here and to any other event uses
        /// one connection point but separate cookies.
        /// </summary>
        public event _IRVKViewerEvents_StatusChangedEventHandler StatusChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // If Init ran and then Advise failed, the connection point stays set with an
                    // empty list. The next add skips Init and tries Advise again.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_StatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The count is read once under the lock. The loop relies on the break after
                    // RemoveAt instead of re-reading it.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_StatusChangedDelegate != null) 
                                    && eventSinkHelper.m_StatusChangedDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // After release, the next add on any event obtains a fresh
                                // connection point from the container saved by the constructor.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the Error slot. Like every event here, it is wired only through the sink helper,
        /// and this class never raises it directly.
        /// </summary>
        public event _IRVKViewerEvents_ErrorEventHandler Error
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Cookie and delegate are recorded only after Advise succeeds, so every helper
                    // in the list has a valid cookie.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches on the Error slot only. A helper for a different event holding
                        // an equal delegate is left alone.
                        if (((eventSinkHelper.m_ErrorDelegate != null) 
                                    && eventSinkHelper.m_ErrorDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // One removal per call, matching the one Advise per add.
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the MouseUp slot. The add and remove logic is identical to the other events and
        /// shares their lock.
        /// </summary>
        public event _IRVKViewerEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Each add advises a new helper, so many mouse handlers mean many sinks
                    // notified by the source for each callback.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check matters because helpers for other events sit in the same
                        // list with this slot unset.
                        if (((eventSinkHelper.m_MouseUpDelegate != null) 
                                    && eventSinkHelper.m_MouseUpDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // Taken only on the last removal overall. Example: three helpers
                                // present and this one removed leaves two, so this branch is
                                // skipped.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the MouseMove slot of each helper, under the same per-instance lock as every other
        /// accessor.
        /// </summary>
        public event _IRVKViewerEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Init is skipped when a connection point already exists, so later adds reuse
                    // the one found by the first subscription.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A handler subscribed to MouseDown as well as MouseMove is stored in two
                        // helpers. Only the MouseMove one matches here.
                        if (((eventSinkHelper.m_MouseMoveDelegate != null) 
                                    && eventSinkHelper.m_MouseMoveDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the MouseDown slot. Adding it after all handlers were removed re-runs Init, because
        /// the connection point was cleared.
        /// </summary>
        public event _IRVKViewerEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Every successful Advise adds exactly one list entry, so the list count
                    // equals the number of live cookies.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Covers both empty states: list null after the last removal, or never created
                    // because nothing was ever added.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_MouseDownDelegate != null) 
                                    && eventSinkHelper.m_MouseDownDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // Clearing the field right after release keeps the released object
                                // from ever reaching Advise or Unadvise again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the KeyUp slot of each helper with the shared list and connection point.
        /// </summary>
        public event _IRVKViewerEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // The connection point's Advise receives the helper object itself. The cookie
                    // it returns is the only handle used to disconnect it later.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers advised through the KeyUp add accessor have this slot set,
                        // so matches are limited to KeyUp subscriptions.
                        if (((eventSinkHelper.m_KeyUpDelegate != null) 
                                    && eventSinkHelper.m_KeyUpDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Removal stops here even when later helpers also match, so each
                            // remove call undoes one add.
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the KeyPress slot. Apart from the field it reads and writes, its accessors match
        /// the ones above.
        /// </summary>
        public event _IRVKViewerEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // A failure in Advise propagates to the caller of the += operator after the
                    // finally block releases the lock.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_KeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Comparison uses the stored delegate's Equals, not reference identity, so
                        // an equivalent handler created later still unsubscribes.
                        if (((eventSinkHelper.m_KeyPressDelegate != null) 
                                    && eventSinkHelper.m_KeyPressDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // The list emptied with this removal, so no other helper still
                                // depends on this connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the KeyDown slot of each helper in the shared list.
        /// </summary>
        public event _IRVKViewerEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Because the lock spans Init, Advise and Add, a concurrent remove cannot
                    // release the connection point between lookup and registration.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Read under the lock, so the value matches the list contents for the whole
                    // loop.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_KeyDownDelegate != null) 
                                    && eventSinkHelper.m_KeyDownDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // The count before removal was at most 1, and a match was found,
                                // so it was exactly 1 and the list is now empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the DblClick slot of each helper, independent of the Click event's subscriptions.
        /// </summary>
        public event _IRVKViewerEvents_DblClickEventHandler DblClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Double-click and click handlers are advised separately, each with its own
                    // cookie, even when they share one delegate.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Tests only DblClick slots. Removing a handler from DblClick leaves the
                        // same handler subscribed to Click.
                        if (((eventSinkHelper.m_DblClickDelegate != null) 
                                    && eventSinkHelper.m_DblClickDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the Click slot of each helper, the last of the sixteen events sharing this list and
        /// connection point.
        /// </summary>
        public event _IRVKViewerEvents_ClickEventHandler Click
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _IRVKViewerEvents_SinkHelper eventSinkHelper = new _IRVKViewerEvents_SinkHelper();
                    int cookie = 0;
                    // Same order as every add: ensure the connection point, advise, then record
                    // the cookie and delegate before listing the helper.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // As in each remove accessor, a never-initialized or fully emptied provider
                    // yields zero and the call returns without any COM work.
                    int eventSinkCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                    int index = 0;
                    for (
                    ; (index < eventSinkCount); 
                    index = (index + 1))
                    {
                        _IRVKViewerEvents_SinkHelper eventSinkHelper = ((_IRVKViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ClickDelegate != null) 
                                    && eventSinkHelper.m_ClickDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventSinkCount <= 1))
                            {
                                // Ends the COM connection-point lifetime once no event of any kind
                                // has a subscriber.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. No COM call happens until the first handler is added. The
        /// cast throws InvalidCastException if the object does not implement the container
        /// interface, while a null argument passes here and fails at the first Init.
        /// </summary>
        public _IRVKViewerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Disposal and finalization share one cleanup path. Dispose triggers it explicitly, and
        /// the call below keeps the collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            // This runs the cleanup in Finalize through reflection.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Reached only after the invoked cleanup returns. If that cleanup throws, this line is
            // skipped and the object stays registered for finalization.
            System.GC.SuppressFinalize(this);
        }
    }
}
