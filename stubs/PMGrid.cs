// Stand-in for the native component's grid control (PMGridClass) and the draw structure it hands
// to PreDrawCell/PostDrawCell (PMDrawStruct). A plain grid: a header and one row per visible node
// of its document, each cell's text asked through PreDrawCell and PostDrawCell raised after it,
// click selection into the document's select set, PreEditCell on double-click or F2. No sorting,
// no printing, no scrolling beyond what AutoScroll gives. The host creates it by the CLSID in its
// [Guid]; members nothing calls throw.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SydeZa.StandIn
{
    [Guid("aa810921-910b-451b-9430-c3330bb9b644")]
    public class PMGrid : Panel, SydeZa.PMGrid, IPMView, IConnectionPointContainer
    {
        private const uint DT_RIGHT = (uint)tagDrawTextFormat.UDT_RIGHT;
        private const uint DT_VCENTER = (uint)tagDrawTextFormat.UDT_VCENTER;
        private const uint DT_WORDBREAK = (uint)tagDrawTextFormat.UDT_WORDBREAK;
        private const uint DT_SINGLELINE = (uint)tagDrawTextFormat.UDT_SINGLELINE;
        private const uint DT_END_ELLIPSIS = (uint)tagDrawTextFormat.UDT_END_ELLIPSIS;
        private const int RowHeight = 20;
        private const int RowIconWidth = 16;

        /// <summary>
        /// One column as AddCol read it from the caller's (reused) column info.
        /// </summary>
        private class Column
        {
            internal string caption;
            internal string colID;
            internal int width;
        }

        private readonly ConnectionPoints connectionPoints = new ConnectionPoints();
        private readonly List<Column> columns = new List<Column>();
        private readonly Dictionary<int, uint> levelTextColors = new Dictionary<int, uint>();
        private SydeZa.PMDocument document;
        private uint leafFillColor = 0xffffff;
        private uint leafTextColor = 0x000000;
        // The cell a click last went to; F2 edits it.
        private SydeZa.PMNode focusNode;
        private int focusColumn;

        public PMGrid()
        {
            this.SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.TabStop = true;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Enumerating the connection points throws here, while the COM IConnectionPointContainer
        /// contract has this method return an enumerator over the container's connection points;
        /// only FindConnectionPoint reaches the sinks.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { this.connectionPoints.FindConnectionPoint(ref riid, out ppCP); }

        #region IPMView

        /// <summary>
        /// The document's UpdateAllView calls this: the grid repaints from the document.
        /// </summary>
        void IPMView.Update()
        {
            this.Invalidate();
        }

        void IPMView.UpdateVPos(int lPos, int lScrolled) { throw new NotSupportedException(); }

        void IPMView.OnActive()
        {
            this.Invalidate();
        }

        void IPMView.OnDeactive() { throw new NotSupportedException(); }

        #endregion

        #region IPMGrid

        public SydeZa.PMDocument PMDocument
        {
            set
            {
                this.document = value;
                this.document.AddView(this);
            }
        }

        public void AddCol(PMGridColInfo pIColInfo)
        {
            Column column = new Column();
            column.caption = pIColInfo.Caption;
            column.colID = pIColInfo.ColID;
            column.width = pIColInfo.Width;
            this.columns.Add(column);
            this.Invalidate();
        }

        public void RemoveAllCol()
        {
            this.columns.Clear();
            this.Invalidate();
        }

        /// <summary>
        /// Makes the node the only one in the document's select set (the callers then update the
        /// views).
        /// </summary>
        public void SelectNode(SydeZa.PMNode pINode)
        {
            this.document.SelectSet.RemoveAllNode();
            this.document.SelectSet.AddNode(pINode.GetHandle());
            this.focusNode = pINode;
        }

        public void putLeafFillColor(uint newVal) { this.leafFillColor = newVal; }

        public void putLeafTextColor(uint newVal) { this.leafTextColor = newVal; }

        public void set_LevelTextColor(int bLevel, uint pVal) { this.levelTextColors[bLevel] = pVal; }

        public double DefaultHeaderHeight { get; set; } = 20;

        public bool ShowRowIcon { get; set; } = true;

        /// <summary>
        /// Cells are drawn vertically centred, wrapped and with an ellipsis; of the flags, DT_RIGHT
        /// and DT_SINGLELINE (set and cleared by the WBS dialog) change that.
        /// </summary>
        public uint TextDrawFormat { get; set; } = DT_VCENTER | DT_WORDBREAK | DT_END_ELLIPSIS;

        /// <summary>
        /// Kept only: every node is shown, so there is nothing to expand or collapse.
        /// </summary>
        public bool CanDoubleClickChangeExpandStatus { get; set; }

        uint IPMGrid.get_LevelFillColor(int nLevel) { throw new NotSupportedException(); }
        void IPMGrid.set_LevelFillColor(int nLevel, uint pVal) { throw new NotSupportedException(); }
        uint IPMGrid.get_LevelTextColor(int bLevel) { throw new NotSupportedException(); }
        stdole.IFontDisp IPMGrid.get_LevelTextFont(int nLevel) { throw new NotSupportedException(); }
        void IPMGrid.set_LevelTextFont(int nLevel, stdole.IFontDisp pVal) { throw new NotSupportedException(); }
        int IPMGrid.GetHandle() { throw new NotSupportedException(); }
        void IPMGrid.SetCellTxtAtPreDrawCell(string bstrCellTxt) { throw new NotSupportedException(); }
        void IPMGrid.SetCellTextColor(uint newColor) { throw new NotSupportedException(); }
        void IPMGrid.DelCol(PMGridColInfo pIColInfo) { throw new NotSupportedException(); }
        void IPMGrid.InsertCol(PMGridColInfo pIColInfo, int pos) { throw new NotSupportedException(); }
        void IPMGrid.RetFirstCol(PMGridColInfo pIColInfo) { throw new NotSupportedException(); }
        void IPMGrid.getLeafFillColor(out uint pVal) { throw new NotSupportedException(); }
        void IPMGrid.getLeafTextColor(out uint pVal) { throw new NotSupportedException(); }
        void IPMGrid.putLeafTextFont(stdole.IFontDisp newVal) { throw new NotSupportedException(); }
        void IPMGrid.FocusColID(out string nColID) { throw new NotSupportedException(); }
        void IPMGrid.SetLeafHeight(int nHeight) { throw new NotSupportedException(); }
        int IPMGrid.GetLeafHeight() { throw new NotSupportedException(); }
        void IPMGrid.UpdateSelectNodeSite(SydeZa.PMNode pINode) { throw new NotSupportedException(); }
        void IPMGrid.MoveTask(ushort nTag) { throw new NotSupportedException(); }
        void IPMGrid.ModifColInfo(string nColID, string nColName) { throw new NotSupportedException(); }
        void IPMGrid.CutAndPasteTreeNodeFunc(SydeZa.PMNode pINode) { throw new NotSupportedException(); }
        void IPMGrid.ModifColID(string nOldColID, string nNewColID) { throw new NotSupportedException(); }
        void IPMGrid.MoveColumn(string columnId, tagMoveDirection moveDirection) { throw new NotSupportedException(); }
        void IPMGrid.InsertColumnTo(PMGridColInfo pIColInfo, string positionColumnId, tagPositionDirection positionDirection) { throw new NotSupportedException(); }
        int IPMGrid.get_ColumnWidth(string bstrColID) { throw new NotSupportedException(); }
        void IPMGrid.set_ColumnWidth(string bstrColID, int pVal) { throw new NotSupportedException(); }
        void IPMGrid.RemoveColumn(string columnId) { throw new NotSupportedException(); }
        uint IPMGrid.GridLineColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        bool IPMGrid.CanNodeResize { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        #endregion

        #region _IPMGridEvents_Event (the wrapper takes the events through the connection point)

        event _IPMGridEvents_PreDrawNodeEventHandler _IPMGridEvents_Event.PreDrawNode { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PostDrawNodeEventHandler _IPMGridEvents_Event.PostDrawNode { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PreDrawCellEventHandler _IPMGridEvents_Event.PreDrawCell { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PostDrawCellEventHandler _IPMGridEvents_Event.PostDrawCell { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PreShowTooltipEventHandler _IPMGridEvents_Event.PreShowTooltip { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_OnContextMenuEventHandler _IPMGridEvents_Event.OnContextMenu { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_OnNodeHeightChangedEventHandler _IPMGridEvents_Event.OnNodeHeightChanged { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_OnGetNameByColIDEventHandler _IPMGridEvents_Event.OnGetNameByColID { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PreEditCellEventHandler _IPMGridEvents_Event.PreEditCell { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PreSubmitCellEventHandler _IPMGridEvents_Event.PreSubmitCell { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PreEditCellExEventHandler _IPMGridEvents_Event.PreEditCellEx { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_PreEditCellNewEventHandler _IPMGridEvents_Event.PreEditCellNew { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_OnLButtonDblClkEventHandler _IPMGridEvents_Event.OnLButtonDblClk { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }
        event _IPMGridEvents_OnLButtonClkEventHandler _IPMGridEvents_Event.OnLButtonClk { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }

        #endregion

        #region Layout

        private int HeaderHeight
        {
            get { return (int)Math.Round(this.DefaultHeaderHeight); }
        }

        /// <summary>
        /// The document's visible nodes in display order, the root itself not shown.
        /// </summary>
        private List<SydeZa.PMNode> GetVisibleNodes()
        {
            List<SydeZa.PMNode> nodes = new List<SydeZa.PMNode>();
            SydeZa.PMNode rootNode = this.document.GetRootNode();
            for (SydeZa.PMNode node = this.document.GetNextVisibleNode(rootNode); null != node; node = this.document.GetNextVisibleNode(node))
                nodes.Add(node);
            return nodes;
        }

        /// <summary>
        /// The cell's rectangle in client coordinates (scrolling taken into account).
        /// </summary>
        private Rectangle GetCellRectangle(int row, int column)
        {
            int left = (this.ShowRowIcon ? RowIconWidth : 0) + this.AutoScrollPosition.X;
            for (int i = 0; i < column; i++)
                left += this.columns[i].width;
            return new Rectangle(left, this.HeaderHeight + row * RowHeight + this.AutoScrollPosition.Y, this.columns[column].width, RowHeight);
        }

        /// <summary>
        /// The row and column under a client point; row -1 when no row is there, column -1 when
        /// the point is right of the last column (a point on the row icon counts as column 0).
        /// </summary>
        private void HitTest(Point point, int rowCount, out int row, out int column)
        {
            row = -1;
            column = -1;
            int y = point.Y - this.HeaderHeight - this.AutoScrollPosition.Y;
            if (point.Y < this.HeaderHeight || y / RowHeight >= rowCount)
                return;
            row = y / RowHeight;
            int left = (this.ShowRowIcon ? RowIconWidth : 0) + this.AutoScrollPosition.X;
            for (int i = 0; i < this.columns.Count; i++)
            {
                left += this.columns[i].width;
                if (point.X < left)
                {
                    column = i;
                    return;
                }
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            List<SydeZa.PMNode> nodes = this.GetVisibleNodes();
            int headerHeight = this.HeaderHeight;
            int rowIconWidth = this.ShowRowIcon ? RowIconWidth : 0;
            int contentWidth = rowIconWidth;
            foreach (Column column in this.columns)
                contentWidth += column.width;
            Size contentSize = new Size(contentWidth, headerHeight + nodes.Count * RowHeight);
            if (this.AutoScrollMinSize != contentSize)
                this.AutoScrollMinSize = contentSize;

            PMSelectSet selectSet = this.document.SelectSet;
            for (int row = 0; row < nodes.Count; row++)
            {
                SydeZa.PMNode node = nodes[row];
                int top = headerHeight + row * RowHeight + this.AutoScrollPosition.Y;
                if (top + RowHeight <= headerHeight || top >= this.ClientSize.Height)
                    continue;
                bool isSelected = selectSet.FindNode(node.GetHandle());
                for (int column = 0; column < this.columns.Count; column++)
                    this.PaintCell(graphics, node, isSelected, this.GetCellRectangle(row, column), column);
                if (this.ShowRowIcon)
                    PaintRowIcon(graphics, new Rectangle(this.AutoScrollPosition.X, top, RowIconWidth, RowHeight));
            }
            this.PaintHeader(graphics, headerHeight, rowIconWidth);
        }

        /// <summary>
        /// Cell fill and text colours are 0xRRGGBB (the dialogs' 0xff0000 is red).
        /// PreDrawCell gives the text (and may set the leaf and level colours and TextDrawFormat
        /// for this cell), the cell is drawn with them, then PostDrawCell may draw over it.
        /// </summary>
        private void PaintCell(Graphics graphics, SydeZa.PMNode node, bool isSelected, Rectangle cell, int column)
        {
            string colID = this.columns[column].colID;
            PMDrawStruct drawStruct = new PMDrawStruct(graphics, cell);
            string text = null;
            foreach (_IPMGridEvents sink in this.connectionPoints.Sinks<_IPMGridEvents>())
                sink.PreDrawCell(drawStruct, node, colID, out text);

            int level = node.GetLevel();
            uint fillColor = 0xffffff;
            uint textColor;
            if (node.IsLeaf())
            {
                fillColor = this.leafFillColor;
                textColor = this.leafTextColor;
            }
            else if (!this.levelTextColors.TryGetValue(level - 1, out textColor))
                textColor = 0x000000;
            using (Brush fillBrush = new SolidBrush(isSelected ? Color.FromArgb(204, 232, 255) : Color.FromArgb(unchecked((int)(0xff000000 | fillColor)))))
                graphics.FillRectangle(fillBrush, cell);

            if (!String.IsNullOrEmpty(text))
            {
                // The first column leaves room for the tree indent and an icon.
                int textLeft = 0 == column ? 5 * level + 18 : 3;
                RectangleF textRectangle = new RectangleF(cell.Left + textLeft, cell.Top, Math.Max(0, cell.Width - textLeft - 3), cell.Height);
                using (Brush textBrush = new SolidBrush(Color.FromArgb(unchecked((int)(0xff000000 | textColor)))))
                using (StringFormat format = this.GetStringFormat())
                    graphics.DrawString(text, this.Font, textBrush, textRectangle, format);
            }
            graphics.DrawLine(Pens.Silver, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
            graphics.DrawLine(Pens.Silver, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);

            foreach (_IPMGridEvents sink in this.connectionPoints.Sinks<_IPMGridEvents>())
                sink.PostDrawCell(drawStruct, node, colID);
        }

        /// <summary>
        /// See TextDrawFormat: DT_RIGHT aligns right, DT_SINGLELINE stops the wrapping.
        /// </summary>
        private StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = 0 != (this.TextDrawFormat & DT_RIGHT) ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            if (0 != (this.TextDrawFormat & DT_SINGLELINE))
                format.FormatFlags = StringFormatFlags.NoWrap;
            format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }

        /// <summary>
        /// The row icon left of the cells: an empty button-coloured box.
        /// </summary>
        private static void PaintRowIcon(Graphics graphics, Rectangle rectangle)
        {
            graphics.FillRectangle(SystemBrushes.Control, rectangle);
            graphics.DrawLine(SystemPens.ControlDark, rectangle.Left, rectangle.Bottom - 1, rectangle.Right - 1, rectangle.Bottom - 1);
            graphics.DrawLine(SystemPens.ControlDark, rectangle.Right - 1, rectangle.Top, rectangle.Right - 1, rectangle.Bottom - 1);
        }

        /// <summary>
        /// The header stays at the top when the rows scroll; it scrolls sideways with them.
        /// </summary>
        private void PaintHeader(Graphics graphics, int headerHeight, int rowIconWidth)
        {
            graphics.FillRectangle(SystemBrushes.Control, 0, 0, this.ClientSize.Width, headerHeight);
            int left = rowIconWidth + this.AutoScrollPosition.X;
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Trimming = StringTrimming.EllipsisCharacter;
                foreach (Column column in this.columns)
                {
                    Rectangle rectangle = new Rectangle(left, 0, column.width, headerHeight);
                    graphics.DrawString(column.caption, this.Font, SystemBrushes.ControlText, rectangle, format);
                    graphics.DrawLine(SystemPens.ControlDark, rectangle.Right - 1, 0, rectangle.Right - 1, headerHeight - 1);
                    left += column.width;
                }
            }
            graphics.DrawLine(SystemPens.ControlDark, 0, headerHeight - 1, this.ClientSize.Width, headerHeight - 1);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            this.Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            this.Invalidate();
        }

        #endregion

        #region Mouse and keyboard

        /// <summary>
        /// A click selects the row into the document's select set; with Ctrl it adds the row or
        /// takes it out again.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            if (MouseButtons.Left != e.Button)
                return;
            List<SydeZa.PMNode> nodes = this.GetVisibleNodes();
            int row, column;
            this.HitTest(e.Location, nodes.Count, out row, out column);
            if (row < 0)
                return;
            SydeZa.PMNode node = nodes[row];
            PMSelectSet selectSet = this.document.SelectSet;
            if (System.Windows.Forms.Keys.Control == (Control.ModifierKeys & System.Windows.Forms.Keys.Control))
            {
                if (selectSet.FindNode(node.GetHandle()))
                    selectSet.RemoveNode(node.GetHandle());
                else
                    selectSet.AddNode(node.GetHandle());
            }
            else
            {
                selectSet.RemoveAllNode();
                selectSet.AddNode(node.GetHandle());
            }
            this.focusNode = node;
            this.focusColumn = Math.Max(0, column);
            this.Invalidate();
        }

        /// <summary>
        /// A double-click edits the cell.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (MouseButtons.Left != e.Button)
                return;
            List<SydeZa.PMNode> nodes = this.GetVisibleNodes();
            int row, column;
            this.HitTest(e.Location, nodes.Count, out row, out column);
            if (row < 0 || column < 0)
                return;
            this.EditCell(nodes, row, column);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (System.Windows.Forms.Keys.F2 != e.KeyCode || 0 == this.columns.Count)
                return;
            SydeZa.PMNode node = this.focusNode ?? this.document.SelectSet.GetNodeAt(0);
            if (null == node)
                return;
            List<SydeZa.PMNode> nodes = this.GetVisibleNodes();
            for (int row = 0; row < nodes.Count; row++)
                if (nodes[row].GetHandle() == node.GetHandle())
                    this.EditCell(nodes, row, Math.Min(this.focusColumn, this.columns.Count - 1));
        }

        /// <summary>
        /// Raises PreEditCell with the cell's rectangle in client coordinates (the same as the
        /// host's, which the grid fills); the handlers read the text from the node themselves.
        /// </summary>
        private void EditCell(List<SydeZa.PMNode> nodes, int row, int column)
        {
            SydeZa.PMNode node = nodes[row];
            string colID = this.columns[column].colID;
            Rectangle cell = this.GetCellRectangle(row, column);
            string text = null;
            foreach (_IPMGridEvents sink in this.connectionPoints.Sinks<_IPMGridEvents>())
                sink.PreEditCell(unchecked((int)this.Handle.ToInt64()), cell.Left, cell.Top, cell.Width, cell.Height, node, colID, null, ref text);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && null != this.document)
            {
                this.document.RemoveView(this);
                this.document = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The cell being drawn. A 64-bit device context does not fit the interop's 32-bit hDC, so
    /// the paint Graphics' device context is handed out through IDeviceContext instead
    /// (SharedUtility.DrawPMGridCellIcon uses it, with rcLeft and rcTop).
    /// </summary>
    public class PMDrawStruct : SydeZa.PMDrawStruct, IDeviceContext
    {
        private readonly Graphics graphics;
        private readonly Rectangle rectangle;

        internal PMDrawStruct(Graphics graphics, Rectangle rectangle)
        {
            this.graphics = graphics;
            this.rectangle = rectangle;
        }

        public int rcLeft { get { return this.rectangle.Left; } }

        public int rcTop { get { return this.rectangle.Top; } }

        public IntPtr GetHdc()
        {
            return this.graphics.GetHdc();
        }

        public void ReleaseHdc()
        {
            this.graphics.ReleaseHdc();
        }

        public int hDC { get { throw new NotSupportedException(); } }
        public int rcRight { get { throw new NotSupportedException(); } }
        public int rcBottom { get { throw new NotSupportedException(); } }
        public void Dispose() { throw new NotSupportedException(); }
    }
}
