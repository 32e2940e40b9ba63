/*
 * Hosts a COM control in a Windows Forms AxHost and exposes its single event as SetNodeName.
 * AxHost calls AttachInterfaces to store the control's interface in ocx, then CreateSink to
 * register a multicaster as event sink, keeping the connection in cookie until DetachSink releases
 * it. RaiseOnSetNodeName hands sender and event data to the attached handlers.
 */
#pragma warning disable 1591

namespace AxSydeZa {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///AxPMAdoAdapter Class
    ///</summary>
    [DefaultEvent("SetNodeName")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{aa810921-bf6f-4448-afad-61b4e71654ea}")]
    public class AxPMAdoAdapter : AxHost {
        
        /// <summary>
        /// Stays null if the cast in AttachInterfaces fails, because that exception is caught.
        /// </summary>
        private SydeZa.IPMAdoAdapter ocx;
        
        private AxPMAdoAdapterEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        private _IPMAdoAdapterEvents_SetNodeNameEventHandler setNodeName;
        
        public AxPMAdoAdapter() : 
                base("aa810921-bf6f-4448-afad-61b4e71654ea") {
        }
        
        public event _IPMAdoAdapterEvents_SetNodeNameEventHandler SetNodeName {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                setNodeName = ((_IPMAdoAdapterEvents_SetNodeNameEventHandler)(System.Delegate.Combine(setNodeName, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                setNodeName = ((_IPMAdoAdapterEvents_SetNodeNameEventHandler)(System.Delegate.Remove(setNodeName, value)));
            }
        }
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxPMAdoAdapterEventMulticaster(this);
                // A null ocx or a failed connection is caught here, leaving cookie null.
                // DetachSink's own catch then absorbs the null reference.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMAdoAdapterEvents));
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
                this.ocx = ((SydeZa.IPMAdoAdapter)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnSetNodeName(object sender, _IPMAdoAdapterEvents_SetNodeNameEvent e) {
            // Removing the last handler sets the field to null, so this check makes raising with
            // no subscribers do nothing.
            if ((this.setNodeName != null)) {
                this.setNodeName(sender, e);
            }
        }
    }
}
