using SydeZa;
namespace AxSydeZa {
    /// <summary>
    /// Keeps both constructor arguments unchanged in public fields. The constructor does no checks,
    /// so a null PMNode stays null.
    /// </summary>
    public class _IPMGanttEvents_PreDrawNodeEvent {
        public int hDC;
        public PMNode pINode;

        public _IPMGanttEvents_PreDrawNodeEvent(int hDC, PMNode pINode) {
            this.hDC = hDC;
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Has the same shape as the pre-draw class above. The two stay separate types, so code can
    /// tell them apart by type alone.
    /// </summary>
    public class _IPMGanttEvents_PostDrawNodeEvent {
        public int hDC;
        public PMNode pINode;

        public _IPMGanttEvents_PostDrawNodeEvent(int hDC, PMNode pINode) {
            this.hDC = hDC;
            this.pINode = pINode;
        }
    }
    public class _IPMGanttEvents_PreDrawNodeGanttBarEvent {
        public int hDC;
        public PMNode pINode;
        public int nIndex;
        /// <summary>
        /// bHandle is not a constructor parameter, so it starts as false. It changes only when code
        /// holding the object assigns it.
        /// </summary>
        public bool bHandle;

        public _IPMGanttEvents_PreDrawNodeGanttBarEvent(int hDC, PMNode pINode, int nIndex) {
            this.hDC = hDC;
            this.pINode = pINode;
            this.nIndex = nIndex;
        }
    }
    public class _IPMGanttEvents_PostDrawNodeGanttBarEvent {
        public int hDC;
        public PMNode pINode;
        public int nIndex;
        /// <summary>
        /// nLeft, nTop, nRight and nBottom are stored exactly as passed. Nothing checks that nLeft
        /// is at most nRight or nTop at most nBottom, so a reversed or empty rectangle is kept as
        /// given.
        /// </summary>
        public int nLeft;
        public int nTop;
        public int nRight;
        public int nBottom;

        public _IPMGanttEvents_PostDrawNodeGanttBarEvent(int hDC, PMNode pINode, int nIndex, int nLeft, int nTop, int nRight, int nBottom) {
            this.hDC = hDC;
            this.pINode = pINode;
            this.nIndex = nIndex;
            this.nLeft = nLeft;
            this.nTop = nTop;
            this.nRight = nRight;
            this.nBottom = nBottom;
        }
    }
    public class _IPMGanttEvents_PreShowTooltipEvent {
        public PMNode pINode;
        public int nIndex;
        /// <summary>
        /// bstrTooltip has no constructor parameter, so it stays null until something assigns it.
        /// </summary>
        public string bstrTooltip;

        public _IPMGanttEvents_PreShowTooltipEvent(PMNode pINode, int nIndex) {
            this.pINode = pINode;
            this.nIndex = nIndex;
        }
    }
    public class _IPMGanttEvents_CustomDrawEvent {
        public PMDrawStruct pIPMDS;

        public _IPMGanttEvents_CustomDrawEvent(PMDrawStruct pIPMDS) {
            this.pIPMDS = pIPMDS;
        }
    }
    public class _IPMGanttEvents_OnLButtonDblClkEvent {
        public PMNode pINode;

        public _IPMGanttEvents_OnLButtonDblClkEvent(PMNode pINode) {
            this.pINode = pINode;
        }
    }
    public class _IPMGanttEvents_CustomHeaderDateEvent {
        public System.DateTime dtThis;
        public int lFlag;
        /// <summary>
        /// bstrDate also starts null because the constructor never sets it. lFlag is kept as a raw
        /// int with no range check.
        /// </summary>
        public string bstrDate;

        public _IPMGanttEvents_CustomHeaderDateEvent(System.DateTime dtThis, int lFlag) {
            this.dtThis = dtThis;
            this.lFlag = lFlag;
        }
    }

    public class _IPMGanttEvents_OnGetNodeDateEvent {
        public PMNode pINode;
        public int nIndex;
        /// <summary>
        /// dtStart and dtEnd are not set by the constructor, so both start at default(DateTime),
        /// which is DateTime.MinValue, until assigned.
        /// </summary>
        public System.DateTime dtStart;
        public System.DateTime dtEnd;

        public _IPMGanttEvents_OnGetNodeDateEvent(PMNode pINode, int nIndex) {
            this.pINode = pINode;
            this.nIndex = nIndex;
        }
    }
    public class _IPMGanttEvents_AddLogicLineEvent {
        public PMNode predNode;
        public PMNode succNode;
        /// <summary>
        /// The relationship type is stored unchecked, so an undefined tagRSType value cast from an
        /// int is kept as is.
        /// </summary>
        public tagRSType enumRelationshipType;

        public _IPMGanttEvents_AddLogicLineEvent(PMNode predNode, PMNode succNode, tagRSType enumRelationshipType) {
            this.predNode = predNode;
            this.succNode = succNode;
            this.enumRelationshipType = enumRelationshipType;
        }
    }
    public class _IPMGanttEvents_EditLogicLineEvent {
        /// <summary>
        /// Unlike AddLogicLine, this names the two ends by int IDs rather than PMNode objects. lag
        /// is a plain int stored without conversion.
        /// </summary>
        public int startWorkID;
        public int endWorkID;
        public int lag;
        public tagRSType rst;

        public _IPMGanttEvents_EditLogicLineEvent(int startWorkID, int endWorkID, int lag, tagRSType rst) {
            this.startWorkID = startWorkID;
            this.endWorkID = endWorkID;
            this.lag = lag;
            this.rst = rst;
        }
    }

    public class _IPMGanttEvents_OnLButtonDownEvent {
        public PMNode pNode;

        public _IPMGanttEvents_OnLButtonDownEvent(PMNode pNode) {
            this.pNode = pNode;
        }
    }

    public class _IPMGanttEvents_OnGanttMoveEvent {
        public PMNode pNode;
        /// <summary>
        /// Both nodes are stored as given. Nothing checks that pOldNode differs from pNode or that
        /// either is non-null.
        /// </summary>
        public PMNode pOldNode;

        public _IPMGanttEvents_OnGanttMoveEvent(PMNode pNode, PMNode pOldNode) {
            this.pNode = pNode;
            this.pOldNode = pOldNode;
        }
    }

    public class _IPMGanttEvents_OnGanttMoveExEvent {
        /// <summary>
        /// Carries a single bool, stored unchanged.
        /// </summary>
        public bool bVal;

        public _IPMGanttEvents_OnGanttMoveExEvent(bool bVal) {
            this.bVal = bVal;
        }
    }
}
