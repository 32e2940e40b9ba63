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
        /// Rebuilds the curtain from the passed recordset, so each call depends on that recordset's
        /// current contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern void RebuildAutoCurtain([MarshalAs(UnmanagedType.Interface), In] _Recordset pRecordset);
        /// <summary>
        /// Built from a recordset in the same way as RebuildAutoCurtain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        public virtual extern void RebuildTaskSummaryBar([MarshalAs(UnmanagedType.Interface), In] _Recordset pRecordset);
    }
}
