namespace AxSydeZa
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    /// <summary> 
    ///This class contains an event multicaster class that is used to 
    ///route the events from the native control to the managed control.
    /// </summary> 
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMTSLChartPrintEventMulticaster : SydeZa._IPMTSLChartPrintEvents
    {
		/// <summary> 
		///The managed control that this object routes its events to.
		/// </summary> 
		private AxPMTSLChartPrint parent;       

		/// <summary> 
		///Called by the managed wrapper to initialize this instance with its managed parent.
		/// </summary> 
		public AxPMTSLChartPrintEventMulticaster(AxPMTSLChartPrint parent)
        {
            // The wrapper given here receives every routed event for this instance's lifetime. The
            // reference is set only here and never replaced after construction.
            this.parent = parent;
        }
   }
}
