/*
 * Wraps a COM document control in an AxHost so a Windows Forms host can build and query a node
 * tree, calendars and projects, run scheduling, and receive four events. AxHost first calls
 * AttachInterfaces, which stores the control's interface in ocx. Every public method and the
 * SelectSet property then check ocx, throw InvalidActiveXStateException while it is null, and
 * otherwise forward their arguments unchanged. CreateSink connects an event multicaster to the
 * control's event interface and keeps that connection in cookie until DetachSink releases it. Each
 * Raise method hands sender and event data to the handlers stored by the matching event accessor.
 */
#pragma warning disable 1591

namespace AxSydeZa {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AxPMDocument Class
    ///</summary>
    [DefaultEvent("SelectSetChanged")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{aa810921-62a9-4870-abe7-88c55630d05b}")]
    public class AxPMDocument : AxHost {
        
        /// <summary>
        /// Null until AttachInterfaces succeeds. A failed cast there is caught and leaves this
        /// null, so each guarded member below throws instead of calling through.
        /// </summary>
        private SydeZa.IPMDocument ocx;
        
        private AxPMDocumentEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each event keeps its own delegate field. A null field means no subscribers, and the
        /// matching Raise method checks for that before invoking.
        /// </summary>
        private System.EventHandler selectSetChanged;
        
        private _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler onIterateTreeNodeRecursive;
        
        private System.EventHandler onActived;
        
        private _IPMDocumentEvents_SetNodeNameEventHandler setNodeName;
        
        public AxPMDocument() : 
                base("aa810921-62a9-4870-abe7-88c55630d05b") {
        }
        
        /// <summary>
        /// Hidden from the Properties window and never written into designer code, so SelectSet is
        /// only read at run time, once ocx exists.
        /// </summary>
        [Browsable(false)]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SydeZa.PMSelectSet SelectSet {
            get {
                // Reading SelectSet before the control is created, or after AttachInterfaces
                // failed, throws rather than returning null.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SelectSet", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectSet;
            }
        }
        
        public event System.EventHandler SelectSetChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Example: adding handler A to a null field gives the list [A], and adding B gives
                // [A, B]. Both then run in that order when the event is raised.
                selectSetChanged = ((System.EventHandler)(System.Delegate.Combine(selectSetChanged, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that was never added leaves the list unchanged. Removing the
                // last one sets the field back to null.
                selectSetChanged = ((System.EventHandler)(System.Delegate.Remove(selectSetChanged, value)));
            }
        }
        
        public event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onIterateTreeNodeRecursive = ((_IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler)(System.Delegate.Combine(onIterateTreeNodeRecursive, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onIterateTreeNodeRecursive = ((_IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler)(System.Delegate.Remove(onIterateTreeNodeRecursive, value)));
            }
        }
        
        public event System.EventHandler OnActived {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onActived = ((System.EventHandler)(System.Delegate.Combine(onActived, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onActived = ((System.EventHandler)(System.Delegate.Remove(onActived, value)));
            }
        }
        
        public event _IPMDocumentEvents_SetNodeNameEventHandler SetNodeName {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                setNodeName = ((_IPMDocumentEvents_SetNodeNameEventHandler)(System.Delegate.Combine(setNodeName, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                setNodeName = ((_IPMDocumentEvents_SetNodeNameEventHandler)(System.Delegate.Remove(setNodeName, value)));
            }
        }
        
        /// <summary>
        /// Returns whatever node the control creates for nodeType. The explicit cast throws
        /// InvalidCastException if the returned object is not a PMNode, while a null result passes
        /// through as null.
        /// </summary>
        public virtual SydeZa.PMNode CreateNode(SydeZa.tagPMNodeType nodeType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.PMNode returnValue = ((SydeZa.PMNode)(this.ocx.CreateNode(nodeType)));
            return returnValue;
        }
        
        /// <summary>
        /// Both nodes go to the control as given; this wrapper checks neither for null nor for an
        /// existing parent link.
        /// </summary>
        public virtual void AddChild(SydeZa.PMNode pIParentNode, SydeZa.PMNode pIChildNode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddChild", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddChild(pIParentNode, pIChildNode);
        }
        
        public virtual void SyncUIData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SyncUIData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SyncUIData();
        }
        
        public virtual void Active() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Active();
        }
        
        public virtual void UpdateAllView(SydeZa.IPMView pISender) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UpdateAllView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateAllView(pISender);
        }
        
        public virtual SydeZa.PMNode GetRootNode() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRootNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.PMNode returnValue = ((SydeZa.PMNode)(this.ocx.GetRootNode()));
            return returnValue;
        }
        
        public virtual void RemoveNode(SydeZa.PMNode pINode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveNode(pINode);
        }
        
        /// <summary>
        /// Predecessor, successor, relationship type and nLag pass straight through. The wrapper
        /// puts no range on nLag, so a zero or negative value reaches the control as is.
        /// </summary>
        public virtual void AddRelationship(SydeZa.PMNode pIPredNode, SydeZa.PMNode pISuccNode, SydeZa.tagRSType enumRelationshipType, int nLag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddRelationship", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddRelationship(pIPredNode, pISuccNode, enumRelationshipType, nLag);
        }
        
        /// <summary>
        /// nID is a 64-bit long and reaches the control unchanged. The same cast rule as in
        /// CreateNode applies to the returned node.
        /// </summary>
        public virtual SydeZa.PMNode GetTaskByID(long nID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTaskByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.PMNode returnValue = ((SydeZa.PMNode)(this.ocx.GetTaskByID(nID)));
            return returnValue;
        }
        
        public virtual void AddClndr(long nID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddClndr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddClndr(nID);
        }
        
        public virtual SydeZa.Clndr GetClndrByID(long nID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetClndrByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.Clndr returnValue = ((SydeZa.Clndr)(this.ocx.GetClndrByID(nID)));
            return returnValue;
        }
        
        /// <summary>
        /// GetFirstClndr and GetNextClndr form an iteration: pass each returned calendar back into
        /// GetNextClndr to reach the following one. This wrapper adds no end test of its own.
        /// </summary>
        public virtual SydeZa.Clndr GetFirstClndr() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFirstClndr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.Clndr returnValue = ((SydeZa.Clndr)(this.ocx.GetFirstClndr()));
            return returnValue;
        }
        
        public virtual SydeZa.Clndr GetNextClndr(SydeZa.Clndr pClndr) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNextClndr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.Clndr returnValue = ((SydeZa.Clndr)(this.ocx.GetNextClndr(pClndr)));
            return returnValue;
        }
        
        public virtual void RemoveClndr(SydeZa.Clndr pClndr) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveClndr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveClndr(pClndr);
        }
        
        /// <summary>
        /// Takes two separate IDs in the order nPrjctID, nWBSID. Both are long, so swapping them
        /// still compiles.
        /// </summary>
        public virtual void AddPrjct(long nPrjctID, long nWBSID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddPrjct", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddPrjct(nPrjctID, nWBSID);
        }
        
        public virtual SydeZa.Prjct GetPrjctByID(long nID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPrjctByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.Prjct returnValue = ((SydeZa.Prjct)(this.ocx.GetPrjctByID(nID)));
            return returnValue;
        }
        
        /// <summary>
        /// The result is cast to PMNode, the same type returned for tasks and tree nodes.
        /// </summary>
        public virtual SydeZa.PMNode GetWBSByID(long nID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetWBSByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.PMNode returnValue = ((SydeZa.PMNode)(this.ocx.GetWBSByID(nID)));
            return returnValue;
        }
        
        public virtual void RemovePrjct(SydeZa.Prjct pPrjct) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemovePrjct", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemovePrjct(pPrjct);
        }
        
        public virtual void AddWBS(SydeZa.PMNode pIParentNode, long nWBSID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddWBS", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddWBS(pIParentNode, nWBSID);
        }
        
        public virtual void AddTask(SydeZa.PMNode pIParentNode, long nTaskID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddTask(pIParentNode, nTaskID);
        }
        
        /// <summary>
        /// ISchedule, GetIScheduleStatus and IStopSchedule all go through the same guard. The
        /// wrapper keeps no scheduling state of its own, so any status comes from the control.
        /// </summary>
        public virtual void ISchedule() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ISchedule", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ISchedule();
        }
        
        /// <summary>
        /// All four out parameters are filled by the control call. If ocx is null the method throws
        /// before assigning them, which C# allows because an exception leaves the method.
        /// </summary>
        public virtual void GetIScheduleStatus(out int pNStage, out int pNDone, out int pNTotal, out bool pBComplete) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetIScheduleStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetIScheduleStatus(out pNStage, out pNDone, out pNTotal, out pBComplete);
        }
        
        public virtual void RemoveAllClndr() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllClndr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllClndr();
        }
        
        /// <summary>
        /// Takes an int rather than a bool and passes it through unchanged, so its meaning is set
        /// by the control.
        /// </summary>
        public virtual void IsHideLeafNode(int m_isHidding) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsHideLeafNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IsHideLeafNode(m_isHidding);
        }
        
        public virtual void IStopSchedule() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IStopSchedule", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IStopSchedule();
        }
        
        /// <summary>
        /// GetFirstTask and GetNextTask mirror the calendar pair: feed each returned task into
        /// GetNextTask to step through the tasks.
        /// </summary>
        public virtual SydeZa.PMNode GetFirstTask() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFirstTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.PMNode returnValue = ((SydeZa.PMNode)(this.ocx.GetFirstTask()));
            return returnValue;
        }
        
        public virtual SydeZa.PMNode GetNextTask(SydeZa.PMNode pTask) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNextTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            SydeZa.PMNode returnValue = ((SydeZa.PMNode)(this.ocx.GetNextTask(pTask)));
            return returnValue;
        }
        
        /// <summary>
        /// The multicaster is built with this wrapper and registered as the sink for the event
        /// interface. Any exception, including one from a null ocx, is discarded and leaves cookie
        /// null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxPMDocumentEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMDocumentEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // If cookie is still null from a failed CreateSink, this call throws and the catch
                // absorbs it, so teardown continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the created COM object. The cast to the document interface throws
                // if the object lacks that interface, and the catch then leaves ocx null.
                this.ocx = ((SydeZa.IPMDocument)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnSelectSetChanged(object sender, System.EventArgs e) {
            // Handlers run synchronously on the calling thread in subscription order. An exception
            // from one handler skips the rest and propagates to the caller.
            if ((this.selectSetChanged != null)) {
                this.selectSetChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and forwarding as RaiseOnSelectSetChanged, but the typed event object is
        /// passed through instead of EventArgs.
        /// </summary>
        internal void RaiseOnOnIterateTreeNodeRecursive(object sender, _IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent e) {
            if ((this.onIterateTreeNodeRecursive != null)) {
                this.onIterateTreeNodeRecursive(sender, e);
            }
        }
        
        internal void RaiseOnOnActived(object sender, System.EventArgs e) {
            if ((this.onActived != null)) {
                this.onActived(sender, e);
            }
        }
        
        /// <summary>
        /// This handler list belongs to this wrapper alone; subscribing here does not subscribe to
        /// SetNodeName on any other wrapper instance.
        /// </summary>
        internal void RaiseOnSetNodeName(object sender, _IPMDocumentEvents_SetNodeNameEvent e) {
            if ((this.setNodeName != null)) {
                this.setNodeName(sender, e);
            }
        }
    }
}
