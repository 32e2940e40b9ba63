// Stand-ins for the native component's plain controls and its ADO adapter: PMTSLChart, PMGantt,
// PMGanttBuddy, PMNetWork, PMPrint, PMSCurveChart, PMTrackLogic, PMTSLChartPrint (controls that
// paint nothing of their own) and PMAdoAdapter (not visual). The host creates each by the CLSID in
// its [Guid]. They keep the values the program sets on them; members nothing calls throw.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SydeZa.StandIn
{
    /// <summary>
    /// A control that hands its connection points to a ConnectionPoints.
    /// </summary>
    public abstract class PlainControl : Control, IConnectionPointContainer
    {
        private readonly ConnectionPoints connectionPoints = new ConnectionPoints();

        /// <summary>
        /// Throws NotSupportedException, whereas a COM connection-point container is expected to
        /// return an enumerator over all of its connection points from EnumConnectionPoints; of the
        /// two container methods, only FindConnectionPoint answers here.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { this.connectionPoints.FindConnectionPoint(ref riid, out ppCP); }
    }

    [Guid("AA810921-2193-4278-9EF8-1D646FB34EC3")]
    public class PMTSLChart : PlainControl, SydeZa.PMTSLChart
    {
        private SydeZa.PMDocument document;
        private bool isFilterOn;
        private SydeZa._Recordset autoCurtainRecordset;
        private SydeZa._Recordset taskSummaryRecordset;

        int SydeZa.IPMTSLChart.GetHandle() { throw new NotSupportedException(); }
        void SydeZa.IPMTSLChart.RebuildAutoCurtain(SydeZa._Recordset pRecordset) { this.autoCurtainRecordset = pRecordset; }
        void SydeZa.IPMTSLChart.RebuildTaskSummaryBar(SydeZa._Recordset pRecordset) { this.taskSummaryRecordset = pRecordset; }
        SydeZa.PMDocument SydeZa.IPMTSLChart.PMDocument { set { this.document = value; } }
        bool SydeZa.IPMTSLChart.IsFilterOn { get { return this.isFilterOn; } set { this.isFilterOn = value; } }

        public event SydeZa._IPMTSLChartEvents_PreDrawTSLChartEventHandler PreDrawTSLChart;
        public event SydeZa._IPMTSLChartEvents_AddTaskEventHandler AddTask;
        public event SydeZa._IPMTSLChartEvents_AddLogicLineEventHandler AddLogicLine;
        public event SydeZa._IPMTSLChartEvents_AddWBSEventHandler AddWBS;
        public event SydeZa._IPMTSLChartEvents_DeleteTaskEventHandler DeleteTask;
        public event SydeZa._IPMTSLChartEvents_DeleteWBSEventHandler DeleteWBS;
        public event SydeZa._IPMTSLChartEvents_PreEditNodePropertyEventHandler PreEditNodeProperty;
        public event SydeZa._IPMTSLChartEvents_EditLogicLineEventHandler EditLogicLine;
        public event SydeZa._IPMTSLChartEvents_EditTaskEventHandler EditTask;
        public event SydeZa._IPMTSLChartEvents_BreakdownTaskEventHandler BreakdownTask;
        public event SydeZa._IPMTSLChartEvents_LinkTaskEventHandler LinkTask;
        public event SydeZa._IPMTSLChartEvents_RemoveLogicLineEventHandler RemoveLogicLine;
        public event SydeZa._IPMTSLChartEvents_OnTimescaleChangedEventHandler OnTimescaleChanged;
        public event SydeZa._IPMTSLChartEvents_EditHeadEventHandler EditHead;
        public event SydeZa._IPMTSLChartEvents_OnHeadWidthChangedEventHandler OnHeadWidthChanged;
    }

    [Guid("AA810921-0CE0-44CD-9D07-2CBCA4FA27AB")]
    public class PMGantt : PlainControl, SydeZa.PMGantt
    {
        int SydeZa.IPMGantt.GetXOffsetByDate(DateTime date) { throw new NotSupportedException(); }
        int SydeZa.IPMGantt.GetHandle() { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetBuddy(SydeZa.PMGanttBuddy pBuddy) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetParamAtPreDrawGanttBar(DateTime dtStart, DateTime dtEnd, uint clrBorder, uint clrFirst, uint clrMiddle1, uint clrMiddle2, uint clrLast, string leftLabel, string rightLabel) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetContinueAtPostDrawGanttBar(bool bContinue) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.GetLabelExtend(int hDC, string bstrLabel, out int cx, out int cy) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.DoPaintQuickText(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, string bstrText, uint clrText, int nFormat) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.ChangeRelationship(int newLag, SydeZa.tagRSType newRst) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.RemoveRelationship() { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetLeverNSGantt(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetLeverCPGantt(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.GetLeverNSGantt(ref bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.GetLeverCPGantt(ref bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.IsShowForwardLine(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetForwardLineStyle(short nWidth, short nStyle, uint nColor) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetForwardLine(string nbstr1, string nbstr2, short nTag) { throw new NotSupportedException(); }
        void SydeZa.IPMGantt.SetDisplayThinGantt(bool vbool) { throw new NotSupportedException(); }
        SydeZa.PMDocument SydeZa.IPMGantt.PMDocument { set { throw new NotSupportedException(); } }
        SydeZa.tagPMGanttLabelPos SydeZa.IPMGantt.LabelPos { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        int SydeZa.IPMGantt.LeafNodeBarHeight { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        DateTime SydeZa.IPMGantt.StartDate { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        DateTime SydeZa.IPMGantt.EndDate { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMGantt.ShowTooltip { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        SydeZa.tagPMTimeLineType SydeZa.IPMGantt.TimeLineType { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMGantt.ShowRelationship { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        DateTime SydeZa.IPMGantt.StartDrawDate { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        int SydeZa.IPMGantt.TimeLineTurns { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMGantt.ZoomFactor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        uint SydeZa.IPMGantt.WeekendBgColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMGantt.OutstandingWeekend { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        uint SydeZa.IPMGantt.BkGradientClr { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        string SydeZa.IPMGantt.FThinGanttbstr { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        string SydeZa.IPMGantt.SThinGanttbstr { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        uint SydeZa.IPMGantt.FThinGanttColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        uint SydeZa.IPMGantt.SThinGanttColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public event SydeZa._IPMGanttEvents_PreDrawNodeEventHandler PreDrawNode;
        public event SydeZa._IPMGanttEvents_PostDrawNodeEventHandler PostDrawNode;
        public event SydeZa._IPMGanttEvents_PreDrawNodeGanttBarEventHandler PreDrawNodeGanttBar;
        public event SydeZa._IPMGanttEvents_PostDrawNodeGanttBarEventHandler PostDrawNodeGanttBar;
        public event SydeZa._IPMGanttEvents_PreShowTooltipEventHandler PreShowTooltip;
        public event SydeZa._IPMGanttEvents_CustomDrawEventHandler CustomDraw;
        public event SydeZa._IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        public event SydeZa._IPMGanttEvents_CustomHeaderDateEventHandler CustomHeaderDate;
        public event SydeZa._IPMGanttEvents_OnContextMenuEventHandler OnContextMenu;
        public event SydeZa._IPMGanttEvents_OnGetNodeDateEventHandler OnGetNodeDate;
        public event SydeZa._IPMGanttEvents_AddLogicLineEventHandler AddLogicLine;
        public event SydeZa._IPMGanttEvents_EditLogicLineEventHandler EditLogicLine;
        public event SydeZa._IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown;
        public event SydeZa._IPMGanttEvents_OnGanttMoveEventHandler OnGanttMove;
        public event SydeZa._IPMGanttEvents_OnGanttMoveExEventHandler OnGanttMoveEx;
    }

    [Guid("AA810921-35DA-4BD9-A7D2-6DC8DDE47AC2")]
    public class PMGanttBuddy : PlainControl, SydeZa.PMGanttBuddy
    {
        int SydeZa.IPMGanttBuddy.GetHandle() { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetDisplayParams(string newVal) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetAllSelectResNode(string nbstrRes) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetHistogramType(int nType) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetShowType(int nType) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowBHistogram(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowAHistogram(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowBCurve(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowACurve(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowRECurve(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowFCurve(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowEVCurve(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowREHistogram(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShow3DHistogram(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowLegend(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowLimitLine(bool vbool) { throw new NotSupportedException(); }
        void SydeZa.IPMGanttBuddy.SetIsShowOverallocation(bool vbool) { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowBHistogram() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowAHistogram() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowREHistogram() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowBCurve() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowACurve() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowRECurve() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowFCurve() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowEVCurve() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShow3DHistogram() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowLegend() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowLimitLine() { throw new NotSupportedException(); }
        bool SydeZa.IPMGanttBuddy.GetIsShowOverallocation() { throw new NotSupportedException(); }
        int SydeZa.IPMGanttBuddy.GetHistogramType() { throw new NotSupportedException(); }
        int SydeZa.IPMGanttBuddy.GetShowType() { throw new NotSupportedException(); }

        public event SydeZa._IPMGanttBuddyEvents_CustomDrawEventHandler CustomDraw;
        public event SydeZa._IPMGanttBuddyEvents_OnContextMenuEventHandler OnContextMenu;
    }

    [Guid("AA810921-2FC5-4794-97C6-6B3AD121065F")]
    public class PMNetWork : PlainControl, SydeZa.PMNetWork
    {
        int SydeZa.IPMNetWork.GetHandle() { throw new NotSupportedException(); }
        void SydeZa.IPMNetWork.SetPredLevel(uint predLevel) { throw new NotSupportedException(); }
        void SydeZa.IPMNetWork.SetSuccLevel(uint succLevel) { throw new NotSupportedException(); }
        uint SydeZa.IPMNetWork.GetPredLevel() { throw new NotSupportedException(); }
        uint SydeZa.IPMNetWork.GetSuccLevel() { throw new NotSupportedException(); }
        void SydeZa.IPMNetWork.RemoveNWView() { throw new NotSupportedException(); }
        SydeZa.PMDocument SydeZa.IPMNetWork.PMDocument { set { throw new NotSupportedException(); } }

        public event SydeZa._IPMNetWorkEvents_OnContextMenuEventHandler OnContextMenu;
    }

    [Guid("AA810921-BB3C-410C-8673-83933812E3E7")]
    public class PMPrint : PlainControl, SydeZa.PMPrint
    {
        void SydeZa.IPMPrint.PMPrint() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.MoveNext() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.MovePrevious() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.MoveDown() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.MoveUp() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.PMPrintSetup() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.GetPages(out uint hPages, out uint vPages) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.GetCurrentPage(out uint currentHPage, out uint currentVPage) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.AddHeaderLabel(SydeZa.PageLabel pHeaderLabel) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.AddFooterLabel(SydeZa.PageLabel pFooterLabel) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.DeleteAllHeaderLabels() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.DeleteAllFooterLabels() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.MoveFirstPage() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.MoveLastPage() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.SetOrientation(bool isLandScape) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.GetOrientation(out bool isLandScape) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.DoViewZoomIn() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.DoViewZoomOut() { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.SetPaperSize(string paperSize) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.GetPaperSize(out string paperSize) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.GetPaperSizeWH(out uint Width, out uint Height) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.GetPrintScaling(out double scaling) { throw new NotSupportedException(); }
        void SydeZa.IPMPrint.PublishToHtml(SydeZa.PMArray arr) { throw new NotSupportedException(); }
        uint SydeZa.IPMPrint.GetCurPublishPage() { throw new NotSupportedException(); }
        SydeZa.PMDocument SydeZa.IPMPrint.PMDocument { set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.HeaderHeight { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.FooterHeight { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.HeaderMargin { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.FooterMargin { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.LeftMargin { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.RightMargin { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        ushort SydeZa.IPMPrint.ScalePages { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        DateTime SydeZa.IPMPrint.ScaleStart { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        DateTime SydeZa.IPMPrint.ScaleEnd { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.IsGridPrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.IsGanttPrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.IsBuddyPrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.IsGridLinePrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.IsAllColPrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        ushort SydeZa.IPMPrint.ScalePagesWidth { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        ushort SydeZa.IPMPrint.ScalePagesHeight { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        double SydeZa.IPMPrint.ScalePagesPercentage { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        SydeZa.tagScaleProportion SydeZa.IPMPrint.PageScaleProportion { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.ShowHeaderSectionLinePrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool SydeZa.IPMPrint.ShowFooterSectionLinePrint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public event SydeZa._IPMPrintEvents_CustomPrintEventHandler CustomPrint;
    }

    [Guid("B371EFBA-134E-49CE-A389-378823D6B561")]
    public class PMSCurveChart : PlainControl, SydeZa.PMSCurveChart
    {
        void SydeZa.IPMSCurveChart.Refresh() { throw new NotSupportedException(); }
        double SydeZa.IPMSCurveChart.get_StraightscaleValue(int nIndex, SydeZa.tagPMStraightscaleValueType valueType) { throw new NotSupportedException(); }
        void SydeZa.IPMSCurveChart.set_StraightscaleValue(int nIndex, SydeZa.tagPMStraightscaleValueType valueType, double pVal) { throw new NotSupportedException(); }
        void SydeZa.IPMSCurveChart.LoadSCurveData(SydeZa._Recordset pRecordsetIndicator, SydeZa._Recordset pRecordsetTaskIndicator, DateTime DataDate) { throw new NotSupportedException(); }
        void SydeZa.IPMSCurveChart.AdjustStraightscale() { throw new NotSupportedException(); }
        SydeZa.tagPMTimescaleInterval SydeZa.IPMSCurveChart.get_TimescaleInterval(int nIndex) { throw new NotSupportedException(); }
        void SydeZa.IPMSCurveChart.set_TimescaleInterval(int nIndex, SydeZa.tagPMTimescaleInterval pVal) { throw new NotSupportedException(); }
        SydeZa.PMTSLChart SydeZa.IPMSCurveChart.PMTSLChart { set { throw new NotSupportedException(); } }
        int SydeZa.IPMSCurveChart.CurrentIndicatorId { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public event SydeZa._IPMSCurveChartEvents_SetTimescaleEventHandler SetTimescale;
        public event SydeZa._IPMSCurveChartEvents_SetStraightscaleEventHandler SetStraightscale;
        public event SydeZa._IPMSCurveChartEvents_SetAnalyseDataEventHandler SetAnalyseData;
    }

    [Guid("AA810921-178B-4240-AF30-3687E5C38C56")]
    public class PMTrackLogic : PlainControl, SydeZa.PMTrackLogic
    {
        int SydeZa.IPMTrackLogic.GetHandle() { throw new NotSupportedException(); }
        void SydeZa.IPMTrackLogic.RemoveTLView() { throw new NotSupportedException(); }
        SydeZa.PMDocument SydeZa.IPMTrackLogic.PMDocument { set { throw new NotSupportedException(); } }
    }

    [Guid("AA810921-9E13-4718-B0EE-4CF6A2AB349F")]
    public class PMTSLChartPrint : PlainControl, SydeZa.PMTSLChartPrint
    {
        void SydeZa.IPMTSLChartPrint.PrintSetup() { throw new NotSupportedException(); }
        void SydeZa.IPMTSLChartPrint.Print() { throw new NotSupportedException(); }
    }

    [Guid("AA810921-BF6F-4448-AFAD-61B4E71654EA")]
    public class PMAdoAdapter : SydeZa.PMAdoAdapter
    {
        void SydeZa.IPMAdoAdapter.BuildTree() { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.AddWBSExtraField(string bstrTreeFld) { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.AddTaskExtraField(string bstrLeafFld) { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.BuildGroupTree(string bstrGroup) { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.XBuildTree() { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.XBuildGroupTree(string bstrGroup) { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.SetRetractTag(int nTag) { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.AddWBSExtraFieldEx(string bstrTreeFld, SydeZa.IDLVARENUM vtType) { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.AddTaskExtraFieldEx(string bstrLeafFld, SydeZa.IDLVARENUM vtType) { throw new NotSupportedException(); }
        SydeZa._Connection SydeZa.IPMAdoAdapter.CreateAdodbConnectionInstance() { throw new NotSupportedException(); }
        SydeZa._Catalog SydeZa.IPMAdoAdapter.CreateAdoxCatalogInstance() { throw new NotSupportedException(); }
        SydeZa._Table SydeZa.IPMAdoAdapter.CreateAdoxTableInstance() { throw new NotSupportedException(); }
        SydeZa._Recordset SydeZa.IPMAdoAdapter.CreateAdodbRecordsetInstance() { throw new NotSupportedException(); }
        SydeZa._Key SydeZa.IPMAdoAdapter.CreateAdoxKeyInstance() { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.XBuildResValue() { throw new NotSupportedException(); }
        void SydeZa.IPMAdoAdapter.AddCustomFieldEx(string bstrCusFld, int nType, int nSType) { throw new NotSupportedException(); }
        SydeZa._Column SydeZa.IPMAdoAdapter.CreateAdoxColumnInstance() { throw new NotSupportedException(); }

        public event SydeZa._IPMAdoAdapterEvents_SetNodeNameEventHandler SetNodeName;
    }
}
