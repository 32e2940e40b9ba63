#pragma warning disable 1591

namespace AxSydeZa {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    /// <summary>
    ///_IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent
    ///</summary>
    public class _IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent {
        
        /// <summary>
        /// Public mutable field set only by the constructor below; nothing in this file reads it
        /// afterwards.
        /// </summary>
        public SydeZa.PMNode pINode;
        
        public string bstrReason;
        
        /// <summary>
        /// Copies both arguments as given, with no null check, so either field can hold null.
        /// </summary>
        public _IPMDocumentEvents_OnIterateTreeNodeRecursiveEvent(SydeZa.PMNode pINode, string bstrReason) {
            this.pINode = pINode;
            this.bstrReason = bstrReason;
        }
    }
    
    /// <summary>
    ///_IPMDocumentEvents_SetNodeNameEvent
    ///</summary>
    public class _IPMDocumentEvents_SetNodeNameEvent {
        
        public SydeZa.PMNode pINode;
        
        public string nName;
        
        public int nType;
        
        /// <summary>
        /// Stores the three values unchanged; nType stays a raw int with no range check here.
        /// </summary>
        public _IPMDocumentEvents_SetNodeNameEvent(SydeZa.PMNode pINode, string nName, int nType) {
            this.pINode = pINode;
            this.nName = nName;
            this.nType = nType;
        }
    }
    /// <summary>
    ///AxPMGrid Class
    ///</summary>
    [DefaultEvent("PreDrawNode")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{aa810921-910b-451b-9430-c3330bb9b644}")]
    public class AxPMGrid : AxHost {
        
        /// <summary>
        /// Interface to the running control, assigned in AttachInterfaces. It is null until then,
        /// or if the cast there fails, and while it is null every property and method below throws
        /// InvalidActiveXStateException instead of calling through.
        /// </summary>
        private SydeZa.IPMGrid ocx;
        
        /// <summary>
        /// Event sink created in CreateSink with a reference to this host and registered with the
        /// control's connection point.
        /// </summary>
        private AxPMGridEventMulticaster eventMulticaster;

        /// <summary>
        /// Registration handle from advising the sink; DetachSink disconnects through it, and it
        /// stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
                
        /// <summary>
        /// Private backing delegates, one per public event below; each is null while no handler is
        /// subscribed, which the Raise methods test before invoking.
        /// </summary>
        private _IPMGridEvents_PreDrawNodeEventHandler preDrawNode;
        
        private _IPMGridEvents_PostDrawNodeEventHandler postDrawNode;
        
        private _IPMGridEvents_PreDrawCellEventHandler preDrawCell;
        
        private _IPMGridEvents_PostDrawCellEventHandler postDrawCell;
        
        private _IPMGridEvents_PreShowTooltipEventHandler preShowTooltip;
        
        private _IPMGridEvents_OnContextMenuEventHandler onContextMenu;
        
        private _IPMGridEvents_OnNodeHeightChangedEventHandler onNodeHeightChanged;
        
        private _IPMGridEvents_OnGetNameByColIDEventHandler onGetNameByColID;
        
        private _IPMGridEvents_PreEditCellEventHandler preEditCell;
        
        private _IPMGridEvents_PreSubmitCellEventHandler preSubmitCell;
        
        private _IPMGridEvents_PreEditCellExEventHandler preEditCellEx;
        
        private _IPMGridEvents_PreEditCellNewEventHandler preEditCellNew;
        
        private _IPMGridEvents_OnLButtonDblClkEventHandler onLButtonDblClk;
        
        private _IPMGridEvents_OnLButtonClkEventHandler onLButtonClk;
        
        /// <summary>
        /// Passes the same CLSID as the ClsidAttribute on the class to AxHost, which uses it to
        /// create the ActiveX control.
        /// </summary>
        public AxPMGrid() : 
                base("aa810921-910b-451b-9430-c3330bb9b644") {
        }




        /// <summary>
        /// Write-only: there is no getter, so code cannot read the document back through this
        /// wrapper. Browsable(false) hides it from the property grid, and the Hidden serialization
        /// setting keeps the designer from writing it into generated code.
        /// </summary>
        [Browsable(false)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SydeZa.PMDocument PMDocument {
            set {
                // Throwing here keeps a call made before the control exists, or after its
                // interface could not be obtained, from dereferencing a null ocx; the same guard
                // opens every member below.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMDocument = value;
            }
        }

        /// <summary>
        /// Nothing is cached in the wrapper: the getter reads the control on each call and the
        /// setter writes straight through, so the control's own value is the only state.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanNodeResize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanNodeResize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanNodeResize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanNodeResize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CanNodeResize = value;
            }
        }

        /// <summary>
        ///NET Color Maps to OLE_COLOR
        ///</summary>
        [DispId(8)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color GridLineColor {
            // The control holds an OLE_COLOR in 0x00BBGGRR byte order; GetColorFromOleColor turns
            // it into a Color, so a stored 0x000000FF reads back as red.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.GridLineColor);
            }
            // Converts the other way, so Color.Red is sent as 0x000000FF; ComAliasName records
            // that the COM side types this as a 32-bit unsigned value.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridLineColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// No range check is made here; the double is forwarded unchanged in both directions.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double DefaultHeaderHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DefaultHeaderHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultHeaderHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DefaultHeaderHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultHeaderHeight = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        public virtual bool ShowRowIcon {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowRowIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRowIcon;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowRowIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRowIcon = value;
            }
        }

        /// <summary>
        /// An unsigned flag value passed through without interpretation; the wrapper does not check
        /// which bits are set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(37)]
        public virtual uint TextDrawFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextDrawFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextDrawFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextDrawFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextDrawFormat = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(38)]
        public virtual bool CanDoubleClickChangeExpandStatus {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanDoubleClickChangeExpandStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CanDoubleClickChangeExpandStatus;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CanDoubleClickChangeExpandStatus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CanDoubleClickChangeExpandStatus = value;
            }
        }

        /// <summary>
        /// Each event accessor below is Synchronized, so add and remove lock on this instance and
        /// two threads combining at the same time cannot lose a subscription.
        /// </summary>
        public event _IPMGridEvents_PreDrawNodeEventHandler PreDrawNode {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine with a null field returns value alone, so the first
                // subscription needs no special case; adding the same handler twice makes it run
                // twice.
                preDrawNode = ((_IPMGridEvents_PreDrawNodeEventHandler)(System.Delegate.Combine(preDrawNode, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching occurrence; removing a handler that was
                // never added leaves the field unchanged, and removing the only one sets it back
                // to null.
                preDrawNode = ((_IPMGridEvents_PreDrawNodeEventHandler)(System.Delegate.Remove(preDrawNode, value)));
            }
        }
        
        public event _IPMGridEvents_PostDrawNodeEventHandler PostDrawNode {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                postDrawNode = ((_IPMGridEvents_PostDrawNodeEventHandler)(System.Delegate.Combine(postDrawNode, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                postDrawNode = ((_IPMGridEvents_PostDrawNodeEventHandler)(System.Delegate.Remove(postDrawNode, value)));
            }
        }
        
        public event _IPMGridEvents_PreDrawCellEventHandler PreDrawCell {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preDrawCell = ((_IPMGridEvents_PreDrawCellEventHandler)(System.Delegate.Combine(preDrawCell, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preDrawCell = ((_IPMGridEvents_PreDrawCellEventHandler)(System.Delegate.Remove(preDrawCell, value)));
            }
        }
        
        public event _IPMGridEvents_PostDrawCellEventHandler PostDrawCell {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                postDrawCell = ((_IPMGridEvents_PostDrawCellEventHandler)(System.Delegate.Combine(postDrawCell, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                postDrawCell = ((_IPMGridEvents_PostDrawCellEventHandler)(System.Delegate.Remove(postDrawCell, value)));
            }
        }
        
        public event _IPMGridEvents_PreShowTooltipEventHandler PreShowTooltip {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preShowTooltip = ((_IPMGridEvents_PreShowTooltipEventHandler)(System.Delegate.Combine(preShowTooltip, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preShowTooltip = ((_IPMGridEvents_PreShowTooltipEventHandler)(System.Delegate.Remove(preShowTooltip, value)));
            }
        }
        
        public event _IPMGridEvents_OnContextMenuEventHandler OnContextMenu {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onContextMenu = ((_IPMGridEvents_OnContextMenuEventHandler)(System.Delegate.Combine(onContextMenu, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onContextMenu = ((_IPMGridEvents_OnContextMenuEventHandler)(System.Delegate.Remove(onContextMenu, value)));
            }
        }
        
        public event _IPMGridEvents_OnNodeHeightChangedEventHandler OnNodeHeightChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onNodeHeightChanged = ((_IPMGridEvents_OnNodeHeightChangedEventHandler)(System.Delegate.Combine(onNodeHeightChanged, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onNodeHeightChanged = ((_IPMGridEvents_OnNodeHeightChangedEventHandler)(System.Delegate.Remove(onNodeHeightChanged, value)));
            }
        }
        
        public event _IPMGridEvents_OnGetNameByColIDEventHandler OnGetNameByColID {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onGetNameByColID = ((_IPMGridEvents_OnGetNameByColIDEventHandler)(System.Delegate.Combine(onGetNameByColID, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onGetNameByColID = ((_IPMGridEvents_OnGetNameByColIDEventHandler)(System.Delegate.Remove(onGetNameByColID, value)));
            }
        }
        
        /// <summary>
        /// PreEditCell, PreEditCellEx and PreEditCellNew are three separate events with separate
        /// fields; a handler on one receives none of the others.
        /// </summary>
        public event _IPMGridEvents_PreEditCellEventHandler PreEditCell {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preEditCell = ((_IPMGridEvents_PreEditCellEventHandler)(System.Delegate.Combine(preEditCell, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preEditCell = ((_IPMGridEvents_PreEditCellEventHandler)(System.Delegate.Remove(preEditCell, value)));
            }
        }
        
        public event _IPMGridEvents_PreSubmitCellEventHandler PreSubmitCell {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preSubmitCell = ((_IPMGridEvents_PreSubmitCellEventHandler)(System.Delegate.Combine(preSubmitCell, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preSubmitCell = ((_IPMGridEvents_PreSubmitCellEventHandler)(System.Delegate.Remove(preSubmitCell, value)));
            }
        }
        
        public event _IPMGridEvents_PreEditCellExEventHandler PreEditCellEx {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preEditCellEx = ((_IPMGridEvents_PreEditCellExEventHandler)(System.Delegate.Combine(preEditCellEx, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preEditCellEx = ((_IPMGridEvents_PreEditCellExEventHandler)(System.Delegate.Remove(preEditCellEx, value)));
            }
        }
        
        public event _IPMGridEvents_PreEditCellNewEventHandler PreEditCellNew {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                preEditCellNew = ((_IPMGridEvents_PreEditCellNewEventHandler)(System.Delegate.Combine(preEditCellNew, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                preEditCellNew = ((_IPMGridEvents_PreEditCellNewEventHandler)(System.Delegate.Remove(preEditCellNew, value)));
            }
        }
        
        public event _IPMGridEvents_OnLButtonDblClkEventHandler OnLButtonDblClk {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onLButtonDblClk = ((_IPMGridEvents_OnLButtonDblClkEventHandler)(System.Delegate.Combine(onLButtonDblClk, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onLButtonDblClk = ((_IPMGridEvents_OnLButtonDblClkEventHandler)(System.Delegate.Remove(onLButtonDblClk, value)));
            }
        }
        
        public event _IPMGridEvents_OnLButtonClkEventHandler OnLButtonClk {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                onLButtonClk = ((_IPMGridEvents_OnLButtonClkEventHandler)(System.Delegate.Combine(onLButtonClk, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                onLButtonClk = ((_IPMGridEvents_OnLButtonClkEventHandler)(System.Delegate.Remove(onLButtonClk, value)));
            }
        }
        
        public virtual void UpdateSelectNodeSite(SydeZa.PMNode pINode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UpdateSelectNodeSite", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateSelectNodeSite(pINode);
        }
        
        /// <summary>
        /// nTag is a 16-bit unsigned value, so a caller holding an int must cast it, and values
        /// below 0 or above 65535 do not fit.
        /// </summary>
        public virtual void MoveTask(ushort nTag) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveTask(nTag);
        }
        
        /// <summary>
        /// Both strings go to the control through COM interop marshaling with no check here.
        /// </summary>
        public virtual void ModifColInfo(string nColID, string nColName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ModifColInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ModifColInfo(nColID, nColName);
        }
        
        public virtual void CutAndPasteTreeNodeFunc(SydeZa.PMNode pINode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CutAndPasteTreeNodeFunc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CutAndPasteTreeNodeFunc(pINode);
        }
        
        /// <summary>
        /// The old ID comes first and the new ID second; swapping them names a different column as
        /// the one to change.
        /// </summary>
        public virtual void ModifColID(string nOldColID, string nNewColID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ModifColID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ModifColID(nOldColID, nNewColID);
        }
        
        /// <summary>
        /// The column is named by its string ID, and the direction is the control's own enum type,
        /// forwarded unchanged.
        /// </summary>
        public virtual void MoveColumn(string columnId, SydeZa.tagMoveDirection moveDirection) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveColumn(columnId, moveDirection);
        }
        
        /// <summary>
        /// Unlike InsertCol below, which takes an int position, this gives the place as a column ID
        /// plus a direction value.
        /// </summary>
        public virtual void InsertColumnTo(SydeZa.PMGridColInfo pIColInfo, string positionColumnId, SydeZa.tagPositionDirection positionDirection) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertColumnTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertColumnTo(pIColInfo, positionColumnId, positionDirection);
        }
        
        /// <summary>
        /// Names the column by string ID, whereas DelCol below takes the column-info object.
        /// </summary>
        public virtual void RemoveColumn(string columnId) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveColumn(columnId);
        }
        
        public virtual void AddCol(SydeZa.PMGridColInfo pIColInfo) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddCol(pIColInfo);
        }
        
        /// <summary>
        /// This and set_ColumnWidth form the get and set pair of a property that takes a column ID
        /// argument; C# cannot declare such a named parameterized property, so the pair is exposed
        /// as two methods.
        /// </summary>
        public virtual int get_ColumnWidth(string bstrColID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_ColumnWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.get_ColumnWidth(bstrColID);
            return returnValue;
        }
        
        public virtual void set_ColumnWidth(string bstrColID, int pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_ColumnWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ColumnWidth(bstrColID, pVal);
        }
        
        /// <summary>
        /// Returns a Color converted from the control's OLE_COLOR, but set_LevelFillColor takes the
        /// raw uint, so a value read here must be turned back into OLE form before being written,
        /// for example (uint)ColorTranslator.ToOle(color), which maps Color.Blue to 0x00FF0000.
        /// </summary>
        public virtual System.Drawing.Color get_LevelFillColor(int nLevel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_LevelFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint returnValue = this.ocx.get_LevelFillColor(nLevel);
            return AxHost.GetColorFromOleColor(returnValue);
        }
        
        /// <summary>
        /// pVal is a raw OLE_COLOR in 0x00BBGGRR order, not ARGB; passing Color.ToArgb() bits
        /// instead would swap red and blue and carry the alpha byte.
        /// </summary>
        public virtual void set_LevelFillColor(int nLevel, uint pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_LevelFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelFillColor(nLevel, pVal);
        }
        
        /// <summary>
        /// Same conversion as get_LevelFillColor, keyed by an int level number.
        /// </summary>
        public virtual System.Drawing.Color get_LevelTextColor(int bLevel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_LevelTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint returnValue = this.ocx.get_LevelTextColor(bLevel);
            return AxHost.GetColorFromOleColor(returnValue);
        }
        
        /// <summary>
        /// Takes a raw OLE_COLOR uint, as set_LevelFillColor does.
        /// </summary>
        public virtual void set_LevelTextColor(int bLevel, uint pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_LevelTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_LevelTextColor(bLevel, pVal);
        }
        
        public virtual System.Drawing.Font get_LevelTextFont(int nLevel) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_LevelTextFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control hands back an OLE font; GetFontFromIFont converts it into a
            // System.Drawing.Font for the caller.
            stdole.IFontDisp returnValue = ((stdole.IFontDisp)(this.ocx.get_LevelTextFont(nLevel)));
            return AxHost.GetFontFromIFont(((object)(returnValue)));
        }
        
        public virtual void set_LevelTextFont(int nLevel, System.Drawing.Font pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_LevelTextFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GetIFontFromFont converts the .NET font into an OLE font object, and the IFontDisp
            // cast gives it the type the control's method takes.
            stdole.IFontDisp temp_pVal = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(pVal)));
            this.ocx.set_LevelTextFont(nLevel, temp_pVal);
        }
        
        public virtual void RemoveAllCol() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllCol();
        }
        
        /// <summary>
        /// The control's value comes back as a plain int, not an IntPtr, and is returned unchanged.
        /// </summary>
        public virtual int GetHandle() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetHandle();
            return returnValue;
        }
        
        public virtual void SetCellTxtAtPreDrawCell(string bstrCellTxt) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCellTxtAtPreDrawCell", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCellTxtAtPreDrawCell(bstrCellTxt);
        }
        
        public virtual void SelectNode(SydeZa.PMNode pINode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SelectNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectNode(pINode);
        }
        
        /// <summary>
        /// Takes a raw OLE_COLOR uint like the level setters, with no Color conversion.
        /// </summary>
        public virtual void SetCellTextColor(uint newColor) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCellTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCellTextColor(newColor);
        }
        
        public virtual void DelCol(SydeZa.PMGridColInfo pIColInfo) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DelCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DelCol(pIColInfo);
        }
        
        public virtual void InsertCol(SydeZa.PMGridColInfo pIColInfo, int pos) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InsertCol(pIColInfo, pos);
        }
        
        /// <summary>
        /// Returns nothing and has no out parameter, so any result can only come back through the
        /// column-info COM object passed in.
        /// </summary>
        public virtual void RetFirstCol(SydeZa.PMGridColInfo pIColInfo) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RetFirstCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RetFirstCol(pIColInfo);
        }
        
        /// <summary>
        /// The value comes back through the out parameter as a raw OLE_COLOR uint, unlike
        /// get_LevelFillColor, which converts to Color.
        /// </summary>
        public virtual void getLeafFillColor(out uint pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("getLeafFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.getLeafFillColor(out pVal);
        }
        
        /// <summary>
        /// Raw OLE_COLOR in the same byte order as set_LevelFillColor.
        /// </summary>
        public virtual void putLeafFillColor(uint newVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("putLeafFillColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.putLeafFillColor(newVal);
        }
        
        public virtual void getLeafTextColor(out uint pVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("getLeafTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.getLeafTextColor(out pVal);
        }
        
        public virtual void putLeafTextColor(uint newVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("putLeafTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.putLeafTextColor(newVal);
        }
        
        /// <summary>
        /// Converts the font the same way set_LevelTextFont does; no leaf-font getter is exposed
        /// here.
        /// </summary>
        public virtual void putLeafTextFont(System.Drawing.Font newVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("putLeafTextFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.IFontDisp temp_newVal = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(newVal)));
            this.ocx.putLeafTextFont(temp_newVal);
        }
        
        /// <summary>
        /// The column ID is written to the caller's variable through the out string exactly as the
        /// control supplies it.
        /// </summary>
        public virtual void FocusColID(out string nColID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FocusColID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FocusColID(out nColID);
        }
        
        /// <summary>
        /// A plain int with no range check in this wrapper; GetLeafHeight below reads the value
        /// back from the control.
        /// </summary>
        public virtual void SetLeafHeight(int nHeight) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLeafHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLeafHeight(nHeight);
        }
        
        public virtual int GetLeafHeight() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLeafHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetLeafHeight();
            return returnValue;
        }
        
        /// <summary>
        /// AxHost calls this override to hook up events. It passes this.ocx as the connection-point
        /// source, so it depends on AttachInterfaces having already stored the interface.
        /// </summary>
        protected override void CreateSink() {
            // Create an instance of the event sink class.
            //   The event sink class receives all events 
            //   from its associated ActiveX control.
            try {
                this.eventMulticaster = new AxPMGridEventMulticaster(this);
                // Advise the ActiveXControl of our desire to receive events.
                //   The mechanism used is known as "Connection Points". The AxHost's
                //   "conectionPointCookie" keeps track of the event sink object and
                //   helps us disconnect the link later. When the link is connected,
                //   call backs to the event sink occur.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMGridEvents));
            }
            catch (System.Exception e) {
                // Debug.Fail is compiled only into builds with DEBUG defined, so in other builds a
                // failure here is swallowed and the control's events do not reach this host.
                System.Diagnostics.Debug.Fail(e.ToString());
            }
        }
        
        /// <summary>
        /// AxHost calls this override to undo CreateSink; the saved cookie is the only link used to
        /// disconnect.
        /// </summary>
        protected override void DetachSink() {
            // Disconnect our access to the control events.
            try {
                // If CreateSink failed before cookie was assigned, cookie is null here and the
                // resulting exception goes through the same Debug.Fail path.
                this.cookie.Disconnect();
            }
            catch (System.Exception e) {
                System.Diagnostics.Debug.Fail(e.ToString());
            }
        }
        
        protected override void AttachInterfaces() {
            // Attach an interface pointer (ocx) to the ActiveX control once it
            //   has been created.
            try {
                // GetOcx returns the underlying COM object; if it does not implement IPMGrid the
                // cast throws InvalidCastException, ocx stays null, and every wrapper member then
                // throws InvalidActiveXStateException.
                this.ocx = ((SydeZa.IPMGrid)(this.GetOcx()));
            }
            catch (System.Exception e) {
                System.Diagnostics.Debug.Fail(e.ToString());
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreDrawNode
        ///</summary>
        internal void RaiseOnPreDrawNode(object sender, _IPMGridEvents_PreDrawNodeEvent e) {
            // When nothing is subscribed the call is skipped. Otherwise each handler runs in
            // subscription order with the sender passed in, not this host, and with the same
            // argument object; an exception from one handler stops the rest and propagates to the
            // caller. Every Raise method below works the same way.
            if ((this.preDrawNode != null)) {
                this.preDrawNode(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PostDrawNode
        ///</summary>
        internal void RaiseOnPostDrawNode(object sender, _IPMGridEvents_PostDrawNodeEvent e) {
            if ((this.postDrawNode != null)) {
                this.postDrawNode(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreDrawCell
        ///</summary>
        internal void RaiseOnPreDrawCell(object sender, _IPMGridEvents_PreDrawCellEvent e) {
            // All handlers share one argument object, so a value one handler stores in it, such as
            // bstrText, is seen by later handlers and by the caller once this returns.
            if ((this.preDrawCell != null)) {
                this.preDrawCell(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PostDrawCell
        ///</summary>
        internal void RaiseOnPostDrawCell(object sender, _IPMGridEvents_PostDrawCellEvent e) {
            if ((this.postDrawCell != null)) {
                this.postDrawCell(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreShowTooltip
        ///</summary>
        internal void RaiseOnPreShowTooltip(object sender, _IPMGridEvents_PreShowTooltipEvent e) {
            if ((this.preShowTooltip != null)) {
                this.preShowTooltip(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.OnContextMenu
        ///</summary>
        internal void RaiseOnOnContextMenu(object sender, _IPMGridEvents_OnContextMenuEvent e) {
            if ((this.onContextMenu != null)) {
                this.onContextMenu(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.OnNodeHeightChanged
        ///</summary>
        internal void RaiseOnOnNodeHeightChanged(object sender, _IPMGridEvents_OnNodeHeightChangedEvent e) {
            if ((this.onNodeHeightChanged != null)) {
                this.onNodeHeightChanged(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.OnGetNameByColID
        ///</summary>
        internal void RaiseOnOnGetNameByColID(object sender, _IPMGridEvents_OnGetNameByColIDEvent e) {
            if ((this.onGetNameByColID != null)) {
                this.onGetNameByColID(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreEditCell
        ///</summary>
        internal void RaiseOnPreEditCell(object sender, _IPMGridEvents_PreEditCellEvent e) {
            if ((this.preEditCell != null)) {
                this.preEditCell(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreSubmitCell
        ///</summary>
        internal void RaiseOnPreSubmitCell(object sender, _IPMGridEvents_PreSubmitCellEvent e) {
            if ((this.preSubmitCell != null)) {
                this.preSubmitCell(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreEditCellEx
        ///</summary>
        internal void RaiseOnPreEditCellEx(object sender, _IPMGridEvents_PreEditCellExEvent e) {
            if ((this.preEditCellEx != null)) {
                this.preEditCellEx(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.PreEditCellNew
        ///</summary>
        internal void RaiseOnPreEditCellNew(object sender, _IPMGridEvents_PreEditCellNewEvent e) {
            if ((this.preEditCellNew != null)) {
                this.preEditCellNew(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.OnLButtonDblClk
        ///</summary>
        internal void RaiseOnOnLButtonDblClk(object sender, _IPMGridEvents_OnLButtonDblClkEvent e) {
            if ((this.onLButtonDblClk != null)) {
                this.onLButtonDblClk(sender, e);
            }
        }
        
        /// <summary>
        ///Invokes the event delegate for _IPMGridEvents.OnLButtonClk
        ///</summary>
        internal void RaiseOnOnLButtonClk(object sender, _IPMGridEvents_OnLButtonClkEvent e) {
            if ((this.onLButtonClk != null)) {
                this.onLButtonClk(sender, e);
            }
        }
    }
}
