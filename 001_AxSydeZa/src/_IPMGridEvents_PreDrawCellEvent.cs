/*
 * Carries the PreDrawCell event data: the drawing-state object, node and column ID are set by the
 * constructor, while bstrText starts null and is a public field that handlers may assign.
 */
using System.Runtime.InteropServices.ComTypes;

namespace AxSydeZa
{
    #pragma warning disable 1591

    /// <summary>
    ///_IPMGridEvents_PreDrawCellEvent
    ///</summary>
    public class _IPMGridEvents_PreDrawCellEvent
    {
        
        public SydeZa.PMDrawStruct pIPMDS;
        
        public SydeZa.PMNode pINode;
        
        public string bstrColID;
        
        public string bstrText;
        
        public _IPMGridEvents_PreDrawCellEvent(SydeZa.PMDrawStruct pIPMDS, SydeZa.PMNode pINode, string bstrColID)
        {
            this.pIPMDS = pIPMDS;
            this.pINode = pINode;
            this.bstrColID = bstrColID;
        }
    }
}
