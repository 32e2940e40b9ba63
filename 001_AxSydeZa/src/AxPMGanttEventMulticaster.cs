/*
 * Bridges Gantt control COM callbacks to .NET events: the control calls a method of
 * SydeZa._IPMGanttEvents on this sink, which packs the arguments into a matching event object and
 * passes it to the owning AxPMGantt's Raise method, with that control as sender. The sink keeps no
 * state besides its owner. Where a callback has out parameters, they are filled from the event
 * object only after the Raise call returns, so any values set by handlers flow back to the native
 * caller.
 */
namespace AxSydeZa {

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Carries the context-menu coordinates exactly as the control reported them; no range or sign
    /// check is made.
    /// </summary>
    public class _IPMGanttEvents_OnContextMenuEvent {
        public int x;

        public int y;

        public _IPMGanttEvents_OnContextMenuEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients see only
    /// the implemented _IPMGanttEvents interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMGanttEventMulticaster : SydeZa._IPMGanttEvents {

        /// <summary>
        /// Owning control whose Raise methods receive every event; every callback dereferences it,
        /// so it must be non-null before the first event arrives.
        /// </summary>
        private AxPMGantt parent;

        public AxPMGanttEventMulticaster(AxPMGantt parent) {
            this.parent = parent;
        }

        public virtual void PreDrawNode(int hDC, SydeZa.PMNode pINode) {
            _IPMGanttEvents_PreDrawNodeEvent e = new _IPMGanttEvents_PreDrawNodeEvent(hDC, pINode);
            parent.RaiseOnPreDrawNode(parent, e);
        }

        public virtual void PostDrawNode(int hDC, SydeZa.PMNode pINode) {
            _IPMGanttEvents_PostDrawNodeEvent e = new _IPMGanttEvents_PostDrawNodeEvent(hDC, pINode);
            parent.RaiseOnPostDrawNode(parent, e);
        }

        /// <summary>
        /// After the Raise call returns, e.bHandle is read back and returned to the control through
        /// the out parameter.
        /// </summary>
        public virtual void PreDrawNodeGanttBar(int hDC, SydeZa.PMNode pINode, int nIndex, out bool bHandle) {
            _IPMGanttEvents_PreDrawNodeGanttBarEvent e = new _IPMGanttEvents_PreDrawNodeGanttBarEvent(hDC, pINode, nIndex);
            parent.RaiseOnPreDrawNodeGanttBar(parent, e);
            bHandle = e.bHandle;
        }

        public virtual void PostDrawNodeGanttBar(int hDC, SydeZa.PMNode pINode, int nIndex, int nLeft, int nTop, int nRight, int nBottom) {
            _IPMGanttEvents_PostDrawNodeGanttBarEvent e = new _IPMGanttEvents_PostDrawNodeGanttBarEvent(hDC, pINode, nIndex, nLeft, nTop, nRight, nBottom);
            parent.RaiseOnPostDrawNodeGanttBar(parent, e);
        }

        /// <summary>
        /// The tooltip text returned to the control is whatever e.bstrTooltip holds once the
        /// handlers have run.
        /// </summary>
        public virtual void PreShowTooltip(SydeZa.PMNode pINode, int nIndex, out string bstrTooltip) {
            _IPMGanttEvents_PreShowTooltipEvent e = new _IPMGanttEvents_PreShowTooltipEvent(pINode, nIndex);
            parent.RaiseOnPreShowTooltip(parent, e);
            bstrTooltip = e.bstrTooltip;
        }

        public virtual void CustomDraw(SydeZa.PMDrawStruct pIPMDS) {
            _IPMGanttEvents_CustomDrawEvent e = new _IPMGanttEvents_CustomDrawEvent(pIPMDS);
            parent.RaiseOnCustomDraw(parent, e);
        }

        public virtual void OnLButtonDblClk(SydeZa.PMNode pINode) {
            _IPMGanttEvents_OnLButtonDblClkEvent e = new _IPMGanttEvents_OnLButtonDblClkEvent(pINode);
            parent.RaiseOnOnLButtonDblClk(parent, e);
        }

        /// <summary>
        /// The header label comes back from e.bstrDate after raising, so a handler can replace the
        /// text for the date given in dtThis.
        /// </summary>
        public virtual void CustomHeaderDate(System.DateTime dtThis, int lFlag, out string bstrDate) {
            _IPMGanttEvents_CustomHeaderDateEvent e = new _IPMGanttEvents_CustomHeaderDateEvent(dtThis, lFlag);
            parent.RaiseOnCustomHeaderDate(parent, e);
            bstrDate = e.bstrDate;
        }

        public virtual void OnContextMenu(int x, int y) {
            _IPMGanttEvents_OnContextMenuEvent e = new _IPMGanttEvents_OnContextMenuEvent(x, y);
            parent.RaiseOnOnContextMenu(parent, e);
        }

        /// <summary>
        /// Both dates are copied from e after raising, so a field that no handler sets is still
        /// returned with whatever value e holds.
        /// </summary>
        public virtual void OnGetNodeDate(SydeZa.PMNode pINode, int nIndex, out System.DateTime dtStart, out System.DateTime dtEnd) {
            _IPMGanttEvents_OnGetNodeDateEvent e = new _IPMGanttEvents_OnGetNodeDateEvent(pINode, nIndex);
            parent.RaiseOnOnGetNodeDate(parent, e);
            dtStart = e.dtStart;
            dtEnd = e.dtEnd;
        }

        public virtual void AddLogicLine(SydeZa.PMNode predNode, SydeZa.PMNode succNode, SydeZa.tagRSType enumRelationshipType) {
            _IPMGanttEvents_AddLogicLineEvent e = new _IPMGanttEvents_AddLogicLineEvent(predNode, succNode, enumRelationshipType);
            parent.RaiseOnAddLogicLine(parent, e);
        }

        /// <summary>
        /// Unlike AddLogicLine, this callback identifies the two ends by work IDs, not nodes, and
        /// carries the lag value with them.
        /// </summary>
        public virtual void EditLogicLine(int startWorkID, int endWorkID, int lag, SydeZa.tagRSType rst) {
            _IPMGanttEvents_EditLogicLineEvent e = new _IPMGanttEvents_EditLogicLineEvent(startWorkID, endWorkID, lag, rst);
            parent.RaiseOnEditLogicLine(parent, e);
        }

        public virtual void OnLButtonDown(SydeZa.PMNode pNode) {
            _IPMGanttEvents_OnLButtonDownEvent e = new _IPMGanttEvents_OnLButtonDownEvent(pNode);
            parent.RaiseOnOnLButtonDown(parent, e);
        }

        public virtual void OnGanttMove(SydeZa.PMNode pNode, SydeZa.PMNode pOldNode) {
            _IPMGanttEvents_OnGanttMoveEvent e = new _IPMGanttEvents_OnGanttMoveEvent(pNode, pOldNode);
            parent.RaiseOnOnGanttMove(parent, e);
        }

        /// <summary>
        /// Forwards only the flag; the event object exposes no other data about the move.
        /// </summary>
        public virtual void OnGanttMoveEx(bool bVal) {
            _IPMGanttEvents_OnGanttMoveExEvent e = new _IPMGanttEvents_OnGanttMoveExEvent(bVal);
            parent.RaiseOnOnGanttMoveEx(parent, e);
        }
    }
}
