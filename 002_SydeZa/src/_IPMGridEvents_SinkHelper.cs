namespace SydeZa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Helper class for sinking _IPMGridEvents events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMGridEvents_SinkHelper
        : _IPMGridEvents
    {
        /// <summary>_IPMGridEvents.PreDrawNode delegate</summary>
        public _IPMGridEvents_PreDrawNodeEventHandler m_PreDrawNodeDelegate;

        /// <summary>_IPMGridEvents.PostDrawNode delegate</summary>
        public _IPMGridEvents_PostDrawNodeEventHandler m_PostDrawNodeDelegate;

        /// <summary>_IPMGridEvents.PreDrawCell delegate</summary>
        public _IPMGridEvents_PreDrawCellEventHandler m_PreDrawCellDelegate;

        /// <summary>_IPMGridEvents.PostDrawCell delegate</summary>
        public _IPMGridEvents_PostDrawCellEventHandler m_PostDrawCellDelegate;

        /// <summary>_IPMGridEvents.PreShowTooltip delegate</summary>
        public _IPMGridEvents_PreShowTooltipEventHandler m_PreShowTooltipDelegate;

        /// <summary>_IPMGridEvents.OnContextMenu delegate</summary>
        public _IPMGridEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;

        /// <summary>_IPMGridEvents.OnNodeHeightChanged delegate</summary>
        public _IPMGridEvents_OnNodeHeightChangedEventHandler m_OnNodeHeightChangedDelegate;

        /// <summary>_IPMGridEvents.OnGetNameByColID delegate</summary>
        public _IPMGridEvents_OnGetNameByColIDEventHandler m_OnGetNameByColIDDelegate;

        /// <summary>_IPMGridEvents.PreEditCell delegate</summary>
        public _IPMGridEvents_PreEditCellEventHandler m_PreEditCellDelegate;

        /// <summary>_IPMGridEvents.PreSubmitCell delegate</summary>
        public _IPMGridEvents_PreSubmitCellEventHandler m_PreSubmitCellDelegate;

        /// <summary>_IPMGridEvents.PreEditCellEx delegate</summary>
        public _IPMGridEvents_PreEditCellExEventHandler m_PreEditCellExDelegate;

        /// <summary>_IPMGridEvents.PreEditCellNew delegate</summary>
        public _IPMGridEvents_PreEditCellNewEventHandler m_PreEditCellNewDelegate;

        /// <summary>_IPMGridEvents.OnLButtonDblClk delegate</summary>
        public _IPMGridEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;

        /// <summary>_IPMGridEvents.OnLButtonClk delegate</summary>
        public _IPMGridEvents_OnLButtonClkEventHandler m_OnLButtonClkDelegate;

        /// <summary>Cookie from advise</summary>
        public int m_dwCookie;

        /// <summary>
        /// PreDrawNode interface member caller
        /// </summary>
        /// <param name="hDC">
        /// Incoming: int
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        public void PreDrawNode(int hDC, PMNode pINode)
        {
            // Each event method only forwards when a handler is attached; otherwise the call
            // returns with no effect, and the grid sees no error.
            if (m_PreDrawNodeDelegate != null)
            {
                // Handler exceptions are not caught here, so they propagate out of this method to
                // the grid's call.
                m_PreDrawNodeDelegate(hDC, pINode);
                return;
            }
        }

        /// <summary>
        /// PostDrawNode interface member caller
        /// </summary>
        /// <param name="hDC">
        /// Incoming: int
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        public void PostDrawNode(int hDC, PMNode pINode)
        {
            // With no handler attached, the call ends here and nothing is drawn or changed on the
            // managed side.
            if (m_PostDrawNodeDelegate != null)
            {
                m_PostDrawNodeDelegate(hDC, pINode);
                return;
            }
        }

        /// <summary>
        /// PreDrawCell interface member caller
        /// </summary>
        /// <param name="pIPMDS">
        /// Incoming: SydeZa.PMDrawStruct
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="bstrText">
        /// Outgoing: string
        /// In/Out: string
        /// </param>
        public void PreDrawCell(PMDrawStruct pIPMDS, PMNode pINode, string bstrColID, ref string bstrText)
        {
            // With no handler attached, bstrText is left as the grid passed it, so the cell keeps
            // the grid's own text.
            if (m_PreDrawCellDelegate != null)
            {
                // The handler gets bstrText as out, so it cannot read the text the grid passed in
                // and must assign a new value before returning; that value is what goes back to
                // the grid.
                m_PreDrawCellDelegate(pIPMDS, pINode, bstrColID, out bstrText);
                return;
            }
        }

        /// <summary>
        /// PostDrawCell interface member caller
        /// </summary>
        /// <param name="pIPMDS">
        /// Incoming: SydeZa.PMDrawStruct
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        public void PostDrawCell(PMDrawStruct pIPMDS, PMNode pINode, string bstrColID)
        {
            // Same pattern as PostDrawNode: the call is forwarded only when a handler exists.
            if (m_PostDrawCellDelegate != null)
            {
                m_PostDrawCellDelegate(pIPMDS, pINode, bstrColID);
                return;
            }
        }

        /// <summary>
        /// PreShowTooltip interface member caller
        /// </summary>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="bstrTooltip">
        /// Outgoing: string
        /// </param>
        public void PreShowTooltip(PMNode pINode, string bstrColID, ref string bstrTooltip)
        {
            // With no handler attached, bstrTooltip goes back to the grid unchanged.
            if (m_PreShowTooltipDelegate != null)
            {
                // The handler gets bstrTooltip as out, so the tooltip text the grid passed in is not
                // visible to it and the handler must assign the text to return.
                m_PreShowTooltipDelegate(pINode, bstrColID, out bstrTooltip);
                return;
            }
        }

        /// <summary>
        /// OnContextMenu interface member caller
        /// </summary>
        /// <param name="x">
        /// Incoming: int
        /// </param>
        /// <param name="y">
        /// Incoming: int
        /// </param>
        public void OnContextMenu(int x, int y)
        {
            // The x and y values are forwarded as received, with no conversion between coordinate
            // systems.
            if (m_OnContextMenuDelegate != null)
            {
                m_OnContextMenuDelegate(x, y);
                return;
            }
        }

        /// <summary>
        /// OnNodeHeightChanged interface member caller
        /// </summary>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        public void OnNodeHeightChanged(PMNode pINode)
        {
            // The node reference is forwarded as received; this method does not check it for null.
            if (m_OnNodeHeightChangedDelegate != null)
            {
                m_OnNodeHeightChangedDelegate(pINode);
                return;
            }
        }

        /// <summary>
        /// OnGetNameByColID interface member caller
        /// </summary>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="bstrName">
        /// Outgoing: string
        /// </param>
        public void OnGetNameByColID(string bstrColID, ref string bstrName)
        {
            // With no handler attached, bstrName is returned to the grid exactly as it came in.
            if (m_OnGetNameByColIDDelegate != null)
            {
                // The handler gets bstrName as out and must assign it; it never sees the value the
                // grid passed in.
                m_OnGetNameByColIDDelegate(bstrColID, out bstrName);
                return;
            }
        }

        /// <summary>
        /// PreEditCell interface member caller
        /// </summary>
        /// <param name="hWnd">
        /// Incoming: int
        /// </param>
        /// <param name="nLeft">
        /// Incoming: int
        /// </param>
        /// <param name="nTop">
        /// Incoming: int
        /// </param>
        /// <param name="nWidth">
        /// Incoming: int
        /// </param>
        /// <param name="nHeight">
        /// Incoming: int
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="pComboStringList">
        /// Incoming: SydeZa.StrList
        /// In/Out: SydeZa.StrList
        /// </param>
        /// <param name="bstrText">
        /// Outgoing: string
        /// In/Out: string
        /// </param>
        public void PreEditCell(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, PMNode pINode, string bstrColID, StrList pComboStringList, ref string bstrText)
        {
            // pComboStringList is passed as the same object reference, so any change the handler makes
            // to that list's contents is visible to the grid.
            if (m_PreEditCellDelegate != null)
            {
                // Unlike the other editing events, bstrText is passed by ref here, so the handler
                // can read the current cell text and may leave it or replace it.
                m_PreEditCellDelegate(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList, ref bstrText);
                return;
            }
        }

        /// <summary>
        /// PreSubmitCell interface member caller
        /// </summary>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="bstrText">
        /// Incoming: string
        /// </param>
        public void PreSubmitCell(PMNode pINode, string bstrColID, string bstrText)
        {
            // bstrText is passed by value, so the handler can inspect the submitted text but cannot
            // change what the grid stores through this parameter.
            if (m_PreSubmitCellDelegate != null)
            {
                m_PreSubmitCellDelegate(pINode, bstrColID, bstrText);
                return;
            }
        }

        /// <summary>
        /// PreEditCellEx interface member caller
        /// </summary>
        /// <param name="hWnd">
        /// Incoming: int
        /// </param>
        /// <param name="nLeft">
        /// Incoming: int
        /// </param>
        /// <param name="nTop">
        /// Incoming: int
        /// </param>
        /// <param name="nWidth">
        /// Incoming: int
        /// </param>
        /// <param name="nHeight">
        /// Incoming: int
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="pComboStringList">
        /// Incoming: SydeZa.StrList
        /// In/Out: SydeZa.StrList
        /// </param>
        /// <param name="useEditType">
        /// Outgoing: int
        /// In/Out: int
        /// </param>
        public void PreEditCellEx(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, PMNode pINode, string bstrColID, StrList pComboStringList, ref int useEditType)
        {
            // With no handler attached, useEditType is returned to the grid unchanged.
            if (m_PreEditCellExDelegate != null)
            {
                // useEditType reaches the handler as out, so any incoming status is hidden from it
                // and the handler must set one before returning.
                m_PreEditCellExDelegate(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList, out useEditType);
                return;
            }
        }

        /// <summary>
        /// PreEditCellNew interface member caller
        /// </summary>
        /// <param name="hWnd">
        /// Incoming: int
        /// </param>
        /// <param name="nLeft">
        /// Incoming: int
        /// </param>
        /// <param name="nTop">
        /// Incoming: int
        /// </param>
        /// <param name="nWidth">
        /// Incoming: int
        /// </param>
        /// <param name="nHeight">
        /// Incoming: int
        /// </param>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        /// <param name="bstrColID">
        /// Incoming: string
        /// </param>
        /// <param name="pComboStringList">
        /// Incoming: SydeZa.StrList
        /// In/Out: SydeZa.StrList
        /// </param>
        /// <param name="bstrText">
        /// Outgoing: string
        /// In/Out: string
        /// </param>
        /// <param name="useEditType">
        /// Outgoing: int
        /// In/Out: int
        /// </param>
        public void PreEditCellNew(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, PMNode pINode, string bstrColID, StrList pComboStringList, ref string bstrText, ref int useEditType)
        {
            // With no handler attached, both bstrText and useEditType go back to the grid unchanged.
            if (m_PreEditCellNewDelegate != null)
            {
                // bstrText is passed by ref, so the handler sees the current text, while useEditType
                // is out and must always be assigned by the handler.
                m_PreEditCellNewDelegate(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList, ref bstrText, out useEditType);
                return;
            }
        }

        /// <summary>
        /// OnLButtonDblClk interface member caller
        /// </summary>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        public void OnLButtonDblClk(PMNode pINode)
        {
            // Double-click and single-click are separate fields, so a handler attached to one does
            // not receive the other.
            if (m_OnLButtonDblClkDelegate != null)
            {
                m_OnLButtonDblClkDelegate(pINode);
                return;
            }
        }

        /// <summary>
        /// OnLButtonClk interface member caller
        /// </summary>
        /// <param name="pINode">
        /// Incoming: SydeZa.PMNode
        /// </param>
        public void OnLButtonClk(PMNode pINode)
        {
            if (m_OnLButtonClkDelegate != null)
            {
                m_OnLButtonClkDelegate(pINode);
                return;
            }
        }

        /// <summary>
        /// _IPMGridEvents declares these results as out, while the methods above take them by ref.
        /// Each explicit member below starts the value at its default, because an out parameter
        /// brings no value in, and hands it to the method of the same name; with no handler
        /// attached that default is what the grid gets back.
        /// </summary>
        void _IPMGridEvents.PreDrawCell(PMDrawStruct pIPMDS, PMNode pINode, string bstrColID, out string bstrText)
        {
            bstrText = null;
            PreDrawCell(pIPMDS, pINode, bstrColID, ref bstrText);
        }

        void _IPMGridEvents.PreShowTooltip(PMNode pINode, string bstrColID, out string bstrTooltip)
        {
            bstrTooltip = null;
            PreShowTooltip(pINode, bstrColID, ref bstrTooltip);
        }

        void _IPMGridEvents.OnGetNameByColID(string bstrColID, out string bstrName)
        {
            bstrName = null;
            OnGetNameByColID(bstrColID, ref bstrName);
        }

        void _IPMGridEvents.PreEditCellEx(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, PMNode pINode, string bstrColID, StrList pComboStringList, out int useEditType)
        {
            useEditType = 0;
            PreEditCellEx(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList, ref useEditType);
        }

        void _IPMGridEvents.PreEditCellNew(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, PMNode pINode, string bstrColID, StrList pComboStringList, ref string bstrText, out int useEditType)
        {
            useEditType = 0;
            PreEditCellNew(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList, ref bstrText, ref useEditType);
        }

        /// <summary>Default constructor</summary>
        internal _IPMGridEvents_SinkHelper()
        {
            // Zero marks a sink that has not been advised yet; the cookie is replaced when the
            // connection is made and is needed again to unadvise.
            m_dwCookie = 0;
            // Every event starts with no handler, so each call is ignored until a delegate is
            // assigned to its field.
            m_PreDrawNodeDelegate = null;
            m_PostDrawNodeDelegate = null;
            m_PreDrawCellDelegate = null;
            m_PostDrawCellDelegate = null;
            m_PreShowTooltipDelegate = null;
            m_OnContextMenuDelegate = null;
            m_OnNodeHeightChangedDelegate = null;
            m_OnGetNameByColIDDelegate = null;
            m_PreEditCellDelegate = null;
            m_PreSubmitCellDelegate = null;
            m_PreEditCellExDelegate = null;
            m_PreEditCellNewDelegate = null;
            m_OnLButtonDblClkDelegate = null;
            m_OnLButtonClkDelegate = null;
        }
    }
}
