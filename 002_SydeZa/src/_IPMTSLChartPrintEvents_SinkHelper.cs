/*
 * COM sink for the print-events interface. It exposes no class interface, is marked hidden for
 * type-library browsers, and holds an Advise cookie that starts at zero.
 */
#pragma warning disable 0108
using System.Runtime.InteropServices;

namespace SydeZa {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPMTSLChartPrintEvents_SinkHelper : _IPMTSLChartPrintEvents {
        public int m_dwCookie;
        internal _IPMTSLChartPrintEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
