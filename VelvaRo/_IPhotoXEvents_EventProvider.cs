/*
 * Connects managed event subscriptions to a COM connection point that the wrapped object exposes
 * for one outgoing event interface. Each add_ method finds the connection point on first use,
 * creates a new sink helper holding only that handler, registers it with Advise and stores it with
 * its cookie in a shared list. Each remove_ method finds the first helper whose delegate for that
 * event equals the given handler, drops it and unregisters it with Unadvise. When the list becomes
 * empty, the connection point is released and both fields are set to null, so the next add goes
 * through Init again. All add and remove methods lock on the instance, so connecting, the list and
 * releasing never interleave.
 */
namespace VelvaRo {
    internal sealed partial class _IPhotoXEvents_EventProvider : _IPhotoXEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and read only by Init. It is kept for the provider's whole
        /// life so that Init can look up the connection point again after the last handler has been
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, in the order the handlers were added. It is
        /// null before the first add and again after the last remove, which is why every remove
        /// loop checks for null before reading Count.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means either never connected or released after the last handler left. Every add_
        /// method uses null as its signal to call Init first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from inside an add_ method's lock, and only when the connection point is null.
        /// At those times the helper list is also null, so replacing it with a new empty list loses
        /// no subscriptions.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP;
            // These sixteen bytes form the identifier of the event interface whose connection
            // point is requested. Changing any byte makes the container look up a different
            // interface.
            System.Guid eventsGuid = new System.Guid(new byte[16] { 0x68, 0xeb, 0x3a, 0x49, 0xb3, 0xe1, 0x1b, 0x47, 0x92, 0x36, 0x6b, 0x76, 0xec, 0x64, 0x8a, 0x08 });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            // The field is assigned only after FindConnectionPoint returns. If the lookup throws,
            // both fields keep their null values and the next add tries Init again.
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Gives every subscription its own helper and its own Advise registration. For example,
        /// adding handlers A and B produces two helpers with two different cookies on the same
        /// connection point, and each fires independently.
        /// </summary>
        public void add_OnChangeFolderIndex(_IPhotoXEvents_OnChangeFolderIndexEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            // Holding the lock across the null check and Init means two first subscribers cannot
            // both run Init and overwrite each other's connection point or list.
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                // Advise runs before the helper is stored. If it throws, the helper never enters
                // the list, and the provider stays connected with whatever helpers it already had,
                // possibly none.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie returned by Advise is the only key Unadvise accepts, so it must stay
                // with the helper until that helper is removed.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the new helper. Because of that, remove
                // methods for other events never match this helper, even when the same delegate
                // object is used for several events.
                helper.m_OnChangeFolderIndexDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Searches the list in order and removes at most one helper. If the list is null or no
        /// helper matches, the call does nothing and does not throw.
        /// </summary>
        public void remove_OnChangeFolderIndex(_IPhotoXEvents_OnChangeFolderIndexEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                // The null test comes before Count, so a remove with no subscribers, or after a
                // full release, simply ends the loop.
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A helper whose delegate for this event is null is skipped, so a null handler
                    // is never matched. Delegate Equals compares the target and the method, so a
                    // new delegate built from the same instance method still matches.
                    if ((helper.m_OnChangeFolderIndexDelegate != null) && helper.m_OnChangeFolderIndexDelegate.Equals(handler)) {
                        // The helper leaves the list before Unadvise runs, so it is no longer
                        // tracked even if the Unadvise call throws.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Removing the last helper releases the runtime wrapper of the connection
                        // point and clears both fields. For example: add A, add B, remove A leaves
                        // [B]; remove B empties the list and releases; a later add C runs Init and
                        // gets a fresh connection point.
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stopping after the first match means a handler added twice needs two
                        // removes. It also keeps the loop from going on with indices that RemoveAt
                        // has just shifted.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same lazy-connect, Advise, then store sequence as the other add methods, but
        /// stores the handler in the double-click delegate field.
        /// </summary>
        public void add_OnDblClick(_IPhotoXEvents_OnDblClickEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                // Each call advises a new helper, even when the same handler is already
                // subscribed, so adding one handler twice means it is called twice per event.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers created by add_OnDblClick, because only those have this delegate
        /// field set.
        /// </summary>
        public void remove_OnDblClick(_IPhotoXEvents_OnDblClickEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Delegates combined with Delegate.Combine compare equal only to an identical
                    // combination, so removing a single part of a combined handler finds no match
                    // here.
                    if ((helper.m_OnDblClickDelegate != null) && helper.m_OnDblClickDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a separate sink for each mouse-move handler. With many handlers, each event
        /// call goes to every advised helper.
        /// </summary>
        public void add_OnMouseMove(_IPhotoXEvents_OnMouseMoveEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                // The cookie is written after Advise returns, so between those two steps the
                // helper's cookie is still unset. This is safe only because the helper is not yet
                // in the list, which is what remove methods search.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removal order follows subscription order: the earliest matching helper in the list is
        /// the one unadvised.
        /// </summary>
        public void remove_OnMouseMove(_IPhotoXEvents_OnMouseMoveEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release runs only when this removal brings the count to exactly
                        // zero. Other helpers still in the list keep the shared connection point
                        // alive.
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as the other add methods, storing the handler in the mouse-up
        /// delegate field of a new helper.
        /// </summary>
        public void add_OnMouseUp(_IPhotoXEvents_OnMouseUpEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Since helpers for every event share one list, this search also passes over helpers for
        /// other events and checks only their mouse-up field.
        /// </summary>
        public void remove_OnMouseUp(_IPhotoXEvents_OnMouseUpEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a mouse-down subscription. The first subscription of any event type calls Init, and
        /// later ones reuse the connection point.
        /// </summary>
        public void add_OnMouseDown(_IPhotoXEvents_OnMouseDownEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A remove for a handler that was never added scans the whole list, finds nothing and
        /// leaves the connection point untouched.
        /// </summary>
        public void remove_OnMouseDown(_IPhotoXEvents_OnMouseDownEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in the rotate-at field of a new helper, registered with its own
        /// Advise cookie.
        /// </summary>
        public void add_OnRotateAt(_IPhotoXEvents_OnRotateAtEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRotateAtDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// After this method returns, the helper is neither in the list nor advised. Any call
        /// already under way on another thread is not covered by this lock.
        /// </summary>
        public void remove_OnRotateAt(_IPhotoXEvents_OnRotateAtEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnRotateAtDelegate != null) && helper.m_OnRotateAtDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a stop-playback handler. The Init call at this point is the only place the
        /// connection point is looked up.
        /// </summary>
        public void add_OnStopPlayback(_IPhotoXEvents_OnStopPlaybackEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStopPlaybackDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvise uses the cookie stored when this helper was added, so each removal cancels
        /// exactly the registration that helper's add created.
        /// </summary>
        public void remove_OnStopPlayback(_IPhotoXEvents_OnStopPlaybackEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnStopPlaybackDelegate != null) && helper.m_OnStopPlaybackDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a close-scroll-window handler through a new helper and its own Advise registration.
        /// </summary>
        public void add_OnHitCloseScrollWindow(_IPhotoXEvents_OnHitCloseScrollWindowEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnHitCloseScrollWindowDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// If this removes the last helper of any event type, the provider disconnects completely,
        /// whichever event the remaining helpers belonged to.
        /// </summary>
        public void remove_OnHitCloseScrollWindow(_IPhotoXEvents_OnHitCloseScrollWindowEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnHitCloseScrollWindowDelegate != null) && helper.m_OnHitCloseScrollWindowDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a cancel-rotate handler. The lock covers the Init, Advise and list insertion
        /// together.
        /// </summary>
        public void add_OnHitCancelRotate(_IPhotoXEvents_OnHitCancelRotateEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnHitCancelRotateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Uses the same matching rule as the other remove methods: a non-null cancel-rotate
        /// delegate that is equal to the given handler.
        /// </summary>
        public void remove_OnHitCancelRotate(_IPhotoXEvents_OnHitCancelRotateEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnHitCancelRotateDelegate != null) && helper.m_OnHitCancelRotateDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds an apply-rotate handler, following the same steps as the cancel-rotate add above.
        /// </summary>
        public void add_OnHitApplyRotate(_IPhotoXEvents_OnHitApplyRotateEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnHitApplyRotateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first apply-rotate subscription equal to the handler, and releases the
        /// connection point if none remain.
        /// </summary>
        public void remove_OnHitApplyRotate(_IPhotoXEvents_OnHitApplyRotateEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnHitApplyRotateDelegate != null) && helper.m_OnHitApplyRotateDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The three track-point subscriptions below each use their own delegate field, so one
        /// handler subscribed to all three needs three separate removes.
        /// </summary>
        public void add_OnTrackPointMouseUp(_IPhotoXEvents_OnTrackPointMouseUpEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTrackPointMouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Cancels a single track-point mouse-up subscription and leaves the track-point move and
        /// down subscriptions in place.
        /// </summary>
        public void remove_OnTrackPointMouseUp(_IPhotoXEvents_OnTrackPointMouseUpEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnTrackPointMouseUpDelegate != null) && helper.m_OnTrackPointMouseUpDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a track-point mouse-move handler. Like mouse move, it gets its own Advise
        /// registration for every handler.
        /// </summary>
        public void add_OnTrackPointMouseMove(_IPhotoXEvents_OnTrackPointMouseMoveEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTrackPointMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removing one of two equal track-point move subscriptions leaves the other advised and
        /// the list non-empty.
        /// </summary>
        public void remove_OnTrackPointMouseMove(_IPhotoXEvents_OnTrackPointMouseMoveEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnTrackPointMouseMoveDelegate != null) && helper.m_OnTrackPointMouseMoveDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a track-point mouse-down handler with its own cookie.
        /// </summary>
        public void add_OnTrackPointMouseDown(_IPhotoXEvents_OnTrackPointMouseDownEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTrackPointMouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first matching track-point mouse-down helper, or does nothing if none
        /// matches.
        /// </summary>
        public void remove_OnTrackPointMouseDown(_IPhotoXEvents_OnTrackPointMouseDownEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnTrackPointMouseDownDelegate != null) && helper.m_OnTrackPointMouseDownDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a drop-file handler, the last of the event types this provider wires to the shared
        /// connection point.
        /// </summary>
        public void add_OnDropFile(_IPhotoXEvents_OnDropFileEventHandler handler) {
            int cookie;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                helper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDropFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes a drop-file subscription. This is the final copy of the remove pattern, so any
        /// change to the release rules has to be repeated in every remove method.
        /// </summary>
        public void remove_OnDropFile(_IPhotoXEvents_OnDropFileEventHandler handler) {
            int i;
            _IPhotoXEvents_SinkHelper helper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    helper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnDropFileDelegate != null) && helper.m_OnDropFileDelegate.Equals(handler)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Does not connect to anything; it only casts the given object to the connection point
        /// container interface. If the object does not support that interface, the cast throws
        /// InvalidCastException at construction, before any handler is added.
        /// </summary>
        public _IPhotoXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Does not unadvise or release anything directly. Any cleanup happens only through
        /// whatever Finalize does when it is invoked here.
        /// </summary>
        public void Dispose() {
            // Invokes Finalize through reflection. Because the call dispatches virtually, it runs
            // the most derived override on this instance, not just the empty base method.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization afterwards stops the garbage collector from running the
            // same Finalize a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
