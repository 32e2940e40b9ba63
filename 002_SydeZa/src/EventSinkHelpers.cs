/*
 * Adapter classes that receive calls through event interfaces and forward each call to a delegate
 * stored in a public field of the same class. Each class implements one interface and keeps one
 * delegate field per callback, plus an integer cookie that starts at 0. A callback whose delegate
 * field is null returns at once, so outside code turns a callback on or off just by assigning or
 * clearing that field. The classes share no state with each other; each instance only ever reads
 * its own fields.
 */
namespace SydeZa
{

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach the object only through the implemented events interface, and FHidden marks the type
    /// as hidden in a type library. The internal constructor means only code in this assembly can
    /// create instances.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPMDocumentEvents_SinkHelper : global::SydeZa._IPMDocumentEvents
    {
        /// <summary>
        /// Each delegate field is public and read once per callback, so replacing or nulling it
        /// takes effect on the next call. If several handlers are combined into one delegate, all
        /// of them run in combination order.
        /// </summary>
        public _IPMDocumentEvents_SelectSetChangedEventHandler m_SelectSetChangedDelegate;
        public _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler m_OnIterateTreeNodeRecursiveDelegate;
        public _IPMDocumentEvents_OnActivedEventHandler m_OnActivedDelegate;
        public _IPMDocumentEvents_SetNodeNameEventHandler m_SetNodeNameDelegate;
        /// <summary>
        /// Public so outside code can store and read a value on the instance; these classes only
        /// set it to 0 and never use it themselves.
        /// </summary>
        public int m_dwCookie;

        public void SelectSetChanged()
        {
            // Copying the field into a local before the null test means a concurrent write of null
            // between the test and the call cannot cause a NullReferenceException; the handler
            // that was read is the one invoked.
            global::SydeZa._IPMDocumentEvents_SelectSetChangedEventHandler handler = this.m_SelectSetChangedDelegate;
            if ((handler != null))
            {
                // Any exception thrown by the handler is not caught here and propagates to whoever
                // called SelectSetChanged.
                handler();
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Both arguments go to the handler unchanged and in the same order; a null node or string
        /// is passed through as is, with no checks.
        /// </summary>
        public void OnIterateTreeNodeRecursive(global::SydeZa.PMNode pINode, string bstrReason)
        {
            global::SydeZa._IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler handler = this.m_OnIterateTreeNodeRecursiveDelegate;
            if ((handler != null))
            {
                handler(pINode, bstrReason);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Takes no arguments and forwards none; without a delegate assigned the call does nothing.
        /// </summary>
        public void OnActived()
        {
            global::SydeZa._IPMDocumentEvents_OnActivedEventHandler handler = this.m_OnActivedDelegate;
            if ((handler != null))
            {
                handler();
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Forwards node, name and type unchanged, so a call with nType 3 reaches the handler as
        /// handler(pINode, nName, 3).
        /// </summary>
        public void SetNodeName(global::SydeZa.PMNode pINode, string nName, int nType)
        {
            global::SydeZa._IPMDocumentEvents_SetNodeNameEventHandler handler = this.m_SetNodeNameDelegate;
            if ((handler != null))
            {
                handler(pINode, nName, nType);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The cookie and every delegate start at their empty values, so every callback on a new
        /// instance is a no-op until a delegate is assigned.
        /// </summary>
        internal _IPMDocumentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SelectSetChangedDelegate = null;
            this.m_OnIterateTreeNodeRecursiveDelegate = null;
            this.m_OnActivedDelegate = null;
            this.m_SetNodeNameDelegate = null;
        }
    }

    /// <summary>
    /// Unlike the other classes here, this one declares no forwarding methods or delegate fields;
    /// an instance carries only its cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPMSelectSetEvents_SinkHelper : global::SydeZa._IPMSelectSetEvents
    {
        /// <summary>
        /// Starts at 0 and, as in the other classes, is not read anywhere in this class.
        /// </summary>
        public int m_dwCookie;

        internal _IPMSelectSetEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Forwards two callbacks, a drawing callback and a context-menu callback, each through its own
    /// delegate field.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPMGanttBuddyEvents_SinkHelper : global::SydeZa._IPMGanttBuddyEvents
    {
        public _IPMGanttBuddyEvents_CustomDrawEventHandler m_CustomDrawDelegate;
        public _IPMGanttBuddyEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The drawing structure object is passed straight through to the handler without being
        /// read or changed here.
        /// </summary>
        public void CustomDraw(global::SydeZa.PMDrawStruct pIPMDS)
        {
            global::SydeZa._IPMGanttBuddyEvents_CustomDrawEventHandler handler = this.m_CustomDrawDelegate;
            if ((handler != null))
            {
                handler(pIPMDS);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Coordinates are forwarded untouched: a call with x = 10, y = 20 becomes handler(10, 20),
        /// with no translation or bounds check.
        /// </summary>
        public void OnContextMenu(int x, int y)
        {
            global::SydeZa._IPMGanttBuddyEvents_OnContextMenuEventHandler handler = this.m_OnContextMenuDelegate;
            if ((handler != null))
            {
                handler(x, y);
                return;
            }
            else
            {
                return;
            }
        }

        internal _IPMGanttBuddyEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CustomDrawDelegate = null;
            this.m_OnContextMenuDelegate = null;
        }
    }

    /// <summary>
    /// Holds a single callback, so its delegate field alone decides whether context-menu calls do
    /// anything.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPMNetWorkEvents_SinkHelper : global::SydeZa._IPMNetWorkEvents
    {
        public _IPMNetWorkEvents_OnContextMenuEventHandler m_OnContextMenuDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Same pattern as the Gantt sink's OnContextMenu, but it reads its own field, so assigning
        /// a handler on one sink does not affect the other.
        /// </summary>
        public void OnContextMenu(int x, int y)
        {
            global::SydeZa._IPMNetWorkEvents_OnContextMenuEventHandler handler = this.m_OnContextMenuDelegate;
            if ((handler != null))
            {
                handler(x, y);
                return;
            }
            else
            {
                return;
            }
        }

        internal _IPMNetWorkEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnContextMenuDelegate = null;
        }
    }

    /// <summary>
    /// The largest sink here, with fifteen delegate fields and fifteen forwarding methods, one per
    /// callback; each method reads only its own field, so handlers can be attached to any subset of
    /// callbacks.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPMTSLChartEvents_SinkHelper : global::SydeZa._IPMTSLChartEvents
    {
        public _IPMTSLChartEvents_PreDrawTSLChartEventHandler m_PreDrawTSLChartDelegate;
        public _IPMTSLChartEvents_AddTaskEventHandler m_AddTaskDelegate;
        public _IPMTSLChartEvents_AddLogicLineEventHandler m_AddLogicLineDelegate;
        public _IPMTSLChartEvents_AddWBSEventHandler m_AddWBSDelegate;
        public _IPMTSLChartEvents_DeleteTaskEventHandler m_DeleteTaskDelegate;
        public _IPMTSLChartEvents_DeleteWBSEventHandler m_DeleteWBSDelegate;
        public _IPMTSLChartEvents_PreEditNodePropertyEventHandler m_PreEditNodePropertyDelegate;
        public _IPMTSLChartEvents_EditLogicLineEventHandler m_EditLogicLineDelegate;
        public _IPMTSLChartEvents_EditTaskEventHandler m_EditTaskDelegate;
        public _IPMTSLChartEvents_BreakdownTaskEventHandler m_BreakdownTaskDelegate;
        public _IPMTSLChartEvents_LinkTaskEventHandler m_LinkTaskDelegate;
        public _IPMTSLChartEvents_RemoveLogicLineEventHandler m_RemoveLogicLineDelegate;
        public _IPMTSLChartEvents_OnTimescaleChangedEventHandler m_OnTimescaleChangedDelegate;
        public _IPMTSLChartEvents_EditHeadEventHandler m_EditHeadDelegate;
        public _IPMTSLChartEvents_OnHeadWidthChangedEventHandler m_OnHeadWidthChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The integer argument is forwarded as is; this method does not interpret or validate it.
        /// </summary>
        public void PreDrawTSLChart(int hDC)
        {
            global::SydeZa._IPMTSLChartEvents_PreDrawTSLChartEventHandler handler = this.m_PreDrawTSLChartDelegate;
            if ((handler != null))
            {
                handler(hDC);
                return;
            }
            else
            {
                return;
            }
        }

        public void AddTask(global::SydeZa.PMNode pIParentNode)
        {
            global::SydeZa._IPMTSLChartEvents_AddTaskEventHandler handler = this.m_AddTaskDelegate;
            if ((handler != null))
            {
                handler(pIParentNode);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Predecessor and successor are passed in the order received, so swapping them at the
        /// caller reverses them for the handler as well.
        /// </summary>
        public void AddLogicLine(global::SydeZa.PMNode predNode, global::SydeZa.PMNode succNode, global::SydeZa.tagRSType relationshipType)
        {
            global::SydeZa._IPMTSLChartEvents_AddLogicLineEventHandler handler = this.m_AddLogicLineDelegate;
            if ((handler != null))
            {
                handler(predNode, succNode, relationshipType);
                return;
            }
            else
            {
                return;
            }
        }

        public void AddWBS(global::SydeZa.PMNode pIParentNode)
        {
            global::SydeZa._IPMTSLChartEvents_AddWBSEventHandler handler = this.m_AddWBSDelegate;
            if ((handler != null))
            {
                handler(pIParentNode);
                return;
            }
            else
            {
                return;
            }
        }

        public void DeleteTask(global::SydeZa.PMNode pINode)
        {
            global::SydeZa._IPMTSLChartEvents_DeleteTaskEventHandler handler = this.m_DeleteTaskDelegate;
            if ((handler != null))
            {
                handler(pINode);
                return;
            }
            else
            {
                return;
            }
        }

        public void DeleteWBS(global::SydeZa.PMNode pINode)
        {
            global::SydeZa._IPMTSLChartEvents_DeleteWBSEventHandler handler = this.m_DeleteWBSDelegate;
            if ((handler != null))
            {
                handler(pINode);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// All seven arguments reach the handler in their declared order; the four integers after
        /// hWnd are passed without any range or sign check.
        /// </summary>
        public void PreEditNodeProperty(int hWnd, int nLeft, int nTop, int nWidth, int nHeight, global::SydeZa.PMNode pINode, string bstrColID)
        {
            global::SydeZa._IPMTSLChartEvents_PreEditNodePropertyEventHandler handler = this.m_PreEditNodePropertyDelegate;
            if ((handler != null))
            {
                handler(hWnd, nLeft, nTop, nWidth, nHeight, pINode, bstrColID);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Unlike AddLogicLine, this callback identifies the link by integer task ids rather than
        /// node objects, and passes the lag value as given, including zero or negative values.
        /// </summary>
        public void EditLogicLine(int taskIdFrom, int taskIdTo, int relationshipLag, global::SydeZa.tagRSType relationshipType)
        {
            global::SydeZa._IPMTSLChartEvents_EditLogicLineEventHandler handler = this.m_EditLogicLineDelegate;
            if ((handler != null))
            {
                handler(taskIdFrom, taskIdTo, relationshipLag, relationshipType);
                return;
            }
            else
            {
                return;
            }
        }

        public void EditTask(global::SydeZa.PMNode pINode)
        {
            global::SydeZa._IPMTSLChartEvents_EditTaskEventHandler handler = this.m_EditTaskDelegate;
            if ((handler != null))
            {
                handler(pINode);
                return;
            }
            else
            {
                return;
            }
        }

        public void BreakdownTask(global::SydeZa.PMNode pINode)
        {
            global::SydeZa._IPMTSLChartEvents_BreakdownTaskEventHandler handler = this.m_BreakdownTaskDelegate;
            if ((handler != null))
            {
                handler(pINode);
                return;
            }
            else
            {
                return;
            }
        }

        public void LinkTask(global::SydeZa.PMNode pINode)
        {
            global::SydeZa._IPMTSLChartEvents_LinkTaskEventHandler handler = this.m_LinkTaskDelegate;
            if ((handler != null))
            {
                handler(pINode);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Also keyed by integer task ids and relationship type, forwarded in the order received.
        /// </summary>
        public void RemoveLogicLine(int taskIdFrom, int taskIdTo, global::SydeZa.tagRSType relationshipType)
        {
            global::SydeZa._IPMTSLChartEvents_RemoveLogicLineEventHandler handler = this.m_RemoveLogicLineDelegate;
            if ((handler != null))
            {
                handler(taskIdFrom, taskIdTo, relationshipType);
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// No arguments are forwarded; a handler has to query any new state itself.
        /// </summary>
        public void OnTimescaleChanged()
        {
            global::SydeZa._IPMTSLChartEvents_OnTimescaleChangedEventHandler handler = this.m_OnTimescaleChangedDelegate;
            if ((handler != null))
            {
                handler();
                return;
            }
            else
            {
                return;
            }
        }

        public void EditHead()
        {
            global::SydeZa._IPMTSLChartEvents_EditHeadEventHandler handler = this.m_EditHeadDelegate;
            if ((handler != null))
            {
                handler();
                return;
            }
            else
            {
                return;
            }
        }

        public void OnHeadWidthChanged()
        {
            global::SydeZa._IPMTSLChartEvents_OnHeadWidthChangedEventHandler handler = this.m_OnHeadWidthChangedDelegate;
            if ((handler != null))
            {
                handler();
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Every one of the fifteen delegates starts null, so a fresh chart sink ignores all
        /// callbacks until fields are assigned.
        /// </summary>
        internal _IPMTSLChartEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PreDrawTSLChartDelegate = null;
            this.m_AddTaskDelegate = null;
            this.m_AddLogicLineDelegate = null;
            this.m_AddWBSDelegate = null;
            this.m_DeleteTaskDelegate = null;
            this.m_DeleteWBSDelegate = null;
            this.m_PreEditNodePropertyDelegate = null;
            this.m_EditLogicLineDelegate = null;
            this.m_EditTaskDelegate = null;
            this.m_BreakdownTaskDelegate = null;
            this.m_LinkTaskDelegate = null;
            this.m_RemoveLogicLineDelegate = null;
            this.m_OnTimescaleChangedDelegate = null;
            this.m_EditHeadDelegate = null;
            this.m_OnHeadWidthChangedDelegate = null;
        }
    }
}
