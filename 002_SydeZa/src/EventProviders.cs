/*
 * Bridges COM connection-point events to .NET events through four provider classes, one per event
 * interface. Each provider wraps an object cast to IConnectionPointContainer. On the first handler
 * added, it looks up a connection point by a fixed interface ID and starts an empty list of sink
 * helpers. Every added handler gets its own sink, registered with Advise, whose cookie and
 * delegate are kept in that list. Removing a handler finds its sink and calls Unadvise; once the
 * last sink is gone, the connection point is released and the list cleared, so a later add starts
 * over under the provider's own lock.
 */
namespace SydeZa {
    using System.Runtime.InteropServices;
    using System;
    
    internal sealed partial class _IPMDocumentEvents_EventProvider : _IPMDocumentEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init, which asks it for the connection
        /// point of this interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per handler currently added, across all four events of this
        /// interface. It is null until the first add and again after the last sink is removed, and
        /// the remove methods treat null as nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection point is held. Each add method checks it to decide whether Init
        /// must run first, and the remove methods set it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called from the add methods inside their lock, and only when no connection point is
        /// held. It asks the container for the connection point and replaces the sink list with an
        /// empty one, so the list always belongs to the current connection point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The 16 bytes go to the Guid(byte[]) constructor, which reads the first three fields
            // little-endian; the resulting IID names the outgoing interface whose connection point
            // is requested.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        40,
                        18,
                        9,
                        170,
                        134,
                        91,
                        142,
                        67,
                        181,
                        44,
                        19,
                        154,
                        139,
                        139,
                        134,
                        112});
            // FindConnectionPoint takes the IID by ref, which is why it is held in a local instead
            // of being passed inline.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Add a delegate for handling event 'SelectSetChanged'.
        ///</summary>
        public void add_SelectSetChanged(_IPMDocumentEvents_SelectSetChangedEventHandler pDelegate) {
            // Locking on the provider keeps a concurrent add or remove from seeing the connection
            // point set while the sink list is still null, or the reverse.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    // Lazy setup: the container is only queried when a handler is first added, or
                    // added again after the last one was removed.
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise call, so three handlers mean
                // three registrations with three cookies, not one shared sink.
                _IPMDocumentEvents_SinkHelper tmpSink = new _IPMDocumentEvents_SinkHelper();
                int tmpCookie;
                // Advise hands back a cookie identifying this one registration; it is kept on the
                // sink because Unadvise needs it later.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // Only this event's delegate field is set on the sink, and remove_SelectSetChanged
                // matches sinks by this field alone.
                tmpSink.m_SelectSetChangedDelegate = pDelegate;
                // The sink is recorded only after Advise returns, so if Advise throws, the list is
                // left as it was.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'SelectSetChanged'.
        ///</summary>
        public void remove_SelectSetChanged(_IPMDocumentEvents_SelectSetChangedEventHandler pDelegate) {
            // Does nothing when no handler was ever added, or after the last one was removed,
            // because the list is then null.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    // tmpCount is the size before any removal. The loop stops at the first match,
                    // so RemoveAt never shifts an index the loop still needs.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMDocumentEvents_SinkHelper tmpSink = ((_IPMDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // Delegate equality compares target and method, so a fresh delegate
                            // for the same method on the same object matches. Only the first
                            // matching sink goes; a handler added twice needs two removes.
                            if (((tmpSink.m_SelectSetChangedDelegate != null) 
                                        && tmpSink.m_SelectSetChangedDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                // Unadvise uses the cookie saved at Advise, ending only this
                                // sink's registration.
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                // Example: with two sinks, tmpCount is 2, one sink remains and the
                                // connection point is kept. With one sink, tmpCount is 1, the list
                                // is now empty and the steps below tear down.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its unconnected state, so the next add runs Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // When no sink matches, the loop runs out and the method returns with
                            // nothing changed.
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        ///Add a delegate for handling event 'OnIterateTreeNodeRecursive'.
        ///</summary>
        public void add_OnIterateTreeNodeRecursive(_IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler pDelegate) {
            // Same steps as add_SelectSetChanged; the new sink joins the one shared list and
            // connection point, with only its OnIterateTreeNodeRecursive delegate set.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPMDocumentEvents_SinkHelper tmpSink = new _IPMDocumentEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_OnIterateTreeNodeRecursiveDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'OnIterateTreeNodeRecursive'.
        ///</summary>
        public void remove_OnIterateTreeNodeRecursive(_IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler pDelegate) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMDocumentEvents_SinkHelper tmpSink = ((_IPMDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // Only the OnIterateTreeNodeRecursive field is tested, so sinks added
                            // for the other events are passed over.
                            if (((tmpSink.m_OnIterateTreeNodeRecursiveDelegate != null) 
                                        && tmpSink.m_OnIterateTreeNodeRecursiveDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                // tmpCount counts sinks of all four events, so removing this
                                // event's last handler still keeps the connection point while any
                                // other event has a handler.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        ///Add a delegate for handling event 'OnActived'.
        ///</summary>
        public void add_OnActived(_IPMDocumentEvents_OnActivedEventHandler pDelegate) {
            // Adds a sink with only its OnActived delegate set. It gets its own Advise cookie on
            // the connection point shared with this interface's other events.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPMDocumentEvents_SinkHelper tmpSink = new _IPMDocumentEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_OnActivedDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'OnActived'.
        ///</summary>
        public void remove_OnActived(_IPMDocumentEvents_OnActivedEventHandler pDelegate) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMDocumentEvents_SinkHelper tmpSink = ((_IPMDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // A sink counts as a match only if it was added for OnActived and
                            // holds an equal delegate.
                            if (((tmpSink.m_OnActivedDelegate != null) 
                                        && tmpSink.m_OnActivedDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                // Reached only when the removed sink was the sole entry in the
                                // list, whichever events had handlers before.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        ///Add a delegate for handling event 'SetNodeName'.
        ///</summary>
        public void add_SetNodeName(_IPMDocumentEvents_SetNodeNameEventHandler pDelegate) {
            // Adds a SetNodeName sink in the same way; Init runs first only if no connection point
            // is held yet.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPMDocumentEvents_SinkHelper tmpSink = new _IPMDocumentEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_SetNodeNameDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'SetNodeName'.
        ///</summary>
        public void remove_SetNodeName(_IPMDocumentEvents_SetNodeNameEventHandler pDelegate) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMDocumentEvents_SinkHelper tmpSink = ((_IPMDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // Matching looks only at the SetNodeName field; an equal delegate
                            // added under another event is not removed here.
                            if (((tmpSink.m_SetNodeNameDelegate != null) 
                                        && tmpSink.m_SetNodeNameDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                // Teardown leaves m_ConnectionPointContainer in place, so the
                                // provider can connect again on a later add.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// The events of _IPMDocumentEvents_Event are implemented explicitly. Each hands its
        /// handler to the add_ or remove_ method of the same name above.
        /// </summary>
        event _IPMDocumentEvents_SelectSetChangedEventHandler _IPMDocumentEvents_Event.SelectSetChanged {
            // Because the event is implemented explicitly, it can be reached only through a
            // reference typed as _IPMDocumentEvents_Event, while add_SelectSetChanged stays public
            // on the class.
            add {
                this.add_SelectSetChanged(value);
            }
            remove {
                this.remove_SelectSetChanged(value);
            }
        }
        
        event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler _IPMDocumentEvents_Event.OnIterateTreeNodeRecursive {
            add {
                this.add_OnIterateTreeNodeRecursive(value);
            }
            remove {
                this.remove_OnIterateTreeNodeRecursive(value);
            }
        }
        
        event _IPMDocumentEvents_OnActivedEventHandler _IPMDocumentEvents_Event.OnActived {
            add {
                this.add_OnActived(value);
            }
            remove {
                this.remove_OnActived(value);
            }
        }
        
        event _IPMDocumentEvents_SetNodeNameEventHandler _IPMDocumentEvents_Event.SetNodeName {
            add {
                this.add_SetNodeName(value);
            }
            remove {
                this.remove_SetNodeName(value);
            }
        }
        
        /// <summary>
        ///Initialize a new EventProvider to receive events.
        ///</summary>
        public _IPMDocumentEvents_EventProvider(object container) {
            // The cast fails with InvalidCastException if the object is not an
            // IConnectionPointContainer. No connection point is sought here, only on the first
            // add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Calls Finalize through reflection, as C# allows no direct call, then
            // SuppressFinalize keeps the runtime from calling it again for this object.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
	        System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IPMSelectSetEvents_EventProvider : _IPMSelectSetEvents_Event, IDisposable {
        
        /// <summary>
        /// Read only by Init, which asks it for this interface's connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler; null until Init has run.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init has run; Init sets it from the container's lookup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as in the document-events provider, but with this interface's own IID bytes.
        /// It replaces m_ConnectionPoint and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpIID = new System.Guid(new byte[] {
                        40,
                        18,
                        9,
                        170,
                        51,
                        171,
                        20,
                        70,
                        144,
                        216,
                        133,
                        2,
                        133,
                        153,
                        80,
                        105});
            // The IID local is passed by ref, as FindConnectionPoint requires.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Initialize a new EventProvider to receive events.
        ///</summary>
        public _IPMSelectSetEvents_EventProvider(object container) {
            // Only stores the container; an object that is not an IConnectionPointContainer fails
            // here with InvalidCastException.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Invoking object's Finalize through its MethodInfo dispatches virtually, so the most
            // derived Finalize for this object is the one that runs.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
	        System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IPMGanttBuddyEvents_EventProvider : _IPMGanttBuddyEvents_Event, IDisposable {
        
        /// <summary>
        /// Set by the constructor; Init queries it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds a sink per handler added for CustomDraw or OnContextMenu. It is null before the
        /// first add and after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null tells the add methods that Init must run before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up this interface's connection point by its own IID and starts an empty sink list;
        /// called by the add methods under the lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpIID = new System.Guid(new byte[] {
                        40,
                        18,
                        9,
                        170,
                        248,
                        95,
                        247,
                        77,
                        191,
                        84,
                        233,
                        81,
                        145,
                        167,
                        123,
                        126});
            // The IID must be in a local because FindConnectionPoint takes it by ref.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Add a delegate for handling event 'CustomDraw'.
        ///</summary>
        public void add_CustomDraw(_IPMGanttBuddyEvents_CustomDrawEventHandler pDelegate) {
            // The lock on the provider covers Init, Advise and the list update as one step.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink per CustomDraw handler, registered with its own Advise cookie.
                _IPMGanttBuddyEvents_SinkHelper tmpSink = new _IPMGanttBuddyEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // Only the CustomDraw field is set, so remove_OnContextMenu will never match this
                // sink.
                tmpSink.m_CustomDrawDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'CustomDraw'.
        ///</summary>
        public void remove_CustomDraw(_IPMGanttBuddyEvents_CustomDrawEventHandler pDelegate) {
            // A null list means nothing is connected, and the call returns at once.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMGanttBuddyEvents_SinkHelper tmpSink = ((_IPMGanttBuddyEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // The first sink whose CustomDraw delegate equals the argument is
                            // removed; later duplicates stay registered.
                            if (((tmpSink.m_CustomDrawDelegate != null) 
                                        && tmpSink.m_CustomDrawDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                // Both events share one list here, so a remaining OnContextMenu
                                // sink keeps the connection point alive.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                // Reached only when this sink was the last of either event;
                                // releasing it and nulling both fields lets the next add run Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        ///Add a delegate for handling event 'OnContextMenu'.
        ///</summary>
        public void add_OnContextMenu(_IPMGanttBuddyEvents_OnContextMenuEventHandler pDelegate) {
            // Same pattern as add_CustomDraw, with the sink's OnContextMenu delegate set instead.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IPMGanttBuddyEvents_SinkHelper tmpSink = new _IPMGanttBuddyEvents_SinkHelper();
                int tmpCookie;
                // Advise hands back the cookie that remove_OnContextMenu later passes to Unadvise.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_OnContextMenuDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'OnContextMenu'.
        ///</summary>
        public void remove_OnContextMenu(_IPMGanttBuddyEvents_OnContextMenuEventHandler pDelegate) {
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMGanttBuddyEvents_SinkHelper tmpSink = ((_IPMGanttBuddyEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // Sinks added for CustomDraw are skipped, since only the OnContextMenu
                            // field is compared.
                            if (((tmpSink.m_OnContextMenuDelegate != null) 
                                        && tmpSink.m_OnContextMenuDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                // Example: one CustomDraw sink and one OnContextMenu sink give
                                // tmpCount 2, so removing the menu handler keeps the connection
                                // point for CustomDraw.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// The events of _IPMGanttBuddyEvents_Event are implemented explicitly. Each hands its
        /// handler to the add_ or remove_ method of the same name above.
        /// </summary>
        event _IPMGanttBuddyEvents_CustomDrawEventHandler _IPMGanttBuddyEvents_Event.CustomDraw {
            // Explicit implementation: the event is reachable only through a reference typed as
            // _IPMGanttBuddyEvents_Event.
            add {
                this.add_CustomDraw(value);
            }
            remove {
                this.remove_CustomDraw(value);
            }
        }
        
        event _IPMGanttBuddyEvents_OnContextMenuEventHandler _IPMGanttBuddyEvents_Event.OnContextMenu {
            add {
                this.add_OnContextMenu(value);
            }
            remove {
                this.remove_OnContextMenu(value);
            }
        }
        
        /// <summary>
        ///Initialize a new EventProvider to receive events.
        ///</summary>
        public _IPMGanttBuddyEvents_EventProvider(object container) {
            // Stores the container only; the lookup waits for the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Invokes Finalize by reflection as the other providers do, then suppresses the
            // runtime's own call for this object.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
	        System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IPMNetWorkEvents_EventProvider : _IPMNetWorkEvents_Event, IDisposable {
        
        /// <summary>
        /// Set by the constructor and used by Init; this provider's connection point is separate
        /// from the Gantt provider's, even though both have an OnContextMenu event.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Every entry is an OnContextMenu sink, since this interface has no other event here.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add, and again after the only remaining sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the other providers, with this interface's IID bytes.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tmpIID = new System.Guid(new byte[] {
                        245,
                        203,
                        190,
                        39,
                        29,
                        191,
                        237,
                        77,
                        180,
                        247,
                        87,
                        14,
                        197,
                        100,
                        96,
                        82});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Add a delegate for handling event 'OnContextMenu'.
        ///</summary>
        public void add_OnContextMenu(_IPMNetWorkEvents_OnContextMenuEventHandler pDelegate) {
            // Serialises this add with removes on the same provider, so the list and connection
            // point change together.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One sink and one Advise registration per handler added.
                _IPMNetWorkEvents_SinkHelper tmpSink = new _IPMNetWorkEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_OnContextMenuDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }
        
        /// <summary>
        ///Remove a delegate which is previously added to handle event 'OnContextMenu'.
        ///</summary>
        public void remove_OnContextMenu(_IPMNetWorkEvents_OnContextMenuEventHandler pDelegate) {
            lock(this) {
                // With no list, there is nothing registered and nothing to do.
                if ((this.m_aEventSinkHelpers != null)) {
                    int iIndex = 0;
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tmpCount)) {
                        do {
                            _IPMNetWorkEvents_SinkHelper tmpSink = ((_IPMNetWorkEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // Matches by delegate equality, meaning the same target and method;
                            // the first match wins.
                            if (((tmpSink.m_OnContextMenuDelegate != null) 
                                        && tmpSink.m_OnContextMenuDelegate.Equals(pDelegate))) {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                // With only OnContextMenu sinks here, tmpCount is just the number
                                // of its handlers: removing one of two keeps the connection point,
                                // and removing a lone one releases it.
                                if ((tmpCount > 1)) {
                                    break;
                                }
                                // Clearing both fields makes the next add_OnContextMenu call run
                                // Init and connect afresh.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            iIndex = (iIndex + 1);
                        }
                        while ((iIndex < tmpCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// The events of _IPMNetWorkEvents_Event are implemented explicitly. Each hands its
        /// handler to the add_ or remove_ method of the same name above.
        /// </summary>
        event _IPMNetWorkEvents_OnContextMenuEventHandler _IPMNetWorkEvents_Event.OnContextMenu {
            // Explicit implementation: subscribers reach this event only through
            // _IPMNetWorkEvents_Event.
            add {
                this.add_OnContextMenu(value);
            }
            remove {
                this.remove_OnContextMenu(value);
            }
        }
        
        /// <summary>
        ///Initialize a new EventProvider to receive events.
        ///</summary>
        public _IPMNetWorkEvents_EventProvider(object container) {
            // The cast is the only work done; an object that is not an IConnectionPointContainer
            // throws InvalidCastException here.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // The reflection call dispatches to the most derived Finalize, and SuppressFinalize
            // afterwards stops it from running a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
	        System.GC.SuppressFinalize(this);
        }
    }
}
