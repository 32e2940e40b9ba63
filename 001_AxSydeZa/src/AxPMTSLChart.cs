/*
 * Wraps a COM chart control in an AxHost and exposes two properties, two rebuild methods that take
 * a recordset, and fifteen events. After AxHost creates the control, AttachInterfaces stores its
 * interface in ocx. The properties and methods check ocx, throw InvalidActiveXStateException while
 * it is null, and otherwise pass values straight through. CreateSink registers a multicaster as
 * sink for the chart's event interface and holds the connection in cookie until DetachSink. Each
 * event has a private delegate field that its add and remove accessors change under the instance
 * lock, and a matching internal Raise method that invokes that field when it is not null.
 */
#pragma warning disable 1591

namespace AxSydeZa {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AxPMTSLChart Class
    ///</summary>
    [DefaultEvent("PreDrawTSLChart")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{aa810921-2193-4278-9ef8-1d646fb34ec3}")]
    public class AxPMTSLChart : AxHost {
        
        /// <summary>
        /// Stays null when the control is not yet created or the interface cast fails. PMDocument,
        /// IsFilterOn and both Rebuild methods throw in that state.
        /// </summary>
        private SydeZa.IPMTSLChart ocx;
        
        private AxPMTSLChartEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Twelve events carry typed event objects and three use plain EventHandler. All fifteen
        /// fields start null and become null again when their last handler is removed.
        /// </summary>
        private _IPMTSLChartEvents_PreDrawTSLChartEventHandler preDrawTSLChart;
        
        private _IPMTSLChartEvents_AddTaskEventHandler addTask;
        
        private _IPMTSLChartEvents_AddLogicLineEventHandler addLogicLine;
        
        private _IPMTSLChartEvents_AddWBSEventHandler addWBS;
        
        private _IPMTSLChartEvents_DeleteTaskEventHandler deleteTask;
        
        private _IPMTSLChartEvents_DeleteWBSEventHandler deleteWBS;
        
        private _IPMTSLChartEvents_PreEditNodePropertyEventHandler preEditNodeProperty;
        
        private _IPMTSLChartEvents_EditLogicLineEventHandler editLogicLine;
        
        private _IPMTSLChartEvents_EditTaskEventHandler editTask;
        
        private _IPMTSLChartEvents_BreakdownTaskEventHandler breakdownTask;
        
        private _IPMTSLChartEvents_LinkTaskEventHandler linkTask;
        
        private _IPMTSLChartEvents_RemoveLogicLineEventHandler removeLogicLine;
        
        private System.EventHandler onTimescaleChanged;
        
        private System.EventHandler editHead;
        
        private System.EventHandler onHeadWidthChanged;
        
        /// <summary>
        /// The string passed to the base constructor is the same class identifier as in the Clsid
        /// attribute; AxHost creates the control from it.
        /// </summary>
        public AxPMTSLChart() : 
                base("aa810921-2193-4278-9ef8-1d646fb34ec3") {
        }
        
        /// <summary>
        /// Hidden from the Properties window and from designer serialization, so the document has
        /// to be assigned in code at run time.
        /// </summary>
        [Browsable(false)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SydeZa.PMDocument PMDocument {
            // Set-only, with no getter, so code that needs the current document must keep its own
            // reference to what it assigned.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Hands the document object to the chart as is. Null is not checked here and goes
                // straight to the control.
                this.ocx.PMDocument = value;
            }
        }
        
        /// <summary>
        /// Unlike PMDocument, this property lacks Browsable(false), so it appears in the Properties
        /// window, but its value is still not written into designer code.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsFilterOn {
            get {
                // Reading or writing before the control interface is attached throws instead of
                // returning a default.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsFilterOn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsFilterOn;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsFilterOn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsFilterOn = value;
            }
        }
        
        /// <summary>
        /// PreDrawTSLChart is the class's default event, so double-clicking the control in the
        /// designer wires a handler to it.
        /// </summary>
        public event _IPMTSLChartEvents_PreDrawTSLChartEventHandler PreDrawTSLChart {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Synchronized locks this instance for the duration of the accessor, so two
                // threads subscribing at once both end up in the list.
                preDrawTSLChart = ((_IPMTSLChartEvents_PreDrawTSLChartEventHandler)(System.Delegate.Combine(preDrawTSLChart, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preDrawTSLChart = ((_IPMTSLChartEvents_PreDrawTSLChartEventHandler)(System.Delegate.Remove(preDrawTSLChart, value)));
            }
        }
        
        public event _IPMTSLChartEvents_AddTaskEventHandler AddTask {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Example: with addTask null, subscribing H1 gives a list of one. Subscribing H1
                // again gives two entries, and H1 then runs twice per event. One removal leaves a
                // single entry.
                addTask = ((_IPMTSLChartEvents_AddTaskEventHandler)(System.Delegate.Combine(addTask, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                addTask = ((_IPMTSLChartEvents_AddTaskEventHandler)(System.Delegate.Remove(addTask, value)));
            }
        }
        
        public event _IPMTSLChartEvents_AddLogicLineEventHandler AddLogicLine {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                addLogicLine = ((_IPMTSLChartEvents_AddLogicLineEventHandler)(System.Delegate.Combine(addLogicLine, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                addLogicLine = ((_IPMTSLChartEvents_AddLogicLineEventHandler)(System.Delegate.Remove(addLogicLine, value)));
            }
        }
        
        public event _IPMTSLChartEvents_AddWBSEventHandler AddWBS {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                addWBS = ((_IPMTSLChartEvents_AddWBSEventHandler)(System.Delegate.Combine(addWBS, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                addWBS = ((_IPMTSLChartEvents_AddWBSEventHandler)(System.Delegate.Remove(addWBS, value)));
            }
        }
        
        public event _IPMTSLChartEvents_DeleteTaskEventHandler DeleteTask {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                deleteTask = ((_IPMTSLChartEvents_DeleteTaskEventHandler)(System.Delegate.Combine(deleteTask, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                deleteTask = ((_IPMTSLChartEvents_DeleteTaskEventHandler)(System.Delegate.Remove(deleteTask, value)));
            }
        }
        
        public event _IPMTSLChartEvents_DeleteWBSEventHandler DeleteWBS {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                deleteWBS = ((_IPMTSLChartEvents_DeleteWBSEventHandler)(System.Delegate.Combine(deleteWBS, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                deleteWBS = ((_IPMTSLChartEvents_DeleteWBSEventHandler)(System.Delegate.Remove(deleteWBS, value)));
            }
        }
        
        public event _IPMTSLChartEvents_PreEditNodePropertyEventHandler PreEditNodeProperty {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preEditNodeProperty = ((_IPMTSLChartEvents_PreEditNodePropertyEventHandler)(System.Delegate.Combine(preEditNodeProperty, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preEditNodeProperty = ((_IPMTSLChartEvents_PreEditNodePropertyEventHandler)(System.Delegate.Remove(preEditNodeProperty, value)));
            }
        }
        
        public event _IPMTSLChartEvents_EditLogicLineEventHandler EditLogicLine {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                editLogicLine = ((_IPMTSLChartEvents_EditLogicLineEventHandler)(System.Delegate.Combine(editLogicLine, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                editLogicLine = ((_IPMTSLChartEvents_EditLogicLineEventHandler)(System.Delegate.Remove(editLogicLine, value)));
            }
        }
        
        public event _IPMTSLChartEvents_EditTaskEventHandler EditTask {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                editTask = ((_IPMTSLChartEvents_EditTaskEventHandler)(System.Delegate.Combine(editTask, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                editTask = ((_IPMTSLChartEvents_EditTaskEventHandler)(System.Delegate.Remove(editTask, value)));
            }
        }
        
        public event _IPMTSLChartEvents_BreakdownTaskEventHandler BreakdownTask {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                breakdownTask = ((_IPMTSLChartEvents_BreakdownTaskEventHandler)(System.Delegate.Combine(breakdownTask, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                breakdownTask = ((_IPMTSLChartEvents_BreakdownTaskEventHandler)(System.Delegate.Remove(breakdownTask, value)));
            }
        }
        
        public event _IPMTSLChartEvents_LinkTaskEventHandler LinkTask {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                linkTask = ((_IPMTSLChartEvents_LinkTaskEventHandler)(System.Delegate.Combine(linkTask, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                linkTask = ((_IPMTSLChartEvents_LinkTaskEventHandler)(System.Delegate.Remove(linkTask, value)));
            }
        }
        
        public event _IPMTSLChartEvents_RemoveLogicLineEventHandler RemoveLogicLine {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                removeLogicLine = ((_IPMTSLChartEvents_RemoveLogicLineEventHandler)(System.Delegate.Combine(removeLogicLine, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                removeLogicLine = ((_IPMTSLChartEvents_RemoveLogicLineEventHandler)(System.Delegate.Remove(removeLogicLine, value)));
            }
        }
        
        /// <summary>
        /// The last three events use plain EventHandler, so their handlers receive EventArgs and no
        /// event-specific data.
        /// </summary>
        public event System.EventHandler OnTimescaleChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onTimescaleChanged = ((System.EventHandler)(System.Delegate.Combine(onTimescaleChanged, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onTimescaleChanged = ((System.EventHandler)(System.Delegate.Remove(onTimescaleChanged, value)));
            }
        }
        
        public event System.EventHandler EditHead {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                editHead = ((System.EventHandler)(System.Delegate.Combine(editHead, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                editHead = ((System.EventHandler)(System.Delegate.Remove(editHead, value)));
            }
        }
        
        public event System.EventHandler OnHeadWidthChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onHeadWidthChanged = ((System.EventHandler)(System.Delegate.Combine(onHeadWidthChanged, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onHeadWidthChanged = ((System.EventHandler)(System.Delegate.Remove(onHeadWidthChanged, value)));
            }
        }
        
        /// <summary>
        /// The recordset goes to the control unchanged; this wrapper neither reads nor checks it.
        /// </summary>
        public virtual void RebuildAutoCurtain(SydeZa._Recordset pRecordset) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RebuildAutoCurtain", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RebuildAutoCurtain(pRecordset);
        }
        
        /// <summary>
        /// Same guard and pass-through as RebuildAutoCurtain, but it calls a separate control
        /// method.
        /// </summary>
        public virtual void RebuildTaskSummaryBar(SydeZa._Recordset pRecordset) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RebuildTaskSummaryBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RebuildTaskSummaryBar(pRecordset);
        }
        
        protected override void CreateSink() {
            try {
                // The multicaster is built with this wrapper and connected as sink for the chart
                // event interface. If ocx is null or the connection fails, the exception is
                // dropped and cookie stays null, so no event connection exists.
                this.eventMulticaster = new AxPMTSLChartEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMTSLChartEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // The catch also covers a null cookie left behind by a failed CreateSink.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // GetOcx yields the created COM object. The cast to the chart interface fails if
                // the object lacks that interface, and the catch then leaves ocx null.
                this.ocx = ((SydeZa.IPMTSLChart)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnPreDrawTSLChart(object sender, _IPMTSLChartEvents_PreDrawTSLChartEvent e) {
            // Handlers run synchronously in subscription order. An exception from one handler
            // skips the rest and propagates to whoever raised the event.
            if ((this.preDrawTSLChart != null)) {
                this.preDrawTSLChart(sender, e);
            }
        }
        
        internal void RaiseOnAddTask(object sender, _IPMTSLChartEvents_AddTaskEvent e) {
            if ((this.addTask != null)) {
                this.addTask(sender, e);
            }
        }
        
        internal void RaiseOnAddLogicLine(object sender, _IPMTSLChartEvents_AddLogicLineEvent e) {
            if ((this.addLogicLine != null)) {
                this.addLogicLine(sender, e);
            }
        }
        
        internal void RaiseOnAddWBS(object sender, _IPMTSLChartEvents_AddWBSEvent e) {
            if ((this.addWBS != null)) {
                this.addWBS(sender, e);
            }
        }
        
        /// <summary>
        /// Raise methods do not check ocx, so they run even when the control interface was never
        /// attached.
        /// </summary>
        internal void RaiseOnDeleteTask(object sender, _IPMTSLChartEvents_DeleteTaskEvent e) {
            if ((this.deleteTask != null)) {
                this.deleteTask(sender, e);
            }
        }
        
        internal void RaiseOnDeleteWBS(object sender, _IPMTSLChartEvents_DeleteWBSEvent e) {
            if ((this.deleteWBS != null)) {
                this.deleteWBS(sender, e);
            }
        }
        
        internal void RaiseOnPreEditNodeProperty(object sender, _IPMTSLChartEvents_PreEditNodePropertyEvent e) {
            if ((this.preEditNodeProperty != null)) {
                this.preEditNodeProperty(sender, e);
            }
        }
        
        internal void RaiseOnEditLogicLine(object sender, _IPMTSLChartEvents_EditLogicLineEvent e) {
            if ((this.editLogicLine != null)) {
                this.editLogicLine(sender, e);
            }
        }
        
        internal void RaiseOnEditTask(object sender, _IPMTSLChartEvents_EditTaskEvent e) {
            if ((this.editTask != null)) {
                this.editTask(sender, e);
            }
        }
        
        internal void RaiseOnBreakdownTask(object sender, _IPMTSLChartEvents_BreakdownTaskEvent e) {
            if ((this.breakdownTask != null)) {
                this.breakdownTask(sender, e);
            }
        }
        
        internal void RaiseOnLinkTask(object sender, _IPMTSLChartEvents_LinkTaskEvent e) {
            if ((this.linkTask != null)) {
                this.linkTask(sender, e);
            }
        }
        
        internal void RaiseOnRemoveLogicLine(object sender, _IPMTSLChartEvents_RemoveLogicLineEvent e) {
            if ((this.removeLogicLine != null)) {
                this.removeLogicLine(sender, e);
            }
        }
        
        /// <summary>
        /// For the EventHandler-based events, the EventArgs object is forwarded unchanged, so
        /// whatever instance the caller supplies reaches each handler.
        /// </summary>
        internal void RaiseOnOnTimescaleChanged(object sender, System.EventArgs e) {
            if ((this.onTimescaleChanged != null)) {
                this.onTimescaleChanged(sender, e);
            }
        }
        
        internal void RaiseOnEditHead(object sender, System.EventArgs e) {
            if ((this.editHead != null)) {
                this.editHead(sender, e);
            }
        }
        
        /// <summary>
        /// Each Raise method pairs with exactly one event field, so adding an event means adding a
        /// field, an accessor pair and a Raise method together.
        /// </summary>
        internal void RaiseOnOnHeadWidthChanged(object sender, System.EventArgs e) {
            if ((this.onHeadWidthChanged != null)) {
                this.onHeadWidthChanged(sender, e);
            }
        }
    }
}
