/*
 * COM sink for the track-logic events interface. It is marked hidden for type-library browsers,
 * has no class interface, and carries an Advise cookie initialized to zero.
 */
#pragma warning disable 0108
using System.Runtime.InteropServices;

namespace SydeZa {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPMTrackLogicEvents_SinkHelper : _IPMTrackLogicEvents {
        public int m_dwCookie;
        internal _IPMTrackLogicEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
