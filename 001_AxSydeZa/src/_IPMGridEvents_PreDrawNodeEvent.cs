/*
 * Carries the PreDrawNode event data in the same shape as the post-draw argument class, a
 * device-context value as an int plus the node, set by the constructor.
 */
using System.Runtime.InteropServices.ComTypes;

namespace AxSydeZa
{
    #pragma warning disable 1591

    /// <summary>
    ///_IPMGridEvents_PreDrawNodeEvent
    ///</summary>
    public class _IPMGridEvents_PreDrawNodeEvent
    {
        
        public int hDC;
        
        public SydeZa.PMNode pINode;
        
        public _IPMGridEvents_PreDrawNodeEvent(int hDC, SydeZa.PMNode pINode)
        {
            this.hDC = hDC;
            this.pINode = pINode;
        }
    }
}
