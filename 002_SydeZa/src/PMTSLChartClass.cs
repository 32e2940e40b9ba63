/*
 * Wraps a creatable COM chart control whose members are forwarded through COM interop. A document
 * is assigned through the set-only PMDocument property, RebuildAutoCurtain and
 * RebuildTaskSummaryBar each take a _Recordset interface, and IsFilterOn holds a filter flag.
 * Fifteen events are raised from the native side through _IPMTSLChartEvents, covering tasks, logic
 * lines, WBS items, node property editing, timescale and head changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMTSLChart 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("aa810921-2193-4278-9ef8-1d646fb34ec3"), ComSourceInterfaces(typeof(_IPMTSLChartEvents)), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class PMTSLChartClass : IPMTSLChart, PMTSLChart, _IPMTSLChartEvents_Event
    {
        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern int GetHandle();
        /// <summary>
        /// Both rebuild methods receive the recordset as a COM interface pointer and return
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern void RebuildAutoCurtain([MarshalAs(UnmanagedType.Interface), In] _Recordset pRecordset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        public virtual extern void RebuildTaskSummaryBar([MarshalAs(UnmanagedType.Interface), In] _Recordset pRecordset);
        /// <summary>
        /// Put by reference; there is no getter.
        /// </summary>
        [DispId(1)]
        public virtual extern PMDocument PMDocument { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// A read-write bool, passed to COM under default interop as a VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        public virtual extern bool IsFilterOn { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Each event has its own delegate type, so one handler method can serve two events only
        /// when their signatures match.
        /// </summary>
        public virtual extern event _IPMTSLChartEvents_PreDrawTSLChartEventHandler PreDrawTSLChart;
        public virtual extern event _IPMTSLChartEvents_AddTaskEventHandler AddTask;
        public virtual extern event _IPMTSLChartEvents_AddLogicLineEventHandler AddLogicLine;
        public virtual extern event _IPMTSLChartEvents_AddWBSEventHandler AddWBS;
        public virtual extern event _IPMTSLChartEvents_DeleteTaskEventHandler DeleteTask;
        public virtual extern event _IPMTSLChartEvents_DeleteWBSEventHandler DeleteWBS;
        public virtual extern event _IPMTSLChartEvents_PreEditNodePropertyEventHandler PreEditNodeProperty;
        public virtual extern event _IPMTSLChartEvents_EditLogicLineEventHandler EditLogicLine;
        public virtual extern event _IPMTSLChartEvents_EditTaskEventHandler EditTask;
        public virtual extern event _IPMTSLChartEvents_BreakdownTaskEventHandler BreakdownTask;
        public virtual extern event _IPMTSLChartEvents_LinkTaskEventHandler LinkTask;
        public virtual extern event _IPMTSLChartEvents_RemoveLogicLineEventHandler RemoveLogicLine;
        public virtual extern event _IPMTSLChartEvents_OnTimescaleChangedEventHandler OnTimescaleChanged;
        public virtual extern event _IPMTSLChartEvents_EditHeadEventHandler EditHead;
        public virtual extern event _IPMTSLChartEvents_OnHeadWidthChangedEventHandler OnHeadWidthChanged;
    }
}
