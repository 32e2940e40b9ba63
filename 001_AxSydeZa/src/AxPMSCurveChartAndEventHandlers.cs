/*
 * Wraps a COM chart control in a Windows Forms AxHost so managed code can set its properties, call
 * its methods and subscribe to its three events, and declares delegate types for the event
 * signatures of several other SydeZa interfaces. AxHost calls AttachInterfaces to store the
 * control's IPMSCurveChart interface in ocx, calls CreateSink to connect an event sink through a
 * connection point, and calls DetachSink to disconnect it. Every public property and method
 * forwards to ocx, but first throws InvalidActiveXStateException while ocx is still null, so
 * callers must wait until the underlying control exists. The internal Raise methods fire the
 * public events, and only when a handler is attached.
 */
namespace AxSydeZa {
    using SydeZa;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The class ID here is the same value, with braces, as the string passed to the base
    /// constructor. AxHost uses it to create the COM control, so the two must be changed together.
    /// </summary>
    [AxHost.ClsidAttribute("{b371efba-134e-49ce-a389-378823d6b561}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("SetTimescale")]
    public class AxPMSCurveChart : AxHost {
        
        /// <summary>
        /// COM interface of the hosted control. It stays null until AttachInterfaces succeeds, and
        /// every forwarding member checks it before use.
        /// </summary>
        private SydeZa.IPMSCurveChart ocx;

        /// <summary>
        /// Sink object handed to the connection point. It receives this control when it is
        /// constructed.
        /// </summary>
        private AxPMSCurveChartEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection-point link made in CreateSink, so that DetachSink can disconnect
        /// the same link.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The braceless string must match the ClsidAttribute value above.
        /// </summary>
        public AxPMSCurveChart() : 
                base("b371efba-134e-49ce-a389-378823d6b561") {
        }
        
        /// <summary>
        /// Hidden from designer serialization and from the property grid, so it is set only from
        /// code at run time.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1)]
        [System.ComponentModel.Browsable(false)]
        public virtual SydeZa.PMTSLChart PMTSLChart {
            // Write-only: there is no getter, so the assigned chart cannot be read back through
            // this wrapper.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PMTSLChart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMTSLChart = value;
            }
        }
        
        /// <summary>
        /// Serialization is hidden, but with no Browsable(false) the property still appears in the
        /// property grid. Reading or writing it at design time before the control exists throws.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual int CurrentIndicatorId {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentIndicatorId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentIndicatorId;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentIndicatorId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentIndicatorId = value;
            }
        }
        
        /// <summary>
        /// The three events below carry plain EventArgs with no payload, so a handler learns only
        /// that the event happened.
        /// </summary>
        public event System.EventHandler SetTimescale;
        
        public event System.EventHandler SetStraightscale;
        
        public event System.EventHandler SetAnalyseData;
        
        /// <summary>
        /// Returns the control's interval at nIndex unchanged. Index range checks, if any, happen
        /// inside the COM control.
        /// </summary>
        public virtual SydeZa.tagPMTimescaleInterval get_TimescaleInterval(int nIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_TimescaleInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.tagPMTimescaleInterval retval = this.ocx.get_TimescaleInterval(nIndex);
            return retval;
        }
        
        /// <summary>
        /// Writes the interval at nIndex straight through to the control; this wrapper does not
        /// validate it.
        /// </summary>
        public virtual void set_TimescaleInterval(int nIndex, SydeZa.tagPMTimescaleInterval pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_TimescaleInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TimescaleInterval(nIndex, pVal);
        }
        
        /// <summary>
        /// Declared virtual without override, so it hides Control.Refresh. A call through an
        /// AxPMSCurveChart reference reaches the COM control, while a call through a Control
        /// reference runs the base Windows Forms refresh.
        /// </summary>
        public virtual void Refresh() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// Reads one value, picked by valueType, of the straight-scale entry at nIndex.
        /// </summary>
        public virtual double get_StraightscaleValue(int nIndex, SydeZa.tagPMStraightscaleValueType valueType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_StraightscaleValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The interface result is cast to double before it is returned.
            double retval = ((double)(this.ocx.get_StraightscaleValue(nIndex, valueType)));
            return retval;
        }
        
        /// <summary>
        /// Counterpart of get_StraightscaleValue: the same nIndex and valueType pair selects which
        /// value pVal replaces.
        /// </summary>
        public virtual void set_StraightscaleValue(int nIndex, SydeZa.tagPMStraightscaleValueType valueType, double pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_StraightscaleValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_StraightscaleValue(nIndex, valueType, pVal);
        }
        
        /// <summary>
        /// Passes both recordsets and the data date to the control in one call; what the control
        /// does with them happens inside it.
        /// </summary>
        public virtual void LoadSCurveData(SydeZa._Recordset pRecordsetIndicator, SydeZa._Recordset pRecordsetTaskIndicator, System.DateTime dataDate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadSCurveData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadSCurveData(pRecordsetIndicator, pRecordsetTaskIndicator, dataDate);
        }
        
        public virtual void AdjustStraightscale() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AdjustStraightscale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AdjustStraightscale();
        }
        
        /// <summary>
        /// The multicaster must exist before the cookie, because the cookie connects it to the
        /// _IPMSCurveChartEvents connection point of ocx.
        /// </summary>
        protected override void CreateSink() {
            // Any exception, including one from a null ocx, is caught and discarded. In that case
            // no events reach the public handlers, but no error surfaces either.
            try {
                this.eventMulticaster = new AxPMSCurveChartEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMSCurveChartEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Disconnects the link made in CreateSink. Any failure is absorbed, including the case
        /// where no cookie was ever created.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// A failed cast or lookup is swallowed and leaves ocx null. Every forwarding member then
        /// throws InvalidActiveXStateException instead of the original error.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((SydeZa.IPMSCurveChart)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. The null check covers the
        /// case with no subscribers, where nothing happens.
        /// </summary>
        internal void RaiseOnSetTimescale(object sender, System.EventArgs e) {
            if ((this.SetTimescale != null)) {
                this.SetTimescale(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnSetTimescale: it forwards sender and e unchanged, and only when
        /// SetStraightscale has a handler.
        /// </summary>
        internal void RaiseOnSetStraightscale(object sender, System.EventArgs e) {
            if ((this.SetStraightscale != null)) {
                this.SetStraightscale(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern again, for SetAnalyseData. It forwards sender and e unchanged and does
        /// nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnSetAnalyseData(object sender, System.EventArgs e) {
            if ((this.SetAnalyseData != null)) {
                this.SetAnalyseData(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Each delegate below takes a sender and an event-specific argument class named after the
    /// interface and event. Changing a signature means changing every handler method bound to that
    /// delegate.
    /// </summary>
    public delegate void _IPMAdoAdapterEvents_SetNodeNameEventHandler(object sender, _IPMAdoAdapterEvents_SetNodeNameEvent e);
    
    public delegate void _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler(object sender, _IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent e);
    
    public delegate void _IPMDocumentEvents_SetNodeNameEventHandler(object sender, _IPMDocumentEvents_SetNodeNameEvent e);
    
    public delegate void _IPMGanttBuddyEvents_CustomDrawEventHandler(object sender, _IPMGanttBuddyEvents_CustomDrawEvent e);
    
    public delegate void _IPMGanttBuddyEvents_OnContextMenuEventHandler(object sender, _IPMGanttBuddyEvents_OnContextMenuEvent e);
    
    public delegate void _IPMGanttEvents_AddLogicLineEventHandler(object sender, _IPMGanttEvents_AddLogicLineEvent e);
    
    public delegate void _IPMGanttEvents_CustomDrawEventHandler(object sender, _IPMGanttEvents_CustomDrawEvent e);
    
    public delegate void _IPMGanttEvents_CustomHeaderDateEventHandler(object sender, _IPMGanttEvents_CustomHeaderDateEvent e);
    
    public delegate void _IPMGanttEvents_EditLogicLineEventHandler(object sender, _IPMGanttEvents_EditLogicLineEvent e);
    
    public delegate void _IPMGanttEvents_OnContextMenuEventHandler(object sender, _IPMGanttEvents_OnContextMenuEvent e);
    
    public delegate void _IPMGanttEvents_OnGanttMoveEventHandler(object sender, _IPMGanttEvents_OnGanttMoveEvent e);
    
    public delegate void _IPMGanttEvents_OnGanttMoveExEventHandler(object sender, _IPMGanttEvents_OnGanttMoveExEvent e);
    
    public delegate void _IPMGanttEvents_OnGetNodeDateEventHandler(object sender, _IPMGanttEvents_OnGetNodeDateEvent e);
    
    public delegate void _IPMGanttEvents_OnLButtonDblClkEventHandler(object sender, _IPMGanttEvents_OnLButtonDblClkEvent e);
    
    public delegate void _IPMGanttEvents_OnLButtonDownEventHandler(object sender, _IPMGanttEvents_OnLButtonDownEvent e);
    
    public delegate void _IPMGanttEvents_PostDrawNodeEventHandler(object sender, _IPMGanttEvents_PostDrawNodeEvent e);
    
    public delegate void _IPMGanttEvents_PostDrawNodeGanttBarEventHandler(object sender, _IPMGanttEvents_PostDrawNodeGanttBarEvent e);
    
    public delegate void _IPMGanttEvents_PreDrawNodeEventHandler(object sender, _IPMGanttEvents_PreDrawNodeEvent e);
    
    public delegate void _IPMGanttEvents_PreDrawNodeGanttBarEventHandler(object sender, _IPMGanttEvents_PreDrawNodeGanttBarEvent e);
    
    public delegate void _IPMGanttEvents_PreShowTooltipEventHandler(object sender, _IPMGanttEvents_PreShowTooltipEvent e);
    
    /// <summary>
    /// The grid delegates include the pre and post draw pairs for cells and nodes, and three
    /// PreEditCell forms, each with its own argument class.
    /// </summary>
    public delegate void _IPMGridEvents_OnContextMenuEventHandler(object sender, _IPMGridEvents_OnContextMenuEvent e);
    
    public delegate void _IPMGridEvents_OnGetNameByColIDEventHandler(object sender, _IPMGridEvents_OnGetNameByColIDEvent e);
    
    public delegate void _IPMGridEvents_OnLButtonClkEventHandler(object sender, _IPMGridEvents_OnLButtonClkEvent e);
    
    public delegate void _IPMGridEvents_OnLButtonDblClkEventHandler(object sender, _IPMGridEvents_OnLButtonDblClkEvent e);
    
    public delegate void _IPMGridEvents_OnNodeHeightChangedEventHandler(object sender, _IPMGridEvents_OnNodeHeightChangedEvent e);
    
    public delegate void _IPMGridEvents_PostDrawCellEventHandler(object sender, _IPMGridEvents_PostDrawCellEvent e);
    
    public delegate void _IPMGridEvents_PostDrawNodeEventHandler(object sender, _IPMGridEvents_PostDrawNodeEvent e);
    
    public delegate void _IPMGridEvents_PreDrawCellEventHandler(object sender, _IPMGridEvents_PreDrawCellEvent e);
    
    public delegate void _IPMGridEvents_PreDrawNodeEventHandler(object sender, _IPMGridEvents_PreDrawNodeEvent e);
    
    public delegate void _IPMGridEvents_PreEditCellEventHandler(object sender, _IPMGridEvents_PreEditCellEvent e);
    
    public delegate void _IPMGridEvents_PreEditCellExEventHandler(object sender, _IPMGridEvents_PreEditCellExEvent e);
    
    public delegate void _IPMGridEvents_PreEditCellNewEventHandler(object sender, _IPMGridEvents_PreEditCellNewEvent e);
    
    public delegate void _IPMGridEvents_PreShowTooltipEventHandler(object sender, _IPMGridEvents_PreShowTooltipEvent e);
    
    public delegate void _IPMGridEvents_PreSubmitCellEventHandler(object sender, _IPMGridEvents_PreSubmitCellEvent e);
    
    public delegate void _IPMNetWorkEvents_OnContextMenuEventHandler(object sender, _IPMNetWorkEvents_OnContextMenuEvent e);
    
    public delegate void _IPMPrintEvents_CustomPrintEventHandler(object sender, _IPMPrintEvents_CustomPrintEvent e);
    
    /// <summary>
    /// The TSLChart delegates cover task, WBS and logic-line actions. Each has a distinct argument
    /// type, so handlers cannot be shared between them unless the argument types match.
    /// </summary>
    public delegate void _IPMTSLChartEvents_AddLogicLineEventHandler(object sender, _IPMTSLChartEvents_AddLogicLineEvent e);
    
    public delegate void _IPMTSLChartEvents_AddTaskEventHandler(object sender, _IPMTSLChartEvents_AddTaskEvent e);
    
    public delegate void _IPMTSLChartEvents_AddWBSEventHandler(object sender, _IPMTSLChartEvents_AddWBSEvent e);
    
    public delegate void _IPMTSLChartEvents_BreakdownTaskEventHandler(object sender, _IPMTSLChartEvents_BreakdownTaskEvent e);
    
    public delegate void _IPMTSLChartEvents_DeleteTaskEventHandler(object sender, _IPMTSLChartEvents_DeleteTaskEvent e);
    
    public delegate void _IPMTSLChartEvents_DeleteWBSEventHandler(object sender, _IPMTSLChartEvents_DeleteWBSEvent e);
    
    public delegate void _IPMTSLChartEvents_EditLogicLineEventHandler(object sender, _IPMTSLChartEvents_EditLogicLineEvent e);
    
    public delegate void _IPMTSLChartEvents_EditTaskEventHandler(object sender, _IPMTSLChartEvents_EditTaskEvent e);
    
    public delegate void _IPMTSLChartEvents_LinkTaskEventHandler(object sender, _IPMTSLChartEvents_LinkTaskEvent e);
    
    public delegate void _IPMTSLChartEvents_PreDrawTSLChartEventHandler(object sender, _IPMTSLChartEvents_PreDrawTSLChartEvent e);
    
    public delegate void _IPMTSLChartEvents_PreEditNodePropertyEventHandler(object sender, _IPMTSLChartEvents_PreEditNodePropertyEvent e);
    
    public delegate void _IPMTSLChartEvents_RemoveLogicLineEventHandler(object sender, _IPMTSLChartEvents_RemoveLogicLineEvent e);
}
