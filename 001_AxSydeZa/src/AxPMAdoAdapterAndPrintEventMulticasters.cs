/*
 * Receives event callbacks through the SydeZa event interfaces and passes each one on to a wrapper
 * object. Each callback packs its arguments into an event object and calls the parent's raise
 * method, with the parent as the sender.
 */
using System.Runtime.InteropServices;
namespace AxSydeZa {

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated for COM, so only the
    /// implemented event interface is exposed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMAdoAdapterEventMulticaster : SydeZa._IPMAdoAdapterEvents {

        private AxPMAdoAdapter parent;
        
        public AxPMAdoAdapterEventMulticaster(AxPMAdoAdapter parent) {
            this.parent = parent;
        }
        
        public virtual void SetNodeName(SydeZa.PMNode pINode, string nName, int nType) {
            AxSydeZa._IPMAdoAdapterEvents_SetNodeNameEvent e = new AxSydeZa._IPMAdoAdapterEvents_SetNodeNameEvent(pINode, nName, nType);
            // The parent is passed as sender, so handlers see the wrapper and not this sink.
            this.parent.RaiseOnSetNodeName(this.parent, e);
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMPrintEventMulticaster : SydeZa._IPMPrintEvents {

        private AxPMPrint parent;
        
        public AxPMPrintEventMulticaster(AxPMPrint parent) {
            this.parent = parent;
        }
        
        public virtual void CustomPrint(SydeZa.PMDrawStruct pHeadIPMDS, SydeZa.PMDrawStruct pFootIPMDS) {
            // The header and footer structures are forwarded in this order.
            AxSydeZa._IPMPrintEvents_CustomPrintEvent e = new AxSydeZa._IPMPrintEvents_CustomPrintEvent(pHeadIPMDS, pFootIPMDS);
            this.parent.RaiseOnCustomPrint(this.parent, e);
        }
    }
}
