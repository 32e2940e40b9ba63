/*
 * Shows the calendars kept in the main form's document as rows of an editable grid, and lets the
 * user add, delete, rename and change the work hours of calendars, writing each change to the
 * database. The grid's own document holds one leaf node per calendar, and that node stores only
 * the calendar ID. Every draw and every edit looks up the Clndr again in the main form's document,
 * so values are read from there rather than copied into the nodes. An edit starts in PreEditCell,
 * which opens a text box through SharedUtility, and ends in CompleteEditControl, which writes the
 * column in a transaction and then updates the Clndr. Calendar ID 1 is handled as the default: it
 * is shaded, it cannot be edited, and it is removed from any delete.
 */
using System;
using PowerPMShared;
using System.Windows.Forms;
using InterProjectShared;
using AxSydeZa;
using SydeZa;
using PowerPMStandalone.Properties;

namespace PowerPMStandalone {
    public class FormCalendar : Form {
        /// <summary>
        /// The owning form. It has to be a FormMain, because every handler casts it to reach
        /// axPMDocumentInFormMain, and any other form makes those casts throw InvalidCastException.
        /// </summary>
        private Form extraPropertyParentForm;

        private ToolStripContainer toolStripContainerInFormCalendar;
        private ToolStrip toolStripInFormCalendar;
        private AxPMDocument axPMDocumentInFormCalendar;
        private ToolStripButton toolStripButtonAddCalendar;
        private ToolStripButton toolStripButtonDeleteCalendar;
        private ToolStripButton toolStripButtonModifyCalendar;
        private AxPMGrid axPMGridInFormCalendar;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private CustomizedFormTitle customizedFormTitle1;
        /// <summary>
        /// Designer container; Dispose releases it when disposing is true.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The call order matters. The controls must exist first, and the parent must be stored
        /// before LoadPMDocumentLeafNode casts it. The grid must be bound to its document and given
        /// its columns before nodes are added and the first one is selected.
        /// </summary>
        public FormCalendar(Form parentForm)//构造函数
        {
            this.InitializeComponent();
            this.InitializeExtraProperty(parentForm);
            this.LinkPMViewAndPMDocument();
            this.InsertPMGridColumn();
            this.LoadPMDocumentLeafNode();
        }
        private void InitializeExtraProperty(Form parentForm) {
            this.extraPropertyParentForm = parentForm;
        }

        private void LinkPMViewAndPMDocument() {
            // Binding the grid to this form's own document makes the grid display that document's
            // nodes, which LoadPMDocumentLeafNode fills.
            this.axPMGridInFormCalendar.PMDocument = (PMDocument)this.axPMDocumentInFormCalendar.GetOcx();
            this.axPMGridInFormCalendar.DefaultHeaderHeight = 20;
        }
        private void InsertPMGridColumn() {
            // Each row gives, in order, CanResize, CanSort, caption, column ID, Span and width in
            // pixels. The loop reads these by index and casts them, so a value of the wrong type
            // throws InvalidCastException. The column IDs are the keys matched in the draw, edit
            // and save handlers, so a changed ID must be changed in all of them. The six widths
            // add up to 120 + 5 × 60 = 420 of the grid's 435 pixels.
            object[,] columnInfoArray = new object[,] {
                {true, true, "日历名称", "PMGRID_COLUMN_ID_日历名称", false, 120},
                {true, true, "日工时", "PMGRID_COLUMN_ID_日工时", false, 60},
                {true, true, "周工时", "PMGRID_COLUMN_ID_周工时", false, 60},
                {true, true, "月工时", "PMGRID_COLUMN_ID_月工时", false, 60},
                {true, true, "年工时", "PMGRID_COLUMN_ID_年工时", false, 60},
                {true, true, "默认",   "PMGRID_COLUMN_ID_默认",   false, 60},
            };

            // One column-info object is refilled for each row and then handed to AddCol.
            PMGridColInfo pmGridColInfo = new PMGridColInfoClass();
            for (int i = 0; i < columnInfoArray.GetLength(0); i++) {
                pmGridColInfo.CanResize = (bool)columnInfoArray[i, 0];
                pmGridColInfo.CanSort = (bool)columnInfoArray[i, 1];
                pmGridColInfo.Caption = (string)columnInfoArray[i, 2];
                pmGridColInfo.ColID = (string)columnInfoArray[i, 3];
                pmGridColInfo.Span = (bool)columnInfoArray[i, 4];
                pmGridColInfo.Width = (int)columnInfoArray[i, 5];

                this.axPMGridInFormCalendar.AddCol(pmGridColInfo);
            }
        }

        private void LoadPMDocumentLeafNode() {
            AxPMDocument axPMDocumentInMain = ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain;
            PMNode rootNode = this.axPMDocumentInFormCalendar.GetRootNode();

            // Walks the main document's calendars with GetFirstClndr and GetNextClndr until null,
            // adding one leaf under the root for each. An empty list leaves the root with no
            // children.
            Clndr clndr = axPMDocumentInMain.GetFirstClndr();
            while (null != clndr) {
                PMNode pmNode = this.axPMDocumentInFormCalendar.CreateNode(tagPMNodeType.PMNT_LEAF);
                // Only the ID goes on the node. Names and hours are fetched at draw time, so a
                // change to the Clndr shows on the next redraw.
                pmNode.set_NamedValue("clndr_id", (Int32)clndr.GetID());
                this.axPMDocumentInFormCalendar.AddChild(rootNode, pmNode);

                clndr = axPMDocumentInMain.GetNextClndr(clndr);
            }

            // The selection is cleared first so that only the first leaf ends up selected. With no
            // calendars, nothing is selected.
            this.axPMDocumentInFormCalendar.SelectSet.RemoveAllNode();
            PMNode firstLeafNode = this.axPMDocumentInFormCalendar.GetRootNode().GetFirstSubNode();
            if (null != firstLeafNode) { this.axPMGridInFormCalendar.SelectNode(firstLeafNode); }
            this.axPMDocumentInFormCalendar.Active();
        }

        /// <summary>
        /// Runs before a cell is drawn. It looks up the row's Clndr by the node's clndr_id and sets
        /// the cell text from it, with hours formatted by SharedUtility.WorkHourToString.
        /// </summary>
        private void axPMGridInFormCalendar_PreDrawCell(object sender, _IPMGridEvents_PreDrawCellEvent e) {
            AxPMDocument axPMDocumentInMain = ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain;
            Clndr clndr = axPMDocumentInMain.GetClndrByID((Int32)(e.pINode.get_NamedValue("clndr_id")));
            switch (e.bstrColID) {
                case "PMGRID_COLUMN_ID_日历名称":
                    e.bstrText = clndr.Name;
                    break;
                case "PMGRID_COLUMN_ID_日工时":
                    e.bstrText = SharedUtility.WorkHourToString(clndr.HPD);
                    break;
                case "PMGRID_COLUMN_ID_周工时":
                    e.bstrText = SharedUtility.WorkHourToString(clndr.HPW);
                    break;
                case "PMGRID_COLUMN_ID_月工时":
                    e.bstrText = SharedUtility.WorkHourToString(clndr.HPM);
                    break;
                case "PMGRID_COLUMN_ID_年工时":
                    e.bstrText = SharedUtility.WorkHourToString(clndr.HPY);
                    break;
                case "PMGRID_COLUMN_ID_默认":
                    // The default column shows "否" for every calendar except ID 1, which shows "是"
                    // in its own text color. The fill for this column is set on every row.
                    e.bstrText = "否";
                    if (clndr.GetID() == 1) { e.bstrText = "是"; this.axPMGridInFormCalendar.putLeafTextColor(0xff0000); }
                    this.axPMGridInFormCalendar.putLeafFillColor(0xdadada);
                    break;
                default:
                    break;
            }

            // Every cell of calendar ID 1 also gets the shaded fill, which marks the whole default
            // row. Colors set here stay in effect until PostDrawCell resets them.
            int clndrID = (Int32)e.pINode.get_NamedValue("clndr_id");
            if (1 == clndrID) { this.axPMGridInFormCalendar.putLeafFillColor(0xdadada); }
        }
        /// <summary>
        /// Runs after a cell is drawn. It adds the calendar icon to the name cell and then restores
        /// the text and fill colors.
        /// </summary>
        private void axPMGridInFormCalendar_PostDrawCell(object sender, _IPMGridEvents_PostDrawCellEvent e) {
            switch (e.bstrColID) {
                case "PMGRID_COLUMN_ID_日历名称":
                    IntPtr hBitmap;
                    using (System.Drawing.Bitmap bitmap = Resources.Bitmap_Calendar) { hBitmap = bitmap.GetHbitmap(); }
                    SharedUtility.DrawPMGridCellIcon(e.pIPMDS, hBitmap, 0, -2);
                    // The resource's Bitmap and the GDI handle from GetHbitmap are created on every
                    // draw and have to be released each time.
                    SharedUtility.ReleaseBitmapHandle(hBitmap);
                    break;
                case "PMGRID_COLUMN_ID_默认":
                    break;
                default:
                    break;
            }

            // Without this reset, a color set in PreDrawCell for one cell would carry into the
            // cells drawn after it.
            this.axPMGridInFormCalendar.putLeafTextColor(0x000000);
            this.axPMGridInFormCalendar.putLeafFillColor(0xffffff);
        }

        /// <summary>
        /// Calendar ID 1 returns before any editor opens. The default column falls to the default
        /// case, so it opens no editor either. Every other column opens a text box filled with the
        /// current value, with hours formatted as they are drawn. The text box is wired to the
        /// leave and key-press handlers below.
        /// </summary>
        private void axPMGridInFormCalendar_PreEditCell(object sender, _IPMGridEvents_PreEditCellEvent e) {
            int clndrID = (Int32)e.pINode.get_NamedValue("clndr_id");
            if (1 == clndrID) { return; }

            AxPMDocument axPMDocumentInMain = ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain;
            Clndr clndr = axPMDocumentInMain.GetClndrByID((Int32)(e.pINode.get_NamedValue("clndr_id")));
            switch (e.bstrColID) {
                case "PMGRID_COLUMN_ID_日历名称":
                    SharedUtility.UseTextBoxToEditPMGridCell(
                        this.axPMGridInFormCalendar,
                        clndr.Name,
                        e,
                        new EventHandler(this.axPMGridInFormCalendar_LeaveEditControl),
                        new KeyPressEventHandler(this.axPMGridInFormCalendar_KeyPressInEditControl)
                    );
                    break;
                case "PMGRID_COLUMN_ID_日工时":
                    SharedUtility.UseTextBoxToEditPMGridCell(
                        this.axPMGridInFormCalendar,
                        SharedUtility.WorkHourToString(clndr.HPD),
                        e,
                        new EventHandler(this.axPMGridInFormCalendar_LeaveEditControl),
                        new KeyPressEventHandler(this.axPMGridInFormCalendar_KeyPressInEditControl)
                    );
                    break;
                case "PMGRID_COLUMN_ID_周工时":
                    SharedUtility.UseTextBoxToEditPMGridCell(
                        this.axPMGridInFormCalendar,
                        SharedUtility.WorkHourToString(clndr.HPW),
                        e,
                        new EventHandler(this.axPMGridInFormCalendar_LeaveEditControl),
                        new KeyPressEventHandler(this.axPMGridInFormCalendar_KeyPressInEditControl)
                    );
                    break;
                case "PMGRID_COLUMN_ID_月工时":
                    SharedUtility.UseTextBoxToEditPMGridCell(
                        this.axPMGridInFormCalendar,
                        SharedUtility.WorkHourToString(clndr.HPM),
                        e,
                        new EventHandler(this.axPMGridInFormCalendar_LeaveEditControl),
                        new KeyPressEventHandler(this.axPMGridInFormCalendar_KeyPressInEditControl)
                    );
                    break;
                case "PMGRID_COLUMN_ID_年工时":
                    SharedUtility.UseTextBoxToEditPMGridCell(
                        this.axPMGridInFormCalendar,
                        SharedUtility.WorkHourToString(clndr.HPY),
                        e,
                        new EventHandler(this.axPMGridInFormCalendar_LeaveEditControl),
                        new KeyPressEventHandler(this.axPMGridInFormCalendar_KeyPressInEditControl)
                    );
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Losing focus saves only when SharedUtility.IsRequireSubmitForLeaveEditControl reports
        /// that a submit is required.
        /// </summary>
        private void axPMGridInFormCalendar_LeaveEditControl(object sender, EventArgs e) {
            bool isRequireSubmit = SharedUtility.IsRequireSubmitForLeaveEditControl(sender);
            if (isRequireSubmit) { this.axPMGridInFormCalendar_CompleteEditControl(sender, e); }
        }
        /// <summary>
        /// A key press saves only when SharedUtility.IsRequireSubmitForKeyPressInEditControl
        /// reports that a submit is required for that key.
        /// </summary>
        private void axPMGridInFormCalendar_KeyPressInEditControl(object sender, KeyPressEventArgs e) {
            bool isRequireSubmit = SharedUtility.IsRequireSubmitForKeyPressInEditControl(e);
            if (isRequireSubmit) { this.axPMGridInFormCalendar_CompleteEditControl(sender, e); }
        }
        /// <summary>
        /// Copies the picked date, converted by DateTimeToString, into the shared text box, then
        /// saves as if the text had been typed.
        /// </summary>
        private void axPMGridInFormCalendar_DateSelectedInMonthCalendar(object sender, DateRangeEventArgs e) {
            SharedUtility.currentTextBoxControl.Text = SharedUtility.DateTimeToString(((MonthCalendar)sender).SelectionStart);
            this.axPMGridInFormCalendar_CompleteEditControl(sender, e);
        }

        /// <summary>
        /// Saves the edited cell. The cell and the new text come from
        /// SharedUtility.currentEditPMGridCellEventArguments and currentTextBoxControl, so both
        /// must still refer to the cell being edited when this runs. Each column writes one field
        /// inside a transaction: the database first, then the in-memory Clndr. If the statement
        /// throws, the Clndr is left as it was.
        /// </summary>
        private void axPMGridInFormCalendar_CompleteEditControl(object sender, EventArgs e) {
            _Connection connection = SharedUtility.ConnectToDatabase("");

            try {
                connection.BeginTrans();
                AxPMDocument axPMDocumentInMain = ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain;
                int currentEditClndrID = (Int32)(SharedUtility.currentEditPMGridCellEventArguments.pINode.get_NamedValue("clndr_id"));
                Clndr clndr = axPMDocumentInMain.GetClndrByID(currentEditClndrID);

                object rowsAffected;
                switch (SharedUtility.currentEditPMGridCellEventArguments.bstrColID) {
                    case "PMGRID_COLUMN_ID_日历名称":
                        // The name is converted by ConvertTool.StringToDatabaseSafeString before
                        // it goes between the quotes of the statement. The Clndr is given the
                        // unconverted text.
                        connection.Execute(String.Format("update calendar set clndr_name = '{0}' where clndr_id = {1}", InterProjectShared.ConvertTool.StringToDatabaseSafeString(SharedUtility.currentTextBoxControl.Text), currentEditClndrID), out rowsAffected, -1);
                        clndr.Name = SharedUtility.currentTextBoxControl.Text;
                        break;
                    case "PMGRID_COLUMN_ID_日工时":
                        // StringToWorkHour parses the text while the statement is built, so text
                        // it cannot parse throws before anything is written. The text is parsed a
                        // second time for the Clndr.
                        connection.Execute(String.Format("update calendar set day_hr_cnt = {0} where clndr_id = {1}", SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text), currentEditClndrID), out rowsAffected, -1);
                        clndr.HPD = SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text);
                        break;
                    case "PMGRID_COLUMN_ID_周工时":
                        connection.Execute(String.Format("update calendar set week_hr_cnt = {0} where clndr_id = {1}", SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text), currentEditClndrID), out rowsAffected, -1);
                        clndr.HPW = SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text);
                        break;
                    case "PMGRID_COLUMN_ID_月工时":
                        connection.Execute(String.Format("update calendar set month_hr_cnt = {0} where clndr_id = {1}", SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text), currentEditClndrID), out rowsAffected, -1);
                        clndr.HPM = SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text);
                        break;
                    case "PMGRID_COLUMN_ID_年工时":
                        connection.Execute(String.Format("update calendar set year_hr_cnt = {0} where clndr_id = {1}", SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text), currentEditClndrID), out rowsAffected, -1);
                        clndr.HPY = SharedUtility.StringToWorkHour(SharedUtility.currentTextBoxControl.Text);
                        break;
                    default:
                        break;
                }

                connection.CommitTrans();
            } catch (Exception exception) {
                // The grid keeps showing the old value; a failed update is told to the user, text
                // that is not a number is ignored.
                connection.RollbackTrans();
                if (!(exception is FormatException)) { FormMessage.Show(this, "日历保存失败！\n" + exception.Message, "", MessageBoxButtons.OK); }
            }

            ((Control)sender).Dispose();
            if (null != SharedUtility.currentTextBoxControl && !SharedUtility.currentTextBoxControl.IsDisposed) { SharedUtility.currentTextBoxControl.Dispose(); }
            SharedUtility.currentTextBoxControl = null;
            if (null != SharedUtility.currentMonthCalendarControl && !SharedUtility.currentMonthCalendarControl.IsDisposed) { SharedUtility.currentMonthCalendarControl.Dispose(); }
            SharedUtility.currentMonthCalendarControl = null;

            connection.Close();
        }

        /// <summary>
        /// Adds a calendar named "新日历" with 8 hours per day, 40 per week, 160 per month and 2400
        /// per year. The main document, this form's document and grid, and the connection all go to
        /// SharedUtility.InsertCalendarInDatabase. The row count it returns is not read.
        /// </summary>
        private void toolStripButtonAddCalendar_Click(object sender, EventArgs e) {
            PMDocument mainPMDocument = (PMDocument)((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain.GetOcx();
            PMDocument calendarPMDocument = (PMDocument)this.axPMDocumentInFormCalendar.GetOcx();
            PMGrid calendarPMGrid = (PMGrid)this.axPMGridInFormCalendar.GetOcx();

            int rowsAffected;
            _Connection connection = SharedUtility.ConnectToDatabase("");
            SharedUtility.InsertCalendarInDatabase(out rowsAffected, "新日历", 8, 40, 160, 2400, null, mainPMDocument, calendarPMDocument, calendarPMGrid, connection);
            connection.Close();
        }
        private void toolStripButtonDeleteCalendar_Click(object sender, EventArgs e) {
            PMSelectSet selectSet = this.axPMDocumentInFormCalendar.SelectSet;
            // Walks the selection backwards, so removing calendar ID 1 does not shift the indices
            // still to be visited. For example, with IDs 1 and 5 selected at indices 0 and 1,
            // index 1 is checked first; then index 0 drops ID 1, leaving only 5.
            for (int i = selectSet.GetNodeCount() - 1; i >= 0; i--) {
                PMNode node = selectSet.GetNodeAt(i);
                int clndrID = (Int32)node.get_NamedValue("clndr_id");
                if (clndrID == 1) { selectSet.RemoveNode(node.GetHandle()); }
            }
            // If the selection held nothing, or only the default calendar, no prompt is shown.
            if (0 == selectSet.GetNodeCount()) { return; }

            string message = "确实要删除选中的日历吗？\n注意：已分配的日历和默认日历不会被删除。";
            if (DialogResult.Cancel == FormMessage.Show(this, message, "删除选中的日历" , MessageBoxButtons.OKCancel)) { return; }

            _Connection connection = SharedUtility.ConnectToDatabase("");
            AxPMDocument axPMDocumentInMain = ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain;
            PMNode calendarNode;
            // Always takes the node at index 0 and removes it from the selection at the end of
            // each pass, whether its delete worked or failed. The loop therefore runs once per
            // selected calendar. Each calendar gets its own transaction, so one failure does not
            // undo the others.
            while (selectSet.GetNodeCount() > 0) {
                calendarNode = selectSet.GetNodeAt(0);
                int clndrID = (Int32)calendarNode.get_NamedValue("clndr_id");
                Clndr clndr = axPMDocumentInMain.GetClndrByID(clndrID);

                try {
                    connection.BeginTrans();

                    object rowsAffected;
                    connection.Execute(String.Format("delete from calendar where clndr_id = {0}", clndrID), out rowsAffected, -1);
                    // The calendar's work-hour rows go with it; left behind, they would name a
                    // calendar that no longer loads.
                    SharedUtility.ExecuteCommand(connection, "delete from workhour where clndr_id = ?", clndrID);

                    connection.CommitTrans();

                    // The document node and main-document Clndr are removed only after the
                    // commit, so a failed delete leaves them in place.
                    this.axPMDocumentInFormCalendar.RemoveNode(calendarNode);
                    axPMDocumentInMain.RemoveClndr(clndr);
                } catch (Exception exception) {
                    connection.RollbackTrans();
                    FormMessage.Show(this, "日历删除失败！\n" + exception.Message, "", MessageBoxButtons.OK);
                }

                selectSet.RemoveNode(calendarNode.GetHandle());
            }

            // Both documents are synced and redrawn once, after all the deletes. This makes the
            // grid here and the views on the main form drop the removed calendars.
            this.axPMDocumentInFormCalendar.SyncUIData();
            this.axPMDocumentInFormCalendar.UpdateAllView(null);
            axPMDocumentInMain.SyncUIData();
            axPMDocumentInMain.UpdateAllView(null);

            connection.Close();
        }
        /// <summary>
        /// Opens the calendar-editing dialog for the first selected node only, and does nothing
        /// when the selection is empty. The dialog receives the Clndr object from the main document
        /// and is disposed when it closes.
        /// </summary>
        private void toolStripButtonModifyCalendar_Click(object sender, EventArgs e) {
            PMSelectSet selectSet = this.axPMDocumentInFormCalendar.SelectSet;
            if (0 == selectSet.GetNodeCount()) { return; }

            PMNode node = selectSet.GetNodeAt(0);
            int clndrID = Convert.ToInt32(node.get_NamedValue("clndr_id"));
            AxPMDocument axPMDocumentInMain = ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain;
            Clndr clndr = axPMDocumentInMain.GetClndrByID(clndrID);

            using (FormModifyCalendar formModifyCalendar = new FormModifyCalendar(clndr))
                formModifyCalendar.ShowDialog();
        }
        /// <summary>
        /// After any toolbar button is clicked, focus goes back to the grid.
        /// </summary>
        private void toolStripInFormCalendar_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            this.axPMGridInFormCalendar.Focus();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base form is disposed in every case, even when disposing is false.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalendar));
            this.toolStripContainerInFormCalendar = new System.Windows.Forms.ToolStripContainer();
            this.axPMGridInFormCalendar = new AxSydeZa.AxPMGrid();
            this.axPMDocumentInFormCalendar = new AxSydeZa.AxPMDocument();
            this.toolStripInFormCalendar = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddCalendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteCalendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonModifyCalendar = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
            this.toolStripContainerInFormCalendar.ContentPanel.SuspendLayout();
            this.toolStripContainerInFormCalendar.RightToolStripPanel.SuspendLayout();
            this.toolStripContainerInFormCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormCalendar)).BeginInit();
            this.toolStripInFormCalendar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainerInFormCalendar
            // 
            this.toolStripContainerInFormCalendar.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainerInFormCalendar.ContentPanel
            // 
            this.toolStripContainerInFormCalendar.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripContainerInFormCalendar.ContentPanel.Controls.Add(this.axPMGridInFormCalendar);
            this.toolStripContainerInFormCalendar.ContentPanel.Controls.Add(this.axPMDocumentInFormCalendar);
            this.toolStripContainerInFormCalendar.ContentPanel.Size = new System.Drawing.Size(437, 288);
            this.toolStripContainerInFormCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerInFormCalendar.LeftToolStripPanelVisible = false;
            this.toolStripContainerInFormCalendar.Location = new System.Drawing.Point(0, 30);
            this.toolStripContainerInFormCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripContainerInFormCalendar.Name = "toolStripContainerInFormCalendar";
            // 
            // toolStripContainerInFormCalendar.RightToolStripPanel
            // 
            this.toolStripContainerInFormCalendar.RightToolStripPanel.Controls.Add(this.toolStripInFormCalendar);
            this.toolStripContainerInFormCalendar.Size = new System.Drawing.Size(478, 288);
            this.toolStripContainerInFormCalendar.TabIndex = 0;
            this.toolStripContainerInFormCalendar.Text = "toolStripContainer1";
            this.toolStripContainerInFormCalendar.TopToolStripPanelVisible = false;
            // 
            // axPMGridInFormCalendar
            // 
            this.axPMGridInFormCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPMGridInFormCalendar.Enabled = true;
            this.axPMGridInFormCalendar.Location = new System.Drawing.Point(0, 0);
            this.axPMGridInFormCalendar.Name = "axPMGridInFormCalendar";
            this.axPMGridInFormCalendar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMGridInFormCalendar.OcxState")));
            this.axPMGridInFormCalendar.Size = new System.Drawing.Size(435, 286);
            this.axPMGridInFormCalendar.TabIndex = 0;
            this.axPMGridInFormCalendar.PreDrawCell += new AxSydeZa._IPMGridEvents_PreDrawCellEventHandler(this.axPMGridInFormCalendar_PreDrawCell);
            this.axPMGridInFormCalendar.PostDrawCell += new AxSydeZa._IPMGridEvents_PostDrawCellEventHandler(this.axPMGridInFormCalendar_PostDrawCell);
            this.axPMGridInFormCalendar.PreEditCell += new AxSydeZa._IPMGridEvents_PreEditCellEventHandler(this.axPMGridInFormCalendar_PreEditCell);
            // 
            // axPMDocumentInFormCalendar
            // 
            this.axPMDocumentInFormCalendar.Enabled = true;
            this.axPMDocumentInFormCalendar.Location = new System.Drawing.Point(398, 37);
            this.axPMDocumentInFormCalendar.Name = "axPMDocumentInFormCalendar";
            this.axPMDocumentInFormCalendar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMDocumentInFormCalendar.OcxState")));
            this.axPMDocumentInFormCalendar.Size = new System.Drawing.Size(23, 23);
            this.axPMDocumentInFormCalendar.TabIndex = 0;
            // 
            // toolStripInFormCalendar
            // 
            this.toolStripInFormCalendar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInFormCalendar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInFormCalendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddCalendar,
            this.toolStripButtonDeleteCalendar,
            this.toolStripButtonModifyCalendar});
            this.toolStripInFormCalendar.Location = new System.Drawing.Point(0, 3);
            this.toolStripInFormCalendar.Name = "toolStripInFormCalendar";
            this.toolStripInFormCalendar.Size = new System.Drawing.Size(41, 135);
            this.toolStripInFormCalendar.TabIndex = 0;
            this.toolStripInFormCalendar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripInFormCalendar_ItemClicked);
            // 
            // toolStripButtonAddCalendar
            // 
            this.toolStripButtonAddCalendar.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Add;
            this.toolStripButtonAddCalendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddCalendar.Name = "toolStripButtonAddCalendar";
            this.toolStripButtonAddCalendar.Size = new System.Drawing.Size(39, 35);
            this.toolStripButtonAddCalendar.Text = " 增加";
            this.toolStripButtonAddCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddCalendar.ToolTipText = " 增加一个新日历";
            this.toolStripButtonAddCalendar.Click += new System.EventHandler(this.toolStripButtonAddCalendar_Click);
            // 
            // toolStripButtonDeleteCalendar
            // 
            this.toolStripButtonDeleteCalendar.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Delete;
            this.toolStripButtonDeleteCalendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteCalendar.Name = "toolStripButtonDeleteCalendar";
            this.toolStripButtonDeleteCalendar.Size = new System.Drawing.Size(39, 35);
            this.toolStripButtonDeleteCalendar.Text = "删除";
            this.toolStripButtonDeleteCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteCalendar.ToolTipText = "删除选中的日历";
            this.toolStripButtonDeleteCalendar.Click += new System.EventHandler(this.toolStripButtonDeleteCalendar_Click);
            // 
            // toolStripButtonModifyCalendar
            // 
            this.toolStripButtonModifyCalendar.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_ModifyCalendar;
            this.toolStripButtonModifyCalendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModifyCalendar.Name = "toolStripButtonModifyCalendar";
            this.toolStripButtonModifyCalendar.Size = new System.Drawing.Size(39, 35);
            this.toolStripButtonModifyCalendar.Text = "修改";
            this.toolStripButtonModifyCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonModifyCalendar.Click += new System.EventHandler(this.toolStripButtonModifyCalendar_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.customizedFormTitle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStripContainerInFormCalendar, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 318);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // customizedFormTitle1
            // 
            this.customizedFormTitle1.CloseBox = true;
            this.customizedFormTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customizedFormTitle1.IconImage = ((System.Drawing.Image)(resources.GetObject("customizedFormTitle1.IconImage")));
            this.customizedFormTitle1.Location = new System.Drawing.Point(0, 0);
            this.customizedFormTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.customizedFormTitle1.MaximizeBox = false;
            this.customizedFormTitle1.MinimizeBox = false;
            this.customizedFormTitle1.Name = "customizedFormTitle1";
            this.customizedFormTitle1.Size = new System.Drawing.Size(478, 30);
            this.customizedFormTitle1.TabIndex = 0;
            this.customizedFormTitle1.TitleText = "日历";
            // 
            // FormCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 320);
            this.Name = "FormCalendar";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日历";
            this.toolStripContainerInFormCalendar.ContentPanel.ResumeLayout(false);
            this.toolStripContainerInFormCalendar.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainerInFormCalendar.RightToolStripPanel.PerformLayout();
            this.toolStripContainerInFormCalendar.ResumeLayout(false);
            this.toolStripContainerInFormCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormCalendar)).EndInit();
            this.toolStripInFormCalendar.ResumeLayout(false);
            this.toolStripInFormCalendar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
