/*
 * Receives CustomPrint callbacks through the _IPMPrintEvents interface and passes them on to
 * whatever delegate is stored in m_CustomPrintDelegate; m_dwCookie holds an integer that starts at
 * zero.
 */
namespace SydeZa
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPMPrintEvents_SinkHelper : _IPMPrintEvents
    {
        public _IPMPrintEvents_CustomPrintEventHandler m_CustomPrintDelegate;
        public int m_dwCookie;

        internal _IPMPrintEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CustomPrintDelegate = null;
        }

        public void CustomPrint(PMDrawStruct pHeadIPMDS, PMDrawStruct pFootIPMDS)
        {
            // With no delegate assigned, the callback is silently ignored.
            if (this.m_CustomPrintDelegate != null)
            {
                this.m_CustomPrintDelegate(pHeadIPMDS, pFootIPMDS);
            }
        }
    }
}
