/*
 * Receives the chart's COM event callbacks and re-raises each one as a .NET event on the owning
 * AxPMTSLChart. Each callback packs its arguments into an event-args object of the matching type,
 * or into a plain EventArgs when the callback has no arguments. It then passes that object to the
 * parent's matching RaiseOn method, with the parent as sender. The only state is the parent
 * reference set at construction, and every callback dereferences it, so it must be non-null before
 * events arrive.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxSydeZa
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach this object only
    /// through the interfaces it implements, here the chart's event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPMTSLChartEventMulticaster : SydeZa._IPMTSLChartEvents
    {
        public AxPMTSLChartEventMulticaster(AxPMTSLChart parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// hDC arrives from native code as an int handle and is passed through unchanged, so
        /// handlers can read it from the event args.
        /// </summary>
        public virtual void PreDrawTSLChart(int hDC)
        {
            _IPMTSLChartEvents_PreDrawTSLChartEvent e = new _IPMTSLChartEvents_PreDrawTSLChartEvent(hDC);
            parent.RaiseOnPreDrawTSLChart(parent, e);
        }

        public virtual void AddTask(SydeZa.PMNode pIParentNode)
        {
            _IPMTSLChartEvents_AddTaskEvent e = new _IPMTSLChartEvents_AddTaskEvent(pIParentNode);
            parent.RaiseOnAddTask(parent, e);
        }

        public virtual void AddLogicLine(SydeZa.PMNode predNode, SydeZa.PMNode succNode, SydeZa.tagRSType relationshipType)
        {
            _IPMTSLChartEvents_AddLogicLineEvent e = new _IPMTSLChartEvents_AddLogicLineEvent(predNode, succNode, relationshipType);
            parent.RaiseOnAddLogicLine(parent, e);
        }

        public virtual void AddWBS(SydeZa.PMNode pIParentNode)
        {
            _IPMTSLChartEvents_AddWBSEvent e = new _IPMTSLChartEvents_AddWBSEvent(pIParentNode);
            parent.RaiseOnAddWBS(parent, e);
        }

        public virtual void DeleteTask(SydeZa.PMNode pINode)
        {
            _IPMTSLChartEvents_DeleteTaskEvent e = new _IPMTSLChartEvents_DeleteTaskEvent(pINode);
            parent.RaiseOnDeleteTask(parent, e);
        }

        public virtual void DeleteWBS(SydeZa.PMNode pINode)
        {
            _IPMTSLChartEvents_DeleteWBSEvent e = new _IPMTSLChartEvents_DeleteWBSEvent(pINode);
            parent.RaiseOnDeleteWBS(parent, e);
        }

        /// <summary>
        /// The window handle and rectangle are forwarded as raw ints so a handler can place its own
        /// editor over the cell that bstrColID identifies for pINode.
        /// </summary>
        public virtual void PreEditNodeProperty(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, SydeZa.PMNode pINode, string bstrColID)
        {
            _IPMTSLChartEvents_PreEditNodePropertyEvent e = new _IPMTSLChartEvents_PreEditNodePropertyEvent(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID);
            parent.RaiseOnPreEditNodeProperty(parent, e);
        }

        /// <summary>
        /// Unlike the node-based callbacks, logic-line edits and removals identify tasks by integer
        /// ids rather than PMNode objects.
        /// </summary>
        public virtual void EditLogicLine(int taskIdFrom, int taskIdTo, int relationshipLag, SydeZa.tagRSType relationshipType)
        {
            _IPMTSLChartEvents_EditLogicLineEvent e = new _IPMTSLChartEvents_EditLogicLineEvent(taskIdFrom, taskIdTo, relationshipLag, relationshipType);
            parent.RaiseOnEditLogicLine(parent, e);
        }

        public virtual void EditTask(SydeZa.PMNode pINode)
        {
            _IPMTSLChartEvents_EditTaskEvent e = new _IPMTSLChartEvents_EditTaskEvent(pINode);
            parent.RaiseOnEditTask(parent, e);
        }

        public virtual void BreakdownTask(SydeZa.PMNode pINode)
        {
            _IPMTSLChartEvents_BreakdownTaskEvent e = new _IPMTSLChartEvents_BreakdownTaskEvent(pINode);
            parent.RaiseOnBreakdownTask(parent, e);
        }

        public virtual void LinkTask(SydeZa.PMNode pINode)
        {
            _IPMTSLChartEvents_LinkTaskEvent e = new _IPMTSLChartEvents_LinkTaskEvent(pINode);
            parent.RaiseOnLinkTask(parent, e);
        }

        public virtual void RemoveLogicLine(int taskIdFrom, int taskIdTo, SydeZa.tagRSType relationshipType)
        {
            _IPMTSLChartEvents_RemoveLogicLineEvent e = new _IPMTSLChartEvents_RemoveLogicLineEvent(taskIdFrom, taskIdTo, relationshipType);
            parent.RaiseOnRemoveLogicLine(parent, e);
        }

        /// <summary>
        /// Callbacks without arguments raise their event with a new System.EventArgs.
        /// </summary>
        public virtual void OnTimescaleChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnTimescaleChanged(parent, e);
        }

        public virtual void EditHead()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnEditHead(parent, e);
        }

        public virtual void OnHeadWidthChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnHeadWidthChanged(parent, e);
        }
        /// <summary>
        /// The owning control receives every re-raised event as both target and sender. It is set
        /// once in the constructor and never reassigned.
        /// </summary>
        private AxPMTSLChart parent;
    }
}
