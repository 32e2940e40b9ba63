namespace AxSydeZa
{
    using System;
    
    
    using System.Windows.Forms;
    
    
    
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///_IPMDocumentEvents_Event 的事件多播程序。
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMDocumentEventMulticaster : SydeZa._IPMDocumentEvents
    {
        
        /// <summary>
        /// The wrapper control that receives each forwarded event; every callback below
        /// dereferences it, so a null here makes callbacks throw NullReferenceException.
        /// </summary>
        private AxPMDocument parent;
        
        /// <summary>
        /// Stored without a null check; the same object is also passed as the sender of each raised
        /// event.
        /// </summary>
        public AxPMDocumentEventMulticaster(AxPMDocument parent)
        {
            this.parent = parent;
        }
        
        public virtual void SelectSetChanged()
        {
            // The callback carries no arguments, so an empty EventArgs is enough.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnSelectSetChanged(parent, e);
        }
        
        public virtual void OnIterateTreeNodeRecursive(SydeZa.PMNode pINode, string bstrReason)
        {
            // Node and reason are wrapped in an event-args object so handlers receive the
            // callback's arguments.
            _IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent e = new _IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent(pINode, bstrReason);
            this.parent.RaiseOnOnIterateTreeNodeRecursive(parent, e);
        }
        
        public virtual void OnActived()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnActived(parent, e);
        }
        
        public virtual void SetNodeName(SydeZa.PMNode pINode, string nName, int nType)
        {
            _IPMDocumentEvents_SetNodeNameEvent e = new _IPMDocumentEvents_SetNodeNameEvent(pINode, nName, nType);
            this.parent.RaiseOnSetNodeName(parent, e);
        }
    }
}
