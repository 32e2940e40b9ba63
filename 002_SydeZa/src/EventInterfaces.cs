/*
 * Declares the managed side of a COM component's interfaces: source interfaces that the component
 * calls back through IDispatch, delegate types and hidden _Event interfaces that let .NET code
 * subscribe to those callbacks with += and -=, and the dual interfaces _Index and _Key, whose
 * properties read and write index and key settings. Control runs from the component into managed
 * code: the component invokes a source method by its DispId, and subscribers reach that call
 * through the matching _Event interface, whose add and remove come from the provider type named in
 * its ComEventInterface attribute. None of these types hold managed state. Each Guid and DispId
 * ties a declaration to the component's type library, so changing one breaks the binding.
 */
namespace SydeZa
{

/// <summary>
/// Delegate <c>_IPMGridEvents_PreShowTooltipEventHandler</c> allows the handling
/// of a <c>PreShowTooltip</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMGridEvents_PreShowTooltipEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrColID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrTooltip);

/// <summary>
/// Source interface for context menu requests. Because it is InterfaceIsIDispatch, the component
/// reaches it only through IDispatch::Invoke, so the Guid and each DispId decide which method a
/// call lands on; member order does not.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("27BECBF5-BF1D-4DED-B4F7-570EC5646052")]
public interface _IPMNetWorkEvents {

  /// <summary>
  /// x and y arrive as [In] 32-bit values. The method returns void and has no out parameter, so a
  /// handler can't send anything back to the component through this call.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1)]
  void OnContextMenu([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int x, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int y);

}

/// <summary>
/// Delegate <c>_IPMNetWorkEvents_OnContextMenuEventHandler</c> allows the handling
/// of a <c>OnContextMenu</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMNetWorkEvents_OnContextMenuEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int x, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int y);

/// <summary>
/// Event view of _IPMNetWorkEvents. Casting the component's wrapper to this interface and adding a
/// handler sends the subscription through _IPMNetWorkEvents_EventProvider, the type named in the
/// attribute.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMNetWorkEvents), typeof(SydeZa._IPMNetWorkEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMNetWorkEvents_Event {

  /// <summary>
  /// Its delegate mirrors the source method's x and y parameters, with the same I4 marshaling, so
  /// handlers see the values the component passed.
  /// </summary>
  event SydeZa._IPMNetWorkEvents_OnContextMenuEventHandler OnContextMenu;

}

/// <summary>
/// Source interface for a custom print callback. Like the other sink interfaces it is bound by this
/// Guid and dispatched by DispId.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("AA091228-9F96-4006-9F95-ABEB1AF68E65")]
public interface _IPMPrintEvents {

  /// <summary>
  /// pHeadIPMDS and pFootIPMDS arrive as [In] interface pointers. Neither is ref or out, so a
  /// handler can act on the objects through their members but can't hand different objects back to
  /// the component.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1)]
  void CustomPrint([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMDrawStruct pHeadIPMDS, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMDrawStruct pFootIPMDS);

}

/// <summary>
/// Delegate <c>_IPMPrintEvents_CustomPrintEventHandler</c> allows the handling
/// of a <c>CustomPrint</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMPrintEvents_CustomPrintEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMDrawStruct pHeadIPMDS, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMDrawStruct pFootIPMDS);

/// <summary>
/// Hidden (FHidden) event view of _IPMPrintEvents. ComVisible(false) keeps it out of COM, and
/// subscriptions go through _IPMPrintEvents_EventProvider.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMPrintEvents), typeof(SydeZa._IPMPrintEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMPrintEvents_Event {

  /// <summary>
  /// CustomPrint handlers take the same two PMDrawStruct arguments as the source method, in the
  /// same order.
  /// </summary>
  event SydeZa._IPMPrintEvents_CustomPrintEventHandler CustomPrint;

}

/// <summary>
/// Source interface with three parameterless void notifications. They carry no data, so a handler
/// that needs the chart's current state has to read it from the component after it is called.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("2D80BDA5-C84B-4549-91C5-C7A9BEE553C2")]
public interface _IPMSCurveChartEvents {

  /// <summary>
  /// DispId 1. Since it takes no arguments and returns nothing, it can only signal that something
  /// happened.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1)]
  void SetTimescale();

  /// <summary>
  /// DispId 2. It has the same shape as SetTimescale, so only the DispId tells the two calls apart
  /// at the IDispatch boundary.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(2)]
  void SetStraightscale();

  /// <summary>
  /// DispId 3. Renumbering any of these three would send the component's calls to a different
  /// method, or to none.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(3)]
  void SetAnalyseData();

}

/// <summary>
/// Delegate <c>_IPMSCurveChartEvents_SetAnalyseDataEventHandler</c> allows the handling
/// of a <c>SetAnalyseData</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMSCurveChartEvents_SetAnalyseDataEventHandler();

/// <summary>
/// Delegate <c>_IPMSCurveChartEvents_SetStraightscaleEventHandler</c> allows the handling
/// of a <c>SetStraightscale</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMSCurveChartEvents_SetStraightscaleEventHandler();

/// <summary>
/// Delegate <c>_IPMSCurveChartEvents_SetTimescaleEventHandler</c> allows the handling
/// of a <c>SetTimescale</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMSCurveChartEvents_SetTimescaleEventHandler();

/// <summary>
/// Event view of _IPMSCurveChartEvents. Its three events match the three source methods by name,
/// and the provider type named here connects them.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMSCurveChartEvents), typeof(SydeZa._IPMSCurveChartEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMSCurveChartEvents_Event {

  /// <summary>
  /// Pairs with SetTimescale, DispId 1 on the source interface.
  /// </summary>
  event SydeZa._IPMSCurveChartEvents_SetTimescaleEventHandler SetTimescale;

  /// <summary>
  /// Pairs with SetStraightscale, DispId 2.
  /// </summary>
  event SydeZa._IPMSCurveChartEvents_SetStraightscaleEventHandler SetStraightscale;

  /// <summary>
  /// Pairs with SetAnalyseData, DispId 3. The three delegate types are distinct even though none
  /// takes arguments, so an instance of one can't be added to another event. The same method can
  /// still be subscribed to each of them through its method group.
  /// </summary>
  event SydeZa._IPMSCurveChartEvents_SetAnalyseDataEventHandler SetAnalyseData;

}

/// <summary>
/// Sink for the select set. It declares no events; selection changes reach the host through
/// _IPMDocumentEvents.SelectSetChanged instead.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("AA091228-AB33-4614-90D8-850285995069")]
public interface _IPMSelectSetEvents {

}

/// <summary>
/// Event view that declares no events. It names a provider type, but there is nothing to add or
/// remove through it.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMSelectSetEvents), typeof(SydeZa._IPMSelectSetEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMSelectSetEvents_Event {
}

/// <summary>
/// Source interface for the chart, with fifteen methods at DispIds 1 to 15. All of them return
/// void, so every notification here flows one way, from the component to the handlers.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("E7988552-1BEA-4DC9-83BE-385A722A2BE4")]
public interface _IPMTSLChartEvents {

  /// <summary>
  /// The device context arrives as a 32-bit int (I4), not an IntPtr. A handler that draws with it
  /// has to convert it, for example with new IntPtr(hDC).
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1)]
  void PreDrawTSLChart([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int hDC);

  /// <summary>
  /// Passes only pIParentNode. No node for the task itself is handed to the handler.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(2)]
  void AddTask([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pIParentNode);

  /// <summary>
  /// Identifies the link by two PMNode objects plus a tagRSType. EditLogicLine and RemoveLogicLine
  /// instead use integer task ids, so a handler serving all three has to relate nodes to ids.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(3)]
  void AddLogicLine([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode predNode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode succNode, [System.Runtime.InteropServices.In] SydeZa.tagRSType relationshipType);

  /// <summary>
  /// Same parameter shape as AddTask. Only the DispId, 4 against 2, separates the two calls.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(4)]
  void AddWBS([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pIParentNode);

  /// <summary>
  /// The affected node is the only argument.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(5)]
  void DeleteTask([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

  /// <summary>
  /// Same shape as DeleteTask. DispId 6 against 5 keeps the two apart.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(6)]
  void DeleteWBS([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

  /// <summary>
  /// Passes a window handle and an area given by nLeft, nTop, nWidth and nHeight, followed by the
  /// node and the bstrColID column id. For example, with nLeft 100 and nWidth 80 the area's right
  /// edge falls at 180. Every argument is [In], so changes to the area are not reported back
  /// through this call.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(7)]
  void PreEditNodeProperty([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int hWnd, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nLeft, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nTop, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nWidth, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nHeight, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrColID);

  /// <summary>
  /// Takes four [In] I4 values: the two task ids, relationshipLag and tagRSType. Here the enum is
  /// marshaled explicitly as a 32-bit integer, and the lag is a bare int with no unit in the
  /// signature.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(8)]
  void EditLogicLine([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdFrom, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdTo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int relationshipLag, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] SydeZa.tagRSType relationshipType);

  /// <summary>
  /// Single node argument, the same shape as DeleteTask, BreakdownTask and LinkTask. Only DispIds
  /// 9, 5, 10 and 11 distinguish those calls.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(9)]
  void EditTask([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

  /// <summary>
  /// DispId 10. It takes the same single-node shape, so a handler can't tell it apart from the
  /// others by its arguments alone.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(10)]
  void BreakdownTask([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

  /// <summary>
  /// Gets one node. Unlike AddLogicLine, which receives both ends, no second node or relationship
  /// type is passed.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(11)]
  void LinkTask([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

  /// <summary>
  /// Same task ids and tagRSType as EditLogicLine, but without relationshipLag. A link is therefore
  /// identified here by the two ids and the relationship type.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(12)]
  void RemoveLogicLine([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdFrom, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdTo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] SydeZa.tagRSType relationshipType);

  /// <summary>
  /// Parameterless. The new timescale isn't passed, so a handler reads it from the component.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(13)]
  void OnTimescaleChanged();

  /// <summary>
  /// Parameterless. No node or column is passed with this request.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(14)]
  void EditHead();

  /// <summary>
  /// Parameterless. The new width isn't passed and has to be read from the component.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(15)]
  void OnHeadWidthChanged();

}

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_AddLogicLineEventHandler</c> allows the handling
/// of a <c>AddLogicLine</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_AddLogicLineEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode predNode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode succNode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] SydeZa.tagRSType relationshipType);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_AddTaskEventHandler</c> allows the handling
/// of a <c>AddTask</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_AddTaskEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pIParentNode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_AddWBSEventHandler</c> allows the handling
/// of a <c>AddWBS</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_AddWBSEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pIParentNode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_BreakdownTaskEventHandler</c> allows the handling
/// of a <c>BreakdownTask</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_BreakdownTaskEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_DeleteTaskEventHandler</c> allows the handling
/// of a <c>DeleteTask</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_DeleteTaskEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_DeleteWBSEventHandler</c> allows the handling
/// of a <c>DeleteWBS</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_DeleteWBSEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_EditHeadEventHandler</c> allows the handling
/// of a <c>EditHead</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_EditHeadEventHandler();

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_EditLogicLineEventHandler</c> allows the handling
/// of a <c>EditLogicLine</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_EditLogicLineEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdFrom, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdTo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int relationshipLag, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] SydeZa.tagRSType relationshipType);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_EditTaskEventHandler</c> allows the handling
/// of a <c>EditTask</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_EditTaskEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_LinkTaskEventHandler</c> allows the handling
/// of a <c>LinkTask</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_LinkTaskEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_OnHeadWidthChangedEventHandler</c> allows the handling
/// of a <c>OnHeadWidthChanged</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_OnHeadWidthChangedEventHandler();

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_OnTimescaleChangedEventHandler</c> allows the handling
/// of a <c>OnTimescaleChanged</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_OnTimescaleChangedEventHandler();

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_PreDrawTSLChartEventHandler</c> allows the handling
/// of a <c>PreDrawTSLChart</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_PreDrawTSLChartEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int hDC);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_RemoveLogicLineEventHandler</c> allows the handling
/// of a <c>RemoveLogicLine</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_RemoveLogicLineEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdFrom, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int taskIdTo, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] SydeZa.tagRSType relationshipType);

/// <summary>
/// Delegate <c>_IPMTSLChartEvents_PreEditNodePropertyEventHandler</c> allows the handling
/// of a <c>PreEditNodeProperty</c> event by executing user supplied actions
/// </summary>

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void _IPMTSLChartEvents_PreEditNodePropertyEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int hWnd, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nLeft, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nTop, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nWidth, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int nHeight, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SydeZa.PMNode pINode, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrColID);

/// <summary>
/// Managed event view of _IPMTSLChartEvents. Each add and remove goes through the provider named
/// in ComEventInterface, which advises one sink per handler on the chart's connection point.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMTSLChartEvents), typeof(SydeZa._IPMTSLChartEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMTSLChartEvents_Event {

  /// <summary>
  /// These events follow DispIds 1 to 15 of _IPMTSLChartEvents in order, although on this managed
  /// interface the order has no effect on dispatch. This one passes hDC as the same 32-bit int the
  /// source method receives.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_PreDrawTSLChartEventHandler PreDrawTSLChart;

  /// <summary>
  /// Pairs with AddTask, DispId 2. Handlers receive pIParentNode.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_AddTaskEventHandler AddTask;

  /// <summary>
  /// Pairs with AddLogicLine, DispId 3. Handlers get predNode, succNode and the relationship type,
  /// in that order.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_AddLogicLineEventHandler AddLogicLine;

  /// <summary>
  /// Pairs with AddWBS, DispId 4. Its delegate type differs from AddTask's even though the
  /// parameter list is the same.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_AddWBSEventHandler AddWBS;

  /// <summary>
  /// Pairs with DeleteTask, DispId 5.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_DeleteTaskEventHandler DeleteTask;

  /// <summary>
  /// Pairs with DeleteWBS, DispId 6.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_DeleteWBSEventHandler DeleteWBS;

  /// <summary>
  /// Pairs with PreEditNodeProperty, DispId 7. Its seven arguments keep the source order: hWnd, the
  /// four area ints, the node and the column id.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_PreEditNodePropertyEventHandler PreEditNodeProperty;

  /// <summary>
  /// Pairs with EditLogicLine, DispId 8. Handlers receive integer ids and the lag, not nodes.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_EditLogicLineEventHandler EditLogicLine;

  /// <summary>
  /// Pairs with EditTask, DispId 9.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_EditTaskEventHandler EditTask;

  /// <summary>
  /// Pairs with BreakdownTask, DispId 10.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_BreakdownTaskEventHandler BreakdownTask;

  /// <summary>
  /// Pairs with LinkTask, DispId 11.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_LinkTaskEventHandler LinkTask;

  /// <summary>
  /// Pairs with RemoveLogicLine, DispId 12. Handlers get the ids and relationship type but no lag.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_RemoveLogicLineEventHandler RemoveLogicLine;

  /// <summary>
  /// Pairs with OnTimescaleChanged, DispId 13, and carries no arguments.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_OnTimescaleChangedEventHandler OnTimescaleChanged;

  /// <summary>
  /// Pairs with EditHead, DispId 14.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_EditHeadEventHandler EditHead;

  /// <summary>
  /// Pairs with OnHeadWidthChanged, DispId 15, the last of the source interface's methods.
  /// </summary>
  event SydeZa._IPMTSLChartEvents_OnHeadWidthChangedEventHandler OnHeadWidthChanged;

}

/// <summary>
/// Sink for the chart print control. It declares no events, so a connection made on it only
/// keeps the Guid contract with the component.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("077AAC50-A235-43DD-BD21-0FA023FDE037")]
public interface _IPMTSLChartPrintEvents {

}

/// <summary>
/// Event view that names a provider type but declares no events, so nothing can be subscribed
/// through it.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMTSLChartPrintEvents), typeof(SydeZa._IPMTSLChartPrintEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMTSLChartPrintEvents_Event {
}

/// <summary>
/// Sink for the logic tracking view. Like the chart print sink it declares no events.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("1406B574-9A04-4542-9CEC-6B2C010A2352")]
public interface _IPMTrackLogicEvents {

}

/// <summary>
/// Also declares no events. Its provider type is named, but there is nothing for a handler to
/// attach to.
/// </summary>
[System.Runtime.InteropServices.ComEventInterface(typeof(SydeZa._IPMTrackLogicEvents), typeof(SydeZa._IPMTrackLogicEvents_EventProvider))]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
[System.Runtime.InteropServices.ComVisible(false)]
public interface _IPMTrackLogicEvents_Event {
}

/// <summary>
/// Dual interface: FDual is set, and a ComImport interface with no InterfaceType attribute defaults
/// to dual. Early-bound calls therefore go through the vtable, whose slots follow member
/// declaration order with get before set, so reordering or inserting members would misroute calls.
/// Late-bound callers use the DispIds instead. FNonExtensible means the IDispatch side covers only
/// the members described here.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Reflection.DefaultMember("Name")]
[System.Runtime.InteropServices.Guid("0000061F-0000-0010-8000-00AA006D2EA4")]
public interface _Index {

  /// <summary>
  /// DispId 0 is the IDispatch default value member, and DefaultMember("Name") marks the same
  /// property for reflection and late binding. A late-bound read of the object's value therefore
  /// resolves to Name.
  /// </summary>
  [System.Runtime.InteropServices.DispId(0)]
  string Name
  {
    // Returns the name as a BSTR, which the runtime converts to a managed string.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;

    // Takes the new name as an [In] BSTR. It shares DispId 0 with the getter, and the property-put
    // invoke kind tells the two apart.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    set;
  }

  /// <summary>
  /// DispId 1. On COM interface methods bool marshals as VARIANT_BOOL by default, so true travels
  /// as -1 and false as 0.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  bool Clustered
  {
    // Its vtable slot comes right after Name's set accessor, since slots follow declaration order.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    get;

    // Shares DispId 1 with the getter and is distinguished by the property-put invoke kind.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// ComAliasName records the type library alias AllowNullsEnum as metadata. It does not change how
  /// the value is marshaled.
  /// </summary>
  [System.Runtime.InteropServices.ComAliasName("SydeZa.AllowNullsEnum")]
  [System.Runtime.InteropServices.DispId(2)]
  SydeZa.AllowNullsEnum IndexNulls
  {
    // Returns the current AllowNullsEnum value, with the alias kept on the return value too.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.ComAliasName("SydeZa.AllowNullsEnum")]
    get;

    // The managed side does not reject values outside AllowNullsEnum's named members, because a C#
    // enum can hold any value of its underlying type.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.ComAliasName("SydeZa.AllowNullsEnum")]
    set;
  }

  /// <summary>
  /// DispId 3. It is a VARIANT_BOOL property with the same get/set pattern as Clustered.
  /// </summary>
  [System.Runtime.InteropServices.DispId(3)]
  bool PrimaryKey
  {
    // Getter for PrimaryKey, taking the slot after IndexNulls' setter.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    get;

    // Setter for PrimaryKey, distinguished from the getter by invoke kind.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// DispId 4, following the same boolean pattern.
  /// </summary>
  [System.Runtime.InteropServices.DispId(4)]
  bool Unique
  {
    // Getter for Unique.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    get;

    // Setter for Unique, the last read-write accessor before the two read-only collections.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// Read-only: with no setter, the Columns collection can't be replaced through this interface,
  /// only changed through its own members.
  /// </summary>
  [System.Runtime.InteropServices.DispId(5)]
  SydeZa.Columns Columns
  {
    // Returns an interface pointer that the runtime wraps as SydeZa.Columns.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    get;
  }

  /// <summary>
  /// Read-only like Columns, at DispId 6.
  /// </summary>
  [System.Runtime.InteropServices.DispId(6)]
  SydeZa.Properties Properties
  {
    // Returns an interface pointer wrapped as SydeZa.Properties.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    get;
  }

}

/// <summary>
/// Dual interface under the same rules as _Index: vtable slots follow declaration order, and Name
/// at DispId 0 is the default member.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.Guid("00000622-0000-0010-8000-00AA006D2EA4")]
[System.Reflection.DefaultMember("Name")]
public interface _Key {

  /// <summary>
  /// Default member, matched by DefaultMember("Name") and DispId 0.
  /// </summary>
  [System.Runtime.InteropServices.DispId(0)]
  string Name
  {
    // Returns the key's name as a BSTR.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;

    // Sets the name from an [In] BSTR, sharing DispId 0 with the getter.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    set;
  }

  /// <summary>
  /// DeleteRule and UpdateRule (DispId 4) both use RuleEnum, and the alias records that type
  /// library name.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  [System.Runtime.InteropServices.ComAliasName("SydeZa.RuleEnum")]
  SydeZa.RuleEnum DeleteRule
  {
    // Returns the RuleEnum value currently set.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.ComAliasName("SydeZa.RuleEnum")]
    get;

    // Accepts any RuleEnum value, named or not, since the managed enum does not restrict it.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.ComAliasName("SydeZa.RuleEnum")]
    set;
  }

  /// <summary>
  /// Named Type. Accessed as key.Type it refers to this KeyTypeEnum property, not System.Type.
  /// </summary>
  [System.Runtime.InteropServices.DispId(2)]
  [System.Runtime.InteropServices.ComAliasName("SydeZa.KeyTypeEnum")]
  SydeZa.KeyTypeEnum Type
  {
    // Returns the KeyTypeEnum value.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.ComAliasName("SydeZa.KeyTypeEnum")]
    get;

    // Sets the KeyTypeEnum value through property-put at DispId 2.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.ComAliasName("SydeZa.KeyTypeEnum")]
    set;
  }

  /// <summary>
  /// RelatedTable is a plain BSTR string property at DispId 3.
  /// </summary>
  [System.Runtime.InteropServices.DispId(3)]
  string RelatedTable
  {
    // Returns RelatedTable as a managed string.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;

    // Sets RelatedTable from an [In] BSTR.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    set;
  }

  /// <summary>
  /// DispId 4, using the same RuleEnum as DeleteRule.
  /// </summary>
  [System.Runtime.InteropServices.DispId(4)]
  [System.Runtime.InteropServices.ComAliasName("SydeZa.RuleEnum")]
  SydeZa.RuleEnum UpdateRule
  {
    // Returns the current UpdateRule value.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [return: System.Runtime.InteropServices.ComAliasName("SydeZa.RuleEnum")]
    get;

    // Sets UpdateRule. It is the last setter in the vtable before Columns.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.ComAliasName("SydeZa.RuleEnum")]
    set;
  }

  /// <summary>
  /// Read-only collection at DispId 5. As in _Index, it can be changed only through its own
  /// members.
  /// </summary>
  [System.Runtime.InteropServices.DispId(5)]
  SydeZa.Columns Columns
  {
    // Returns an interface pointer wrapped as SydeZa.Columns.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    get;
  }

}

}
