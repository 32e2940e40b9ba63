/*
 * Defines five internal enum values: general, predecessor, successor, feedback and other.
 */
using System.Windows.Forms;
using SydeZa;

namespace PowerPMStandalone
{
    internal enum EditTaskToolStripButton
    {
        GENERAL,
        PREDECESSOR,
        SUCCESSOR,
        FEEDBACK,
        OTHER
    }
}
