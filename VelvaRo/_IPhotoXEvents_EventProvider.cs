namespace VelvaRo {
    internal sealed partial class _IPhotoXEvents_EventProvider : _IPhotoXEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. It is not released
        /// when the last handler goes, so a later add can look up the connection point again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink per added handler, in the order they were added. It is null before the first
        /// add and again after the last handler is removed, together with the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection is held. Every add checks this and calls Init, so the
        /// connection point is only looked up when a handler is first needed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty sink list. It
        /// runs under the caller's lock, and only when no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp;
            // The interface identifier of the outgoing event interface. The container is asked for
            // exactly this interface, so these bytes must match what the control exposes.
            System.Guid g = new System.Guid(new byte[16] { 0x68, 0xeb, 0x3a, 0x49, 0xb3, 0xe1, 0x1b, 0x47, 0x92, 0x36, 0x6b, 0x76, 0xec, 0x64, 0x8a, 0x08 });
            // FindConnectionPoint takes the identifier by reference, which is why it is held in a
            // local rather than passed inline.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, even for a delegate already added. Adding the same handler
        /// twice means it runs twice per event, and it takes two removes to detach it.
        /// </summary>
        public void add_OnChangeFolderIndex(_IPhotoXEvents_OnChangeFolderIndexEventHandler _IPhotoXEvents_OnChangeFolderIndexEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            // Add and remove for every event lock on this instance. The lazy Init, the Advise and
            // the list update therefore happen as one step with respect to other threads.
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                // Advise comes before the sink is put in the list. If it throws, the sink is never
                // listed and no cookie has to be undone.
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                // The cookie is the only handle the connection point accepts in Unadvise, so the
                // sink keeps it for the matching remove.
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                // The sink fills only this event's delegate field. The other fields stay null, so
                // this sink is matched only by this event's remove.
                _IPhotoXEvents_SinkHelper.m_OnChangeFolderIndexDelegate = _IPhotoXEvents_OnChangeFolderIndexEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose delegate for this event equals the given handler. If
        /// nothing matches, nothing changes.
        /// </summary>
        public void remove_OnChangeFolderIndex(_IPhotoXEvents_OnChangeFolderIndexEventHandler _IPhotoXEvents_OnChangeFolderIndexEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // The null check skips sinks created for other events. Delegate Equals
                    // compares target and method, so a new delegate built from the same method and
                    // object still matches the one that was added.
                    if ((_IPhotoXEvents_SinkHelper.m_OnChangeFolderIndexDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnChangeFolderIndexDelegate.Equals(_IPhotoXEvents_OnChangeFolderIndexEvent)) {
                        // The sink leaves the list before Unadvise, so it is gone from the list
                        // even if Unadvise throws.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
                        // When the last sink of any event goes, the whole connection is torn down.
                        // A later add will find the connection point again through Init.
                        if (this.m_aEventSinkHelpers.Count == 0) {
                            // Releases the runtime callable wrapper for the connection point, so
                            // the control is no longer held through this provider.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // The list is nulled together with the connection point. Both are
                            // rebuilt only by Init.
                            this.m_aEventSinkHelpers = null;
                        }
                        // Removal stops after the first match, so only one of several equal
                        // handlers is detached per call, and the loop index never moves past a
                        // shifted item.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the folder-index add: a new sink and a new connection for each handler,
        /// stored under the lock.
        /// </summary>
        public void add_OnDblClick(_IPhotoXEvents_OnDblClickEventHandler _IPhotoXEvents_OnDblClickEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnDblClickDelegate = _IPhotoXEvents_OnDblClickEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Same pattern as the folder-index remove: the first matching double-click handler is
        /// unadvised, and the connection is released when no sinks are left.
        /// </summary>
        public void remove_OnDblClick(_IPhotoXEvents_OnDblClickEventHandler _IPhotoXEvents_OnDblClickEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnDblClickDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnDblClickDelegate.Equals(_IPhotoXEvents_OnDblClickEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Mouse-move handlers get their own sink and connection each, like the other events.
        /// </summary>
        public void add_OnMouseMove(_IPhotoXEvents_OnMouseMoveEventHandler _IPhotoXEvents_OnMouseMoveEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnMouseMoveDelegate = _IPhotoXEvents_OnMouseMoveEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Only sinks whose mouse-move delegate is set can match here.
        /// </summary>
        public void remove_OnMouseMove(_IPhotoXEvents_OnMouseMoveEventHandler _IPhotoXEvents_OnMouseMoveEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnMouseMoveDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnMouseMoveDelegate.Equals(_IPhotoXEvents_OnMouseMoveEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Mouse-up handlers are advised one sink per handler.
        /// </summary>
        public void add_OnMouseUp(_IPhotoXEvents_OnMouseUpEventHandler _IPhotoXEvents_OnMouseUpEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnMouseUpDelegate = _IPhotoXEvents_OnMouseUpEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching mouse-up handler, and releases the connection if it was the last
        /// sink of any event.
        /// </summary>
        public void remove_OnMouseUp(_IPhotoXEvents_OnMouseUpEventHandler _IPhotoXEvents_OnMouseUpEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnMouseUpDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnMouseUpDelegate.Equals(_IPhotoXEvents_OnMouseUpEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Mouse-down handlers are advised one sink per handler.
        /// </summary>
        public void add_OnMouseDown(_IPhotoXEvents_OnMouseDownEventHandler _IPhotoXEvents_OnMouseDownEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnMouseDownDelegate = _IPhotoXEvents_OnMouseDownEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching mouse-down handler.
        /// </summary>
        public void remove_OnMouseDown(_IPhotoXEvents_OnMouseDownEventHandler _IPhotoXEvents_OnMouseDownEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnMouseDownDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnMouseDownDelegate.Equals(_IPhotoXEvents_OnMouseDownEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Rotate-at handlers are advised one sink per handler.
        /// </summary>
        public void add_OnRotateAt(_IPhotoXEvents_OnRotateAtEventHandler _IPhotoXEvents_OnRotateAtEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnRotateAtDelegate = _IPhotoXEvents_OnRotateAtEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching rotate-at handler.
        /// </summary>
        public void remove_OnRotateAt(_IPhotoXEvents_OnRotateAtEventHandler _IPhotoXEvents_OnRotateAtEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnRotateAtDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnRotateAtDelegate.Equals(_IPhotoXEvents_OnRotateAtEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Stop-playback handlers are advised one sink per handler.
        /// </summary>
        public void add_OnStopPlayback(_IPhotoXEvents_OnStopPlaybackEventHandler _IPhotoXEvents_OnStopPlaybackEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnStopPlaybackDelegate = _IPhotoXEvents_OnStopPlaybackEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching stop-playback handler.
        /// </summary>
        public void remove_OnStopPlayback(_IPhotoXEvents_OnStopPlaybackEventHandler _IPhotoXEvents_OnStopPlaybackEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnStopPlaybackDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnStopPlaybackDelegate.Equals(_IPhotoXEvents_OnStopPlaybackEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Close-scroll-window handlers are advised one sink per handler.
        /// </summary>
        public void add_OnHitCloseScrollWindow(_IPhotoXEvents_OnHitCloseScrollWindowEventHandler _IPhotoXEvents_OnHitCloseScrollWindowEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnHitCloseScrollWindowDelegate = _IPhotoXEvents_OnHitCloseScrollWindowEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching close-scroll-window handler.
        /// </summary>
        public void remove_OnHitCloseScrollWindow(_IPhotoXEvents_OnHitCloseScrollWindowEventHandler _IPhotoXEvents_OnHitCloseScrollWindowEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnHitCloseScrollWindowDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnHitCloseScrollWindowDelegate.Equals(_IPhotoXEvents_OnHitCloseScrollWindowEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Cancel-rotate handlers are advised one sink per handler.
        /// </summary>
        public void add_OnHitCancelRotate(_IPhotoXEvents_OnHitCancelRotateEventHandler _IPhotoXEvents_OnHitCancelRotateEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnHitCancelRotateDelegate = _IPhotoXEvents_OnHitCancelRotateEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching cancel-rotate handler.
        /// </summary>
        public void remove_OnHitCancelRotate(_IPhotoXEvents_OnHitCancelRotateEventHandler _IPhotoXEvents_OnHitCancelRotateEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnHitCancelRotateDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnHitCancelRotateDelegate.Equals(_IPhotoXEvents_OnHitCancelRotateEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Apply-rotate handlers are advised one sink per handler.
        /// </summary>
        public void add_OnHitApplyRotate(_IPhotoXEvents_OnHitApplyRotateEventHandler _IPhotoXEvents_OnHitApplyRotateEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnHitApplyRotateDelegate = _IPhotoXEvents_OnHitApplyRotateEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching apply-rotate handler.
        /// </summary>
        public void remove_OnHitApplyRotate(_IPhotoXEvents_OnHitApplyRotateEventHandler _IPhotoXEvents_OnHitApplyRotateEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnHitApplyRotateDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnHitApplyRotateDelegate.Equals(_IPhotoXEvents_OnHitApplyRotateEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Track-point mouse-up handlers are advised one sink per handler.
        /// </summary>
        public void add_OnTrackPointMouseUp(_IPhotoXEvents_OnTrackPointMouseUpEventHandler _IPhotoXEvents_OnTrackPointMouseUpEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnTrackPointMouseUpDelegate = _IPhotoXEvents_OnTrackPointMouseUpEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching track-point mouse-up handler.
        /// </summary>
        public void remove_OnTrackPointMouseUp(_IPhotoXEvents_OnTrackPointMouseUpEventHandler _IPhotoXEvents_OnTrackPointMouseUpEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnTrackPointMouseUpDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnTrackPointMouseUpDelegate.Equals(_IPhotoXEvents_OnTrackPointMouseUpEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Track-point mouse-move handlers are advised one sink per handler.
        /// </summary>
        public void add_OnTrackPointMouseMove(_IPhotoXEvents_OnTrackPointMouseMoveEventHandler _IPhotoXEvents_OnTrackPointMouseMoveEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnTrackPointMouseMoveDelegate = _IPhotoXEvents_OnTrackPointMouseMoveEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching track-point mouse-move handler.
        /// </summary>
        public void remove_OnTrackPointMouseMove(_IPhotoXEvents_OnTrackPointMouseMoveEventHandler _IPhotoXEvents_OnTrackPointMouseMoveEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnTrackPointMouseMoveDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnTrackPointMouseMoveDelegate.Equals(_IPhotoXEvents_OnTrackPointMouseMoveEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Track-point mouse-down handlers are advised one sink per handler.
        /// </summary>
        public void add_OnTrackPointMouseDown(_IPhotoXEvents_OnTrackPointMouseDownEventHandler _IPhotoXEvents_OnTrackPointMouseDownEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnTrackPointMouseDownDelegate = _IPhotoXEvents_OnTrackPointMouseDownEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching track-point mouse-down handler.
        /// </summary>
        public void remove_OnTrackPointMouseDown(_IPhotoXEvents_OnTrackPointMouseDownEventHandler _IPhotoXEvents_OnTrackPointMouseDownEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnTrackPointMouseDownDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnTrackPointMouseDownDelegate.Equals(_IPhotoXEvents_OnTrackPointMouseDownEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// Drop-file handlers are advised one sink per handler.
        /// </summary>
        public void add_OnDropFile(_IPhotoXEvents_OnDropFileEventHandler _IPhotoXEvents_OnDropFileEvent) {
            int cookie;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                if (this.m_ConnectionPoint == null) this.Init();
                _IPhotoXEvents_SinkHelper = new _IPhotoXEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPhotoXEvents_SinkHelper, out cookie);
                _IPhotoXEvents_SinkHelper.m_dwCookie = cookie;
                _IPhotoXEvents_SinkHelper.m_OnDropFileDelegate = _IPhotoXEvents_OnDropFileEvent;
                this.m_aEventSinkHelpers.Add(_IPhotoXEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Detaches one matching drop-file handler.
        /// </summary>
        public void remove_OnDropFile(_IPhotoXEvents_OnDropFileEventHandler _IPhotoXEvents_OnDropFileEvent) {
            int i;
            _IPhotoXEvents_SinkHelper _IPhotoXEvents_SinkHelper;
            lock(this) {
                i = 0;
                for (; this.m_aEventSinkHelpers != null && i < this.m_aEventSinkHelpers.Count; i++) {
                    _IPhotoXEvents_SinkHelper = (_IPhotoXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((_IPhotoXEvents_SinkHelper.m_OnDropFileDelegate != null) && _IPhotoXEvents_SinkHelper.m_OnDropFileDelegate.Equals(_IPhotoXEvents_OnDropFileEvent)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(_IPhotoXEvents_SinkHelper.m_dwCookie);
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
        /// The container must be a COM connection point container, or the cast throws. No
        /// connection is made here; the first add does that.
        /// </summary>
        public _IPhotoXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the Finalize method declared on Object against this instance through reflection,
        /// then suppresses finalization so the runtime does not finalize it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
