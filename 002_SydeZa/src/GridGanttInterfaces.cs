/*
 * Declares managed views of five COM dual interfaces: IPMGantt, IPMGanttBuddy, IPMGrid,
 * IPMGridColInfo and IPMNetWork. .NET code drives the native objects behind them through
 * runtime-callable wrappers. Every member is InternalCall, so the runtime's COM interop supplies
 * the bodies and converts each argument: DateTime to an OLE DATE, bool to VARIANT_BOOL, strings to
 * BSTR and colours to OLE_COLOR uints. IPMGantt, IPMGrid and IPMNetWork each receive a PMDocument
 * through a put-only property. IPMGantt takes a PMGanttBuddy through SetBuddy. IPMGrid takes
 * PMGridColInfo column descriptors through AddCol, InsertCol and InsertColumnTo.
 */
namespace SydeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// The Guid binds this declaration to the native interface. FDual means early-bound calls go
    /// through vtable slots in declaration order, while late-bound callers use the DispIds. Members
    /// must therefore keep both their order and their DispId exactly as the type library has them.
    /// FNonExtensible tells IDispatch clients that no members are added at run time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("AA091228-4700-4F3A-9ADA-3A76BFA92D53")]
    public interface IPMGantt
    {
        /// <summary>
        /// The DateTime crosses as an OLE DATE, and the int the native side computes for it comes
        /// straight back as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int GetXOffsetByDate([In] DateTime date);
        /// <summary>
        /// FHidden keeps this out of object browsers, but it stays callable. The handle arrives as
        /// a 32-bit int, so a caller needing an IntPtr wraps it with new IntPtr(value).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(12)]
        int GetHandle();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void SetBuddy([In, MarshalAs(UnmanagedType.Interface)] PMGanttBuddy pBuddy);
        /// <summary>
        /// Five OLE_COLOR values come in this order: border, first, two middle, then last.
        /// OLE_COLOR packs RGB as 0x00BBGGRR, so pure red is 0x000000FF and pure blue 0x00FF0000. A
        /// null label string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void SetParamAtPreDrawGanttBar([In] DateTime dtStart, [In] DateTime dtEnd, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrMiddle1, [In, ComAliasName("stdole.OLE_COLOR")] uint clrMiddle2, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In, MarshalAs(UnmanagedType.BStr)] string leftLabel, [In, MarshalAs(UnmanagedType.BStr)] string rightLabel);
        /// <summary>
        /// The bool crosses as VARIANT_BOOL, so true is sent as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void SetContinueAtPostDrawGanttBar([In] bool bContinue);
        /// <summary>
        /// cx and cy are out parameters the native side fills after measuring bstrLabel on the
        /// device context hDC. The caller's variables need no initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void GetLabelExtend([In] int hDC, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, out int cx, out int cy);
        /// <summary>
        /// The rectangle is given as four edges, not as position and size. For example, a 100 by 20
        /// box at (10,5) is passed as 10, 5, 110, 25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void DoPaintQuickText([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, ComAliasName("stdole.OLE_COLOR")] uint clrText, [In] int nFormat);
        /// <summary>
        /// No relationship is passed, only the new lag and tagRSType. The change applies to a
        /// relationship the native object already holds in its own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void ChangeRelationship([In] int newLag, [In] tagRSType newRst);
        /// <summary>
        /// Takes no arguments; like ChangeRelationship, it works on a relationship held inside the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void RemoveRelationship();
        /// <summary>
        /// Pairs with GetLeverNSGantt (DispId 0x1c), just as SetLeverCPGantt pairs with
        /// GetLeverCPGantt (0x1d).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void SetLeverNSGantt([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void SetLeverCPGantt([In] bool vbool);
        /// <summary>
        /// The value comes back through an [In, Out] ref bool rather than a return value. The
        /// caller passes an initialised variable and reads it after the call. The matching setters
        /// take their bool by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void GetLeverNSGantt([In, Out] ref bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void GetLeverCPGantt([In, Out] ref bool vbool);
        /// <summary>
        /// Despite its name this is a setter: it takes a bool and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void IsShowForwardLine([In] bool vbool);
        /// <summary>
        /// Width and style are 16-bit shorts, so they must fit -32768..32767. The colour is an
        /// OLE_COLOR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void SetForwardLineStyle([In] short nWidth, [In] short nStyle, [In, ComAliasName("stdole.OLE_COLOR")] uint nColor);
        /// <summary>
        /// Two BSTR strings and a 16-bit tag are passed as given; nothing on this side checks their
        /// contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        void SetForwardLine([In, MarshalAs(UnmanagedType.BStr)] string nbstr1, [In, MarshalAs(UnmanagedType.BStr)] string nbstr2, [In] short nTag);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void SetDisplayThinGantt([In] bool vbool);
        /// <summary>
        /// The chart's properties. PMDocument is put by reference and has no getter; colours are
        /// OLE_COLOR values and the two bstr properties are plain BSTR strings.
        /// </summary>
        [DispId(1)]
        PMDocument PMDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The enum crosses as its underlying integer, so the native side receives the numeric
        /// value of the tagPMGanttLabelPos member.
        /// </summary>
        [DispId(2)]
        tagPMGanttLabelPos LabelPos { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        int LeafNodeBarHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// DateTime properties round-trip through OLE DATE, which keeps no more than millisecond
        /// precision. A value read back can therefore differ from the one set by its
        /// sub-millisecond ticks.
        /// </summary>
        [DispId(4)]
        DateTime StartDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        DateTime EndDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool ShowTooltip { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(7)]
        tagPMTimeLineType TimeLineType { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
        [DispId(8)]
        bool ShowRelationship { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
        /// <summary>
        /// StartDrawDate has its own DispId, separate from StartDate and EndDate, so setting one
        /// does not set the others on this side.
        /// </summary>
        [DispId(9)]
        DateTime StartDrawDate { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
        [DispId(11)]
        int TimeLineTurns { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        /// <summary>
        /// Passed as an 8-byte double with no scaling or range check in this declaration.
        /// </summary>
        [DispId(0x10)]
        double ZoomFactor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }
        /// <summary>
        /// An OLE_COLOR with the high bit set (0x80000000 plus an index) names a system colour;
        /// otherwise the low three bytes are 0x00BBGGRR.
        /// </summary>
        [DispId(0x11), ComAliasName("stdole.OLE_COLOR")]
        uint WeekendBgColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x12)]
        bool OutstandingWeekend { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In] set; }
        [DispId(0x13), ComAliasName("stdole.OLE_COLOR")]
        uint BkGradientClr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// The getter's BSTR is copied into a managed string and then freed by the marshaler. A
        /// null BSTR becomes a null string.
        /// </summary>
        [DispId(0x21)]
        string FThinGanttbstr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x22)]
        string SThinGanttbstr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x24), ComAliasName("stdole.OLE_COLOR")]
        uint FThinGanttColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x25), ComAliasName("stdole.OLE_COLOR")]
        uint SThinGanttColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
    }

    /// <summary>
    /// Setters and getters pair by name but not by DispId. For example, SetIsShowBHistogram is
    /// DispId 6 while GetIsShowBHistogram is 0x15 (21). Unlike IPMGantt's Lever getters, these
    /// getters return their value directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("AA091228-2086-4C22-BD4B-2A50F9464DAD")]
    public interface IPMGanttBuddy
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)]
        int GetHandle();
        /// <summary>
        /// Takes one BSTR; no format is imposed on it by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SetDisplayParams([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// The string is marshaled as a BSTR and handed over as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void SetAllSelectResNode([In, MarshalAs(UnmanagedType.BStr)] string nbstrRes);
        /// <summary>
        /// A plain int with no enum behind it here, so any value reaches the native side.
        /// GetHistogramType (DispId 0x21) reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void SetHistogramType([In] int nType);
        /// <summary>
        /// Also a raw int, read back through GetShowType (DispId 0x22).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SetShowType([In] int nType);
        /// <summary>
        /// Each SetIsShow method takes a VARIANT_BOOL and has a GetIsShow partner further down with
        /// a different DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SetIsShowBHistogram([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void SetIsShowAHistogram([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void SetIsShowBCurve([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SetIsShowACurve([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SetIsShowRECurve([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void SetIsShowFCurve([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void SetIsShowEVCurve([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void SetIsShowREHistogram([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void SetIsShow3DHistogram([In] bool vbool);
        /// <summary>
        /// Pairs with GetIsShowLegend at DispId 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void SetIsShowLegend([In] bool vbool);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void SetIsShowLimitLine([In] bool vbool);
        /// <summary>
        /// Pairs with GetIsShowOverallocation at DispId 0x20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SetIsShowOverallocation([In] bool vbool);
        /// <summary>
        /// The VARIANT_BOOL result converts to bool: 0 gives false, and any non-zero value gives
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        bool GetIsShowBHistogram();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        bool GetIsShowAHistogram();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        bool GetIsShowREHistogram();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        bool GetIsShowBCurve();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        bool GetIsShowACurve();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        bool GetIsShowRECurve();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        bool GetIsShowFCurve();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        bool GetIsShowEVCurve();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        bool GetIsShow3DHistogram();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        bool GetIsShowLegend();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        bool GetIsShowLimitLine();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        bool GetIsShowOverallocation();
        /// <summary>
        /// Returns the raw int last set by SetHistogramType on the native side, with no conversion
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        int GetHistogramType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        int GetShowType();
    }

    /// <summary>
    /// Colours and fonts indexed by level are exposed as get_/set_ method pairs. Leaf colours use
    /// separate get/put methods that pass values through out parameters.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("AA091228-B265-4680-979B-E57CE4BCACFD")]
    public interface IPMGrid
    {
        /// <summary>
        /// Columns added here are later addressed in two ways. ModifColID, ModifColInfo,
        /// MoveColumn, RemoveColumn, InsertColumnTo and get_ColumnWidth use ID strings. DelCol and
        /// RetFirstCol take the descriptor object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void AddCol([In, MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo);
        /// <summary>
        /// SpecialName and the shared DispId 4 mark this and set_LevelFillColor as the accessors of
        /// one indexed property. C# cannot declare named indexed properties, so callers invoke
        /// get_LevelFillColor(level) and set_LevelFillColor(level, colour) as methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)][return: ComAliasName("stdole.OLE_COLOR")]
        uint get_LevelFillColor(int nLevel);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)]
        void set_LevelFillColor(int nLevel, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        /// <summary>
        /// Same indexed-accessor pattern at DispId 5; here the level index is named bLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)][return: ComAliasName("stdole.OLE_COLOR")]
        uint get_LevelTextColor([In] int bLevel);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
        void set_LevelTextColor([In] int bLevel, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        /// <summary>
        /// IFontDisp is the OLE font dispatch interface from stdole. The getter returns an
        /// interface pointer, and the setter passes one in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        IFontDisp get_LevelTextFont([In] int nLevel);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
        void set_LevelTextFont([In] int nLevel, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void RemoveAllCol();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(10)]
        int GetHandle();
        /// <summary>
        /// A single BSTR goes to the native grid; a null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SetCellTxtAtPreDrawCell([In, MarshalAs(UnmanagedType.BStr)] string bstrCellTxt);
        /// <summary>
        /// Passes the PMNode's interface pointer, not a copy of the node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void SelectNode([In, MarshalAs(UnmanagedType.Interface)] PMNode pINode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void SetCellTextColor([In, ComAliasName("stdole.OLE_COLOR")] uint newColor);
        /// <summary>
        /// No direction attribute is given, but a by-value interface parameter defaults to in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void DelCol([MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo);
        /// <summary>
        /// pos is a plain int with no range check in this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void InsertCol([MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo, int pos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void RetFirstCol([MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo);
        /// <summary>
        /// The colour comes back through an out uint rather than a return value; putLeafFillColor
        /// at DispId 0x13 sets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void getLeafFillColor([ComAliasName("stdole.OLE_COLOR")] out uint pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void putLeafFillColor([In, ComAliasName("stdole.OLE_COLOR")] uint newVal);
        /// <summary>
        /// DispId 20 in decimal is 0x14; the matching put is 0x15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void getLeafTextColor([ComAliasName("stdole.OLE_COLOR")] out uint pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void putLeafTextColor([In, ComAliasName("stdole.OLE_COLOR")] uint newVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void putLeafTextFont([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp newVal);
        /// <summary>
        /// The native side allocates the BSTR. The marshaler copies it into the out string and
        /// frees it, and a null BSTR yields null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void FocusColID([MarshalAs(UnmanagedType.BStr)] out string nColID);
        /// <summary>
        /// Read back through GetLeafHeight, DispId 0x1a, which returns the int directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void SetLeafHeight([In] int nHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        int GetLeafHeight();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void UpdateSelectNodeSite([In, MarshalAs(UnmanagedType.Interface)] PMNode pINode);
        /// <summary>
        /// The tag is an unsigned 16-bit value, so it ranges 0..65535; an int argument needs an
        /// explicit cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void MoveTask([In] ushort nTag);
        /// <summary>
        /// Takes two BSTRs: the column ID nColID, then nColName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void ModifColInfo([In, MarshalAs(UnmanagedType.BStr)] string nColID, [In, MarshalAs(UnmanagedType.BStr)] string nColName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void CutAndPasteTreeNodeFunc([In, MarshalAs(UnmanagedType.Interface)] PMNode pINode);
        /// <summary>
        /// Order matters: the existing ID comes first and the replacement second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        void ModifColID([In, MarshalAs(UnmanagedType.BStr)] string nOldColID, [In, MarshalAs(UnmanagedType.BStr)] string nNewColID);
        /// <summary>
        /// The direction enum crosses as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        void MoveColumn([In, MarshalAs(UnmanagedType.BStr)] string columnId, [In] tagMoveDirection moveDirection);
        /// <summary>
        /// The new column is placed relative to the existing column named by positionColumnId, on
        /// the side given by tagPositionDirection. This differs from InsertCol, which uses a
        /// numeric position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void InsertColumnTo([In, MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo, [In, MarshalAs(UnmanagedType.BStr)] string positionColumnId, [In] tagPositionDirection positionDirection);
        /// <summary>
        /// Removes a column by its ID string, whereas DelCol identifies the column by its
        /// descriptor object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        void RemoveColumn([In, MarshalAs(UnmanagedType.BStr)] string columnId);
        /// <summary>
        /// The members below are the grid's properties. PMDocument is put by reference and has no
        /// getter; ColumnWidth is indexed by column ID, so it is a get_/set_ pair.
        /// </summary>
        [DispId(1)]
        PMDocument PMDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Both accessors share DispId 3, so the native side treats them as one property indexed by
        /// the column ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
        int get_ColumnWidth([In, MarshalAs(UnmanagedType.BStr)] string bstrColID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
        void set_ColumnWidth([In, MarshalAs(UnmanagedType.BStr)] string bstrColID, [In] int pVal);
        [DispId(7)]
        bool CanNodeResize { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
        [DispId(8), ComAliasName("stdole.OLE_COLOR")]
        uint GridLineColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// A double, while leaf row height goes through SetLeafHeight and GetLeafHeight as an int.
        /// </summary>
        [DispId(13)]
        double DefaultHeaderHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In] set; }
        [DispId(0x20)]
        bool ShowRowIcon { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [param: In] set; }
        /// <summary>
        /// The tagDrawTextFormat flags the cells are drawn with, as one uint.
        /// </summary>
        [DispId(0x25)]
        uint TextDrawFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)] [param: In] set; }
        /// <summary>
        /// A VARIANT_BOOL property like CanNodeResize and ShowRowIcon, read and written through
        /// DispId 0x26.
        /// </summary>
        [DispId(0x26)]
        bool CanDoubleClickChangeExpandStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)] [param: In] set; }
    }

    /// <summary>
    /// One grid column as AddCol and InsertCol take it: whether it can be resized and sorted, its
    /// caption, the column ID the cell events report, Span and its width. SetHandle is hidden.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("AA091228-C04C-4A2A-AF50-672309B37766")]
    public interface IPMGridColInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
        void SetHandle([In] int pHandle);
        /// <summary>
        /// Each property uses one DispId for both get and set. The numbers run 1 to 5 and then 7,
        /// with 6 taken by the hidden SetHandle declared above.
        /// </summary>
        [DispId(1)]
        bool CanResize { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
        [DispId(2)]
        bool CanSort { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(4)]
        string ColID { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        bool Span { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        /// <summary>
        /// Width is a plain int; nothing here limits its range.
        /// </summary>
        [DispId(7)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
    }

    /// <summary>
    /// The level accessors are hidden from object browsers but callable. They take and return uint
    /// values, so negative levels cannot be expressed.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("2BEC440F-8F50-4C21-8AD7-BFF5392C655F")]
    public interface IPMNetWork
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)]
        int GetHandle();
        /// <summary>
        /// Pairs with GetPredLevel (DispId 5); SetSuccLevel (DispId 4) pairs with GetSuccLevel
        /// (DispId 6).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)]
        void SetPredLevel([In] uint predLevel);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)]
        void SetSuccLevel([In] uint succLevel);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)]
        uint GetPredLevel();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
        uint GetSuccLevel();
        /// <summary>
        /// Takes no arguments and returns nothing; it acts only on state held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void RemoveNWView();
        /// <summary>
        /// Put by reference, with no getter: the diagram shows the nodes of this document.
        /// </summary>
        [DispId(1)]
        PMDocument PMDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
