/*
 * Receives callbacks through the SydeZa._IPMGridEvents interface and forwards each one to the
 * owning AxPMGrid. Every callback packs its arguments into a per-event argument object and passes
 * it, with the parent as sender, to the matching Raise method. Where the interface has out or ref
 * parameters, the callback copies the field back from that object after the Raise call returns.
 * The only shared state is the parent reference set in the constructor.
 */
namespace AxSydeZa
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees this object only
    /// through the interfaces it implements, here the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPMGridEventMulticaster : SydeZa._IPMGridEvents
    {
        
        /// <summary>
        /// Every callback dereferences this reference and nothing reassigns it, so a null parent
        /// makes each callback throw NullReferenceException.
        /// </summary>
        private AxPMGrid parent;
        
        public AxPMGridEventMulticaster(AxPMGrid parent)
        {
            this.parent = parent;
        }

        
        /// <summary>
        /// Each callback is virtual, so a subclass can override one to act before the event is
        /// raised, or in place of raising it.
        /// </summary>
        public virtual void PreDrawNode(int hDC, SydeZa.PMNode pINode)
        {
            _IPMGridEvents_PreDrawNodeEvent e = 
                new _IPMGridEvents_PreDrawNodeEvent(hDC, pINode);
            parent.RaiseOnPreDrawNode(parent, e);
        }

        
        public virtual void PostDrawNode(int hDC, SydeZa.PMNode pINode)
        {
            _IPMGridEvents_PostDrawNodeEvent e = 
                new _IPMGridEvents_PostDrawNodeEvent(hDC, pINode);
            parent.RaiseOnPostDrawNode(parent, e);
        }

        
        public virtual void PreDrawCell(SydeZa.PMDrawStruct pIPMDS, SydeZa.PMNode pINode, string bstrColID, out string bstrText)
        {
            _IPMGridEvents_PreDrawCellEvent e = 
                new _IPMGridEvents_PreDrawCellEvent(pIPMDS, pINode, bstrColID);
            parent.RaiseOnPreDrawCell(parent, e);
            // Reading e.bstrText only after the Raise call lets a handler supply the cell text;
            // reading it earlier would miss any value a handler set.
            bstrText = e.bstrText;
        }

        
        public virtual void PostDrawCell(SydeZa.PMDrawStruct pIPMDS, SydeZa.PMNode pINode, string bstrColID)
        {
            _IPMGridEvents_PostDrawCellEvent e = 
                new _IPMGridEvents_PostDrawCellEvent(pIPMDS, pINode, bstrColID);
            parent.RaiseOnPostDrawCell(parent, e);
        }

        
        public virtual void PreShowTooltip(SydeZa.PMNode pINode, string bstrColID, out string bstrTooltip)
        {
            _IPMGridEvents_PreShowTooltipEvent e = 
                new _IPMGridEvents_PreShowTooltipEvent(pINode, bstrColID);
            parent.RaiseOnPreShowTooltip(parent, e);
            // As in PreDrawCell, the tooltip text travels back to the caller through the event
            // object.
            bstrTooltip = e.bstrTooltip;
        }

        
        public virtual void OnContextMenu(int x, int y)
        {
            _IPMGridEvents_OnContextMenuEvent e = 
                new _IPMGridEvents_OnContextMenuEvent(x, y);
            parent.RaiseOnOnContextMenu(parent, e);
        }

        
        public virtual void OnNodeHeightChanged(SydeZa.PMNode pINode)
        {
            _IPMGridEvents_OnNodeHeightChangedEvent e = 
                new _IPMGridEvents_OnNodeHeightChangedEvent(pINode);
            parent.RaiseOnOnNodeHeightChanged(parent, e);
        }

        
        public virtual void OnGetNameByColID(string bstrColID, out string bstrName)
        {
            _IPMGridEvents_OnGetNameByColIDEvent e = 
                new _IPMGridEvents_OnGetNameByColIDEvent(bstrColID);
            parent.RaiseOnOnGetNameByColID(parent, e);
            // The display name for the column ID comes from whatever the handlers left in
            // e.bstrName.
            bstrName = e.bstrName;
        }

        
        public virtual void PreEditCell(int hWnd, int left, int top, int width, int height, SydeZa.PMNode pINode, string bstrColID, SydeZa.StrList pComboStringList, ref string bstrText)
        {
            _IPMGridEvents_PreEditCellEvent e = 
                new _IPMGridEvents_PreEditCellEvent(hWnd, left, top, width, height, pINode, bstrColID, pComboStringList, bstrText);
            parent.RaiseOnPreEditCell(parent, e);
            // The possibly replaced text is written back through the ref parameter; without this
            // line, a handler's change would never reach the caller.
            bstrText = e.bstrText;
        }

        
        public virtual void PreSubmitCell(SydeZa.PMNode pINode, string bstrColID, string bstrText)
        {
            _IPMGridEvents_PreSubmitCellEvent e = 
                new _IPMGridEvents_PreSubmitCellEvent(pINode, bstrColID, bstrText);
            parent.RaiseOnPreSubmitCell(parent, e);
        }

        
        public virtual void PreEditCellEx(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, SydeZa.PMNode pINode, string bstrColID, SydeZa.StrList pComboStringList, out int useEditType)
        {
            _IPMGridEvents_PreEditCellExEvent e = 
                new _IPMGridEvents_PreEditCellExEvent(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList);
            parent.RaiseOnPreEditCellEx(parent, e);
            // Handlers choose the edit type, and the caller receives it only through this copy.
            useEditType = e.useEditType;
        }

        
        public virtual void PreEditCellNew(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, SydeZa.PMNode pINode, string bstrColID, SydeZa.StrList pComboStringList, ref string bstrText, out int useEditType)
        {
            _IPMGridEvents_PreEditCellNewEvent e = 
                new _IPMGridEvents_PreEditCellNewEvent(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID, pComboStringList, bstrText);
            parent.RaiseOnPreEditCellNew(parent, e);
            // This callback combines both patterns: the text round-trips through the event object,
            // and the edit type is returned as out. Both copies happen after the Raise call.
            bstrText = e.bstrText;
            useEditType = e.useEditType;
        }

        
        public virtual void OnLButtonDblClk(SydeZa.PMNode pINode)
        {
            _IPMGridEvents_OnLButtonDblClkEvent e = 
                new _IPMGridEvents_OnLButtonDblClkEvent(pINode);
            parent.RaiseOnOnLButtonDblClk(parent, e);
        }
        
        public virtual void OnLButtonClk(SydeZa.PMNode pINode)
        {
            _IPMGridEvents_OnLButtonClkEvent e = 
                new _IPMGridEvents_OnLButtonClkEvent(pINode);
            parent.RaiseOnOnLButtonClk(parent, e);
        }
    }

    /// <summary>
    /// Argument object for the OnContextMenu callback. Its public coordinate fields are mutable,
    /// but the callback never reads them back, so a handler that changes them has no effect on the
    /// caller.
    /// </summary>
    public class _IPMGridEvents_OnContextMenuEvent
    {
        public int x;
        public int y;
        
        public _IPMGridEvents_OnContextMenuEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
