/*
 * Lists the rows of the filter table as leaf nodes of a PM document shown in a PM grid, and lets
 * the user add, delete, rename and apply filters. The constructor stores the parent form, binds
 * the grid to the document, adds the grid columns, then loads the rows. Loading selects a node in
 * the grid, so the grid must already be bound. The applied filter lives in the SharedUtility
 * statics currentFilterId and currentFilterCondition. Those statics are read when cells are drawn
 * and written by apply and delete, which also refresh the main form's document. Renaming runs from
 * PreEditCell through a text box to CompleteEditControl, which writes both the database and the
 * node.
 */
using System;
using System.Linq;
using SydeZa;
using System.Windows.Forms;
using System.Data.OleDb;
using InterProjectShared;

namespace PowerPMStandalone
{
    public partial class FormFilter : Form
    {
        /// <summary>
        /// Cast to FormMain by the delete, apply and modify handlers, so those handlers need the
        /// constructor to receive a FormMain; any other form makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private Form extraPropertyParentForm;

        public FormFilter(Form parentForm)
        {
            this.InitializeComponent();

            // The order matters: LoadPMDocumentLeafNode calls SelectNode on the grid, so the grid
            // must be linked to the document and have its columns before the rows are loaded.
            this.InitializeExtraProperty(parentForm);
            this.LinkPMViewAndPMDocument();
            this.InsertPMGridColumn();
            this.LoadPMDocumentLeafNode();
        }

        /// <summary>
        /// Rebuilds the document from scratch: one leaf per filter row, with every column copied
        /// into a named value keyed by its field name, which is where the other handlers read
        /// filter_id, filter_name and filter_condition.
        /// </summary>
        private void LoadPMDocumentLeafNode()
        {
            PMNode rootNode = this.axPMDocumentInFormFilter.GetRootNode();
            PMNode subNode = rootNode.GetFirstSubNode();

            // Takes the first child again after each removal instead of walking the list, because
            // removal changes the child list; the loop ends when the root has no children.
            while (null != subNode)
            {
                this.axPMDocumentInFormFilter.RemoveNode(subNode);

                subNode = rootNode.GetFirstSubNode();
            }

            _Connection connection = SharedUtility.ConnectToDatabase("");

            _Recordset recordset = SharedUtility.GetRecordset("select * from filter",
                connection);

            while (false == recordset.EOF)
            {
                PMNode leafNode = this.axPMDocumentInFormFilter.CreateNode(tagPMNodeType.PMNT_LEAF);

                for (int i = 0; i < recordset.Fields.Count; ++i)
                {
                    leafNode.set_NamedValue(recordset.Fields[i].Name, recordset.Fields[i].Value);
                }

                this.axPMDocumentInFormFilter.AddChild(rootNode, leafNode);

                // Selects the row of the currently applied filter after it is attached to the
                // root; if no row matches currentFilterId, nothing is selected.
                if (SharedUtility.currentFilterId ==
                    Convert.ToInt32(leafNode.get_NamedValue("filter_id")))
                {
                    this.axPMGridInFormFilter.SelectNode(leafNode);
                }

                recordset.MoveNext();
            }

            recordset.Close();

            connection.Close();

            // The views are refreshed once after all rows are added, not once per row.
            this.axPMDocumentInFormFilter.Active();
            this.axPMDocumentInFormFilter.SyncUIData();
            this.axPMDocumentInFormFilter.UpdateAllView(null);
        }

        private void InsertPMGridColumn()
        {
            // Each row gives CanResize, CanSort, Caption, ColID, Span and Width in that order; the
            // ColID strings must match the case labels in the draw and edit handlers.
            Object[,] columnArray = new Object[,] {
				{ true, true, "当前过滤器", "PMGRID_COLUMN_ID_当前过滤器", false, 100 },
				{ true, true, "过滤器名称", "PMGRID_COLUMN_ID_过滤器名称", false, 320 },
			};

            // A single info object is reused; all six properties are overwritten before each
            // AddCol call.
            PMGridColInfo gridColInfo = new PMGridColInfoClass();

            for (int i = 0; i < columnArray.GetLength(0); ++i)
            {
                gridColInfo.CanResize = (bool)columnArray[i, 0];
                gridColInfo.CanSort = (bool)columnArray[i, 1];
                gridColInfo.Caption = (string)columnArray[i, 2];
                gridColInfo.ColID = (string)columnArray[i, 3];
                gridColInfo.Span = (bool)columnArray[i, 4];
                gridColInfo.Width = (int)columnArray[i, 5];

                this.axPMGridInFormFilter.AddCol(gridColInfo);
            }
        }

        private void LinkPMViewAndPMDocument()
        {
            // GetOcx yields the underlying control object that the grid's PMDocument property
            // expects, so the grid shows this document's nodes.
            this.axPMGridInFormFilter.PMDocument =
                (PMDocument)this.axPMDocumentInFormFilter.GetOcx();

            this.axPMGridInFormFilter.DefaultHeaderHeight = 20;
        }

        private void InitializeExtraProperty(Form parentForm)
        {
            this.extraPropertyParentForm = parentForm;
        }

        /// <summary>
        /// Runs before each cell is drawn and sets the text and the colors for that cell; the
        /// colors stay set on the grid until PostDrawCell resets them.
        /// </summary>
        private void axPMGridInFormFilter_PreDrawCell(object sender, AxSydeZa._IPMGridEvents_PreDrawCellEvent e)
        {
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_当前过滤器":
                    {
                        this.axPMGridInFormFilter.putLeafFillColor(14342874u);

                        // Defaults to the "no" text, then switches to "yes" with a different text
                        // color only when the row's filter_id equals the applied filter id.
                        e.bstrText = "否 ✘";

                        if (Convert.ToInt32(e.pINode.get_NamedValue("filter_id")) ==
                            SharedUtility.currentFilterId)
                        {
                            e.bstrText = "是 ✔";

                            this.axPMGridInFormFilter.putLeafTextColor(16711680u);
                        }
                    }
                    break;

                case "PMGRID_COLUMN_ID_过滤器名称":
                    {
                        e.bstrText = Convert.ToString(e.pINode.get_NamedValue("filter_name"));

                        // The row with filter_id 1 gets its own fill; that row is also the one
                        // that PreEditCell refuses to rename and the delete handler refuses to
                        // delete.
                        if (1 == Convert.ToInt32(e.pINode.get_NamedValue("filter_id")))
                        {
                            this.axPMGridInFormFilter.putLeafFillColor(14342874u);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Puts back the fill and text colors that PreDrawCell changed, so they do not carry into
        /// later cells, and draws the filter icon in the current-filter column.
        /// </summary>
        private void axPMGridInFormFilter_PostDrawCell(object sender, AxSydeZa._IPMGridEvents_PostDrawCellEvent e)
        {
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_当前过滤器":
                    {
                        this.axPMGridInFormFilter.putLeafFillColor(16777215u);
                        this.axPMGridInFormFilter.putLeafTextColor(0u);

                        IntPtr iconBitmapHandle;

                        // GetHbitmap makes a separate GDI bitmap, so the Bitmap can be disposed at
                        // once while the handle stays valid until ReleaseBitmapHandle frees it.
                        using (System.Drawing.Bitmap iconBitmap = PowerPMStandalone.Properties.Resources.Bitmap_Filter)
                        {
                            iconBitmapHandle = iconBitmap.GetHbitmap();
                        }

                        SharedUtility.DrawPMGridCellIcon(e.pIPMDS, iconBitmapHandle, 0, 0);

                        SharedUtility.ReleaseBitmapHandle(iconBitmapHandle);
                    }
                    break;

                case "PMGRID_COLUMN_ID_过滤器名称":
                    {
                        this.axPMGridInFormFilter.putLeafFillColor(16777215u);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Inserts a filter with the next id and adds a matching leaf, all inside one transaction;
        /// any exception rolls the transaction back and shows the error.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            _Connection connection = SharedUtility.ConnectToDatabase("");

            try
            {
                connection.BeginTrans();

                _Recordset recordset = SharedUtility.GetRecordset("select max(filter_id) from filter", connection);

                // The new id is one past the largest: with ids 1, 2 and 5 the new id is 6, so gaps
                // left by deletions are not reused.
                int newFilterId = Convert.ToInt32(recordset.Fields[0].Value) + 1;

                recordset.Close();

                object affectedRecordCount;

                // The new row gets fixed default text as its name and an empty condition; the name
                // can be changed later through the grid.
                connection.Execute(string.Format("insert into filter (filter_id, filter_name, filter_condition) values({0}, '{1}', '{2}')",
                    newFilterId, "新过滤器", ""), out affectedRecordCount, -1);

                PMNode leafNode = this.axPMDocumentInFormFilter.CreateNode(tagPMNodeType.PMNT_LEAF);

                // Rereads the inserted row and fills the leaf the same way LoadPMDocumentLeafNode
                // does, so the new leaf carries every column.
                recordset = SharedUtility.GetRecordset(
                    string.Format("select * from filter where filter_id = {0}", newFilterId), connection);

                for (int i = 0; i < recordset.Fields.Count; ++i)
                {
                    leafNode.set_NamedValue(recordset.Fields[i].Name, recordset.Fields[i].Value);
                }

                recordset.Close();

                this.axPMDocumentInFormFilter.AddChild(this.axPMDocumentInFormFilter.GetRootNode(), leafNode);

                this.axPMGridInFormFilter.SelectNode(leafNode);

                this.axPMDocumentInFormFilter.SyncUIData();
                this.axPMDocumentInFormFilter.UpdateAllView(null);

                connection.CommitTrans();
            }
            catch (Exception exception)
            {
                connection.RollbackTrans();

                FormMessage.Show(this, "过滤器增加失败！\n" + exception.Message, "", MessageBoxButtons.OK);
            }

            connection.Close();
        }

        /// <summary>
        /// First drops filter 1 from the selection; the loop runs backwards because RemoveNode
        /// shrinks the set and would shift later indexes.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            PMSelectSet selectSet = this.axPMDocumentInFormFilter.SelectSet;

            for (int i = selectSet.GetNodeCount() - 1; i >= 0; --i)
            {
                PMNode node = selectSet.GetNodeAt(i);

                if (1 == Convert.ToInt32(node.get_NamedValue("filter_id")))
                {
                    selectSet.RemoveNode(node.GetHandle());
                }
            }

            // Returns silently when nothing is left to delete, for example when only filter 1 was
            // selected.
            if (0 == selectSet.GetNodeCount())
            {
                return;
            }

            if (DialogResult.Cancel == FormMessage.Show(
                this, "确实要删除选中的过滤器吗？", "删除选中的过滤器", MessageBoxButtons.OKCancel))
            {
                return;
            }

            _Connection connection = SharedUtility.ConnectToDatabase("");
            
            // Each filter is deleted in its own transaction, so one failure does not undo the
            // others; the node leaves the selection set either way, and the backward loop keeps
            // the indexes valid.
            for (int i = selectSet.GetNodeCount() - 1; i >= 0; --i)
            {
                PMNode node = selectSet.GetNodeAt(i);
                int filterId = Convert.ToInt32(node.get_NamedValue("filter_id"));

                try
                {
                    connection.BeginTrans();

                    object affectedRecordCount;

                    connection.Execute(string.Format("delete from filter where filter_id = {0}",
                        filterId), out affectedRecordCount, -1);

                    this.axPMDocumentInFormFilter.RemoveNode(node);

                    // Deleting the applied filter falls back to filter 1 with an empty condition.
                    if (SharedUtility.currentFilterId == filterId)
                    {
                        SharedUtility.currentFilterId = 1;

                        SharedUtility.currentFilterCondition = "";
                    }

                    connection.CommitTrans();
                }
                catch (Exception exception)
                {
                    connection.RollbackTrans();

                    FormMessage.Show(this, "过滤器删除失败！\n" + exception.Message, "", MessageBoxButtons.OK);
                }

                selectSet.RemoveNode(node.GetHandle());
            }

            this.axPMDocumentInFormFilter.SyncUIData();
            this.axPMDocumentInFormFilter.UpdateAllView(null);

            // The main form's document is refreshed too, since the applied filter may have
            // changed.
            PMDocument formMainPMDocument =
                (PMDocument)((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain.GetOcx();

            formMainPMDocument.SyncUIData();
            formMainPMDocument.UpdateAllView(null);

            connection.Close();
        }

        /// <summary>
        /// Applies only the first selected node when several are selected: its id and condition go
        /// into the shared statics, then this grid and the main form's views are redrawn.
        /// </summary>
        private void toolStripButtonApply_Click(object sender, EventArgs e)
        {
            PMSelectSet selectSet = this.axPMDocumentInFormFilter.SelectSet;

			if (0 == selectSet.GetNodeCount())
			{
				return;
			}

            int filterId = Convert.ToInt32(
                selectSet.GetNodeAt(0).get_NamedValue("filter_id"));

            SharedUtility.currentFilterId = filterId;

            string filterCondition = Convert.ToString(
                selectSet.GetNodeAt(0).get_NamedValue("filter_condition"));

            SharedUtility.currentFilterCondition = filterCondition;

            this.axPMDocumentInFormFilter.SyncUIData();
            this.axPMDocumentInFormFilter.UpdateAllView(null);

            ((FormMain)this.extraPropertyParentForm).axPMDocumentInFormMain.UpdateAllView(null);
        }

        /// <summary>
        /// Does nothing without a selection; the dialog is modal and is disposed by the using block
        /// after it closes.
        /// </summary>
        private void toolStripButtonModify_Click(object sender, EventArgs e)
        {
            PMSelectSet selectSet = this.axPMDocumentInFormFilter.SelectSet;

            if (0 == selectSet.GetNodeCount())
            {
                return;
            }

            using (FormModifyFilter formModifyFilter = new FormModifyFilter(this, (FormMain)this.extraPropertyParentForm))
            {
                formModifyFilter.ShowDialog();
            }
        }

        /// <summary>
        /// Only the name column opens an editor, and filter 1 is excluded by returning before the
        /// text box is made; cells in other columns get no editor.
        /// </summary>
        private void axPMGridInFormFilter_PreEditCell(object sender, AxSydeZa._IPMGridEvents_PreEditCellEvent e)
        {
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_过滤器名称":
                    {
                        if (1 == Convert.ToInt32(e.pINode.get_NamedValue("filter_id")))
                        {
                            return;
                        }

                        SharedUtility.UseTextBoxToEditPMGridCell(this.axPMGridInFormFilter,
                            (string)e.pINode.get_NamedValue("filter_name"), e,
                            new EventHandler(this.axPMGridInFormFilter_LeaveEditControl),
                            new KeyPressEventHandler(this.axPMGridInFormFilter_KeyPressInEditControl));
                    }
                    break;

                default:
                    break;
            }
        }

        private void axPMGridInFormFilter_KeyPressInEditControl(object sender, KeyPressEventArgs e)
        {
            // SharedUtility decides which keys commit the edit.
            if (SharedUtility.IsRequireSubmitForKeyPressInEditControl(e))
            {
                this.axPMGridInFormFilter_CompleteEditControl(sender, e);
            }
        }

        private void axPMGridInFormFilter_LeaveEditControl(object sender, EventArgs e)
        {
            // Leaving the text box commits only when SharedUtility says a submit is required for
            // that control.
            if (SharedUtility.IsRequireSubmitForLeaveEditControl(sender))
            {
                this.axPMGridInFormFilter_CompleteEditControl(sender, e);
            }
        }

        /// <summary>
        /// Both the key-press and leave handlers lead here, and the static flag makes a second call
        /// return at once while one is already running.
        /// </summary>
        private void axPMGridInFormFilter_CompleteEditControl(object sender, EventArgs e)
        {
            if (true == SharedUtility.isProcessingCompleteEditControl)
            {
                return;
            }

            SharedUtility.isProcessingCompleteEditControl = true;

            _Connection connection = SharedUtility.ConnectToDatabase("");

            try
            {
                connection.BeginTrans();

                object affectedRecordCount;

                // The column and node come from the event arguments that SharedUtility stored when
                // the editor opened, not from sender, which is the text box.
                switch (SharedUtility.currentEditPMGridCellEventArguments.bstrColID)
                {
                    case "PMGRID_COLUMN_ID_过滤器名称":
                        {
                            PMNode leafNode = SharedUtility.currentEditPMGridCellEventArguments.pINode;

                            int filterId = Convert.ToInt32(leafNode.get_NamedValue("filter_id"));
                            string newFilterName = ((TextBox)sender).Text;


                            // The SQL text gets the name converted by StringToDatabaseSafeString,
                            // while the node keeps the name exactly as typed, for display.
                            connection.Execute(string.Format("update filter set filter_name = '{0}' where filter_id = {1}",
                                ConvertTool.StringToDatabaseSafeString(newFilterName), filterId),
                                out affectedRecordCount, -1);

                            leafNode.set_NamedValue("filter_name", newFilterName);
                        }
                        break;

                    default:
                        break;
                }

                connection.CommitTrans();
            }
            catch (Exception exception)
            {
                connection.RollbackTrans();

                FormMessage.Show(this, "过滤器名称保存失败！\n" + exception.Message, "", MessageBoxButtons.OK);
            }

            ((Control)sender).Dispose();

            // Clears the editor controls tracked in SharedUtility so the next edit starts fresh;
            // IsDisposed is checked because the tracked text box may be the sender already
            // disposed above.
            if (null != SharedUtility.currentTextBoxControl)
            {
                if (false == SharedUtility.currentTextBoxControl.IsDisposed)
                {
                    SharedUtility.currentTextBoxControl.Dispose();
                }

                SharedUtility.currentTextBoxControl = null;
            }

            if (null != SharedUtility.currentMonthCalendarControl)
            {
                if (false == SharedUtility.currentMonthCalendarControl.IsDisposed)
                {
                    SharedUtility.currentMonthCalendarControl.Dispose();
                }

                SharedUtility.currentMonthCalendarControl = null;
            }

            connection.Close();

            // The flag is cleared only at the end, after the cleanup, so any call arriving during
            // cleanup still returns at once.
            SharedUtility.isProcessingCompleteEditControl = false;
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Gives focus back to the grid after any toolbar button is clicked.
            this.axPMGridInFormFilter.Focus();
        }
    }
}
