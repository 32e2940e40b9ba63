/*
 * Declares the managed face of three COM controls (a grid, a Gantt view and a Gantt companion)
 * together with one column-description object that managed code builds for itself. The three
 * ComImport classes have no bodies. Creating one with new asks COM for the registered class under
 * its GUID, each extern member is routed by the runtime to that COM object, and the events come
 * back through the source interfaces the classes name. Column data flows the other way: a
 * PMGridColInfoClass lives in managed memory and is handed to grid methods as an interface
 * pointer. The same PMDocument type is taken by both the grid and the Gantt view, and
 * PMGanttBuddyClass implements PMGanttBuddy, so one such object can be given to the Gantt's
 * SetBuddy. Apart from the column-info fields, no state is held on this side.
 */
namespace SydeZa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// A grid column description. It is a plain managed object, not a COM import, so new creates
    /// it without any registered component: the caller fills in the properties and hands it to
    /// AddCol or InsertCol, which read them at that moment. One object can therefore be filled
    /// and added again for every column.
    /// </summary>
    [GuidAttribute("AA810921-E8AD-4931-9436-983DAEC8F6B6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PMGridColInfoClass : IPMGridColInfo, PMGridColInfo {
        
        /// <summary>
        /// The backing fields start at CLR defaults. An unfilled object therefore reports false for
        /// CanResize, CanSort and Span, null for Caption and ColID, and 0 for Width. Nothing in
        /// this class checks or adjusts a value.
        /// </summary>
        private bool canResize;
        
        private bool canSort;
        
        private string caption;
        
        private string colID;
        
        private bool span;
        
        private int width;
        
        private int handle;
        
        /// <summary>
        /// FHidden keeps this out of type-library browsers. Each call overwrites the stored handle
        /// with pHandle as given, with no check of the value.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispIdAttribute(6)]
        public virtual void SetHandle([InAttribute()] int pHandle) {
            this.handle = pHandle;
        }
        
        [DispIdAttribute(1)]
        public virtual bool CanResize {
            get {
                return this.canResize;
            }
            set {
                this.canResize = value;
            }
        }
        
        [DispIdAttribute(2)]
        public virtual bool CanSort {
            get {
                return this.canSort;
            }
            set {
                this.canSort = value;
            }
        }
        
        /// <summary>
        /// Stored as given, null included; the setter does no trimming or validation.
        /// </summary>
        [DispIdAttribute(3)]
        public virtual string Caption {
            get {
                return this.caption;
            }
            set {
                this.caption = value;
            }
        }
        
        /// <summary>
        /// The ID the grid reports in bstrColID for this column's cells.
        /// </summary>
        [DispIdAttribute(4)]
        public virtual string ColID {
            get {
                return this.colID;
            }
            set {
                this.colID = value;
            }
        }
        
        [DispIdAttribute(5)]
        public virtual bool Span {
            get {
                return this.span;
            }
            set {
                this.span = value;
            }
        }
        
        /// <summary>
        /// Plain int with no range check, so a zero or negative width is stored and passed on
        /// unchanged.
        /// </summary>
        [DispIdAttribute(7)]
        public virtual int Width {
            get {
                return this.width;
            }
            set {
                this.width = value;
            }
        }
    }
    
    
    /// <summary>
    /// ComImport with a GUID means new calls COM to create the class registered under that CLSID,
    /// and throws a COMException if none is registered. FCanCreate and FControl mark it in
    /// type-library terms as a creatable control. ClassInterfaceType.None means no class interface
    /// is generated, only the listed interfaces. The ComSourceInterfaces string lists event source
    /// interface names, each ended by a null character and the list by a second one.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA810921-910B-451B-9430-C3330BB9B644")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("SydeZa._IPMGridEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PMGridClass : IPMGrid, PMGrid, _IPMGridEvents_Event {
        
        /// <summary>
        /// MarshalAs Interface hands the grid an interface pointer to the caller's object. For a
        /// PMGridColInfoClass this is a COM-callable wrapper, so the grid's property reads run the
        /// managed getters of that object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void AddCol([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo);
        
        /// <summary>
        /// A SpecialName get_/set_ pair under one DispId is a COM property with an argument, which
        /// C# cannot declare, so it appears as two methods with the level as index. The OLE_COLOR
        /// uint holds red in its lowest byte, green in the next and blue in the third, so
        /// 0x0000FF00 is pure green.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(4)]
        [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint get_LevelFillColor(int nLevel);
        
        /// <summary>
        /// Here nLevel has no [In] while the text-color pair marks bLevel with it. A by-value int
        /// goes in only either way, so both behave the same.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(4)]
        public virtual extern void set_LevelFillColor(int nLevel, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint get_LevelTextColor([InAttribute()] int bLevel);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        public virtual extern void set_LevelTextColor([InAttribute()] int bLevel, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint pVal);
        
        /// <summary>
        /// The font travels as a stdole IFontDisp interface. A System.Drawing.Font does not
        /// implement it, so one must be converted before it is passed to the setter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        [return: ComAliasNameAttribute("stdole.IFontDisp")]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.IFontDisp get_LevelTextFont([InAttribute()] int nLevel);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        public virtual extern void set_LevelTextFont([InAttribute()] int nLevel, [InAttribute()] [ComAliasNameAttribute("stdole.IFontDisp")] [MarshalAs(UnmanagedType.Interface)] stdole.IFontDisp pVal);
        
        /// <summary>
        /// Takes no arguments; DelCol and RemoveColumn are the per-column counterparts, one keyed
        /// by object and one by ID.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void RemoveAllCol();
        
        /// <summary>
        /// The handle comes back as a 32-bit int; the matching members on the Gantt and buddy
        /// classes use the same shape.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetHandle();
        
        /// <summary>
        /// The marshaler allocates a BSTR for the call and frees it afterwards. No row or column
        /// argument is passed, and the name ties it to the PreDrawCell event below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void SetCellTxtAtPreDrawCell([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCellTxt);
        
        /// <summary>
        /// Takes a PMNode interface pointer, the same type that UpdateSelectNodeSite and
        /// CutAndPasteTreeNodeFunc take.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void SelectNode([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMNode pINode);
        
        /// <summary>
        /// Like SetCellTxtAtPreDrawCell, this takes only a value and no cell coordinates. The color
        /// uses the OLE_COLOR byte order described for the level colors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void SetCellTextColor([InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint newColor);
        
        /// <summary>
        /// Unlike AddCol it carries no [In] on the column object. For an interface passed by value
        /// this changes nothing: the pointer goes in only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void DelCol([MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo);
        
        /// <summary>
        /// pos is a plain int with no range check on this side, unlike InsertColumnTo, which places
        /// by a neighbour's ID.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void InsertCol([MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo, int pos);
        
        /// <summary>
        /// The column object is passed by value as an interface pointer. The grid cannot replace
        /// the caller's reference, so what the caller sees afterwards depends only on the object's
        /// own setters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void RetFirstCol([MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo);
        
        /// <summary>
        /// The color comes back through an out uint rather than a return value, so the caller's
        /// variable is always overwritten. It is paired by name with putLeafFillColor under a
        /// separate DispId, not as one property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void getLeafFillColor([ComAliasNameAttribute("stdole.OLE_COLOR")] out uint pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void putLeafFillColor([InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint newVal);
        
        /// <summary>
        /// Same out-parameter shape as getLeafFillColor, paired with putLeafTextColor under its own
        /// DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void getLeafTextColor([ComAliasNameAttribute("stdole.OLE_COLOR")] out uint pVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void putLeafTextColor([InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint newVal);
        
        /// <summary>
        /// The font setter has no getter here, unlike the leaf fill and text colors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void putLeafTextFont([InAttribute()] [ComAliasNameAttribute("stdole.IFontDisp")] [MarshalAs(UnmanagedType.Interface)] stdole.IFontDisp newVal);
        
        /// <summary>
        /// The grid returns a BSTR, which the marshaler copies into a managed string and then
        /// frees, so the caller owns only the managed copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void FocusColID([MarshalAs(UnmanagedType.BStr)] out string nColID);
        
        /// <summary>
        /// The int goes in unchecked. GetLeafHeight reads through a separate DispId rather than as
        /// one property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern void SetLeafHeight([InAttribute()] int nHeight);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern int GetLeafHeight();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern void UpdateSelectNodeSite([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMNode pINode);
        
        /// <summary>
        /// nTag is a ushort. An int variable needs a cast, and an unchecked cast of -1 arrives as
        /// 65535.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void MoveTask([InAttribute()] ushort nTag);
        
        /// <summary>
        /// Both arguments are BSTRs allocated for the call and freed after it; neither is checked
        /// against existing column IDs here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern void ModifColInfo([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nColID, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nColName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern void CutAndPasteTreeNodeFunc([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMNode pINode);
        
        /// <summary>
        /// Old and new IDs go in as separate BSTRs. A PMGridColInfoClass the caller still holds
        /// keeps its own ColID value unless its setter is called.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        public virtual extern void ModifColID([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nOldColID, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nNewColID);
        
        /// <summary>
        /// The enum goes across as its underlying integer value, so a value cast from an arbitrary
        /// int is passed as is.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        public virtual extern void MoveColumn([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string columnId, [InAttribute()] tagMoveDirection moveDirection);
        
        /// <summary>
        /// Positions the new column next to the column named by positionColumnId, on the side given
        /// by the enum, rather than at an index as InsertCol does.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        public virtual extern void InsertColumnTo([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMGridColInfo pIColInfo, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string positionColumnId, [InAttribute()] tagPositionDirection positionDirection);
        
        /// <summary>
        /// Keyed by column ID string, where DelCol is keyed by a column object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(36)]
        public virtual extern void RemoveColumn([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string columnId);
        
        /// <summary>
        /// Put by reference: the grid shows the nodes of this document. There is no getter.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern PMDocument PMDocument {
            // Only a setter is declared. PMGanttClass takes the same PMDocument type, so one
            // document object can be assigned to both controls.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Indexed by column ID, so like the Level members it is a get_/set_ pair under one DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(3)]
        public virtual extern int get_ColumnWidth([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrColID);
        
        /// <summary>
        /// Shares DispId 3 with get_ColumnWidth. The column ID is the index argument and the width
        /// the value, an int with no range check here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(3)]
        public virtual extern void set_ColumnWidth([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrColID, [InAttribute()] int pVal);
        
        /// <summary>
        /// In COM method calls a bool defaults to VARIANT_BOOL, so true crosses as -1 and false as
        /// 0. The same holds for every bool property and argument in these classes.
        /// </summary>
        [DispIdAttribute(7)]
        public virtual extern bool CanNodeResize {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type-library name OLE_COLOR. To C# the value stays a plain
        /// uint.
        /// </summary>
        [DispIdAttribute(8)]
        [ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint GridLineColor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(8)]
            [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(8)]
            [param: InAttribute()]
            [param: ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// A double, unlike the int leaf height, so fractional values pass through unchanged.
        /// </summary>
        [DispIdAttribute(13)]
        public virtual extern double DefaultHeaderHeight {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(13)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(13)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(32)]
        public virtual extern bool ShowRowIcon {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(32)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(32)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(37)]
        public virtual extern uint TextDrawFormat {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(37)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(37)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(38)]
        public virtual extern bool CanDoubleClickChangeExpandStatus {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(38)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(38)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// These events have no add or remove body of their own. Subscribing goes through the
        /// _IPMGridEvents_Event interface the class implements, which is tied to the source
        /// interface named in the class attributes.
        /// </summary>
        public virtual extern event _IPMGridEvents_PreDrawNodeEventHandler PreDrawNode;
        
        public virtual extern event _IPMGridEvents_PostDrawNodeEventHandler PostDrawNode;
        
        /// <summary>
        /// The cell-setting methods whose names mention this event take no row or column argument.
        /// </summary>
        public virtual extern event _IPMGridEvents_PreDrawCellEventHandler PreDrawCell;
        
        public virtual extern event _IPMGridEvents_PostDrawCellEventHandler PostDrawCell;
        
        public virtual extern event _IPMGridEvents_PreShowTooltipEventHandler PreShowTooltip;
        
        public virtual extern event _IPMGridEvents_OnContextMenuEventHandler OnContextMenu;
        
        public virtual extern event _IPMGridEvents_OnNodeHeightChangedEventHandler OnNodeHeightChanged;
        
        public virtual extern event _IPMGridEvents_OnGetNameByColIDEventHandler OnGetNameByColID;
        
        public virtual extern event _IPMGridEvents_PreEditCellEventHandler PreEditCell;
        
        public virtual extern event _IPMGridEvents_PreSubmitCellEventHandler PreSubmitCell;
        
        public virtual extern event _IPMGridEvents_PreEditCellExEventHandler PreEditCellEx;
        
        public virtual extern event _IPMGridEvents_PreEditCellNewEventHandler PreEditCellNew;
        
        public virtual extern event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        
        public virtual extern event _IPMGridEvents_OnLButtonClkEventHandler OnLButtonClk;
    }
    
    
    /// <summary>
    /// Created the same way as the grid: new asks COM for the class under this CLSID and throws a
    /// COMException if it is not registered. Events arrive through _IPMGanttEvents.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA810921-0CE0-44CD-9D07-2CBCA4FA27AB")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("SydeZa._IPMGanttEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PMGanttClass : IPMGantt, PMGantt, _IPMGanttEvents_Event {
        
        /// <summary>
        /// DateTime crosses COM as an Automation DATE, a double whose fraction is the time of day.
        /// Precision finer than about a millisecond is lost, and the offset comes back as an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern int GetXOffsetByDate([InAttribute()] DateTime date);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetHandle();
        
        /// <summary>
        /// PMGanttBuddyClass implements PMGanttBuddy, so an instance created from it can be passed
        /// here as an interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void SetBuddy([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMGanttBuddy pBuddy);
        
        /// <summary>
        /// Takes nine by-value arguments: two Automation dates, five OLE_COLOR values and two BSTR
        /// labels, each label allocated for the call and freed after it. Nothing on this side
        /// checks that dtStart precedes dtEnd.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void SetParamAtPreDrawGanttBar([InAttribute()] DateTime dtStart, [InAttribute()] DateTime dtEnd, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBorder, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrFirst, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrMiddle1, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrMiddle2, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrLast, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string leftLabel, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string rightLabel);
        
        /// <summary>
        /// One bool, sent as VARIANT_BOOL. The name pairs it with the PostDrawNodeGanttBar event
        /// below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void SetContinueAtPostDrawGanttBar([InAttribute()] bool bContinue);
        
        /// <summary>
        /// hDC goes in as a 32-bit int and the label as a BSTR. Both sizes come back through out
        /// ints, so the caller's cx and cy are always overwritten.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void GetLabelExtend([InAttribute()] int hDC, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrLabel, out int cx, out int cy);
        
        /// <summary>
        /// The rectangle is four ints rather than a struct. Read as left, top, right, bottom, the
        /// values 10, 20, 110, 40 describe a box 100 wide and 20 high. nFormat is an int here,
        /// while the grid's TextDrawFormat is a uint.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void DoPaintQuickText([InAttribute()] int hDC, [InAttribute()] int rcLeft, [InAttribute()] int rcTop, [InAttribute()] int rcRight, [InAttribute()] int rcBottom, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrText, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrText, [InAttribute()] int nFormat);
        
        /// <summary>
        /// Lag is an int and the relationship type an enum passed as its underlying value;
        /// RemoveRelationship takes no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void ChangeRelationship([InAttribute()] int newLag, [InAttribute()] tagRSType newRst);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void RemoveRelationship();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern void SetLeverNSGantt([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern void SetLeverCPGantt([InAttribute()] bool vbool);
        
        /// <summary>
        /// ref with [In] and [Out] sends the caller's current value in and copies the result back.
        /// C# therefore requires the variable to be assigned before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void GetLeverNSGantt([InAttribute()] [Out()] ref bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern void GetLeverCPGantt([InAttribute()] [Out()] ref bool vbool);
        
        /// <summary>
        /// Takes a bool and returns nothing; no matching getter is declared in this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern void IsShowForwardLine([InAttribute()] bool vbool);
        
        /// <summary>
        /// Width and style are shorts. An int needs a cast, and an unchecked cast of 40000 arrives
        /// as -25536.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern void SetForwardLineStyle([InAttribute()] short nWidth, [InAttribute()] short nStyle, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor);
        
        /// <summary>
        /// Two BSTRs and a short tag, all by value; the tag has the same 16-bit range limit as the
        /// forward-line style arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern void SetForwardLine([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nbstr1, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nbstr2, [InAttribute()] short nTag);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        public virtual extern void SetDisplayThinGantt([InAttribute()] bool vbool);
        
        /// <summary>
        /// Put by reference, like the grid's; there is no getter.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern PMDocument PMDocument {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispIdAttribute(2)]
        public virtual extern tagPMGanttLabelPos LabelPos {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(2)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(3)]
        public virtual extern int LeafNodeBarHeight {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(3)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// StartDate and EndDate are separate properties. Nothing here keeps them in order, so each
        /// assignment is passed through on its own.
        /// </summary>
        [DispIdAttribute(4)]
        public virtual extern DateTime StartDate {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(4)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(4)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(5)]
        public virtual extern DateTime EndDate {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(5)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(5)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(6)]
        public virtual extern bool ShowTooltip {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(6)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(6)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(7)]
        public virtual extern tagPMTimeLineType TimeLineType {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(8)]
        public virtual extern bool ShowRelationship {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(8)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(8)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Another Automation-date property, with the same loss of sub-millisecond precision as the
        /// other dates.
        /// </summary>
        [DispIdAttribute(9)]
        public virtual extern DateTime StartDrawDate {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(9)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(9)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(11)]
        public virtual extern int TimeLineTurns {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(11)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(11)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double with no range check on this side; zero and negative values are passed through
        /// as given.
        /// </summary>
        [DispIdAttribute(16)]
        public virtual extern double ZoomFactor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(16)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(16)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(17)]
        [ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint WeekendBgColor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(17)]
            [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(17)]
            [param: InAttribute()]
            [param: ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        [DispIdAttribute(18)]
        public virtual extern bool OutstandingWeekend {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(18)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(18)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(19)]
        [ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint BkGradientClr {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(19)]
            [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(19)]
            [param: InAttribute()]
            [param: ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// On get, the returned BSTR is copied into a managed string and freed. On set, a BSTR is
        /// built from the caller's string for the call.
        /// </summary>
        [DispIdAttribute(33)]
        public virtual extern string FThinGanttbstr {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(33)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(33)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(34)]
        public virtual extern string SThinGanttbstr {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(34)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(34)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same OLE_COLOR shape as WeekendBgColor and BkGradientClr; the S-prefixed counterpart has
        /// its own DispId.
        /// </summary>
        [DispIdAttribute(36)]
        [ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint FThinGanttColor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(36)]
            [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(36)]
            [param: InAttribute()]
            [param: ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        [DispIdAttribute(37)]
        [ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint SThinGanttColor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(37)]
            [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(37)]
            [param: InAttribute()]
            [param: ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// As on the grid, these events have no body here and are wired through the
        /// _IPMGanttEvents_Event interface the class implements.
        /// </summary>
        public virtual extern event _IPMGanttEvents_PreDrawNodeEventHandler PreDrawNode;
        
        public virtual extern event _IPMGanttEvents_PostDrawNodeEventHandler PostDrawNode;
        
        public virtual extern event _IPMGanttEvents_PreDrawNodeGanttBarEventHandler PreDrawNodeGanttBar;
        
        public virtual extern event _IPMGanttEvents_PostDrawNodeGanttBarEventHandler PostDrawNodeGanttBar;
        
        public virtual extern event _IPMGanttEvents_PreShowTooltipEventHandler PreShowTooltip;
        
        /// <summary>
        /// PMGanttBuddyClass declares an event with the same name, but its handler type is
        /// distinct, so handlers are not interchangeable between the two.
        /// </summary>
        public virtual extern event _IPMGanttEvents_CustomDrawEventHandler CustomDraw;
        
        public virtual extern event _IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        
        public virtual extern event _IPMGanttEvents_CustomHeaderDateEventHandler CustomHeaderDate;
        
        public virtual extern event _IPMGanttEvents_OnContextMenuEventHandler OnContextMenu;
        
        public virtual extern event _IPMGanttEvents_OnGetNodeDateEventHandler OnGetNodeDate;
        
        public virtual extern event _IPMGanttEvents_AddLogicLineEventHandler AddLogicLine;
        
        public virtual extern event _IPMGanttEvents_EditLogicLineEventHandler EditLogicLine;
        
        public virtual extern event _IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown;
        
        public virtual extern event _IPMGanttEvents_OnGanttMoveEventHandler OnGanttMove;
        
        public virtual extern event _IPMGanttEvents_OnGanttMoveExEventHandler OnGanttMoveEx;
    }
    
    
    /// <summary>
    /// Created like the other controls, by CLSID through COM. Its PMGanttBuddy interface is what
    /// SetBuddy on PMGanttClass accepts.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA810921-35DA-4BD9-A7D2-6DC8DDE47AC2")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("SydeZa._IPMGanttBuddyEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PMGanttBuddyClass : IPMGanttBuddy, PMGanttBuddy, _IPMGanttBuddyEvents_Event {
        
        /// <summary>
        /// The handle comes back as a 32-bit int, hidden from type-library browsers like the other
        /// GetHandle members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetHandle();
        
        /// <summary>
        /// One BSTR allocated for the call and freed after it; no format is checked on this side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void SetDisplayParams([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void SetAllSelectResNode([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string nbstrRes);
        
        /// <summary>
        /// A plain int with no range check; GetHistogramType reads it back under its own DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void SetHistogramType([InAttribute()] int nType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void SetShowType([InAttribute()] int nType);
        
        /// <summary>
        /// Each SetIsShow setter has a matching GetIsShow reader under a separate DispId, for
        /// example SetIsShowBHistogram at 6 and GetIsShowBHistogram at 21.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void SetIsShowBHistogram([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void SetIsShowAHistogram([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void SetIsShowBCurve([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void SetIsShowACurve([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void SetIsShowRECurve([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void SetIsShowFCurve([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void SetIsShowEVCurve([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void SetIsShowREHistogram([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void SetIsShow3DHistogram([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void SetIsShowLegend([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void SetIsShowLimitLine([InAttribute()] bool vbool);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void SetIsShowOverallocation([InAttribute()] bool vbool);
        
        /// <summary>
        /// These readers return the bool directly, not through the out or ref parameters the Gantt
        /// class uses for its own flag readers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern bool GetIsShowBHistogram();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern bool GetIsShowAHistogram();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern bool GetIsShowREHistogram();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern bool GetIsShowBCurve();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern bool GetIsShowACurve();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern bool GetIsShowRECurve();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern bool GetIsShowFCurve();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern bool GetIsShowEVCurve();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern bool GetIsShow3DHistogram();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern bool GetIsShowLegend();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern bool GetIsShowLimitLine();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern bool GetIsShowOverallocation();
        
        /// <summary>
        /// Returns an int with the same unchecked range as the value given to SetHistogramType.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        public virtual extern int GetHistogramType();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        public virtual extern int GetShowType();
        
        /// <summary>
        /// Subscribed through the _IPMGanttBuddyEvents_Event interface the class implements, the
        /// same way as the grid and Gantt events.
        /// </summary>
        public virtual extern event _IPMGanttBuddyEvents_CustomDrawEventHandler CustomDraw;
        
        public virtual extern event _IPMGanttBuddyEvents_OnContextMenuEventHandler OnContextMenu;
    }
}
