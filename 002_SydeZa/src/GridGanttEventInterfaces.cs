/*
 * Declares the COM dispatch event contracts raised by a Gantt chart control, its buddy pane and a
 * grid, together with the managed event surface layered over them. Each ComImport interface marked
 * InterfaceIsIDispatch is a source that the control calls through IDispatch, so each call is bound
 * by Guid and DispId, not by the order of the C# methods. Every sink method has a
 * ComVisible(false) delegate with the same parameter list, and each _Event interface exposes one
 * event per delegate under the sink method's name. Out and ref parameters carry values from the
 * handler back to the control.
 */
using System.Runtime.InteropServices;
using System.Security;
using System;
namespace SydeZa
{

/// <summary>
/// Sink contract for the Gantt chart, with DispIds 1 to 15. The Guid has to match the interface id
/// the control advertises for its event source, and each DispId has to match the number the control
/// passes to Invoke; changing either silently stops the matching events from arriving.
/// </summary>
[ComImportAttribute()]
[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
[GuidAttribute("AA091228-0403-4A44-9872-851DE5FFF0B2")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
public interface _IPMGanttEvents
{

    /// <summary>
    /// hDC is a device context handle passed as an int. It has to be wrapped in an IntPtr before it
    /// is handed to GDI+ or Win32 calls. PreDrawNode and PostDrawNode receive the same pair of
    /// arguments, so one handler signature can serve both.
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
    /// nIndex also appears in PostDrawNodeGanttBar, PreShowTooltip and OnGetNodeDate, so a handler
    /// that keys its state by node and index can relate these calls. C# requires bHandle to be
    /// assigned on every return path, and its value is passed back to the control after the call.
    /// </summary>
    [DispIdAttribute(3)]
    void PreDrawNodeGanttBar(
        [InAttribute()] int hDC,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        out bool bHandle);

    /// <summary>
    /// The rectangle arrives as four edges rather than as an origin and a size. For example, nLeft
    /// 10, nTop 20, nRight 110 and nBottom 45 describe a bar 100 wide and 25 high. The grid's
    /// PreEditCell family passes a width and a height instead.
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
    /// The handler's string is marshalled back as a BSTR. A null string becomes a null BSTR, not an
    /// empty one.
    /// </summary>
    [DispIdAttribute(5)]
    void PreShowTooltip(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrTooltip);

    /// <summary>
    /// No device context is passed here. Everything the handler draws with has to come from the
    /// PMDrawStruct interface.
    /// </summary>
    [DispIdAttribute(6)]
    void CustomDraw(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS);

    /// <summary>
    /// This is DispId 7 on the Gantt source but 13 on the grid source. The two are bound separately
    /// even though the names and signatures match.
    /// </summary>
    [DispIdAttribute(7)]
    void OnLButtonDblClk(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);

    /// <summary>
    /// dtThis arrives as an OLE Automation DATE, so the DateTime the handler sees carries no time
    /// zone kind. bstrDate is the string returned to the control for that date and lFlag.
    /// </summary>
    [DispIdAttribute(8)]
    void CustomHeaderDate(
        [InAttribute()] System.DateTime dtThis,
        [InAttribute()] int lFlag,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrDate);

    /// <summary>
    /// Only client coordinates are passed, with no node. A handler that needs the node under the
    /// cursor must find it itself.
    /// </summary>
    [DispIdAttribute(9)]
    void OnContextMenu(
        [InAttribute()] int x,
        [InAttribute()] int y);

    /// <summary>
    /// Both dtStart and dtEnd are out parameters, so a handler must assign both before returning,
    /// even when it only cares about one.
    /// </summary>
    [DispIdAttribute(10)]
    void OnGetNodeDate(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] int nIndex,
        out System.DateTime dtStart,
        out System.DateTime dtEnd);

    /// <summary>
    /// AddLogicLine identifies the two endpoints by node objects. EditLogicLine, the next method,
    /// identifies them by integer work IDs, so a handler for both must map between the two forms.
    /// </summary>
    [DispIdAttribute(11)]
    void AddLogicLine(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode predNode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode succNode,
        [InAttribute()] tagRSType enumRelationshipType);

    /// <summary>
    /// lag and rst describe the edited link, and the call has no out parameter. Nothing the handler
    /// does is returned to the control through this call.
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
    /// The event supplies two node interfaces, pNode and pOldNode, so a handler can compare them
    /// inside the one call.
    /// </summary>
    [DispIdAttribute(14)]
    void OnGanttMove(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pNode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pOldNode);

    /// <summary>
    /// By default a bool on a dispatch interface is marshalled as VARIANT_BOOL, where true is -1.
    /// The marshaller converts it, so the handler sees an ordinary bool.
    /// </summary>
    [DispIdAttribute(15)]
    void OnGanttMoveEx(
        [InAttribute()] bool bVal);
}

/// <summary>
/// The grid delegates in this block are declared ahead of the grid source interface.
/// _IPMGridEvents_Event refers to them by name, so each name has to match exactly.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGridEvents_OnLButtonClkEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_OnLButtonDblClkEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_OnNodeHeightChangedEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
/// <summary>
/// This delegate has the same signature as the Gantt and buddy OnContextMenu delegates, but C#
/// treats them as distinct types. One method group can be attached to all three events, but an
/// instance of one delegate type cannot be assigned to the others.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGridEvents_OnContextMenuEventHandler([InAttribute()] int x, [InAttribute()] int y);



/// <summary>
/// Second, smaller source interface with only CustomDraw and OnContextMenu. Its DispIds restart at
/// 1 and are independent of the Gantt numbering.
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

/// <summary>
/// Each Gantt delegate must repeat its sink method's parameters, including MarshalAs and direction
/// attributes, so that arguments are forwarded unchanged between the sink call and the event
/// handlers.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGanttEvents_PostDrawNodeGanttBarEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] int nIndex, [InAttribute()] int nLeft, [InAttribute()] int nTop, [InAttribute()] int nRight, [InAttribute()] int nBottom);
/// <summary>
/// As with the sink method, bstrTooltip must be assigned by the handler.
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
/// <summary>
/// When several handlers are attached, a multicast call leaves the out values from the last handler
/// invoked.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnGetNodeDateEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] int nIndex, out System.DateTime dtStart, out System.DateTime dtEnd);
[ComVisible(false)]
public delegate void _IPMGanttEvents_AddLogicLineEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode predNode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode succNode, [InAttribute()] tagRSType enumRelationshipType);
/// <summary>
/// The work IDs and lag are plain ints; the delegate does no conversion to node objects.
/// </summary>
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

/// <summary>
/// These two delegates share one parameter list, (int hDC, PMNode), with the grid's PreDrawNode and
/// PostDrawNode delegates, yet they remain separate types.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGanttEvents_PreDrawNodeEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGanttEvents_PostDrawNodeEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
/// <summary>
/// Same signature as the PreDrawNodeGanttBar sink method; bHandle must be assigned before the
/// handler returns.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGanttEvents_PreDrawNodeGanttBarEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] int nIndex, out bool bHandle);
/// <summary>
/// Delegate for DispId 14, carrying both the node and pOldNode.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGanttEvents_OnGanttMoveEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pNode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pOldNode);

/// <summary>
/// Managed event view of _IPMGanttEvents. ComEventInterface names the provider that turns each
/// add and remove into a connection-point Advise and Unadvise, so the events keep the names of
/// the sink methods.
/// </summary>
[ComEventInterfaceAttribute(typeof(_IPMGanttEvents), typeof(_IPMGanttEvents_EventProvider))]
[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IPMGanttEvents_Event
{
    /// <summary>
    /// The declaration order here does not have to follow the DispIds; the event names are what tie
    /// each event to its sink method.
    /// </summary>
    event _IPMGanttEvents_PreDrawNodeEventHandler PreDrawNode;
    event _IPMGanttEvents_PostDrawNodeEventHandler PostDrawNode;
    event _IPMGanttEvents_PreDrawNodeGanttBarEventHandler PreDrawNodeGanttBar;
    event _IPMGanttEvents_PostDrawNodeGanttBarEventHandler PostDrawNodeGanttBar;
    event _IPMGanttEvents_PreShowTooltipEventHandler PreShowTooltip;
    event _IPMGanttEvents_CustomDrawEventHandler CustomDraw;
    event _IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
    event _IPMGanttEvents_CustomHeaderDateEventHandler CustomHeaderDate;
    event _IPMGanttEvents_OnContextMenuEventHandler OnContextMenu;
    event _IPMGanttEvents_OnGetNodeDateEventHandler OnGetNodeDate;
    event _IPMGanttEvents_AddLogicLineEventHandler AddLogicLine;
    event _IPMGanttEvents_EditLogicLineEventHandler EditLogicLine;
    event _IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown;
    event _IPMGanttEvents_OnGanttMoveEventHandler OnGanttMove;
    event _IPMGanttEvents_OnGanttMoveExEventHandler OnGanttMoveEx;
}

/// <summary>
/// Event view of the buddy source. It follows the same pattern as the Gantt view with its own
/// provider type.
/// </summary>
[ComEventInterfaceAttribute(typeof(_IPMGanttBuddyEvents), typeof(_IPMGanttBuddyEvents_EventProvider))]
[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IPMGanttBuddyEvents_Event
{
    /// <summary>
    /// This event shares the name CustomDraw with the Gantt event but uses the buddy delegate type.
    /// </summary>
    event _IPMGanttBuddyEvents_CustomDrawEventHandler CustomDraw;
    event _IPMGanttBuddyEvents_OnContextMenuEventHandler OnContextMenu;
}

/// <summary>
/// Dispatch source of the grid. The DispIds follow the order in which the grid declares its
/// events; out parameters are read back by the grid after the call, ref parameters arrive with
/// the grid's current value.
/// </summary>
[ComImportAttribute()]
[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
[GuidAttribute("AA091228-8095-4866-AD15-039D1F42906A")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
public interface _IPMGridEvents
{

    /// <summary>
    /// DispId 1 is used again here without conflict, because DispIds are scoped to each dispatch
    /// interface.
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
    /// pIPMDS describes the cell about to be drawn; the text to draw comes back in bstrText.
    /// </summary>
    [DispIdAttribute(3)]
    void PreDrawCell(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrText);

    /// <summary>
    /// Raised after the cell's text is drawn, with the same draw structure, so a handler can draw
    /// over the cell.
    /// </summary>
    [DispIdAttribute(4)]
    void PostDrawCell(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID);

    /// <summary>
    /// Unlike the Gantt tooltip, which is keyed by a bar index, this one is keyed by the column id
    /// string.
    /// </summary>
    [DispIdAttribute(5)]
    void PreShowTooltip(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrTooltip);

    /// <summary>
    /// Same coordinate pair as the Gantt and buddy context menu events.
    /// </summary>
    [DispIdAttribute(6)]
    void OnContextMenu(
        [InAttribute()] int x,
        [InAttribute()] int y);

    /// <summary>
    /// Only the node is passed; the new height has to be read from pINode.
    /// </summary>
    [DispIdAttribute(7)]
    void OnNodeHeightChanged(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);

    /// <summary>
    /// Maps a column id to a display name; bstrName is the handler's answer and must be assigned.
    /// </summary>
    [DispIdAttribute(8)]
    void OnGetNameByColID(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrName);

    /// <summary>
    /// hWnd is the grid window and the four ints the cell's rectangle in it, so a handler can
    /// place its own edit control over the cell. bstrText arrives holding the cell's text.
    /// </summary>
    [DispIdAttribute(9)]
    void PreEditCell(
        [InAttribute()] int hWnd,
        [InAttribute()] int nLeft,
        [InAttribute()] int nTop,
        [InAttribute()] int nWidth,
        [InAttribute()] int nHeight,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] StrList pComboStringList,
        [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string bstrText);

    /// <summary>
    /// Every parameter is input-only. The handler sees the submitted text but cannot replace it
    /// through this call.
    /// </summary>
    [DispIdAttribute(10)]
    void PreSubmitCell(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrText);

    /// <summary>
    /// Shares the geometry and list arguments with PreEditCell but has no text parameter. The
    /// handler's only answer is useEditType, and C# requires it to be assigned.
    /// </summary>
    [DispIdAttribute(11)]
    void PreEditCellEx(
        [InAttribute()] int hWnd,
        [InAttribute()] int nLeft,
        [InAttribute()] int nTop,
        [InAttribute()] int nWidth,
        [InAttribute()] int nHeight,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] StrList pComboStringList,
        out int useEditType);

    /// <summary>
    /// Combines the two earlier variants: bstrText travels in and back out as in PreEditCell, and
    /// useEditType is returned as in PreEditCellEx. Both have to be set before returning.
    /// </summary>
    [DispIdAttribute(12)]
    void PreEditCellNew(
        [InAttribute()] int hWnd,
        [InAttribute()] int nLeft,
        [InAttribute()] int nTop,
        [InAttribute()] int nWidth,
        [InAttribute()] int nHeight,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID,
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] StrList pComboStringList,
        [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string bstrText,
        out int useEditType);

    /// <summary>
    /// Double and single clicks have separate DispIds, 13 and 14, and separate delegate types, each
    /// passing only the node.
    /// </summary>
    [DispIdAttribute(13)]
    void OnLButtonDblClk(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);

    [DispIdAttribute(14)]
    void OnLButtonClk(
        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
}

/// <summary>
/// The grid delegates follow the same rule as the Gantt ones: their parameter lists must mirror the
/// matching _IPMGridEvents method exactly.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGridEvents_PreDrawNodeEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_PostDrawNodeEventHandler([InAttribute()] int hDC, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode);
[ComVisible(false)]
public delegate void _IPMGridEvents_PreDrawCellEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID, [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrText);
[ComVisible(false)]
public delegate void _IPMGridEvents_PostDrawCellEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMDrawStruct pIPMDS, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID);
[ComVisible(false)]
public delegate void _IPMGridEvents_OnGetNameByColIDEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID, [MarshalAsAttribute(UnmanagedType.BStr)] out string bstrName);
/// <summary>
/// bstrText is ref, so the handler starts from the cell's current text. Whatever it leaves there is
/// passed back.
/// </summary>
[ComVisible(false)]
public delegate void _IPMGridEvents_PreEditCellEventHandler([InAttribute()] int hWnd, [InAttribute()] int nLeft, [InAttribute()] int nTop, [InAttribute()] int nWidth, [InAttribute()] int nHeight, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] StrList pComboStringList, [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string bstrText);
[ComVisible(false)]
public delegate void _IPMGridEvents_PreSubmitCellEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrText);
[ComVisible(false)]
public delegate void _IPMGridEvents_PreEditCellExEventHandler([InAttribute()] int hWnd, [InAttribute()] int nLeft, [InAttribute()] int nTop, [InAttribute()] int nWidth, [InAttribute()] int nHeight, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] StrList pComboStringList, out int useEditType);
[ComVisible(false)]
public delegate void _IPMGridEvents_PreEditCellNewEventHandler([InAttribute()] int hWnd, [InAttribute()] int nLeft, [InAttribute()] int nTop, [InAttribute()] int nWidth, [InAttribute()] int nHeight, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] PMNode pINode, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrColID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] StrList pComboStringList, [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string bstrText, out int useEditType);

/// <summary>
/// Event view of the grid source, with one event per sink method in DispId order, 1 to 14.
/// </summary>
[ComEventInterfaceAttribute(typeof(_IPMGridEvents), typeof(_IPMGridEvents_EventProvider))]
[TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IPMGridEvents_Event
{
    /// <summary>
    /// Attaching a handler to any one of these events goes through the provider named in
    /// ComEventInterface, like every other event on this interface.
    /// </summary>
    event _IPMGridEvents_PreDrawNodeEventHandler PreDrawNode;
    event _IPMGridEvents_PostDrawNodeEventHandler PostDrawNode;
    event _IPMGridEvents_PreDrawCellEventHandler PreDrawCell;
    event _IPMGridEvents_PostDrawCellEventHandler PostDrawCell;
    event _IPMGridEvents_PreShowTooltipEventHandler PreShowTooltip;
    event _IPMGridEvents_OnContextMenuEventHandler OnContextMenu;
    event _IPMGridEvents_OnNodeHeightChangedEventHandler OnNodeHeightChanged;
    event _IPMGridEvents_OnGetNameByColIDEventHandler OnGetNameByColID;
    event _IPMGridEvents_PreEditCellEventHandler PreEditCell;
    event _IPMGridEvents_PreSubmitCellEventHandler PreSubmitCell;
    event _IPMGridEvents_PreEditCellExEventHandler PreEditCellEx;
    event _IPMGridEvents_PreEditCellNewEventHandler PreEditCellNew;
    event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
    event _IPMGridEvents_OnLButtonClkEventHandler OnLButtonClk;
}

}
