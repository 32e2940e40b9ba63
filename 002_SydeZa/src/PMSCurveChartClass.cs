/*
 * Wraps a creatable COM chart control whose members are forwarded through COM interop. It is tied
 * to a PMTSLChart through a set-only property and fed two recordsets and a data date through
 * LoadSCurveData. It is tuned through indexed timescale and straightscale values, while Refresh
 * and AdjustStraightscale take no input. Three events, named for timescale, straightscale and
 * analysis data, are raised from the native side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMSCurveChart 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B371EFBA-134E-49CE-A389-378823D6B561"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    [ComSourceInterfaces(typeof(_IPMSCurveChartEvents))]
    public class PMSCurveChartClass : IPMSCurveChart, PMSCurveChart, _IPMSCurveChartEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Refresh();
        /// <summary>
        /// C# lacks named indexed properties, so this indexed property is split into get_ and set_
        /// methods. A value is addressed by an int index plus a tagPMStraightscaleValueType, and
        /// both methods share DispId 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(4)]
        public virtual extern double get_StraightscaleValue([In] int nIndex, [In] tagPMStraightscaleValueType valueType);
        [DispId(4), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_StraightscaleValue([In] int nIndex, [In] tagPMStraightscaleValueType valueType, [In] double pVal);
        /// <summary>
        /// Both recordsets pass as COM _Recordset interface pointers, and DataDate crosses as an
        /// OLE Automation DATE.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadSCurveData([MarshalAs(UnmanagedType.Interface), In] _Recordset pRecordsetIndicator, [In, MarshalAs(UnmanagedType.Interface)] _Recordset pRecordsetTaskIndicator, [In] DateTime DataDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void AdjustStraightscale();
        /// <summary>
        /// Put by reference; there is no getter.
        /// </summary>
        [DispId(1)]
        public virtual extern PMTSLChart PMTSLChart { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Uses the same get_ and set_ split as StraightscaleValue, indexed by one int and typed as
        /// tagPMTimescaleInterval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(2)]
        public virtual extern tagPMTimescaleInterval get_TimescaleInterval([In] int nIndex);
        [DispId(2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_TimescaleInterval([In] int nIndex, [In] tagPMTimescaleInterval pVal);
        [DispId(6)]
        public virtual extern int CurrentIndicatorId { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        public virtual extern event _IPMSCurveChartEvents_SetTimescaleEventHandler SetTimescale;
        public virtual extern event _IPMSCurveChartEvents_SetStraightscaleEventHandler SetStraightscale;
        public virtual extern event _IPMSCurveChartEvents_SetAnalyseDataEventHandler SetAnalyseData;
    }
}
