/*
 * Two enums of named values: the modes of a main form, and the four sides and four corners a mouse
 * point can be at, plus MPS_UNKNOWN.
 */
namespace InterProjectShared
{
    public enum PowerPMStandaloneMainFormMode
    {
        PPMS_MFM_NORMAL,            // 普通态，又分为浏览态/编辑态两种
        PPMS_MFM_BREAKDOWNTASK,     // 任务分解态
    }

    public enum MousePointStatus
    {
        MPS_LEFT,
        MPS_TOP,
        MPS_RIGHT,
        MPS_BOTTOM,
        MPS_LEFT_TOP,
        MPS_RIGHT_TOP,
        MPS_RIGHT_BOTTOM,
        MPS_LEFT_BOTTOM,
        MPS_UNKNOWN,                // 不可能出现
    }

}
