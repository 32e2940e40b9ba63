// Stand-in for the native component's tree node (PMNodeClass) and select set (PMSelectSetClass):
// a managed node with named values, links to its parent and sub-nodes, and relationships.
using System;
using System.Collections.Generic;

namespace SydeZa.StandIn
{
    public class PMNodeStandIn : PMNode
    {
        private static int lastHandle;

        private readonly int handle = ++lastHandle;
        private readonly tagPMNodeType nodeType;
        private readonly Dictionary<string, object> namedValues = new Dictionary<string, object>();
        internal readonly List<PMNodeStandIn> subNodes = new List<PMNodeStandIn>();
        internal readonly List<RelationshipStandIn> preds = new List<RelationshipStandIn>();
        internal readonly List<RelationshipStandIn> succs = new List<RelationshipStandIn>();
        internal PMNodeStandIn parent;

        public PMNodeStandIn(tagPMNodeType nodeType)
        {
            this.nodeType = nodeType;
        }

        public int GetHandle()
        {
            return this.handle;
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
            object value;
            return this.namedValues.TryGetValue(bstrName, out value) ? value : null;
        }

        public void set_NamedValue(string bstrName, object pVal)
        {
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

        public PMNode GetNextSibling()
        {
            int index = this.parent.subNodes.IndexOf(this) + 1;
            return index < this.parent.subNodes.Count ? this.parent.subNodes[index] : null;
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

        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
        public void DestroyNode() { throw new NotSupportedException(); }
        public string get_NamedValueString(string bstrName) { throw new NotSupportedException(); }
        public PMNode GetSubNodeAt(int searchIndex, tagPMSearchDirection searchDirection) { throw new NotSupportedException(); }
        public int GetSubNodeCount() { throw new NotSupportedException(); }
        public tagPMNodeType GetNodeType() { throw new NotSupportedException(); }
        public PMNode GetLastSubNode() { throw new NotSupportedException(); }
        public PMNode GetPreviousSibling() { throw new NotSupportedException(); }
        public void SetNodeIsHide(bool bIsHide) { throw new NotSupportedException(); }
        public bool GetNodeIsHide() { throw new NotSupportedException(); }
        public int GetPredCount() { throw new NotSupportedException(); }
        public int GetSuccCount() { throw new NotSupportedException(); }
        public tagRelationshipAttribute GetPredAt(int lIndex) { throw new NotSupportedException(); }
        public tagRelationshipAttribute GetSuccAt(int lIndex) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The selected nodes of one document, kept as node handles in the order they were added.
    /// </summary>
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
