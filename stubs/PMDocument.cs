// Stand-in for the native component's document model (PMDocumentClass): node tree, select set,
// views, calendars, projects, WBS, tasks, relationships, and a plain forward-pass scheduling.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SydeZa.StandIn
{
    [Guid("AA810921-62A9-4870-ABE7-88C55630D05B")]
    public class PMDocumentStandIn : PMDocument, IConnectionPointContainer
    {
        private const int ScheduleStageCheckRelationships = 2;
        private const int ScheduleStageHasCyclicRelationship = 3;
        private const int ScheduleStageForwardPass = 4;
        private const int ScheduleStageResolvePrjctTimeInformation = 6;
        private const int ScheduleStageStopped = 7;

        private readonly ConnectionPoints connectionPoints = new ConnectionPoints();
        private readonly PMNodeStandIn rootNode = new PMNodeStandIn(tagPMNodeType.PMNT_INTERIOR);
        private readonly Dictionary<int, PMNodeStandIn> nodesByHandle = new Dictionary<int, PMNodeStandIn>();
        private readonly PMSelectSetStandIn selectSet;
        private readonly List<IPMView> views = new List<IPMView>();
        private readonly List<ClndrStandIn> clndrs = new List<ClndrStandIn>();
        private readonly List<PrjctStandIn> prjcts = new List<PrjctStandIn>();
        private readonly Dictionary<long, PMNodeStandIn> wbsNodes = new Dictionary<long, PMNodeStandIn>();
        private readonly List<PMNodeStandIn> tasks = new List<PMNodeStandIn>();
        private readonly Dictionary<long, PMNodeStandIn> tasksByID = new Dictionary<long, PMNodeStandIn>();
        private bool isHideLeafNode;

        private readonly object scheduleLock = new object();
        private Thread scheduleThread;
        private bool isStopRequested;
        private int scheduleStage;
        private int scheduleDone;
        private int scheduleTotal;
        private bool isScheduleComplete = true;

        public PMDocumentStandIn()
        {
            this.selectSet = new PMSelectSetStandIn(this);
            this.nodesByHandle.Add(this.rootNode.GetHandle(), this.rootNode);
        }

        public event _IPMDocumentEvents_SelectSetChangedEventHandler SelectSetChanged;
        public event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive;
        public event _IPMDocumentEvents_OnActivedEventHandler OnActived;
        public event _IPMDocumentEvents_SetNodeNameEventHandler SetNodeName;

        #region IConnectionPointContainer

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Any interface ID gets a connection point here, created on its first request, whereas
            // a COM IConnectionPointContainer answers CONNECT_E_NOCONNECTION for an interface it
            // does not source.
            this.connectionPoints.FindConnectionPoint(ref riid, out ppCP);
        }

        #endregion

        #region Node tree

        internal PMNodeStandIn GetNodeByHandle(int handle)
        {
            PMNodeStandIn node;
            return this.nodesByHandle.TryGetValue(handle, out node) ? node : null;
        }

        public PMNode CreateNode(tagPMNodeType nodeType)
        {
            PMNodeStandIn node = new PMNodeStandIn(nodeType);
            this.nodesByHandle.Add(node.GetHandle(), node);
            return node;
        }

        /// <summary>
        /// Appends the child (a new node) as the parent's last sub-node.
        /// </summary>
        public void AddChild(PMNode pIParentNode, PMNode pIChildNode)
        {
            PMNodeStandIn parent = (PMNodeStandIn)pIParentNode;
            PMNodeStandIn child = (PMNodeStandIn)pIChildNode;
            child.parent = parent;
            parent.subNodes.Add(child);
        }

        public PMNode GetRootNode()
        {
            return this.rootNode;
        }

        /// <summary>
        /// Takes the node and its sub-nodes out of the tree, the select set and the WBS and task
        /// lists. Relationships to removed tasks stay on the other tasks; scheduling skips them.
        /// </summary>
        public void RemoveNode(PMNode pINode)
        {
            PMNodeStandIn node = (PMNodeStandIn)pINode;
            node.parent.subNodes.Remove(node);
            this.Forget(node);
        }

        private void Forget(PMNodeStandIn node)
        {
            foreach (PMNodeStandIn subNode in node.subNodes)
                this.Forget(subNode);
            this.nodesByHandle.Remove(node.GetHandle());
            this.selectSet.RemoveNode(node.GetHandle());
            RemoveValue(this.wbsNodes, node);
            if (this.tasks.Remove(node))
                RemoveValue(this.tasksByID, node);
        }

        private static void RemoveValue(Dictionary<long, PMNodeStandIn> nodes, PMNodeStandIn node)
        {
            foreach (KeyValuePair<long, PMNodeStandIn> pair in nodes)
            {
                if (pair.Value == node)
                {
                    nodes.Remove(pair.Key);
                    return;
                }
            }
        }

        public PMSelectSet SelectSet
        {
            get { return this.selectSet; }
        }

        /// <summary>
        /// Hides (1) or shows (0) every leaf node: with leaves hidden only the WBS tree is visible.
        /// </summary>
        public void IsHideLeafNode(int m_isHidding)
        {
            this.isHideLeafNode = 0 != m_isHidding;
        }

        public bool GetNodeIsHide(PMNode pINode)
        {
            return this.isHideLeafNode && pINode.IsLeaf();
        }

        /// <summary>
        /// The next visible node in depth-first order after the node (the grid starts at the root,
        /// which is never returned).
        /// </summary>
        public PMNode GetNextVisibleNode(PMNode pINode)
        {
            PMNodeStandIn next = this.NextInTree((PMNodeStandIn)pINode);
            while (null != next && this.GetNodeIsHide(next))
                next = this.NextInTree(next);
            return next;
        }

        private PMNodeStandIn NextInTree(PMNodeStandIn node)
        {
            if (node.subNodes.Count > 0)
                return node.subNodes[0];
            for (; node != this.rootNode; node = node.parent)
            {
                PMNode sibling = node.GetNextSibling();
                if (null != sibling)
                    return (PMNodeStandIn)sibling;
            }
            return null;
        }

        #endregion

        #region Views

        public void AddView(IPMView pIView)
        {
            this.views.Add(pIView);
        }

        public void RemoveView(IPMView pIView)
        {
            this.views.Remove(pIView);
        }

        /// <summary>
        /// Calls Update on every view added through AddView (the callers send no sender).
        /// </summary>
        public void UpdateAllView(IPMView pISender)
        {
            foreach (IPMView view in this.views)
                view.Update();
        }

        /// <summary>
        /// Calls OnActive on every view, so each one builds itself from the document's nodes.
        /// </summary>
        public void Active()
        {
            foreach (IPMView view in this.views)
                view.OnActive();
        }

        /// <summary>
        /// The native component rebuilds its display data here; the stand-in keeps none, and the
        /// views read the tree when UpdateAllView or Active reaches them.
        /// </summary>
        public void SyncUIData()
        {
        }

        #endregion

        #region Calendars

        public void AddClndr(long nID)
        {
            this.clndrs.Add(new ClndrStandIn(nID));
        }

        public Clndr GetClndrByID(long nID)
        {
            return this.clndrs.Find(clndr => clndr.GetID() == nID);
        }

        public Clndr GetFirstClndr()
        {
            return 0 == this.clndrs.Count ? null : this.clndrs[0];
        }

        public Clndr GetNextClndr(Clndr pClndr)
        {
            int index = this.clndrs.IndexOf((ClndrStandIn)pClndr) + 1;
            return index < this.clndrs.Count ? this.clndrs[index] : null;
        }

        public void RemoveClndr(Clndr pClndr)
        {
            this.clndrs.Remove((ClndrStandIn)pClndr);
        }

        public void RemoveAllClndr()
        {
            this.clndrs.Clear();
        }

        #endregion

        #region Projects, WBS and tasks

        /// <summary>
        /// Adds the project and its root WBS node as the root's last sub-node. Here and in AddWBS
        /// and AddTask the callers set the node's named values from its row.
        /// </summary>
        public void AddPrjct(long nPrjctID, long nWBSID)
        {
            PMNodeStandIn wbsNode = (PMNodeStandIn)this.CreateNode(tagPMNodeType.PMNT_INTERIOR);
            this.AddChild(this.rootNode, wbsNode);
            this.wbsNodes[nWBSID] = wbsNode;
            this.prjcts.Add(new PrjctStandIn(nPrjctID, wbsNode));
        }

        public Prjct GetPrjctByID(long nID)
        {
            return this.prjcts.Find(prjct => prjct.GetID() == nID);
        }

        /// <summary>
        /// Removes the project with its WBS nodes and tasks.
        /// </summary>
        public void RemovePrjct(Prjct pPrjct)
        {
            PrjctStandIn prjct = (PrjctStandIn)pPrjct;
            this.RemoveNode(prjct.wbsNode);
            this.prjcts.Remove(prjct);
        }

        /// <summary>
        /// Adds a WBS node as the parent's last sub-node.
        /// </summary>
        public void AddWBS(PMNode pIParentNode, long nWBSID)
        {
            PMNodeStandIn wbsNode = (PMNodeStandIn)this.CreateNode(tagPMNodeType.PMNT_INTERIOR);
            this.AddChild(pIParentNode, wbsNode);
            this.wbsNodes[nWBSID] = wbsNode;
        }

        public PMNode GetWBSByID(long nID)
        {
            PMNodeStandIn node;
            return this.wbsNodes.TryGetValue(nID, out node) ? node : null;
        }

        /// <summary>
        /// Adds a task (a leaf) as the parent's last sub-node.
        /// </summary>
        public void AddTask(PMNode pIParentNode, long nTaskID)
        {
            PMNodeStandIn taskNode = (PMNodeStandIn)this.CreateNode(tagPMNodeType.PMNT_LEAF);
            this.AddChild(pIParentNode, taskNode);
            this.tasks.Add(taskNode);
            this.tasksByID[nTaskID] = taskNode;
        }

        public PMNode GetTaskByID(long nID)
        {
            PMNodeStandIn node;
            return this.tasksByID.TryGetValue(nID, out node) ? node : null;
        }

        /// <summary>
        /// Tasks in the order they were added.
        /// </summary>
        public PMNode GetFirstTask()
        {
            return 0 == this.tasks.Count ? null : this.tasks[0];
        }

        public PMNode GetNextTask(PMNode pTask)
        {
            int index = this.tasks.IndexOf((PMNodeStandIn)pTask) + 1;
            return index < this.tasks.Count ? this.tasks[index] : null;
        }

        /// <summary>
        /// Swaps the WBS node with the nearest WBS node before it among its siblings. Returns 1 when
        /// moved, 0 when there is none (the node stays where it is).
        /// </summary>
        public int MoveUpWBS(PMNode pIWBSNode)
        {
            return SwapWBS((PMNodeStandIn)pIWBSNode, -1);
        }

        /// <summary>
        /// Swaps the WBS node with the nearest WBS node after it among its siblings. Returns 1 when
        /// moved, 0 when there is none.
        /// </summary>
        public int MoveDownWBS(PMNode pIWBSNode)
        {
            return SwapWBS((PMNodeStandIn)pIWBSNode, 1);
        }

        private static int SwapWBS(PMNodeStandIn node, int step)
        {
            List<PMNodeStandIn> siblings = node.parent.subNodes;
            int index = siblings.IndexOf(node);
            for (int other = index + step; other >= 0 && other < siblings.Count; other += step)
            {
                if (!siblings[other].IsLeaf())
                {
                    siblings[index] = siblings[other];
                    siblings[other] = node;
                    return 1;
                }
            }
            return 0;
        }

        #endregion

        #region Relationships

        /// <summary>
        /// Links the predecessor to the successor; the lag is in hours.
        /// </summary>
        public void AddRelationship(PMNode pIPredNode, PMNode pISuccNode, tagRSType enumRelationshipType, int nLag)
        {
            PMNodeStandIn pred = (PMNodeStandIn)pIPredNode;
            PMNodeStandIn succ = (PMNodeStandIn)pISuccNode;
            RelationshipStandIn relationship = new RelationshipStandIn(pred, succ, enumRelationshipType, nLag);
            pred.succs.Add(relationship);
            succ.preds.Add(relationship);
        }

        #endregion

        #region Scheduling

        // A plain stand-in for the native scheduling: no calendars, an hour is a clock hour. On a
        // background thread it orders the tasks by their relationships (stage 2; a cycle ends the
        // run at stage 3), then runs a forward pass (stage 4) that sets each task's early start and
        // finish from its project's data date, its predecessors, the lags and its duration
        // (target_drtn_hr_cnt, hours), and ends at stage 6. IStopSchedule ends a run at stage 7.
        // Each task step waits a little (at most 50 ms, at most about a second per stage) so the
        // status visibly advances while it runs.

        private class ScheduleTask
        {
            internal PMNodeStandIn node;
            internal double duration;
            internal DateTime dataDate;
            internal readonly List<RelationshipStandIn> preds = new List<RelationshipStandIn>();
            internal int predsLeft;
            internal DateTime earlyStart;
            internal DateTime earlyEnd;
        }

        public void ISchedule()
        {
            lock (this.scheduleLock)
            {
                // What the run reads is taken here, on the caller's thread.
                Dictionary<PMNodeStandIn, ScheduleTask> scheduleTasks = new Dictionary<PMNodeStandIn, ScheduleTask>();
                foreach (PMNodeStandIn node in this.tasks)
                {
                    ScheduleTask task = new ScheduleTask();
                    task.node = node;
                    // A duration never set (NULL in the task table) is 0.
                    task.duration = Convert.ToDouble(node.get_NamedValue("target_drtn_hr_cnt"));
                    task.dataDate = this.GetPrjctByID(Convert.ToInt64(node.get_NamedValue("proj_id"))).DataDate;
                    scheduleTasks.Add(node, task);
                }
                foreach (ScheduleTask task in scheduleTasks.Values)
                {
                    foreach (RelationshipStandIn relationship in task.node.preds)
                    {
                        if (scheduleTasks.ContainsKey(relationship.pred))
                            task.preds.Add(relationship);
                    }
                    task.predsLeft = task.preds.Count;
                }

                this.isStopRequested = false;
                this.isScheduleComplete = false;
                this.SetScheduleStatus(ScheduleStageCheckRelationships, 0, scheduleTasks.Count);
                this.scheduleThread = new Thread(() => this.RunSchedule(scheduleTasks));
                this.scheduleThread.IsBackground = true;
                this.scheduleThread.Start();
            }
        }

        private void RunSchedule(Dictionary<PMNodeStandIn, ScheduleTask> scheduleTasks)
        {
            int stepMilliseconds = Math.Min(50, 1000 / Math.Max(1, scheduleTasks.Count));

            // Stage 2: order the tasks so that each comes after its predecessors.
            List<ScheduleTask> order = new List<ScheduleTask>();
            Queue<ScheduleTask> ready = new Queue<ScheduleTask>();
            foreach (ScheduleTask task in scheduleTasks.Values)
            {
                if (0 == task.predsLeft)
                    ready.Enqueue(task);
            }
            while (ready.Count > 0)
            {
                if (!this.Step(stepMilliseconds)) return;
                ScheduleTask task = ready.Dequeue();
                order.Add(task);
                foreach (RelationshipStandIn relationship in task.node.succs)
                {
                    ScheduleTask succ;
                    if (scheduleTasks.TryGetValue(relationship.succ, out succ) && 0 == --succ.predsLeft)
                        ready.Enqueue(succ);
                }
                this.SetScheduleStatus(ScheduleStageCheckRelationships, order.Count, scheduleTasks.Count);
            }
            if (order.Count < scheduleTasks.Count)
            {
                this.EndSchedule(ScheduleStageHasCyclicRelationship);
                return;
            }

            // Stage 4: the forward pass.
            this.SetScheduleStatus(ScheduleStageForwardPass, 0, order.Count);
            for (int i = 0; i < order.Count; ++i)
            {
                if (!this.Step(stepMilliseconds)) return;
                ScheduleTask task = order[i];
                task.earlyStart = task.dataDate;
                foreach (RelationshipStandIn relationship in task.preds)
                {
                    ScheduleTask pred = scheduleTasks[relationship.pred];
                    DateTime start;
                    switch (relationship.type)
                    {
                        case tagRSType.StartToStart:
                            start = pred.earlyStart.AddHours(relationship.lag);
                            break;
                        case tagRSType.FinishToFinish:
                            start = pred.earlyEnd.AddHours(relationship.lag - task.duration);
                            break;
                        case tagRSType.StartToFinish:
                            start = pred.earlyStart.AddHours(relationship.lag - task.duration);
                            break;
                        default:
                            start = pred.earlyEnd.AddHours(relationship.lag);
                            break;
                    }
                    if (start > task.earlyStart)
                        task.earlyStart = start;
                }
                task.earlyEnd = task.earlyStart.AddHours(task.duration);
                task.node.set_NamedValue("early_start_date", task.earlyStart);
                task.node.set_NamedValue("early_end_date", task.earlyEnd);
                this.SetScheduleStatus(ScheduleStageForwardPass, i + 1, order.Count);
            }
            this.EndSchedule(ScheduleStageResolvePrjctTimeInformation);
        }

        /// <summary>
        /// Waits one step; false (and the run ended at stage 7) when a stop was asked for.
        /// </summary>
        private bool Step(int stepMilliseconds)
        {
            Thread.Sleep(stepMilliseconds);
            lock (this.scheduleLock)
            {
                if (!this.isStopRequested) return true;
                this.scheduleStage = ScheduleStageStopped;
                this.isScheduleComplete = true;
                return false;
            }
        }

        private void SetScheduleStatus(int stage, int done, int total)
        {
            lock (this.scheduleLock)
            {
                this.scheduleStage = stage;
                this.scheduleDone = done;
                this.scheduleTotal = total;
            }
        }

        private void EndSchedule(int stage)
        {
            lock (this.scheduleLock)
            {
                this.scheduleStage = stage;
                this.isScheduleComplete = true;
            }
        }

        public void GetIScheduleStatus(out int pNStage, out int pNDone, out int pNTotal, out bool pBComplete)
        {
            lock (this.scheduleLock)
            {
                pNStage = this.scheduleStage;
                pNDone = this.scheduleDone;
                pNTotal = this.scheduleTotal;
                pBComplete = this.isScheduleComplete;
            }
        }

        /// <summary>
        /// Stops a run and returns once it has ended (at stage 7); does nothing when none runs.
        /// </summary>
        public void IStopSchedule()
        {
            Thread thread;
            lock (this.scheduleLock)
            {
                if (this.isScheduleComplete) return;
                this.isStopRequested = true;
                thread = this.scheduleThread;
            }
            thread.Join();
        }

        #endregion

        #region Members nothing calls

        /// <summary>
        /// Throws NotSupportedException in this stub, whereas the COM IConnectionPointContainer
        /// hands back an enumerator over its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public int GetHandle() { throw new NotSupportedException(); }
        public PMNode GetPrevVisibleNode(PMNode pINode) { throw new NotSupportedException(); }
        public int GetPrjctCount() { throw new NotSupportedException(); }
        public void RemoveRelationship(PMNode pIPredNode, PMNode pISuccNode, tagRSType enumRSType) { throw new NotSupportedException(); }
        public void DeActive() { throw new NotSupportedException(); }
        public void IterateTreeNodeRecursive(string bstrReason) { throw new NotSupportedException(); }
        public void FullExpand() { throw new NotSupportedException(); }
        public void FullCollapse() { throw new NotSupportedException(); }
        public void CollapseTo(int nLevel) { throw new NotSupportedException(); }
        public void RefreshAllView() { throw new NotSupportedException(); }
        public void ExpandNode(PMNode pINode) { throw new NotSupportedException(); }
        public void CollapseNode(PMNode pINode) { throw new NotSupportedException(); }
        public void LinkTree(PMNode pIRootNode) { throw new NotSupportedException(); }
        public void UnLinkTree() { throw new NotSupportedException(); }
        public void ChangeRelationship(PMNode pIPredNode, PMNode pISuccNode, tagRSType enumOldRSType, tagRSType enumNewRSType, int nLag) { throw new NotSupportedException(); }
        public void ChangeTask(PMNode pINode, string bstrName, object newVal, int nTag) { throw new NotSupportedException(); }
        public void Schedule(out int pNStage, out int pNDone, out int pNTotal) { throw new NotSupportedException(); }
        public void AddTaskEx(PMNode pIParentNode, long nTaskID, int ccnt) { throw new NotSupportedException(); }
        public void GetRelationFloControl(long nFTaskID, long nSTaskID, int rstype, out int nFloControl) { throw new NotSupportedException(); }
        public void IsHideInterNode(int m_isHidding) { throw new NotSupportedException(); }
        public void CalculateOutTime(int relTag, PMNode pINode, int nLag, int nRalation, DateTime nInTime, out DateTime nOutTime) { throw new NotSupportedException(); }
        public void GetTreeLevel(out int nLevel) { throw new NotSupportedException(); }
        public void GetDrtnFromDate(PMNode pINode, int nTag, out int nDrtn) { throw new NotSupportedException(); }
        public void CalculateEarlyDayTime(PMNode pINode, DateTime nInTime, out DateTime nOutTime) { throw new NotSupportedException(); }
        public void CalculateLateDayTime(PMNode pINode, DateTime nInTime, out DateTime nOutTime) { throw new NotSupportedException(); }
        public void PreWBSSumMethod(PMNode pINode, int nTag) { throw new NotSupportedException(); }
        public void GetCurTreeLevel(ref int nLevel) { throw new NotSupportedException(); }
        public void RemoveAllSelectNode() { throw new NotSupportedException(); }
        public void ClearDate(PMNode pINode, string bstrName) { throw new NotSupportedException(); }
        public void IsHideInterNodeEx(int m_isHidding) { throw new NotSupportedException(); }
        public void JudgeTwoLoop(PMNode iPreNode, PMNode iNextNode, out bool bLoop) { throw new NotSupportedException(); }
        public void AlterLeafNode(PMNode pIParentNode, PMNode pINode) { throw new NotSupportedException(); }
        public void AlterGroupLeafNode(PMNode pINode) { throw new NotSupportedException(); }
        public void AddGroupTask(PMNode pINode, long nTaskID, int vbool) { throw new NotSupportedException(); }
        public void AlterInternalNode(PMNode pIParentNode, PMNode pINode) { throw new NotSupportedException(); }
        public void AppendTaskToWBS(PMNode pINewNode) { throw new NotSupportedException(); }
        public void GetSelNodeLevel(ref int nLevel) { throw new NotSupportedException(); }
        public void ChangeCmpPctTask(PMNode pINode, ref string bstrName, ref object newVal) { throw new NotSupportedException(); }
        public void AddWBSEx(PMNode pISubNode, PMNode pIParentNode, long nWBSID) { throw new NotSupportedException(); }
        public void AddRelationships(PMNode pIPredNode, PMNode pISuccNode, tagRSType enumRelationshipType, int nLag, long nRltnID) { throw new NotSupportedException(); }
        public Relationship GetRltnByID(long nID) { throw new NotSupportedException(); }
        public void AppendGroupTaskToWBS(PMNode pINewNode) { throw new NotSupportedException(); }
        public void RemoveAllView() { throw new NotSupportedException(); }
        public void SetPlanDataTime(DateTime newVal) { throw new NotSupportedException(); }
        public void IsRemoveCateTree(PMNode pINode, ref bool vbool) { throw new NotSupportedException(); }
        public void GetCatePWBSID(PMNode pINode, ref long nPID) { throw new NotSupportedException(); }
        public void OpenOrClosePartSchedule(bool vbool) { throw new NotSupportedException(); }
        public void OpenOrCloseProjectSchedule(bool vbool) { throw new NotSupportedException(); }
        public void YesOrNoScheduleNode(PMNode pINode, bool vbool) { throw new NotSupportedException(); }
        public void RemoveCustomFields(string bstrCustom) { throw new NotSupportedException(); }
        public void DateTimeValidityCheck(PMNode pINode, string bstrName, object newVal) { throw new NotSupportedException(); }
        public void ChangeCustomSumField(string bstrCustom, int nSType) { throw new NotSupportedException(); }
        public void AddCustomFields(string bstrCusFld, int nType, int nSType) { throw new NotSupportedException(); }
        public void MoveNodeToTop(PMNode pINode) { throw new NotSupportedException(); }
        public void MoveNode(PMNode pINode, tagMoveDirection moveDirection) { throw new NotSupportedException(); }
        public void MoveNodeTo(PMNode pINode, PMNode pIPositionNode, tagPositionDirection positionDirection) { throw new NotSupportedException(); }

        #endregion
    }
}
