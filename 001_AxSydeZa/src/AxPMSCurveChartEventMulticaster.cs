namespace AxSydeZa
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    /// <summary> 
    ///This class contains an event multicaster class that is used to 
    ///route the events from the native control to the managed control.
    /// </summary> 
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMSCurveChartEventMulticaster : SydeZa._IPMSCurveChartEvents
    {
		/// <summary> 
		///The managed control that this object routes its events to.
		/// </summary> 
		private AxPMSCurveChart parent;       

		/// <summary> 
		///Called by the managed wrapper to initialize this instance with its managed parent.
		/// </summary> 
		public AxPMSCurveChartEventMulticaster(AxPMSCurveChart parent)
        {
            // Stored once, and all three curve chart events are forwarded to this wrapper.
            this.parent = parent;
        }

        /// <summary>
        /// The native event carries no data, so each handler gets an empty EventArgs.
        /// </summary>
        public virtual void SetTimescale()
        {
            System.EventArgs e = new System.EventArgs();
            // The sender is the managed wrapper, not this multicaster, so handlers see the control
            // they subscribed to.
            parent.RaiseOnSetTimescale(this.parent, e);
        }

        public virtual void SetStraightscale()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSetStraightscale(this.parent, e);
        }

        public virtual void SetAnalyseData()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSetAnalyseData(this.parent, e);
        }
    }
}
