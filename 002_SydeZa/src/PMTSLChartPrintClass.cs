/*
 * Wraps a creatable COM print control with two argument-free calls, PrintSetup and Print,
 * forwarded through COM interop; the class also implements the event interface named in
 * ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMTSLChartPrint 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces(typeof(_IPMTSLChartPrintEvents)), Guid("aa810921-9e13-4718-b0ee-4cf6a2ab349f")]
    [ComImport]
    public class PMTSLChartPrintClass : IPMTSLChartPrint, PMTSLChartPrint, _IPMTSLChartPrintEvents_Event
    {
        // Methods
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrintSetup();
        /// <summary>
        /// Takes no printer or page arguments.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Print();
    }
}
