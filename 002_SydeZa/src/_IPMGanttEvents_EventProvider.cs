/*
 * Connects .NET delegates to the _IPMGanttEvents events of a COM object through the COM
 * connection-point protocol. The constructor stores the object as an IConnectionPointContainer.
 * The first add_ call runs Init, which looks up one connection point by a fixed interface
 * identifier and creates the helper list. Each add_ call advises a new _IPMGanttEvents_SinkHelper
 * that carries that one handler, and records the helper with its cookie. Each remove_ call
 * unadvises the first recorded helper whose field for that event equals the handler. Every event
 * kind shares the one connection point and the one list, both dropped together when the last
 * subscription of any kind is removed, and all add_ and remove_ methods serialize on a lock over
 * the provider.
 */
namespace SydeZa
{
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// Each instance is tied to one container object for its whole life. Callers reach the add_ and
    /// remove_ methods directly, or through the explicit _IPMGanttEvents_Event events further down,
    /// which call those methods.
    /// </summary>
    internal sealed class _IPMGanttEvents_EventProvider : _IPMGanttEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init. It is kept after the last removal so
        /// that a later add_ call can find the connection point again.
        /// </summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one _IPMGanttEvents_SinkHelper per live subscription, of any event kind, in the
        /// order the subscriptions were added. It is null before the first add_ call and again
        /// after the last remove_ call. The remove_ methods read its Count to decide whether to
        /// release the connection point.
        /// </summary>
        private System.Collections.ArrayList        m_aEventSinkHelpers;


        /// <summary>
        /// Null means no connection is open. Every add_ method tests it to decide whether Init must
        /// run first, and the remove_ methods release and null it when they remove the last
        /// recorded helper.
        /// </summary>
        private ComTypes.IConnectionPoint           m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ methods, while the lock is held and m_ConnectionPoint is null. It
        /// asks the container for the connection point of the outgoing interface identified below,
        /// then starts a new, empty helper list.
        /// </summary>
        private void     Init()
        {
            System.Guid                 g ;
            // The Guid(byte[]) constructor requires exactly sixteen bytes; any other length makes
            // it throw ArgumentException.
            byte[] bytes = new byte[16];
            bytes[0]=40;
            bytes[1]=18;
            bytes[2]=9;
            bytes[3]=170;
            bytes[4]=3;
            bytes[5]=4;
            bytes[6]=68;
            bytes[7]=74;
            bytes[8]=152;
            bytes[9]=114;
            bytes[10]=133;
            bytes[11]=29;
            bytes[12]=229;
            bytes[13]=255;
            bytes[14]=240;
            bytes[15]=178;
            g = new System.Guid(bytes);
            ComTypes.IConnectionPoint   connectionPoint ;

            // FindConnectionPoint takes the identifier by ref because of its interop signature. If
            // the lookup throws, neither field below is assigned, so the provider stays
            // unconnected and the next add_ call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Replacing the list here loses no helpers. The remove_ methods null the list in the
            // same step in which they null m_ConnectionPoint, so Init only runs when no
            // subscription is recorded.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Each call advises a brand-new helper, even for a handler that is already subscribed.
        /// Adding one handler twice therefore opens two connections, stores two helpers and needs
        /// two remove_PreDrawNode calls. A null handler is advised and stored too, but no remove_
        /// call can match it, because each one skips helpers whose field is null.
        /// </summary>
        public new void add_PreDrawNode(_IPMGanttEvents_PreDrawNodeEventHandler handler)
        {
            // The lock is taken on the provider itself and released in finally, so an exception
            // from Init or Advise still unlocks it. Every remove_ method and every other add_
            // method waits on this same lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                // Advise must run first because it produces the cookie. If it throws, the helper
                // is never stored and the list stays as it was.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored on the helper because the remove_ methods pass it to
                // Unadvise; the handler itself is never handed to the connection point.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PreDrawNodeDelegate = handler;

                // Appending keeps the helpers in subscription order, which is the order in which
                // the remove_ methods search them.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Searches the list from the front for a helper whose PreDrawNode field Equals the
        /// handler. Delegate.Equals compares target and method, so a separately created delegate
        /// for the same method on the same object also matches. Only the first match is removed;
        /// with no match, or with no list, nothing changes.
        /// </summary>
        public new void remove_PreDrawNode(_IPMGanttEvents_PreDrawNodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means that no subscription of any kind is live and that
                // m_ConnectionPoint is null as well, so there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once, before any removal. Every match ends the loop with
                    // break, so the shifting of later items caused by RemoveAt never affects the
                    // scan.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // This guards the do/while. The list can be non-null but empty, for example
                    // after Init succeeded and Advise then threw, and the loop body would
                    // otherwise index it once before the condition is checked.
                    if (0 < count)
                    {
                        do
                        {
                            // Only the add_ methods put items into the list, and each of them adds
                            // an _IPMGanttEvents_SinkHelper, so this cast holds.
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The null test comes first, so Equals is never called on a null
                            // field.
                            if ((sinkHelper.m_PreDrawNodeDelegate != null) && (sinkHelper.m_PreDrawNodeDelegate.Equals(handler)))
                            {
                                // The helper leaves the list before Unadvise runs, so if Unadvise
                                // throws, the list no longer records that subscription.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                // With count counted before RemoveAt, count > 1 means other helpers
                                // still hold connections, so the shared connection point is kept.
                                // For example, with 3 subscriptions, removing one leaves 2 and the
                                // point stays; removing the sole remaining one gives count = 1 and
                                // falls through to the release below.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when this was the last recorded subscription, that
                                // is, when count was 1. The runtime wrapper for the connection
                                // point is released and both fields are nulled together. The next
                                // add_ call of any kind then starts over with Init, using the
                                // container that is still held.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Follows the same steps as add_PreDrawNode, but only the helper's PostDrawNode field
        /// receives the handler. That helper still shares the one list and the one connection point
        /// with helpers made for every other event.
        /// </summary>
        public new void add_PostDrawNode(_IPMGanttEvents_PostDrawNodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs here only when no subscription of any kind is live; otherwise the
                // existing connection point is reused.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PostDrawNodeDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The count &gt; 1 test counts helpers of every kind, not just PostDrawNode ones. With one
        /// PreDrawNode handler and one PostDrawNode handler subscribed, removing the PostDrawNode
        /// handler sees count = 2 and breaks, and the connection point stays open for the
        /// PreDrawNode helper.
        /// </summary>
        public new void remove_PostDrawNode(_IPMGanttEvents_PostDrawNodeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only a helper with a non-null PostDrawNode field can match here.
                            if ((sinkHelper.m_PostDrawNodeDelegate != null) && (sinkHelper.m_PostDrawNodeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise takes the cookie that Advise returned in
                                // add_PostDrawNode, which identifies this one connection among all
                                // the helpers' connections.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// As a worked case, adding handler h twice gives a list [s1, s2] of two helpers with two
        /// different cookies, both carrying h in their PreDrawNodeGanttBar field.
        /// </summary>
        public new void add_PreDrawNodeGanttBar(_IPMGanttEvents_PreDrawNodeGanttBarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PreDrawNodeGanttBarDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Continuing that case, the first call removes s1 and unadvises its cookie, leaving [s2].
        /// A second call removes s2, and if s2 was the last item in the whole list, it also
        /// releases the connection point.
        /// </summary>
        public new void remove_PreDrawNodeGanttBar(_IPMGanttEvents_PreDrawNodeGanttBarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_PreDrawNodeGanttBarDelegate != null) && (sinkHelper.m_PreDrawNodeGanttBarDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The connection point is still open at this step, because the
                                // release below happens only after Unadvise.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// If Advise throws here just after Init has run, the connection point and the new empty
        /// list stay in place, so the next add_ call skips Init and reuses them.
        /// </summary>
        public new void add_PostDrawNodeGanttBar(_IPMGanttEvents_PostDrawNodeGanttBarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PostDrawNodeGanttBarDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// When no helper matches, the loop visits all count items, finds nothing, and returns with
        /// the list and the connection point unchanged.
        /// </summary>
        public new void remove_PostDrawNodeGanttBar(_IPMGanttEvents_PostDrawNodeGanttBarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_PostDrawNodeGanttBarDelegate != null) && (sinkHelper.m_PostDrawNodeGanttBarDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                // ReleaseComObject decrements the runtime wrapper's reference
                                // count on the connection point. The field is then nulled so that
                                // no later call uses the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Registers a PreShowTooltip handler through its own helper and cookie, under the same
        /// lock and lazy Init rules as add_PreDrawNode.
        /// </summary>
        public new void add_PreShowTooltip(_IPMGanttEvents_PreShowTooltipEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A helper is created per subscription rather than shared, so each subscription
                // has its own cookie and can be unadvised without touching the others.
                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PreShowTooltipDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The match uses only the PreShowTooltip field, so a handler registered through a
        /// different add_ method is never removed by this method.
        /// </summary>
        public new void remove_PreShowTooltip(_IPMGanttEvents_PreShowTooltipEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_PreShowTooltipDelegate != null) && (sinkHelper.m_PreShowTooltipDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Connects on first use, then advises a new helper whose CustomDraw field holds the
        /// handler. The cookie is stored before the helper joins the list.
        /// </summary>
        public new void add_CustomDraw(_IPMGanttEvents_CustomDrawEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CustomDrawDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The steps run in a fixed order: RemoveAt first, then Unadvise, then, only if no other
        /// helper was recorded, the release of the connection point and the list.
        /// </summary>
        public new void remove_CustomDraw(_IPMGanttEvents_CustomDrawEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_CustomDrawDelegate != null) && (sinkHelper.m_CustomDrawDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Calling this after every subscription has been removed reconnects: m_ConnectionPoint is
        /// null again, so Init looks up the connection point from the container once more and
        /// starts a new list.
        /// </summary>
        public new void add_OnLButtonDblClk(_IPMGanttEvents_OnLButtonDblClkEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDblClkDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// After the last removal the list is null, so further remove_ calls of any kind return at
        /// the null check without scanning.
        /// </summary>
        public new void remove_OnLButtonDblClk(_IPMGanttEvents_OnLButtonDblClkEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnLButtonDblClkDelegate != null) && (sinkHelper.m_OnLButtonDblClkDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Whatever the event kind, each add_ call whose Advise succeeds grows the shared list by
        /// exactly one helper. The list's Count therefore equals the number of such subscriptions
        /// not yet removed.
        /// </summary>
        public new void add_CustomHeaderDate(_IPMGanttEvents_CustomHeaderDateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CustomHeaderDateDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Returns after unadvising the first helper whose CustomHeaderDate field Equals the
        /// handler; a handler added several times needs as many calls.
        /// </summary>
        public new void remove_CustomHeaderDate(_IPMGanttEvents_CustomHeaderDateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_CustomHeaderDateDelegate != null) && (sinkHelper.m_CustomHeaderDateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The lock is taken before m_ConnectionPoint is tested, so when two threads make the first
        /// add_ call at the same time, only one of them runs Init and the other reuses its result.
        /// </summary>
        public new void add_OnContextMenu(_IPMGanttEvents_OnContextMenuEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnContextMenuDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Because this method holds the same lock as the add_ methods, it never observes a helper
        /// that has been advised but not yet added to the list.
        /// </summary>
        public new void remove_OnContextMenu(_IPMGanttEvents_OnContextMenuEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnContextMenuDelegate != null) && (sinkHelper.m_OnContextMenuDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The handler is stored only after Advise succeeds and the cookie is recorded, and all
        /// three steps happen inside the lock.
        /// </summary>
        public new void add_OnGetNodeDate(_IPMGanttEvents_OnGetNodeDateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetNodeDateDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Each loop pass reads one list item. With n helpers recorded and no match, n casts and n
        /// null-and-Equals tests run before the method returns.
        /// </summary>
        public new void remove_OnGetNodeDate(_IPMGanttEvents_OnGetNodeDateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGetNodeDateDelegate != null) && (sinkHelper.m_OnGetNodeDateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes an AddLogicLine handler through a new helper. Earlier subscriptions of any
        /// kind keep their own helpers and cookies untouched.
        /// </summary>
        public new void add_AddLogicLine(_IPMGanttEvents_AddLogicLineEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AddLogicLineDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Unadvises and removes at most one AddLogicLine subscription per call, and releases the
        /// shared connection point only if that subscription was the last one recorded.
        /// </summary>
        public new void remove_AddLogicLine(_IPMGanttEvents_AddLogicLineEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AddLogicLineDelegate != null) && (sinkHelper.m_AddLogicLineDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes an EditLogicLine handler. If Init or Advise throws, the exception leaves this
        /// method after the finally block has released the lock.
        /// </summary>
        public new void add_EditLogicLine(_IPMGanttEvents_EditLogicLineEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EditLogicLineDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The scan position index only moves forward, so the earliest matching EditLogicLine
        /// helper is the one removed.
        /// </summary>
        public new void remove_EditLogicLine(_IPMGanttEvents_EditLogicLineEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_EditLogicLineDelegate != null) && (sinkHelper.m_EditLogicLineDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes an OnLButtonDown handler. The initial zero in cookie is always overwritten by
        /// the out parameter of Advise before it is stored.
        /// </summary>
        public new void add_OnLButtonDown(_IPMGanttEvents_OnLButtonDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDownDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Removes the first OnLButtonDown helper that Equals the handler. When other helpers of
        /// any kind remain, only this one connection is closed.
        /// </summary>
        public new void remove_OnLButtonDown(_IPMGanttEvents_OnLButtonDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnLButtonDownDelegate != null) && (sinkHelper.m_OnLButtonDownDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes an OnGanttMove handler. The helper is added to the list only after Advise
        /// succeeds, so every helper in the list holds a cookie from a successful Advise.
        /// </summary>
        public new void add_OnGanttMove(_IPMGanttEvents_OnGanttMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGanttMoveDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Searches only the OnGanttMove field. A handler added through add_OnGanttMoveEx is not
        /// found here, even if it wraps the same method.
        /// </summary>
        public new void remove_OnGanttMove(_IPMGanttEvents_OnGanttMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGanttMoveDelegate != null) && (sinkHelper.m_OnGanttMoveDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes an OnGanttMoveEx handler with its own helper, separate from any OnGanttMove
        /// subscription of the same object.
        /// </summary>
        public new void add_OnGanttMoveEx(_IPMGanttEvents_OnGanttMoveExEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPMGanttEvents_SinkHelper  sinkHelper = new  _IPMGanttEvents_SinkHelper();
                int                         cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGanttMoveExDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Removes the first matching OnGanttMoveEx subscription. If it was the only helper left in
        /// the list, the connection point is released and both shared fields return to null.
        /// </summary>
        public new void remove_OnGanttMoveEx(_IPMGanttEvents_OnGanttMoveExEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IPMGanttEvents_SinkHelper  sinkHelper = (_IPMGanttEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGanttMoveExDelegate != null) && (sinkHelper.m_OnGanttMoveExDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            ++index;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// _IPMGanttEvents_Event is implemented explicitly: each of its events hands the handler to
        /// the add_ or remove_ method of the same name above.
        /// </summary>
        event _IPMGanttEvents_PreDrawNodeEventHandler _IPMGanttEvents_Event.PreDrawNode
        {
            add { this.add_PreDrawNode(value); }
            remove { this.remove_PreDrawNode(value); }
        }


        /// <summary>
        /// Subscribing with += through the interface reaches add_PostDrawNode, so both routes
        /// record helpers in the same list.
        /// </summary>
        event _IPMGanttEvents_PostDrawNodeEventHandler _IPMGanttEvents_Event.PostDrawNode
        {
            add { this.add_PostDrawNode(value); }
            remove { this.remove_PostDrawNode(value); }
        }


        event _IPMGanttEvents_PreDrawNodeGanttBarEventHandler _IPMGanttEvents_Event.PreDrawNodeGanttBar
        {
            add { this.add_PreDrawNodeGanttBar(value); }
            remove { this.remove_PreDrawNodeGanttBar(value); }
        }


        event _IPMGanttEvents_PostDrawNodeGanttBarEventHandler _IPMGanttEvents_Event.PostDrawNodeGanttBar
        {
            add { this.add_PostDrawNodeGanttBar(value); }
            remove { this.remove_PostDrawNodeGanttBar(value); }
        }


        event _IPMGanttEvents_PreShowTooltipEventHandler _IPMGanttEvents_Event.PreShowTooltip
        {
            add { this.add_PreShowTooltip(value); }
            remove { this.remove_PreShowTooltip(value); }
        }


        event _IPMGanttEvents_CustomDrawEventHandler _IPMGanttEvents_Event.CustomDraw
        {
            add { this.add_CustomDraw(value); }
            remove { this.remove_CustomDraw(value); }
        }


        event _IPMGanttEvents_OnLButtonDblClkEventHandler _IPMGanttEvents_Event.OnLButtonDblClk
        {
            add { this.add_OnLButtonDblClk(value); }
            remove { this.remove_OnLButtonDblClk(value); }
        }


        event _IPMGanttEvents_CustomHeaderDateEventHandler _IPMGanttEvents_Event.CustomHeaderDate
        {
            add { this.add_CustomHeaderDate(value); }
            remove { this.remove_CustomHeaderDate(value); }
        }


        event _IPMGanttEvents_OnContextMenuEventHandler _IPMGanttEvents_Event.OnContextMenu
        {
            add { this.add_OnContextMenu(value); }
            remove { this.remove_OnContextMenu(value); }
        }


        event _IPMGanttEvents_OnGetNodeDateEventHandler _IPMGanttEvents_Event.OnGetNodeDate
        {
            add { this.add_OnGetNodeDate(value); }
            remove { this.remove_OnGetNodeDate(value); }
        }


        event _IPMGanttEvents_AddLogicLineEventHandler _IPMGanttEvents_Event.AddLogicLine
        {
            add { this.add_AddLogicLine(value); }
            remove { this.remove_AddLogicLine(value); }
        }


        event _IPMGanttEvents_EditLogicLineEventHandler _IPMGanttEvents_Event.EditLogicLine
        {
            add { this.add_EditLogicLine(value); }
            remove { this.remove_EditLogicLine(value); }
        }


        event _IPMGanttEvents_OnLButtonDownEventHandler _IPMGanttEvents_Event.OnLButtonDown
        {
            add { this.add_OnLButtonDown(value); }
            remove { this.remove_OnLButtonDown(value); }
        }


        event _IPMGanttEvents_OnGanttMoveEventHandler _IPMGanttEvents_Event.OnGanttMove
        {
            add { this.add_OnGanttMove(value); }
            remove { this.remove_OnGanttMove(value); }
        }


        event _IPMGanttEvents_OnGanttMoveExEventHandler _IPMGanttEvents_Event.OnGanttMoveEx
        {
            add { this.add_OnGanttMoveEx(value); }
            remove { this.remove_OnGanttMoveEx(value); }
        }

        /// <summary>
        /// Only casts and stores the container; no connection is made until the first add_ call. A
        /// COM object that does not support IConnectionPointContainer makes the cast throw
        /// InvalidCastException here. A null argument passes the cast and fails only when Init
        /// calls FindConnectionPoint.
        /// </summary>
        public _IPMGanttEvents_EventProvider  (System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer) connectionPointContainer;
        }


        /// <summary>
        /// Runs Finalize on this instance through reflection, then tells the garbage collector not
        /// to finalize the object again.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, which is why the lookup uses NonPublic with Instance.
            // Invoke dispatches virtually, so it runs the Finalize override of the runtime type.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Comes after the direct Finalize call so that the collector does not run finalization
            // a second time for the same object.
            System.GC.SuppressFinalize(this);
        }
    }
}
