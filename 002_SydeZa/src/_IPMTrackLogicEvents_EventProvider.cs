/*
 * Holds the COM connection-point container passed to the constructor. Once Init runs, it also
 * holds the connection point the container returns for the GUID below, together with a new empty
 * helper list. The constructor only casts and stores the container, and Dispose invokes Finalize
 * through reflection and then suppresses finalization.
 */
#pragma warning disable 0108
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace SydeZa
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    internal sealed partial class _IPMTrackLogicEvents_EventProvider : _IPMTrackLogicEvents_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint    m_ConnectionPoint;
        /// <summary>
        /// Init leaves both fields non-null together, and a null container fails here rather than
        /// in the constructor.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = new Guid(0x1406B574, 0x9A04, 0x4542, 0x9c, 0xec, 0x6b, 0x2c, 0x01, 0x0a, 0x23, 0x52);
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IPMTrackLogicEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

    }
}
