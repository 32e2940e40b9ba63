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
        /// Indexed property getter; nIndex together with valueType selects one value, so the same
        /// index can hold several value types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(4)]
        public virtual extern double get_StraightscaleValue([In] int nIndex, [In] tagPMStraightscaleValueType valueType);
        /// <summary>
        /// Shares DispId 4 with the getter because both halves are one COM property; changing
        /// either id splits the property in two.
        /// </summary>
        [DispId(4), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_StraightscaleValue([In] int nIndex, [In] tagPMStraightscaleValueType valueType, [In] double pVal);
        /// <summary>
        /// Takes two recordsets, one for indicators and one for task indicators, and the data date
        /// that the curves are measured against.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadSCurveData([MarshalAs(UnmanagedType.Interface), In] _Recordset pRecordsetIndicator, [In, MarshalAs(UnmanagedType.Interface)] _Recordset pRecordsetTaskIndicator, [In] DateTime DataDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void AdjustStraightscale();
    }
}
