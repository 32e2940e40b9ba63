/*
 * Connects .NET event subscriptions to a COM connection point. Each add accessor finds the
 * connection point on the stored container if none is held, advises a new sink helper that carries
 * the handler, and keeps that helper and its cookie in one list shared by every event. Each remove
 * accessor finds the first helper whose delegate field for that event equals the handler and
 * unadvises it by cookie. When that helper was the last in the list, it also releases the
 * connection point and clears the state, so a later add starts over through Init. All accessors
 * lock on the instance because they share the list and the connection point.
 */
#pragma warning disable 0108
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace SydeZa
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    internal sealed partial class _IPMTSLChartEvents_EventProvider : _IPMTSLChartEvents_Event, IDisposable
    {
        /// <summary>
        /// Helpers advised on the connection point, one per successful add across all events, in
        /// subscription order. It is null before the first add and again after the last helper is
        /// removed, and remove treats null as nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set once by the constructor and never cleared in this class, so Init can look up the
        /// connection point again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last remove releases it. Add accessors test
        /// this field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint    m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point that matches the GUID below and starts an
        /// empty helper list. It is called only from add accessors, with the lock held, when no
        /// connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // FindConnectionPoint takes the GUID by reference, so it lives in a local. It selects
            // which of the container's connection points is returned.
            Guid tempGuid = new Guid(0xE7988552, 0x1BEA, 0x4DC9, 0x83, 0xBE, 0x38, 0x5A, 0x72, 0x2A, 0x2B, 0xE4);
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // Creating the list here, together with the connection point, keeps the two in step:
            // both are non-null after Init, and both are set to null together on the last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribing creates a separate COM advise for this one handler. Unsubscribing detaches
        /// only that advise, and drops the whole connection once no helper of any event is left.
        /// </summary>
        public event _IPMTSLChartEvents_PreDrawTSLChartEventHandler PreDrawTSLChart
        {
            add
            {
                // One lock on the instance guards every add and remove of every event, since they
                // all read and write the same list and connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null here means either the first subscription ever or an earlier full
                    // release. In both cases Init rebuilds the connection point and the list.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // A new helper is made for each subscription, even for a handler that is
                    // already subscribed. Adding the same delegate twice yields two helpers and
                    // two advises.
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    // Advise registers the helper with the COM source and returns a cookie. If it
                    // throws, the helper is never stored and the finally block still releases the
                    // lock.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    // The cookie is kept on the helper because Unadvise later needs exactly this
                    // value to detach this one sink.
                    tempSinkHelper.m_dwCookie = tempCookie;
                    // Only this event's delegate field is set on this helper. The remove loop
                    // relies on that to tell which event a helper belongs to.
                    tempSinkHelper.m_PreDrawTSLChartDelegate = value;
                    // The helper enters the shared list only after Advise has succeeded, so every
                    // list entry holds a cookie that came back from Advise.
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    // Exit in finally pairs with the Enter before the try, so the lock is released
                    // even when Init or Advise throws.
                    System.Threading.Monitor.Exit(this);
                }
            }

            // The suppression attribute matters only to code analysis and changes nothing the
            // accessor does at run time.
            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means nothing is subscribed, either never added or already fully
                    // released, so removing is a no-op rather than an error.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Count is read once, before anything is removed. A value of 1 is what
                        // later shows that the matched helper was the only entry left in the list.
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers from other events have a null field for this event and are
                            // skipped. Delegate.Equals compares target and method, so a new
                            // delegate for the same method and object still matches, while a null
                            // value matches nothing.
                            if (((tempSinkHelper.m_PreDrawTSLChartDelegate != null) && (tempSinkHelper.m_PreDrawTSLChartDelegate.Equals(value)))) 
                            {
                                // The entry leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already out of the list when finally
                                // releases the lock.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Worked case: one handler on this event and one on AddTask give
                                // tempCount 2, so removing this one keeps the connection. Removing
                                // the AddTask handler afterwards sees tempCount 1 and releases it.
                                if (tempCount == 1)
                                {
                                    // ReleaseComObject drops the runtime callable wrapper's
                                    // reference to the connection point. Setting both fields to
                                    // null afterwards makes the next add run Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping after the first match is required. RemoveAt shifted
                                // later entries down while tempCount stayed the same, so
                                // continuing could index past the end. It also means a handler
                                // added twice needs two removes.
                                break;
                            }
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
        /// Handlers go into the AddTask delegate field of their own helper. A PreDrawTSLChart
        /// helper in the same list is never touched by this event's remove, because its AddTask
        /// field is null.
        /// </summary>
        public event _IPMTSLChartEvents_AddTaskEventHandler AddTask
        {
            add
            {
                // Because the lock object is the provider instance itself, any other code that
                // locks on this same object also waits on these accessors.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    // Every subscription of every event is advised on the single connection point
                    // held in the field, so a later event subscribing does not look it up again.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_AddTaskDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Example: AddTask handler H added twice gives helpers at index 0 and
                            // 1. One remove matches index 0, unadvises its cookie and breaks,
                            // leaving the helper at index 1 still advised.
                            if (((tempSinkHelper.m_AddTaskDelegate != null) && (tempSinkHelper.m_AddTaskDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The break also skips any further equal helpers, so at most one
                                // advise is undone per remove call.
                                break;
                            }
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
        /// Subscribing to this event before any other runs Init from this accessor. Which event
        /// subscribes first makes no difference to the state that is built.
        /// </summary>
        public event _IPMTSLChartEvents_AddLogicLineEventHandler AddLogicLine
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Only a null connection point triggers Init. While at least one helper of any
                    // event remains, this branch is skipped and the existing list grows.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_AddLogicLineDelegate = value;
                    // The cookie stored on this helper is the only link between this list entry
                    // and the advise made on the COM side.
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        // A handler that was never added to this event runs the loop to its end
                        // without a match. No helper is removed, no Unadvise is made, and the
                        // connection stays.
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_AddLogicLineDelegate != null) && (tempSinkHelper.m_AddLogicLineDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// The add and remove accessors here use the same lock, advise and cookie steps as the
        /// events above. They differ only in the AddWBS delegate field they set and compare.
        /// </summary>
        public event _IPMTSLChartEvents_AddWBSEventHandler AddWBS
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_AddWBSDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // With three helpers in the list (tempCount 3), removing one AddWBS
                        // handler leaves two. The connection point and the list are kept because 3
                        // is not 1.
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_AddWBSDelegate != null) && (tempSinkHelper.m_AddWBSDelegate.Equals(value)))) 
                            {
                                // The index i found by the loop is removed directly, so the
                                // earliest-subscribed equal handler is the one that goes.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Each add on this event costs one Advise call to the COM source, however many handlers
        /// other events hold.
        /// </summary>
        public event _IPMTSLChartEvents_DeleteTaskEventHandler DeleteTask
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    // If the source fails the advise, the exception propagates to the caller of
                    // the += operator, and no helper is kept for that attempt.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_DeleteTaskDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_DeleteTaskDelegate != null) && (tempSinkHelper.m_DeleteTaskDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise gets the cookie saved at add time, so only the sink for
                                // this one handler is detached from the source.
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers are kept in the DeleteWBS delegate field. As with every event here, the helper
        /// list is ordered by subscription time across all events.
        /// </summary>
        public event _IPMTSLChartEvents_DeleteWBSEventHandler DeleteWBS
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_DeleteWBSDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // If an earlier last removal already set the list to null, this check stops
                    // the accessor before it touches the connection point, which is null then too.
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_DeleteWBSDelegate != null) && (tempSinkHelper.m_DeleteWBSDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    // Removing the very last helper, for example a lone DeleteWBS
                                    // handler, sets both fields to null. A DeleteWBS add right
                                    // after that goes through Init and finds the connection point
                                    // again on the same container.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Subscribers to this event are stored in the PreEditNodeProperty delegate field of their
        /// helper.
        /// </summary>
        public event _IPMTSLChartEvents_PreEditNodePropertyEventHandler PreEditNodeProperty
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The null check runs inside the lock, so two threads adding at the same time
                    // cannot both run Init or create two lists.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_PreEditNodePropertyDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Remove holds the same lock as add, so the count read here cannot change
                        // under another accessor while the loop runs.
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_PreEditNodePropertyDelegate != null) && (tempSinkHelper.m_PreEditNodePropertyDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers go into the EditLogicLine delegate field of a new helper.
        /// </summary>
        public event _IPMTSLChartEvents_EditLogicLineEventHandler EditLogicLine
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_EditLogicLineDelegate = value;
                    // If Init rebuilt the list during this call, this helper becomes its first
                    // entry, at index 0.
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matching compares only the EditLogicLine field, so a helper that
                            // holds an equal delegate for another event is not removed by this
                            // accessor.
                            if (((tempSinkHelper.m_EditLogicLineDelegate != null) && (tempSinkHelper.m_EditLogicLineDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the EditTask delegate field. Each one adds one
        /// helper and one advise.
        /// </summary>
        public event _IPMTSLChartEvents_EditTaskEventHandler EditTask
        {
            add
            {
                // Everything that follows, including the lazy Init, runs while the instance lock
                // is held.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_EditTaskDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // After a full release by any event, the list is null, so removing an EditTask
                    // handler at that point does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            // ArrayList stores plain objects, so the cast is needed. Only add
                            // accessors put entries in the list, and they only add helpers of this
                            // type.
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_EditTaskDelegate != null) && (tempSinkHelper.m_EditTaskDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the BreakdownTask delegate field.
        /// </summary>
        public event _IPMTSLChartEvents_BreakdownTaskEventHandler BreakdownTask
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_BreakdownTaskDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // A combined delegate added as one handler, such as A plus B, is one
                            // helper. Removing A alone does not match, because delegate equality
                            // compares the whole invocation list.
                            if (((tempSinkHelper.m_BreakdownTaskDelegate != null) && (tempSinkHelper.m_BreakdownTaskDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    // The last helper has already been unadvised by this point, so
                                    // the connection point is released only after no sink is
                                    // registered on it from this list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the LinkTask delegate field.
        /// </summary>
        public event _IPMTSLChartEvents_LinkTaskEventHandler LinkTask
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_LinkTaskDelegate = value;
                    // Once stored, the helper keeps the handler reachable until a matching remove
                    // takes it out of the list.
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The search runs from index 0 upward, so among several equal LinkTask
                            // handlers the earliest subscription is removed first.
                            if (((tempSinkHelper.m_LinkTaskDelegate != null) && (tempSinkHelper.m_LinkTaskDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the RemoveLogicLine delegate field.
        /// </summary>
        public event _IPMTSLChartEvents_RemoveLogicLineEventHandler RemoveLogicLine
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_RemoveLogicLineDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            // The list position reflects the order of subscription across all
                            // events, not just this one, so i can step over many helpers from
                            // other events before a match.
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_RemoveLogicLineDelegate != null) && (tempSinkHelper.m_RemoveLogicLineDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The test is on the whole list: with one RemoveLogicLine helper
                                // and one EditHead helper, removing either gives tempCount 2, so
                                // nothing is released yet.
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the OnTimescaleChanged delegate field.
        /// </summary>
        public event _IPMTSLChartEvents_OnTimescaleChangedEventHandler OnTimescaleChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnTimescaleChangedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // tempCount is a local copy, so the loop bound is fixed before any
                        // RemoveAt changes the list's own Count.
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_OnTimescaleChangedDelegate != null) && (tempSinkHelper.m_OnTimescaleChangedDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With the list now null, further removes return at once and
                                    // the next add starts again from Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the EditHead delegate field.
        /// </summary>
        public event _IPMTSLChartEvents_EditHeadEventHandler EditHead
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // The helper is built before Advise because Advise needs the sink object to
                    // hand to the COM source.
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_EditHeadDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_EditHeadDelegate != null) && (tempSinkHelper.m_EditHeadDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Clearing the field here is what lets the add accessors' null
                                    // check detect that the connection must be looked up again.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Handlers for this event are stored in the OnHeadWidthChanged delegate field.
        /// </summary>
        public event _IPMTSLChartEvents_OnHeadWidthChangedEventHandler OnHeadWidthChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IPMTSLChartEvents_SinkHelper tempSinkHelper = new _IPMTSLChartEvents_SinkHelper();
                    Int32 tempCookie;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                    tempSinkHelper.m_dwCookie = tempCookie;
                    tempSinkHelper.m_OnHeadWidthChangedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            [SuppressMessage("Microsoft.Performance", "CA1800")]    
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // If the list holds no OnHeadWidthChanged helper equal to the value, the
                        // loop simply ends and the state is unchanged.
                        int tempCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tempCount; i++)
                        {
                            _IPMTSLChartEvents_SinkHelper tempSinkHelper = (_IPMTSLChartEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (((tempSinkHelper.m_OnHeadWidthChangedDelegate != null) && (tempSinkHelper.m_OnHeadWidthChangedDelegate.Equals(value)))) 
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if (tempCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    // As in every accessor here, Exit runs whether a match was found, released, or
                    // not found at all.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container. The cast runs now, so an object lacking
        /// IConnectionPointContainer fails at construction with InvalidCastException, while a null
        /// container passes and fails only when the first add calls Init.
        /// </summary>
        public _IPMTSLChartEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Nothing in this method touches the helper list or the connection point directly.
        /// </summary>
        public void Dispose()
        {
            // Looks up the Finalize method declared on object and invokes it through reflection on
            // this instance.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // SuppressFinalize keeps the garbage collector from queuing this instance for
            // finalization after the explicit call above.
            System.GC.SuppressFinalize(this);
        }

    }
}
