using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AxSydeZa
{
    /// <summary>
    /// Provides data for the PostDrawCell event.
    /// </summary>
    public class _IPMGridEvents_PostDrawCellEvent
    {
        /// <summary>
        /// Gets or sets the pIPMDS.
        /// </summary>
        public SydeZa.PMDrawStruct pIPMDS;
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Gets or sets the bstrColID.
        /// </summary>
        public string bstrColID;
        /// <summary>
        /// Creates the data used by the PostDrawCell event.
        /// </summary>
        /// <param name="pIPMDS">The pIPMDS.</param>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        public _IPMGridEvents_PostDrawCellEvent(SydeZa.PMDrawStruct pIPMDS, SydeZa.PMNode pINode, string bstrColID)
        {
            // The draw structure and node are kept as references, not copies. Any change a handler
            // makes through them acts on the objects the caller passed in. Nothing here rejects a
            // null argument.
            this.pIPMDS = pIPMDS;
            this.pINode = pINode;
            this.bstrColID = bstrColID;
        }
    }
    /// <summary>
    /// Provides data for the PreShowTooltip event.
    /// </summary>
    public class _IPMGridEvents_PreShowTooltipEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Gets or sets the bstrColID.
        /// </summary>
        public string bstrColID;
        /// <summary>
        /// Gets or sets the bstrTooltip.
        /// </summary>
        public string bstrTooltip;
        /// <summary>
        /// Creates the data used by the PreShowTooltip event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        public _IPMGridEvents_PreShowTooltipEvent(SydeZa.PMNode pINode, string bstrColID)
        {
            // The constructor sets only the node and column. The bstrTooltip field starts as null
            // and is left for the handler to fill in. The object's creator can then read that
            // field back after the handlers return, so null means no handler supplied any tooltip
            // text.
            this.pINode = pINode;
            this.bstrColID = bstrColID;
        }
    }
    /// <summary>
    /// Provides data for the OnNodeHeightChanged event.
    /// </summary>
    public class _IPMGridEvents_OnNodeHeightChangedEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the OnNodeHeightChanged event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMGridEvents_OnNodeHeightChangedEvent(SydeZa.PMNode pINode)
        {
            // Only the node whose height changed is carried. The event holds no old or new height,
            // so a handler must ask the node itself for that.
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the OnGetNameByColID event.
    /// </summary>
    public class _IPMGridEvents_OnGetNameByColIDEvent
    {
        /// <summary>
        /// Gets or sets the bstrColID.
        /// </summary>
        public string bstrColID;
        /// <summary>
        /// Gets or sets the bstrName.
        /// </summary>
        public string bstrName;
        /// <summary>
        /// Creates the data used by the OnGetNameByColID event.
        /// </summary>
        /// <param name="bstrColID">The bstrColID.</param>
        public _IPMGridEvents_OnGetNameByColIDEvent(string bstrColID)
        {
            // Only the column ID is set here. The bstrName field stays null until a handler
            // assigns it. Whatever that field holds after the event is the name reported for the
            // column, and null means no handler named it.
            this.bstrColID = bstrColID;
        }
    }
    /// <summary>
    /// Provides data for the PreEditCell event.
    /// </summary>
    public class _IPMGridEvents_PreEditCellEvent
    {
        /// <summary>
        /// Gets or sets the hWnd.
        /// </summary>
        public int hWnd;
        /// <summary>
        /// Gets or sets the left.
        /// </summary>
        public int left;
        /// <summary>
        /// Gets or sets the top.
        /// </summary>
        public int top;
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public int width;
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public int height;
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Gets or sets the bstrColID.
        /// </summary>
        public string bstrColID;
        /// <summary>
        /// Gets or sets the pComboStringList.
        /// </summary>
        public SydeZa.StrList pComboStringList;
        /// <summary>
        /// Gets or sets the bstrText.
        /// </summary>
        public string bstrText;
        /// <summary>
        /// Creates the data used by the PreEditCell event.
        /// </summary>
        /// <param name="hWnd">The hWnd.</param>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        /// <param name="pComboStringList">The pComboStringList.</param>
        /// <param name="bstrText">The bstrText.</param>
        public _IPMGridEvents_PreEditCellEvent(int hWnd, int left, int top, int width, int height, SydeZa.PMNode pINode, string bstrColID, SydeZa.StrList pComboStringList, string bstrText)
        {
            // The hWnd value and the left, top, width and height rectangle are copied as plain
            // ints with no range checks. Zero or negative sizes pass through unchanged. The
            // starting text and the combo string list are stored by reference, so a handler that
            // changes the list changes the same object the caller passed.
            this.hWnd = hWnd;
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.pComboStringList = pComboStringList;
            this.bstrText = bstrText;
        }
    }
    /// <summary>
    /// Provides data for the PreSubmitCell event.
    /// </summary>
    public class _IPMGridEvents_PreSubmitCellEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Gets or sets the bstrColID.
        /// </summary>
        public string bstrColID;
        /// <summary>
        /// Gets or sets the bstrText.
        /// </summary>
        public string bstrText;
        /// <summary>
        /// Creates the data used by the PreSubmitCell event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        /// <param name="bstrText">The bstrText.</param>
        public _IPMGridEvents_PreSubmitCellEvent(SydeZa.PMNode pINode, string bstrColID, string bstrText)
        {
            // The text stored here is the value about to be submitted. Since the field is public,
            // a handler may replace it. The object's creator can then read bstrText back after the
            // event to see what text it ended with.
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.bstrText = bstrText;
        }
    }
    /// <summary>
    /// Provides data for the PreEditCellEx event.
    /// </summary>
    public class _IPMGridEvents_PreEditCellExEvent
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
        /// Gets or sets the pComboStringList.
        /// </summary>
        public SydeZa.StrList pComboStringList;
        /// <summary>
        /// Gets or sets the useEditType.
        /// </summary>
        public int useEditType;
        /// <summary>
        /// Creates the data used by the PreEditCellEx event.
        /// </summary>
        /// <param name="hWnd">The hWnd.</param>
        /// <param name="nLeft">The nLeft.</param>
        /// <param name="nTop">The nTop.</param>
        /// <param name="nWidth">The nWidth.</param>
        /// <param name="nHeight">The nHeight.</param>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        /// <param name="pComboStringList">The pComboStringList.</param>
        public _IPMGridEvents_PreEditCellExEvent(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, SydeZa.PMNode pINode, string bstrColID, SydeZa.StrList pComboStringList)
        {
            // Unlike PreEditCell, this variant takes no starting text. The useEditType field is
            // not set here and so starts at zero. A handler can set it, and every field stays
            // public and writable. Zero therefore also means no handler chose an edit type, and
            // nothing here limits which values may be stored.
            this.hWnd = hWnd;
            this.nLeft = nLeft;
            this.nTop = nTop;
            this.nWidth = nWidth;
            this.nHeight = nHeight;
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.pComboStringList = pComboStringList;
        }
    }
    /// <summary>
    /// Provides data for the PreEditCellNew event.
    /// </summary>
    public class _IPMGridEvents_PreEditCellNewEvent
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
        /// Gets or sets the pComboStringList.
        /// </summary>
        public SydeZa.StrList pComboStringList;
        /// <summary>
        /// Gets or sets the bstrText.
        /// </summary>
        public string bstrText;
        /// <summary>
        /// Gets or sets the useEditType.
        /// </summary>
        public int useEditType;
        /// <summary>
        /// Creates the data used by the PreEditCellNew event.
        /// </summary>
        /// <param name="hWnd">The hWnd.</param>
        /// <param name="nLeft">The nLeft.</param>
        /// <param name="nTop">The nTop.</param>
        /// <param name="nWidth">The nWidth.</param>
        /// <param name="nHeight">The nHeight.</param>
        /// <param name="pINode">The pINode.</param>
        /// <param name="bstrColID">The bstrColID.</param>
        /// <param name="pComboStringList">The pComboStringList.</param>
        /// <param name="bstrText">The bstrText.</param>
        public _IPMGridEvents_PreEditCellNewEvent(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, SydeZa.PMNode pINode, string bstrColID, SydeZa.StrList pComboStringList, string bstrText)
        {
            // This variant combines the other two edit events. It copies the editor rectangle,
            // node, column, combo list and starting text. The useEditType field is left at zero
            // for a handler to set. Keep the parameter order in step with the constructor
            // signature, because every argument is an int or reference and a swap would still
            // compile.
            this.hWnd = hWnd;
            this.nLeft = nLeft;
            this.nTop = nTop;
            this.nWidth = nWidth;
            this.nHeight = nHeight;
            this.pINode = pINode;
            this.bstrColID = bstrColID;
            this.pComboStringList = pComboStringList;
            this.bstrText = bstrText;
        }
    }
    /// <summary>
    /// Provides data for the OnLButtonDblClk event.
    /// </summary>
    public class _IPMGridEvents_OnLButtonDblClkEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the OnLButtonDblClk event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMGridEvents_OnLButtonDblClkEvent(SydeZa.PMNode pINode)
        {
            // The node is stored exactly as passed. A null argument is accepted without any check,
            // so a handler should allow for a click that reports no node.
            this.pINode = pINode;
        }
    }
    /// <summary>
    /// Provides data for the OnLButtonClk event.
    /// </summary>
    public class _IPMGridEvents_OnLButtonClkEvent
    {
        /// <summary>
        /// Gets or sets the pINode.
        /// </summary>
        public SydeZa.PMNode pINode;
        /// <summary>
        /// Creates the data used by the OnLButtonClk event.
        /// </summary>
        /// <param name="pINode">The pINode.</param>
        public _IPMGridEvents_OnLButtonClkEvent(SydeZa.PMNode pINode)
        {
            // As with the double-click event, this holds only the node reference and performs no
            // null check.
            this.pINode = pINode;
        }
    }
}
