/*
 * Carries the PostDrawNode event data as two public fields, a device-context value held as a
 * 32-bit int and the node, both set by the constructor.
 */
using System.Runtime.InteropServices.ComTypes;

namespace AxSydeZa
{
    #pragma warning disable 1591

    /// <summary>
    ///_IPMGridEvents_PostDrawNodeEvent
    ///</summary>
    public class _IPMGridEvents_PostDrawNodeEvent
    {
        
        public int hDC;
        
        public SydeZa.PMNode pINode;
        
        public _IPMGridEvents_PostDrawNodeEvent(int hDC, SydeZa.PMNode pINode)
        {
            this.hDC = hDC;
            this.pINode = pINode;
        }
    }
}
