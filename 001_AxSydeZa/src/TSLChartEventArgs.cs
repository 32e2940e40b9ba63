namespace AxSydeZa
{
    /// <summary>
    /// Provides data for the PreDrawTSLChart event.
    /// </summary>
    public class _IPMTSLChartEvents_PreDrawTSLChartEvent
    {
        /// <summary>
        /// Gets or sets the hDC.
        /// </summary>
        public int hDC;
        /// <summary>
        /// Creates the data used by the PreDrawTSLChart event.
        /// </summary>
        /// <param name="hDC">The hDC.</param>
        public _IPMTSLChartEvents_PreDrawTSLChartEvent(int hDC)
        {
            this.hDC = hDC;
        }
    }
    /// <summary>
    /// Provides data for the AddTask event.
    /// </summary>
    public class _IPMTSLChartEvents_AddTaskEvent
    {
        /// <summary>
        /// Gets or sets the pIParentNode.
        /// </summary>
        public SydeZa.PMNode pIParentNode;
        /// <summary>
        /// Creates the data used by the AddTask event.
        /// </summary>
        /// <param name="pIParentNode">The pIParentNode.</param>
        public _IPMTSLChartEvents_AddTaskEvent(SydeZa.PMNode pIParentNode)
        {
            this.pIParentNode = pIParentNode;
        }
    }
    /// <summary>
    /// Provides data for the AddLogicLine event.
    /// </summary>
    public class _IPMTSLChartEvents_AddLogicLineEvent
    {
        /// <summary>
        /// Gets or sets the predNode.
        /// </summary>
        public SydeZa.PMNode predNode;
        /// <summary>
        /// Gets or sets the succNode.
        /// </summary>
        public SydeZa.PMNode succNode;
        /// <summary>
        /// Gets or sets the relationshipType.
        /// </summary>
        public SydeZa.tagRSType relationshipType;
        /// <summary>
        /// Creates the data used by the AddLogicLine event.
        /// </summary>
        /// <param name="predNode">The predNode.</param>
        /// <param name="succNode">The succNode.</param>
        /// <param name="relationshipType">The relationshipType.</param>
        public _IPMTSLChartEvents_AddLogicLineEvent(SydeZa.PMNode predNode, SydeZa.PMNode succNode, SydeZa.tagRSType relationshipType)
        {
            this.predNode = predNode;
            this.succNode = succNode;
            this.relationshipType = relationshipType;
        }
    }
    /// <summary>
    /// Provides data for the AddWBS event.
    /// </summary>
    public class _IPMTSLChartEvents_AddWBSEvent
    {
        /// <summary>
        /// Gets or sets the pIParentNode.
        /// </summary>
        public SydeZa.PMNode pIParentNode;
        /// <summary>
        /// Creates the data used by the AddWBS event.
        /// </summary>
        /// <param name="pIParentNode">The pIParentNode.</param>
        public _IPMTSLChartEvents_AddWBSEvent(SydeZa.PMNode pIParentNode)
        {
            this.pIParentNode = pIParentNode;
        }
    }
    /// <summary>
    /// Provides data for the DeleteTask event.
    /// </summary>
    public class _IPMTSLChartEvents_DeleteTaskEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the DeleteTask event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMTSLChartEvents_DeleteTaskEvent(SydeZa.PMNode pINode)
        {
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the DeleteWBS event.
    /// </summary>
    public class _IPMTSLChartEvents_DeleteWBSEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the DeleteWBS event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMTSLChartEvents_DeleteWBSEvent(SydeZa.PMNode pINode)
        {
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the PreEditNodeProperty event.
    /// </summary>
    public class _IPMTSLChartEvents_PreEditNodePropertyEvent
    {
        /// <summary>
        /// Gets or sets the hWnd.
        /// </summary>
        public int hWnd;
        /// <summary>
        /// Gets or sets the nLeft.
        /// </summary>
        public int nLeft;
        /// <summary>
        /// Gets or sets the nTop.
        /// </summary>
        public int nTop;
        /// <summary>
        /// Gets or sets the nWidth.
        /// </summary>
        public int nWidth;
        /// <summary>
        /// Gets or sets the nHeight.
        /// </summary>
        public int nHeight;
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Gets or sets the bstrColID.
        /// </summary>
        public string bstrColID;
        /// <summary>
        /// Creates the data used by the PreEditNodeProperty event.
        /// </summary>
        /// <param name="hWnd">The hWnd.</param>
        /// <param name="nLeft">The nLeft.</param>
        /// <param name="nTop">The nTop.</param>
        /// <param name="nWidth">The nWidth.</param>
        /// <param name="nHeight">The nHeight.</param>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        public _IPMTSLChartEvents_PreEditNodePropertyEvent(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, SydeZa.PMNode pINode, string bstrColID)
        {
            this.hWnd = hWnd;
            this.nLeft = nLeft;
            this.nTop = nTop;
            this.nWidth = nWidth;
            this.nHeight = nHeight;
            this.pINode = pINode;
            this.bstrColID = bstrColID;
        }
    }
    /// <summary>
    /// Provides data for the EditLogicLine event.
    /// </summary>
    public class _IPMTSLChartEvents_EditLogicLineEvent
    {
        /// <summary>
        /// Gets or sets the taskIdFrom.
        /// </summary>
        public int taskIdFrom;
        /// <summary>
        /// Gets or sets the taskIdTo.
        /// </summary>
        public int taskIdTo;
        /// <summary>
        /// Gets or sets the relationshipLag.
        /// </summary>
        public int relationshipLag;
        /// <summary>
        /// Gets or sets the relationshipType.
        /// </summary>
        public SydeZa.tagRSType relationshipType;
        /// <summary>
        /// Creates the data used by the EditLogicLine event.
        /// </summary>
        /// <param name="taskIdFrom">The taskIdFrom.</param>
        /// <param name="taskIdTo">The taskIdTo.</param>
        /// <param name="relationshipLag">The relationshipLag.</param>
        /// <param name="relationshipType">The relationshipType.</param>
        public _IPMTSLChartEvents_EditLogicLineEvent(int taskIdFrom, int taskIdTo, int relationshipLag, SydeZa.tagRSType relationshipType)
        {
            this.taskIdFrom = taskIdFrom;
            this.taskIdTo = taskIdTo;
            this.relationshipLag = relationshipLag;
            this.relationshipType = relationshipType;
        }
    }
    /// <summary>
    /// Provides data for the EditTask event.
    /// </summary>
    public class _IPMTSLChartEvents_EditTaskEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the EditTask event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMTSLChartEvents_EditTaskEvent(SydeZa.PMNode pINode)
        {
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the BreakdownTask event.
    /// </summary>
    public class _IPMTSLChartEvents_BreakdownTaskEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the BreakdownTask event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMTSLChartEvents_BreakdownTaskEvent(SydeZa.PMNode pINode)
        {
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the LinkTask event.
    /// </summary>
    public class _IPMTSLChartEvents_LinkTaskEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the LinkTask event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMTSLChartEvents_LinkTaskEvent(SydeZa.PMNode pINode)
        {
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the RemoveLogicLine event.
    /// </summary>
    public class _IPMTSLChartEvents_RemoveLogicLineEvent
    {
        /// <summary>
        /// Gets or sets the taskIdFrom.
        /// </summary>
        public int taskIdFrom;
        /// <summary>
        /// Gets or sets the taskIdTo.
        /// </summary>
        public int taskIdTo;
        /// <summary>
        /// Gets or sets the relationshipType.
        /// </summary>
        public SydeZa.tagRSType relationshipType;
        /// <summary>
        /// Creates the data used by the RemoveLogicLine event.
        /// </summary>
        /// <param name="taskIdFrom">The taskIdFrom.</param>
        /// <param name="taskIdTo">The taskIdTo.</param>
        /// <param name="relationshipType">The relationshipType.</param>
        public _IPMTSLChartEvents_RemoveLogicLineEvent(int taskIdFrom, int taskIdTo, SydeZa.tagRSType relationshipType)
        {
            this.taskIdFrom = taskIdFrom;
            this.taskIdTo = taskIdTo;
            this.relationshipType = relationshipType;
        }
    }
}
