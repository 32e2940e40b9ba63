/*
 * Declares three enums: public column types and task-link types, plus an internal set of four move
 * directions.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using SydeZa;

namespace PowerPMStandalone
{
    public enum GenericColumnType
    {
        GCT_WBS_COLUMN,
        GCT_TASK_COLUMN
    }

    internal enum MoveDirection
    {
        MD_UP,
        MD_DOWN,
        MD_LEFT,
        MD_RIGHT
    }

    public enum AssignTaskType
    {
        PREDECESSOR,
        SUCCESSOR,
        FEEDBACK
    }
}
