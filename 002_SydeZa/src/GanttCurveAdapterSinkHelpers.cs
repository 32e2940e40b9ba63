namespace SydeZa {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Receives the S-curve chart's callbacks and hands each one to the matching public delegate
    /// field. These callbacks carry no arguments and return nothing. A null field makes the
    /// callback do nothing, so any subset of handlers may be registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMSCurveChartEvents_SinkHelper : _IPMSCurveChartEvents {
        
        /// <summary>Event handler 'SetTimescaleEventHandler' in enclosing interface</summary>
        public _IPMSCurveChartEvents_SetTimescaleEventHandler m_SetTimescaleDelegate;
        
        /// <summary>Event handler 'SetStraightscaleEventHandler' in enclosing interface</summary>
        public _IPMSCurveChartEvents_SetStraightscaleEventHandler m_SetStraightscaleDelegate;
        
        /// <summary>Event handler 'SetAnalyseDataEventHandler' in enclosing interface</summary>
        public _IPMSCurveChartEvents_SetAnalyseDataEventHandler m_SetAnalyseDataDelegate;
        
        /// <summary>For internal use by clientside sink implementation</summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check lets the chart raise this event before any handler has been attached,
        /// without throwing.
        /// </summary>
        public void SetTimescale() {
            if ((this.m_SetTimescaleDelegate != null)) {
                this.m_SetTimescaleDelegate();
                return;
            }
        }
        
        public void SetStraightscale() {
            if ((this.m_SetStraightscaleDelegate != null)) {
                this.m_SetStraightscaleDelegate();
                return;
            }
        }
        
        public void SetAnalyseData() {
            if ((this.m_SetAnalyseDataDelegate != null)) {
                this.m_SetAnalyseDataDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates the helper. It starts
        /// with no handlers attached and a cookie of 0.
        /// </summary>
        internal _IPMSCurveChartEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SetTimescaleDelegate = null;
            this.m_SetStraightscaleDelegate = null;
            this.m_SetAnalyseDataDelegate = null;
        }
    }
    
    /// <summary>
    /// Receives the data adapter's node-naming callback and hands it to the host's delegate, if one
    /// is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMAdoAdapterEvents_SinkHelper : _IPMAdoAdapterEvents {
        
        /// <summary>Event handler 'SetNodeNameEventHandler' in enclosing interface</summary>
        public _IPMAdoAdapterEvents_SetNodeNameEventHandler m_SetNodeNameDelegate;
        
        /// <summary>For internal use by clientside sink implementation</summary>
        public int m_dwCookie;
        
        /// <summary>
        /// All three arguments are handed on as received. nType is an int, not a bool, and is not
        /// interpreted here.
        /// </summary>
        public void SetNodeName(PMNode pINode, string nName, int nType) {
            if ((this.m_SetNodeNameDelegate != null)) {
                this.m_SetNodeNameDelegate(pINode, nName, nType);
                return;
            }
        }
        
        /// <summary>
        /// The helper starts with no handler and a cookie of 0 until the owning code fills them in.
        /// </summary>
        internal _IPMAdoAdapterEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SetNodeNameDelegate = null;
        }
    }
    
    /// <summary>
    /// Receives every Gantt chart callback and hands it to the matching public delegate field.
    /// Every method follows the same pattern: a null field means the event is ignored. For ref
    /// parameters, ignoring the event leaves the chart's value as it was.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMGanttEvents_SinkHelper : _IPMGanttEvents {
        
        /// <summary>Event handler 'PreDrawNodeEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_PreDrawNodeEventHandler m_PreDrawNodeDelegate;
        
        /// <summary>Event handler 'PostDrawNodeEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_PostDrawNodeEventHandler m_PostDrawNodeDelegate;
        
        /// <summary>Event handler 'PreDrawNodeGanttBarEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_PreDrawNodeGanttBarEventHandler m_PreDrawNodeGanttBarDelegate;
        
        /// <summary>Event handler 'PostDrawNodeGanttBarEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_PostDrawNodeGanttBarEventHandler m_PostDrawNodeGanttBarDelegate;
        
        /// <summary>Event handler 'PreShowTooltipEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_PreShowTooltipEventHandler m_PreShowTooltipDelegate;
        
        /// <summary>Event handler 'CustomDrawEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_CustomDrawEventHandler m_CustomDrawDelegate;
        
        /// <summary>Event handler 'OnLButtonDblClkEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;
        
        /// <summary>Event handler 'CustomHeaderDateEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_CustomHeaderDateEventHandler m_CustomHeaderDateDelegate;
        
        /// <summary>Event handler 'OnContextMenuEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;
        
        /// <summary>Event handler 'OnGetNodeDateEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_OnGetNodeDateEventHandler m_OnGetNodeDateDelegate;
        
        /// <summary>Event handler 'AddLogicLineEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_AddLogicLineEventHandler m_AddLogicLineDelegate;
        
        /// <summary>Event handler 'EditLogicLineEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_EditLogicLineEventHandler m_EditLogicLineDelegate;
        
        /// <summary>Event handler 'OnLButtonDownEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        
        /// <summary>Event handler 'OnGanttMoveEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_OnGanttMoveEventHandler m_OnGanttMoveDelegate;
        
        /// <summary>Event handler 'OnGanttMoveExEventHandler' in enclosing interface</summary>
        public _IPMGanttEvents_OnGanttMoveExEventHandler m_OnGanttMoveExDelegate;
        
        /// <summary>For internal use by clientside sink implementation</summary>
        public int m_dwCookie;
        
        public void PreDrawNode(int hDC, PMNode node) {
            if ((this.m_PreDrawNodeDelegate != null)) {
                this.m_PreDrawNodeDelegate(hDC, node);
                return;
            }
        }
        
        public void PostDrawNode(int hDC, PMNode node) {
            if ((this.m_PostDrawNodeDelegate != null)) {
                this.m_PostDrawNodeDelegate(hDC, node);
                return;
            }
        }
        
        /// <summary>
        /// Called before a node's Gantt bar at the given index is drawn, so the host can decide
        /// through displayGanttBar whether that bar appears.
        /// </summary>
        public void PreDrawNodeGanttBar(int hDC, PMNode node, int index, ref bool displayGanttBar) {
            if ((this.m_PreDrawNodeGanttBarDelegate != null)) {
                // The ref flag is handed on as out, so a registered handler must assign
                // displayGanttBar on every path, and whatever it writes replaces the value the
                // chart passed in. With no handler the flag keeps the chart's own value.
                this.m_PreDrawNodeGanttBarDelegate(hDC, node, index, out displayGanttBar);
                return;
            }
        }
        
        public void PostDrawNodeGanttBar(int hDC, PMNode node, int index, int left, int top, int right, int bottom) {
            if ((this.m_PostDrawNodeGanttBarDelegate != null)) {
                this.m_PostDrawNodeGanttBarDelegate(hDC, node, index, left, top, right, bottom);
                return;
            }
        }
        
        public void PreShowTooltip(PMNode node, int index, ref string toolTip) {
            if ((this.m_PreShowTooltipDelegate != null)) {
                // The tooltip text is passed on as out. A registered handler therefore always
                // overwrites the chart's proposed text, even if it only wants to keep it, and must
                // assign it before returning. With no handler the chart's text is left as it was.
                this.m_PreShowTooltipDelegate(node, index, out toolTip);
                return;
            }
        }
        
        public void CustomDraw(PMDrawStruct drawStruct) {
            if ((this.m_CustomDrawDelegate != null)) {
                this.m_CustomDrawDelegate(drawStruct);
                return;
            }
        }
        
        public void OnLButtonDblClk(PMNode node) {
            if ((this.m_OnLButtonDblClkDelegate != null)) {
                this.m_OnLButtonDblClkDelegate(node);
                return;
            }
        }
        
        public void CustomHeaderDate(System.DateTime date, int lFlag, ref string text) {
            if ((this.m_CustomHeaderDateDelegate != null)) {
                // The header text goes to the handler as out, so the handler fully decides what
                // the header shows for this date and lFlag. When none is registered, the
                // text the chart supplied is returned unchanged.
                this.m_CustomHeaderDateDelegate(date, lFlag, out text);
                return;
            }
        }
        
        public void OnContextMenu(int x, int y) {
            if ((this.m_OnContextMenuDelegate != null)) {
                this.m_OnContextMenuDelegate(x, y);
                return;
            }
        }
        
        public void OnGetNodeDate(PMNode node, int index, ref System.DateTime beginDate, ref System.DateTime endDate) {
            if ((this.m_OnGetNodeDateDelegate != null)) {
                // Both dates are passed as out, so a handler has to set beginDate and endDate
                // together; it cannot change just one and leave the other untouched. Without a
                // handler the chart keeps both of its own dates.
                this.m_OnGetNodeDateDelegate(node, index, out beginDate, out endDate);
                return;
            }
        }
        
        public void AddLogicLine(PMNode fromNode, PMNode toNode, tagRSType relationType) {
            if ((this.m_AddLogicLineDelegate != null)) {
                this.m_AddLogicLineDelegate(fromNode, toNode, relationType);
                return;
            }
        }
        
        /// <summary>
        /// Unlike AddLogicLine, which passes node objects, this callback identifies the line by
        /// node ids and also carries the lag value.
        /// </summary>
        public void EditLogicLine(int fromNodeId, int toNodeId, int lag, tagRSType relationType) {
            if ((this.m_EditLogicLineDelegate != null)) {
                this.m_EditLogicLineDelegate(fromNodeId, toNodeId, lag, relationType);
                return;
            }
        }
        
        public void OnLButtonDown(PMNode node) {
            if ((this.m_OnLButtonDownDelegate != null)) {
                this.m_OnLButtonDownDelegate(node);
                return;
            }
        }
        
        public void OnGanttMove(PMNode changedNode, PMNode oldNode) {
            if ((this.m_OnGanttMoveDelegate != null)) {
                this.m_OnGanttMoveDelegate(changedNode, oldNode);
                return;
            }
        }
        
        /// <summary>
        /// Only the flag bVal reaches the handler. Unlike OnGanttMove, no node is
        /// passed.
        /// </summary>
        public void OnGanttMoveEx(bool bVal) {
            if ((this.m_OnGanttMoveExDelegate != null)) {
                this.m_OnGanttMoveExDelegate(bVal);
                return;
            }
        }
        
        /// <summary>
        /// _IPMGanttEvents declares these four results as out, while the methods above take them
        /// by ref. Each explicit member below starts the value at its default, because an out
        /// parameter brings no value in, and hands it to the method of the same name; with no
        /// handler registered that default is what the chart gets back.
        /// </summary>
        void _IPMGanttEvents.PreDrawNodeGanttBar(int hDC, PMNode node, int index, out bool displayGanttBar) {
            displayGanttBar = false;
            this.PreDrawNodeGanttBar(hDC, node, index, ref displayGanttBar);
        }
        
        void _IPMGanttEvents.PreShowTooltip(PMNode node, int index, out string toolTip) {
            toolTip = null;
            this.PreShowTooltip(node, index, ref toolTip);
        }
        
        void _IPMGanttEvents.CustomHeaderDate(System.DateTime date, int lFlag, out string text) {
            text = null;
            this.CustomHeaderDate(date, lFlag, ref text);
        }
        
        void _IPMGanttEvents.OnGetNodeDate(PMNode node, int index, out System.DateTime beginDate, out System.DateTime endDate) {
            beginDate = default(System.DateTime);
            endDate = default(System.DateTime);
            this.OnGetNodeDate(node, index, ref beginDate, ref endDate);
        }
        
        /// <summary>
        /// Every delegate starts as null, so each callback does nothing until the host assigns a
        /// handler to its field.
        /// </summary>
        internal _IPMGanttEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_PreDrawNodeDelegate = null;
            this.m_PostDrawNodeDelegate = null;
            this.m_PreDrawNodeGanttBarDelegate = null;
            this.m_PostDrawNodeGanttBarDelegate = null;
            this.m_PreShowTooltipDelegate = null;
            this.m_CustomDrawDelegate = null;
            this.m_OnLButtonDblClkDelegate = null;
            this.m_CustomHeaderDateDelegate = null;
            this.m_OnContextMenuDelegate = null;
            this.m_OnGetNodeDateDelegate = null;
            this.m_AddLogicLineDelegate = null;
            this.m_EditLogicLineDelegate = null;
            this.m_OnLButtonDownDelegate = null;
            this.m_OnGanttMoveDelegate = null;
            this.m_OnGanttMoveExDelegate = null;
        }
    }
}
