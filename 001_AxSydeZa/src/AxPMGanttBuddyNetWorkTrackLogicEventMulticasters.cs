/*
 * Turns callbacks arriving through the Gantt buddy, network and track logic event interfaces into
 * calls on each sink's parent control. Each sink wraps its call's arguments in an event-argument
 * object and passes it to the parent's Raise method, with the parent as sender.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SydeZa;

namespace AxSydeZa
{
    #region _IPMGanttBuddyEvents_OnContextMenuEvent

    /// <summary>
    /// Carries the x and y coordinates of a Gantt buddy context-menu callback to the parent's
    /// handlers.
    /// </summary>
    public class _IPMGanttBuddyEvents_OnContextMenuEvent
    {
        public int x;
        public int y;
        public _IPMGanttBuddyEvents_OnContextMenuEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    #endregion

    #region AxPMGanttBuddyEventMulticaster

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMGanttBuddyEventMulticaster : _IPMGanttBuddyEvents
    {

        /// <summary>
        /// Control that receives every forwarded event; it is set once by the constructor.
        /// </summary>
        private AxPMGanttBuddy parent;

        public AxPMGanttBuddyEventMulticaster(AxPMGanttBuddy parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The draw structure is wrapped as given and is not copied or checked.
        /// </summary>
        public virtual void CustomDraw(PMDrawStruct pIPMDS)
        {
            _IPMGanttBuddyEvents_CustomDrawEvent e = new _IPMGanttBuddyEvents_CustomDrawEvent(pIPMDS);
            this.parent.RaiseOnCustomDraw(this.parent, e);
        }

        /// <summary>
        /// A call with x 10 and y 20 raises an event holding x 10 and y 20.
        /// </summary>
        public virtual void OnContextMenu(int x, int y)
        {
            _IPMGanttBuddyEvents_OnContextMenuEvent e = new _IPMGanttBuddyEvents_OnContextMenuEvent(x, y);
            this.parent.RaiseOnOnContextMenu(this.parent, e);
        }
    }
    #endregion

    #region _IPMNetWorkEvents_OnContextMenuEvent
    /// <summary>
    /// Same shape as the Gantt buddy context-menu arguments, but a separate type for
    /// network-control handlers.
    /// </summary>
    public class _IPMNetWorkEvents_OnContextMenuEvent
    {
        public int x;
        public int y;
        public _IPMNetWorkEvents_OnContextMenuEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
    #endregion

    #region AxPMNetWorkEventMulticaster

    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMNetWorkEventMulticaster : _IPMNetWorkEvents
    {

        private AxPMNetWork parent;

        public AxPMNetWorkEventMulticaster(AxPMNetWork parent)
        {
            this.parent = parent;
        }
        public virtual void OnContextMenu(int x, int y)
        {
            _IPMNetWorkEvents_OnContextMenuEvent e = new _IPMNetWorkEvents_OnContextMenuEvent(x, y);
            this.parent.RaiseOnOnContextMenu(this.parent, e);
        }
    }

    #endregion

    #region AxPMTrackLogicEventMulticaster

    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMTrackLogicEventMulticaster : _IPMTrackLogicEvents
    {

        private AxPMTrackLogic parent;

        /// <summary>
        /// Stores the parent track logic control in the same way as the other sinks.
        /// </summary>
        public AxPMTrackLogicEventMulticaster(AxPMTrackLogic parent)
        {
            this.parent = parent;
        }
    }
 
    #endregion
}
