/*
 * Connects .NET event handlers to a COM connection point for the grid's event interface. The
 * constructor keeps the source object as a connection point container. The first handler added to
 * any of the fourteen events makes Init look up the connection point and create the shared sink
 * list. Each add advises a new sink helper that holds that one handler and records its cookie;
 * each remove finds the first matching helper, unadvises it and drops it. When the last helper
 * goes, the connection point is released and both fields return to null, so a later add starts
 * over. All accessors lock on the provider instance, because they share the connection point and
 * the list.
 */
namespace SydeZa
{
    using System;
    using Microsoft.CSharp;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IPMGridEvents_EventProvider : _IPMGridEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object passed to the constructor. It is kept for the provider's whole life so
        /// that Init can look up the connection point again after an earlier one has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, across all events, in subscription order. Init
        /// creates it and the last remove sets it to null, together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the grid event interface. Null means it has not been looked up
        /// yet or has been released, and each add accessor tests this to decide whether to call
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add accessors while the lock is held. It finds the connection point
        /// by the identifier built below and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. The resulting identifier
            // selects which outgoing interface of the container to connect to.
            System.Guid g = new System.Guid(new byte[] { 0x28, 0x12, 9, 170, 0x95, 0x80, 0x66, 0x48, 0xad, 0x15, 3, 0x9d, 0x1f, 0x42, 0x90, 0x6a });
            // The identifier is passed by ref to match the interop signature, and the connection
            // point comes back through pCP.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new empty list is created on every Init. Init runs only when m_ConnectionPoint is
            // null, which after a release is also when the list has been set to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

    //_IPMGridEvents::PreDrawNode 
        public event _IPMGridEvents_PreDrawNodeEventHandler PreDrawNode
        {
            add
            {
                // This is the same monitor that every add and remove in this class takes. Changes
                // to the list and the connection point therefore cannot interleave between
                // threads.
                Monitor.Enter(this);
                try
                {
                    // Lazy setup. The connection point is found on the first add, and found again
                    // on the first add after the last handler was removed.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each subscription gets its own helper, even if the same handler was added
                    // before. Adding one handler twice therefore gives two sinks with two separate
                    // cookies.
                    _IPMGridEvents_SinkHelper _PreDrawNode_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise gives the helper to the COM source and returns a cookie that
                    // identifies this one connection. If Advise throws, the helper never reaches
                    // the list and the finally block still releases the lock.
                    this.m_ConnectionPoint.Advise(_PreDrawNode_SinkHelper, out pdwCookie);
                    _PreDrawNode_SinkHelper.m_dwCookie = pdwCookie;
                    // Only the PreDrawNode field of this helper is set and its other delegate
                    // fields stay null. That is why the remove accessors check for null before
                    // comparing.
                    _PreDrawNode_SinkHelper.m_PreDrawNodeDelegate = value;
                    // The list keeps the helper reachable and is the only place its cookie is kept
                    // for a later Unadvise.
                    this.m_aEventSinkHelpers.Add(_PreDrawNode_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // If nothing has been added, or everything has already been removed, the list
                    // is null and the call does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is the size before any removal. The loop breaks right after it
                        // removes an item, so the shrunken list is never indexed past its end.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreDrawNode_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Delegate Equals compares target and method, so a different delegate
                            // instance built from the same method and target still matches. Only
                            // the first match is removed.
                            if ((_PreDrawNode_SinkHelper.m_PreDrawNodeDelegate != null) && _PreDrawNode_SinkHelper.m_PreDrawNodeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The stored cookie tells the connection point exactly which sink
                                // to detach.
                                this.m_ConnectionPoint.Unadvise(_PreDrawNode_SinkHelper.m_dwCookie);
                                // count <= 1 means this helper was the only entry, so the list is
                                // now empty. Example: with helpers [a, b], removing b sees count 2
                                // and keeps the connection; removing a afterwards sees count 1 and
                                // releases it.
                                if (count <= 1)
                                {
                                    // Releases the runtime wrapper's reference to the connection
                                    // point. Setting both fields to null sends the next add
                                    // through Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, because later indices have shifted
                                // down by one.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PostDrawNode 
        public event _IPMGridEvents_PostDrawNodeEventHandler PostDrawNode
        {
            // Same add sequence as PreDrawNode, but the handler goes into the helper's
            // PostDrawNode field. Both events share the one connection point and list.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PostDrawNode_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PostDrawNode_SinkHelper, out pdwCookie);
                    _PostDrawNode_SinkHelper.m_dwCookie = pdwCookie;
                    _PostDrawNode_SinkHelper.m_PostDrawNodeDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PostDrawNode_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // The scan walks every helper, including those added for other events, and skips any
            // whose PostDrawNode field is null.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PostDrawNode_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PostDrawNode_SinkHelper.m_PostDrawNodeDelegate != null) && _PostDrawNode_SinkHelper.m_PostDrawNodeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PostDrawNode_SinkHelper.m_dwCookie);
                                // Example: after adding one PreDrawNode handler and one
                                // PostDrawNode handler the list holds 2 helpers. Removing the
                                // PostDrawNode one sees count 2, so the connection point stays for
                                // the PreDrawNode sink.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PreDrawCell 
        public event _IPMGridEvents_PreDrawCellEventHandler PreDrawCell
        {
            // If a connection point is already held from an earlier add of any event, Init is
            // skipped and the helper is advised on the existing one.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PreDrawCell_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PreDrawCell_SinkHelper, out pdwCookie);
                    _PreDrawCell_SinkHelper.m_dwCookie = pdwCookie;
                    _PreDrawCell_SinkHelper.m_PreDrawCellDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PreDrawCell_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // A handler that was never added, or was already removed, is simply not found. The
            // loop ends with no change and no error.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreDrawCell_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PreDrawCell_SinkHelper.m_PreDrawCellDelegate != null) && _PreDrawCell_SinkHelper.m_PreDrawCellDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PreDrawCell_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PostDrawCell 
        public event _IPMGridEvents_PostDrawCellEventHandler PostDrawCell
        {
            // Adds a PostDrawCell sink. A handler added here can only be removed through the
            // PostDrawCell remove accessor, since the other accessors inspect other fields.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PostDrawCell_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PostDrawCell_SinkHelper, out pdwCookie);
                    _PostDrawCell_SinkHelper.m_dwCookie = pdwCookie;
                    _PostDrawCell_SinkHelper.m_PostDrawCellDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PostDrawCell_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // If the same handler was added twice, one remove detaches only the earlier of its two
            // sinks. A second remove is needed to detach the other.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PostDrawCell_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PostDrawCell_SinkHelper.m_PostDrawCellDelegate != null) && _PostDrawCell_SinkHelper.m_PostDrawCellDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PostDrawCell_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PreShowTooltip 
        public event _IPMGridEvents_PreShowTooltipEventHandler PreShowTooltip
        {
            // Same pattern for PreShowTooltip. The helper's PreShowTooltip field is the only one
            // set.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PreShowTooltip_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Each Advise returns its own cookie, so sinks with equal handlers can still
                    // be detached one at a time.
                    this.m_ConnectionPoint.Advise(_PreShowTooltip_SinkHelper, out pdwCookie);
                    _PreShowTooltip_SinkHelper.m_dwCookie = pdwCookie;
                    _PreShowTooltip_SinkHelper.m_PreShowTooltipDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PreShowTooltip_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Matching is by the PreShowTooltip field only, so a helper advised for another event
            // is never unadvised here.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreShowTooltip_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PreShowTooltip_SinkHelper.m_PreShowTooltipDelegate != null) && _PreShowTooltip_SinkHelper.m_PreShowTooltipDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PreShowTooltip_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::OnContextMenu 
        public event _IPMGridEvents_OnContextMenuEventHandler OnContextMenu
        {
            // Same pattern for OnContextMenu, under the shared lock.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _OnContextMenu_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_OnContextMenu_SinkHelper, out pdwCookie);
                    _OnContextMenu_SinkHelper.m_dwCookie = pdwCookie;
                    _OnContextMenu_SinkHelper.m_OnContextMenuDelegate = value;
                    this.m_aEventSinkHelpers.Add(_OnContextMenu_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose OnContextMenu field equals the handler.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _OnContextMenu_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_OnContextMenu_SinkHelper.m_OnContextMenuDelegate != null) && _OnContextMenu_SinkHelper.m_OnContextMenuDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_OnContextMenu_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // After this release the old connection point object must not
                                    // be used again, which is why the field is cleared at once
                                    // under the same lock.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::OnNodeHeightChanged 
        public event _IPMGridEvents_OnNodeHeightChangedEventHandler OnNodeHeightChanged
        {
            // Same pattern for OnNodeHeightChanged. If the provider had released its connection
            // point earlier, this add looks it up again.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _OnNodeHeightChanged_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_OnNodeHeightChanged_SinkHelper, out pdwCookie);
                    _OnNodeHeightChanged_SinkHelper.m_dwCookie = pdwCookie;
                    _OnNodeHeightChanged_SinkHelper.m_OnNodeHeightChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(_OnNodeHeightChanged_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose OnNodeHeightChanged field equals the handler. The
            // connection point is released only when that helper was the last one of any event.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _OnNodeHeightChanged_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_OnNodeHeightChanged_SinkHelper.m_OnNodeHeightChangedDelegate != null) && _OnNodeHeightChanged_SinkHelper.m_OnNodeHeightChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_OnNodeHeightChanged_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::OnGetNameByColID 
        public event _IPMGridEvents_OnGetNameByColIDEventHandler OnGetNameByColID
        {
            // Same pattern for OnGetNameByColID, storing the handler in its own field of a new
            // helper.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _OnGetNameByColID_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_OnGetNameByColID_SinkHelper, out pdwCookie);
                    _OnGetNameByColID_SinkHelper.m_dwCookie = pdwCookie;
                    _OnGetNameByColID_SinkHelper.m_OnGetNameByColIDDelegate = value;
                    this.m_aEventSinkHelpers.Add(_OnGetNameByColID_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Matches only on the OnGetNameByColID field and leaves helpers of other events
            // untouched.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _OnGetNameByColID_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_OnGetNameByColID_SinkHelper.m_OnGetNameByColIDDelegate != null) && _OnGetNameByColID_SinkHelper.m_OnGetNameByColIDDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_OnGetNameByColID_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PreEditCell 
        public event _IPMGridEvents_PreEditCellEventHandler PreEditCell
        {
            // Same pattern for PreEditCell.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PreEditCell_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PreEditCell_SinkHelper, out pdwCookie);
                    _PreEditCell_SinkHelper.m_dwCookie = pdwCookie;
                    // The handler is stored only after Advise has returned a cookie, so a failed
                    // Advise leaves no helper behind.
                    _PreEditCell_SinkHelper.m_PreEditCellDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PreEditCell_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose PreEditCell field equals the handler.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreEditCell_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PreEditCell_SinkHelper.m_PreEditCellDelegate != null) && _PreEditCell_SinkHelper.m_PreEditCellDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PreEditCell_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PreSubmitCell 
        public event _IPMGridEvents_PreSubmitCellEventHandler PreSubmitCell
        {
            // Same pattern for PreSubmitCell.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PreSubmitCell_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PreSubmitCell_SinkHelper, out pdwCookie);
                    _PreSubmitCell_SinkHelper.m_dwCookie = pdwCookie;
                    _PreSubmitCell_SinkHelper.m_PreSubmitCellDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PreSubmitCell_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose PreSubmitCell field equals the handler, then
            // unadvises it by its cookie.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreSubmitCell_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PreSubmitCell_SinkHelper.m_PreSubmitCellDelegate != null) && _PreSubmitCell_SinkHelper.m_PreSubmitCellDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PreSubmitCell_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PreEditCellEx 
        public event _IPMGridEvents_PreEditCellExEventHandler PreEditCellEx
        {
            // Same pattern for PreEditCellEx. It uses a separate delegate field from PreEditCell,
            // so the two are subscribed and removed independently.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PreEditCellEx_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PreEditCellEx_SinkHelper, out pdwCookie);
                    _PreEditCellEx_SinkHelper.m_dwCookie = pdwCookie;
                    _PreEditCellEx_SinkHelper.m_PreEditCellExDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PreEditCellEx_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Only the PreEditCellEx field is compared, so a PreEditCell subscription with the
            // same target and method is not affected.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreEditCellEx_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PreEditCellEx_SinkHelper.m_PreEditCellExDelegate != null) && _PreEditCellEx_SinkHelper.m_PreEditCellExDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PreEditCellEx_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::PreEditCellNew 
        public event _IPMGridEvents_PreEditCellNewEventHandler PreEditCellNew
        {
            // Same pattern for PreEditCellNew, which also has its own field apart from PreEditCell
            // and PreEditCellEx.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _PreEditCellNew_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_PreEditCellNew_SinkHelper, out pdwCookie);
                    _PreEditCellNew_SinkHelper.m_dwCookie = pdwCookie;
                    _PreEditCellNew_SinkHelper.m_PreEditCellNewDelegate = value;
                    this.m_aEventSinkHelpers.Add(_PreEditCellNew_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose PreEditCellNew field equals the handler.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _PreEditCellNew_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_PreEditCellNew_SinkHelper.m_PreEditCellNewDelegate != null) && _PreEditCellNew_SinkHelper.m_PreEditCellNewDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_PreEditCellNew_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::OnLButtonDblClk 
        public event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            // Same pattern for OnLButtonDblClk.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _OnLButtonDblClk_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_OnLButtonDblClk_SinkHelper, out pdwCookie);
                    _OnLButtonDblClk_SinkHelper.m_dwCookie = pdwCookie;
                    _OnLButtonDblClk_SinkHelper.m_OnLButtonDblClkDelegate = value;
                    this.m_aEventSinkHelpers.Add(_OnLButtonDblClk_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose OnLButtonDblClk field equals the handler. When that
            // empties the list, the connection point is released.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _OnLButtonDblClk_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_OnLButtonDblClk_SinkHelper.m_OnLButtonDblClkDelegate != null) && _OnLButtonDblClk_SinkHelper.m_OnLButtonDblClkDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_OnLButtonDblClk_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

    //_IPMGridEvents::OnLButtonClk 
        public event _IPMGridEvents_OnLButtonClkEventHandler OnLButtonClk
        {
            // Same pattern for OnLButtonClk, whose field is separate from OnLButtonDblClk.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMGridEvents_SinkHelper _OnLButtonClk_SinkHelper = new _IPMGridEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_OnLButtonClk_SinkHelper, out pdwCookie);
                    _OnLButtonClk_SinkHelper.m_dwCookie = pdwCookie;
                    _OnLButtonClk_SinkHelper.m_OnLButtonClkDelegate = value;
                    this.m_aEventSinkHelpers.Add(_OnLButtonClk_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Removes the first helper whose OnLButtonClk field equals the handler.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMGridEvents_SinkHelper _OnLButtonClk_SinkHelper = (_IPMGridEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((_OnLButtonClk_SinkHelper.m_OnLButtonClkDelegate != null) && _OnLButtonClk_SinkHelper.m_OnLButtonClkDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_OnLButtonClk_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add. For an
        /// object that does not implement IConnectionPointContainer, the cast throws
        /// InvalidCastException here.
        /// </summary>
        public _IPMGridEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// The reflective Invoke of Object.Finalize is a virtual call, so it runs the most derived
        /// Finalize for this instance.
        /// </summary>
        public void Dispose()
        {
            // Calls Finalize through reflection, as C# allows no direct call, then
            // SuppressFinalize keeps the runtime from calling it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
