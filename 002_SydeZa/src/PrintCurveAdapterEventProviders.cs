/*
 * Bridges COM connection-point events to .NET events for three event interfaces. Each provider
 * wraps an object cast to IConnectionPointContainer and looks up one connection point by interface
 * id only when a handler is first added. Each added handler gets its own sink helper, registered
 * with Advise, which stores the returned cookie and the delegate in the field for that event. The
 * provider keeps all helpers in one list shared by all of its events. Removing a handler finds the
 * helper with an equal delegate and unadvises it, and once the last helper is gone the connection
 * point is released so the next add looks it up again. Every add and remove accessor locks the
 * provider instance, so subscriptions from several threads are serialized.
 */
namespace SydeZa {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    internal sealed partial class _IPMTSLChartPrintEvents_EventProvider : _IPMTSLChartPrintEvents_Event, IDisposable {
        
        /// <summary>
        /// Kept from the constructor so that Init can look up the connection point later instead of
        /// at construction.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Created empty by Init; null until then.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point returned by the container's lookup in Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for one event interface, whose id is a GUID built from
        /// exactly 16 bytes (the Guid constructor rejects any other length), and starts an empty
        /// helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        80,
                        172,
                        122,
                        7,
                        53,
                        162,
                        221,
                        67,
                        189,
                        33,
                        15,
                        160,
                        35,
                        253,
                        224,
                        55});
            // An error HRESULT from the lookup is thrown as an exception before either field below
            // is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer; nothing is connected here.
        /// </summary>
        public _IPMTSLChartPrintEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Gets Object.Finalize by reflection and invokes it on this instance; MethodInfo.Invoke
        /// dispatches virtually, so any finalizer the class defines runs now, and SuppressFinalize
        /// stops the GC from running it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IPMSCurveChartEvents_EventProvider : _IPMSCurveChartEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by SetTimescale, SetStraightscale and SetAnalyseData, with one helper per added
        /// handler; null before the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected: each add tests it to decide whether Init must run, and the
        /// remove path resets it after releasing the COM object.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add accessors, while the lock is held; it replaces both the connection
        /// point and the helper list, so no helper from an earlier connection survives.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        165,
                        189,
                        128,
                        45,
                        75,
                        200,
                        73,
                        69,
                        145,
                        197,
                        199,
                        169,
                        190,
                        229,
                        83,
                        194});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates its own helper and Advise call, so adding the same delegate twice gives
        /// two helpers and two cookies, and one remove takes out only the first of them.
        /// </summary>
        public event _IPMSCurveChartEvents_SetTimescaleEventHandler SetTimescale {
            add {
                // Locks on the provider itself; the remove accessors take the same lock, so Init,
                // Advise and list changes never interleave.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IPMSCurveChartEvents_SinkHelper helper = new _IPMSCurveChartEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper as a sink and returns the cookie that Unadvise
                    // needs later; if Advise throws, the helper is never added to the list and the
                    // lock is still released.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this event's delegate field is set; remove accessors of other events
                    // skip a helper unless their own field is non-null and equal.
                    helper.m_SetTimescaleDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A null list means nothing is connected, so the remove does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int index = 0;
                        // count is read before any removal and never updated, so the test below
                        // compares against the list's size on entry.
                        int count = this.m_aEventSinkHelpers.Count;
                        if ((0 < count)) {
                            do {
                                _IPMSCurveChartEvents_SinkHelper helper = ((_IPMSCurveChartEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Delegate.Equals matches the same target and method (and, for
                                // multicast delegates, the same invocation list), so a handler
                                // built again from the same method and object is found; a value
                                // that matches no helper changes nothing.
                                if (((helper.m_SetTimescaleDelegate != null) 
                                            && helper.m_SetTimescaleDelegate.Equals(value))) {
                                    // Only the first matching helper is removed; both branches
                                    // below end the loop.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // With count 2 or more, other helpers still use the connection
                                    // point, so it stays open; with count 1 the list is now empty
                                    // (for example one SetTimescale handler added and then
                                    // removed), and the connection is torn down.
                                    if ((1 < count)) {
                                        break;
                                    }
                                    // Releasing and nulling both fields returns the provider to
                                    // its state before the first add, so the next add calls Init
                                    // and looks the connection point up again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as SetTimescale, but the handler is stored in and matched against
        /// m_SetStraightscaleDelegate.
        /// </summary>
        public event _IPMSCurveChartEvents_SetStraightscaleEventHandler SetStraightscale {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IPMSCurveChartEvents_SinkHelper helper = new _IPMSCurveChartEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_SetStraightscaleDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int index = 0;
                        int count = this.m_aEventSinkHelpers.Count;
                        if ((0 < count)) {
                            do {
                                _IPMSCurveChartEvents_SinkHelper helper = ((_IPMSCurveChartEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // The count checked below includes helpers of all three events, so
                                // the connection point is released only when no handler of any
                                // event remains.
                                if (((helper.m_SetStraightscaleDelegate != null) 
                                            && helper.m_SetStraightscaleDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((1 < count)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Third event on the same connection point and list; its add and remove follow
        /// SetTimescale, keyed by m_SetAnalyseDataDelegate.
        /// </summary>
        public event _IPMSCurveChartEvents_SetAnalyseDataEventHandler SetAnalyseData {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IPMSCurveChartEvents_SinkHelper helper = new _IPMSCurveChartEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_SetAnalyseDataDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int index = 0;
                        int count = this.m_aEventSinkHelpers.Count;
                        if ((0 < count)) {
                            do {
                                _IPMSCurveChartEvents_SinkHelper helper = ((_IPMSCurveChartEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_SetAnalyseDataDelegate != null) 
                                            && helper.m_SetAnalyseDataDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((1 < count)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer; the
        /// connection point is looked up only on the first add.
        /// </summary>
        public _IPMSCurveChartEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Runs the finalization path now through reflection instead of waiting for the GC, then
        /// suppresses it.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _IPMAdoAdapterEvents_EventProvider : _IPMAdoAdapterEvents_Event, IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One helper per SetNodeName handler; null before the first add and after the last one is
        /// removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called from the add accessor while the lock is held; it looks up this interface's
        /// connection point and resets the helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        40,
                        18,
                        9,
                        170,
                        230,
                        179,
                        172,
                        79,
                        170,
                        1,
                        5,
                        238,
                        179,
                        110,
                        88,
                        19});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each SetNodeName handler gets its own helper and cookie on this provider's single
        /// connection point.
        /// </summary>
        public event _IPMAdoAdapterEvents_SetNodeNameEventHandler SetNodeName {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IPMAdoAdapterEvents_SinkHelper helper = new _IPMAdoAdapterEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_SetNodeNameDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: after three adds, removing the second handler finds it at index 1,
            // unadvises it and keeps the connection; the next remove sees count 2 and keeps it
            // too; the last sees count 1 and releases the connection point.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int index = 0;
                        int count = this.m_aEventSinkHelpers.Count;
                        if ((0 < count)) {
                            do {
                                _IPMAdoAdapterEvents_SinkHelper helper = ((_IPMAdoAdapterEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((helper.m_SetNodeNameDelegate != null) 
                                            && helper.m_SetNodeNameDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((1 < count)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores the container only; a failing cast throws InvalidCastException here, while a
        /// failing lookup throws later, on the first add.
        /// </summary>
        public _IPMAdoAdapterEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Invokes the finalizer through reflection, then tells the GC not to finalize this
        /// instance again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
