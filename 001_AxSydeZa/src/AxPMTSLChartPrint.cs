/*
 * Hosts a COM control on a Windows Forms surface through AxHost, creating it by the CLSID in the
 * attribute. AttachInterfaces stores the control's IPMTSLChartPrint interface in ocx. CreateSink
 * then connects an event multicaster to that object's _IPMTSLChartPrintEvents source, and
 * DetachSink ends that connection. Each step discards its exceptions, so any failure leaves its
 * field unset without surfacing.
 */
#pragma warning disable 1591

namespace AxSydeZa {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AxPMTSLChartPrint Class
    ///</summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{aa810921-9e13-4718-b0ee-4cf6a2ab349f}")]
    public class AxPMTSLChartPrint : AxHost {
        
        /// <summary>
        /// Set by AttachInterfaces and used by CreateSink as the event source, so the interface
        /// must be attached before the sink is created.
        /// </summary>
        private SydeZa.IPMTSLChartPrint ocx;
        
        private AxPMTSLChartPrintEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the event connection that DetachSink disconnects; if CreateSink failed it stays
        /// null, and the resulting exception is absorbed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The CLSID passed to the base constructor matches the ClsidAttribute, so both name the
        /// same control.
        /// </summary>
        public AxPMTSLChartPrint() : 
                base("aa810921-9e13-4718-b0ee-4cf6a2ab349f") {
        }
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxPMTSLChartPrintEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMTSLChartPrintEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // If the control does not implement this interface the cast throws, the catch
                // absorbs it, and ocx keeps its previous value.
                this.ocx = ((SydeZa.IPMTSLChartPrint)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}
