// Stand-in for the native component's project (PrjctClass) and task relationship (Relationship):
// a project with its data date and root WBS node; a link between a predecessor and a successor.
using System;

namespace SydeZa.StandIn
{
    public class PrjctStandIn : Prjct
    {
        private readonly long id;
        internal readonly PMNodeStandIn wbsNode;

        public PrjctStandIn(long id, PMNodeStandIn wbsNode)
        {
            this.id = id;
            this.wbsNode = wbsNode;
            // A project not yet scheduled starts from today.
            this.DataDate = DateTime.Today;
        }

        /// <summary>
        /// The day scheduling starts from.
        /// </summary>
        public DateTime DataDate { get; set; }

        public long GetID()
        {
            return this.id;
        }

        public int GetHandle() { throw new NotSupportedException(); }
        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
    }

    public class RelationshipStandIn : Relationship
    {
        internal readonly PMNodeStandIn pred;
        internal readonly PMNodeStandIn succ;
        internal readonly tagRSType type;
        internal readonly int lag;

        public RelationshipStandIn(PMNodeStandIn pred, PMNodeStandIn succ, tagRSType type, int lag)
        {
            this.pred = pred;
            this.succ = succ;
            this.type = type;
            this.lag = lag;
        }

        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
    }
}
