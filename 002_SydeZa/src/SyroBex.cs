using System.Runtime.InteropServices;
using System.Security;
using System;
namespace SydeZa
{

/// <summary>
/// Dispatch-only event sink: the control calls these through IDispatch::Invoke by DispId, so each
/// DispId must match the control's type library; renaming a method is harmless but changing a
/// DispId silently stops that event from arriving.
/// </summary>
[ComImportAttribute()]
[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
[GuidAttribute("AA091228-0403-4A44-9872-851DE5FFF0B2")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
public interface _IPMGanttEvents
{

    /// <summary>
    /// hDC arrives as a 32-bit int, so in a 64-bit process a device context handle would be
    /// truncated; this declaration assumes the host runs as 32-bit.
    /// </summary>
    [DispIdAttribute(1)]
    void PreDrawNode(
        [InAttribute()] int hDC,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);

    [DispIdAttribute(2)]
    void PostDrawNode(
        [InAttribute()] int hDC,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);

    /// <summary>
    /// bHandle is an out value the control reads back after the call; a sink must assign it, and
    /// the meaning of true versus false is decided by the control.
    /// </summary>
    [DispIdAttribute(3)]
    void PreDrawNodeGanttBar(
        [InAttribute()] int hDC,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        out bool bHandle);

    /// <summary>
    /// The four ints give the bar rectangle already computed by the control for bar nIndex of the
    /// node, so drawing here can reuse it without recomputing the layout.
    /// </summary>
    [DispIdAttribute(4)]
    void PostDrawNodeGanttBar(
        [InAttribute()] int hDC,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        [InAttribute()] int nLeft,
        [InAttribute()] int nTop,
        [InAttribute()] int nRight,
        [InAttribute()] int nBottom);

    /// <summary>
    /// The tooltip text is returned as a BSTR whose ownership passes to the control; the sink only
    /// assigns the managed string and must not free anything.
    /// </summary>
    [DispIdAttribute(5)]
    void PreShowTooltip(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrTooltip);

    [DispIdAttribute(6)]
    void CustomDraw(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS);

    [DispIdAttribute(7)]
    void OnLButtonDblClk(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);

    /// <summary>
    /// lFlag is passed through from the control unchanged; the formatted header text comes back in
    /// bstrDate, which must be assigned on every call.
    /// </summary>
    [DispIdAttribute(8)]
    void CustomHeaderDate(
        [InAttribute()] System.DateTime dtThis,
        [InAttribute()] int lFlag,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrDate);

    [DispIdAttribute(9)]
    void OnContextMenu(
        [InAttribute()] int x,
        [InAttribute()] int y);

    /// <summary>
    /// Both dates are out values and must be set before returning, even when the sink has no custom
    /// dates for bar nIndex.
    /// </summary>
    [DispIdAttribute(10)]
    void OnGetNodeDate(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        out System.DateTime dtStart,
        out System.DateTime dtEnd);

    [DispIdAttribute(11)]
    void AddLogicLine(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode predNode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode succNode,
        [InAttribute()] tagRSType enumRelationshipType);

    /// <summary>
    /// Unlike AddLogicLine, this edit event identifies the link by the two work IDs rather than by
    /// node objects, and also carries the lag.
    /// </summary>
    [DispIdAttribute(12)]
    void EditLogicLine(
        [InAttribute()] int startWorkID,
        [InAttribute()] int endWorkID,
        [InAttribute()] int lag,
        [InAttribute()] tagRSType rst);

    [DispIdAttribute(13)]
    void OnLButtonDown(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pNode);

    /// <summary>
    /// Both the moved node and pOldNode are passed, so a handler can compare the state before and
    /// after the move.
    /// </summary>
    [DispIdAttribute(14)]
    void OnGanttMove(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pNode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pOldNode);

    [DispIdAttribute(15)]
    void OnGanttMoveEx(
        [InAttribute()] bool bVal);
}

/// <summary>
/// Delegates are marked ComVisible(false) because they are only used on the managed side to attach
/// handlers, and are never exposed to COM.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGridEvents_OnLButtonClkEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_OnLButtonDblClkEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_OnNodeHeightChangedEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_OnContextMenuEventHandler([InAttribute()] int x, [InAttribute()] int y);



/// <summary>
/// Separate dispatch source with its own DispId numbering starting at 1, so its DispIds are
/// independent of _IPMGanttEvents even where the method names are the same.
/// </summary>
[ComImportAttribute()]
[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
[GuidAttribute("AA091228-5FF8-4DF7-BF54-E95191A77B7E")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
public interface _IPMGanttBuddyEvents
{

    [DispIdAttribute(1)]
    void CustomDraw(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS);

    [DispIdAttribute(2)]
    void OnContextMenu(
        [InAttribute()] int x,
        [InAttribute()] int y);
}

[ComVisible(false)]
public delegate void _IPMDocumentEvents_SelectSetChangedEventHandler();
[ComVisible(false)]
public delegate void _IPMDocumentEvents_SetNodeNameEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string nName, [InAttribute()] int nType);

[ComVisible(false)]
public delegate void _IPMGanttEvents_PostDrawNodeGanttBarEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] int nIndex, [InAttribute()] int nLeft, [InAttribute()] int nTop, [InAttribute()] int nRight, [InAttribute()] int nBottom);
/// <summary>
/// Same signature as the PreShowTooltip sink method; the out string must be assigned before the
/// handler returns.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGanttEvents_PreShowTooltipEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] int nIndex, [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrTooltip);
[ComVisible(false)]
public delegate void _IPMGanttEvents_CustomDrawEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS);
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnLButtonDblClkEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGanttEvents_CustomHeaderDateEventHandler([InAttribute()] System.DateTime dtThis, [InAttribute()] int lFlag, [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrDate);
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnContextMenuEventHandler([InAttribute()] int x, [InAttribute()] int y);
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnGetNodeDateEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] int nIndex, out System.DateTime dtStart, out System.DateTime dtEnd);
[ComVisible(false)]
public delegate void _IPMGanttEvents_AddLogicLineEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode predNode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode succNode, [InAttribute()] tagRSType enumRelationshipType);
[ComVisible(false)]
public delegate void _IPMGanttEvents_EditLogicLineEventHandler([InAttribute()] int startWorkID, [InAttribute()] int endWorkID, [InAttribute()] int lag, [InAttribute()] tagRSType rst);
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnLButtonDownEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pNode);
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnGanttMoveExEventHandler([InAttribute()] bool bVal);
[ComVisible(false)]
public delegate void _IPMGanttBuddyEvents_CustomDrawEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS);
[ComVisible(false)]
public delegate void _IPMGanttBuddyEvents_OnContextMenuEventHandler([InAttribute()] int x, [InAttribute()] int y);

}
