// Stand-in for the native component's tree node (PMNodeClass) and select set (PMSelectSetClass):
// a managed node with named values, links to its parent and sub-nodes, and relationships.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace SydeZa.StandIn
{
    [Guid("aa810921-6964-4cc3-ab17-cfc44eb8ba1e")]
    public class PMNodeStandIn : PMNode
    {
        private static int lastHandle;

        private readonly int handle = Interlocked.Increment(ref lastHandle);
        private readonly tagPMNodeType nodeType;
        // Read by the scheduling thread while the UI thread may set values, so access is locked.
        private readonly Dictionary<string, object> namedValues = new Dictionary<string, object>();
        internal readonly List<PMNodeStandIn> subNodes = new List<PMNodeStandIn>();
        internal readonly List<RelationshipStandIn> preds = new List<RelationshipStandIn>();
        internal readonly List<RelationshipStandIn> succs = new List<RelationshipStandIn>();
        internal PMNodeStandIn parent;
        private bool isHide;

        public PMNodeStandIn(tagPMNodeType nodeType)
        {
            this.nodeType = nodeType;
        }

        public int GetHandle()
        {
            return this.handle;
        }

        public tagPMNodeType GetNodeType()
        {
            return this.nodeType;
        }

        public bool IsLeaf()
        {
            return tagPMNodeType.PMNT_LEAF == this.nodeType;
        }

        /// <summary>
        /// The value as stored (boxed as it was given); null when the name was never set.
        /// </summary>
        public object get_NamedValue(string bstrName)
        {
            lock (this.namedValues)
            {
                object value;
                return this.namedValues.TryGetValue(bstrName, out value) ? value : null;
            }
        }

        public void set_NamedValue(string bstrName, object pVal)
        {
            lock (this.namedValues)
                this.namedValues[bstrName] = pVal;
        }

        public PMNode GetParent()
        {
            return this.parent;
        }

        public PMNode GetFirstSubNode()
        {
            return 0 == this.subNodes.Count ? null : this.subNodes[0];
        }

        public PMNode GetLastSubNode()
        {
            return 0 == this.subNodes.Count ? null : this.subNodes[this.subNodes.Count - 1];
        }

        public PMNode GetNextSibling()
        {
            return this.Sibling(1);
        }

        public PMNode GetPreviousSibling()
        {
            return this.Sibling(-1);
        }

        internal PMNodeStandIn Sibling(int offset)
        {
            if (null == this.parent) return null;
            int index = this.parent.subNodes.IndexOf(this) + offset;
            return index >= 0 && index < this.parent.subNodes.Count ? this.parent.subNodes[index] : null;
        }

        /// <summary>
        /// The root is level 0, its sub-nodes level 1, and so on.
        /// </summary>
        public int GetLevel()
        {
            int level = 0;
            for (PMNodeStandIn node = this.parent; null != node; node = node.parent)
                ++level;
            return level;
        }

        public void SetNodeIsHide(bool bIsHide)
        {
            this.isHide = bIsHide;
        }

        public bool GetNodeIsHide()
        {
            return this.isHide;
        }

        public int GetPredCount()
        {
            return this.preds.Count;
        }

        public int GetSuccCount()
        {
            return this.succs.Count;
        }

        /// <summary>
        /// nID is the task_id of the predecessor task, with the relationship's lag and type.
        /// </summary>
        public tagRelationshipAttribute GetPredAt(int lIndex)
        {
            return this.preds[lIndex].Attribute(this.preds[lIndex].pred);
        }

        /// <summary>
        /// nID is the task_id of the successor task, with the relationship's lag and type.
        /// </summary>
        public tagRelationshipAttribute GetSuccAt(int lIndex)
        {
            return this.succs[lIndex].Attribute(this.succs[lIndex].succ);
        }

        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
        public void DestroyNode() { throw new NotSupportedException(); }
        public string get_NamedValueString(string bstrName) { throw new NotSupportedException(); }
        public PMNode GetSubNodeAt(int searchIndex, tagPMSearchDirection searchDirection) { throw new NotSupportedException(); }
        public int GetSubNodeCount() { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The selected nodes of one document, kept as node handles in the order they were added.
    /// </summary>
    [Guid("aa810921-e347-40a8-a10c-a9543da806aa")]
    public class PMSelectSetStandIn : PMSelectSet
    {
        private readonly PMDocumentStandIn document;
        private readonly List<int> handles = new List<int>();

        public PMSelectSetStandIn(PMDocumentStandIn document)
        {
            this.document = document;
        }

        public void AddNode(int lNodePtr)
        {
            if (!this.handles.Contains(lNodePtr))
                this.handles.Add(lNodePtr);
        }

        public void RemoveNode(int lNodePtr)
        {
            this.handles.Remove(lNodePtr);
        }

        public void RemoveAllNode()
        {
            this.handles.Clear();
        }

        public int GetNodeCount()
        {
            return this.handles.Count;
        }

        /// <summary>
        /// The node at the index, or null when the index is out of range (nothing selected).
        /// </summary>
        public PMNode GetNodeAt(int lIndex)
        {
            return lIndex >= 0 && lIndex < this.handles.Count ? this.document.GetNodeByHandle(this.handles[lIndex]) : null;
        }

        public bool FindNode(int lNodePtr)
        {
            return this.handles.Contains(lNodePtr);
        }
    }
}
