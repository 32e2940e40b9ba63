/*
 * A borderless dialog where the user picks which grid columns are shown and in what order. The
 * constructor fills a checked list from the GenericColumnInfo it is given. The shown columns come
 * first, checked and in stored order, followed by the remaining available columns, unchecked. The
 * move buttons shift the selected entry one place and keep its check state. OK rewrites
 * selectedColumnDocument from the checked entries in list order, rebuilds the PMGrid columns to
 * match and sets DialogResult.OK. Cancel leaves both the document and the grid untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SydeZa;

namespace PowerPMShared
{
    /// <summary>
    /// 设置表格显示的列：勾选要显示的列，上移/下移改变顺序，确定后改写 selectedColumnDocument 并重建表格的列
    /// </summary>
    public class FormSetColumn : Form
    {
        private CustomizedFormTitle customizedFormTitle1;
        private CheckedListBox checkedListBoxColumn;
        private FlowLayoutPanel flowLayoutPanelButton;
        private Button buttonMoveUp;
        private Button buttonMoveDown;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Owned by the caller; OK writes into its selectedColumnDocument directly, so whoever
        /// holds this object sees the new choice.
        /// </summary>
        private GenericColumnInfo columnInfo;
        private PMGrid pmGrid;

        /// <summary>
        /// 列表中的一列
        /// </summary>
        private class ColumnItem
        {
            internal string columnID;
            internal string columnName;
            internal int columnWidth;

            /// <summary>
            /// Values are copied out of the node once; OK clears selectedColumnDocument before
            /// reading the list, so it depends on these copies and not on the nodes themselves.
            /// </summary>
            internal ColumnItem(PMNode pmNode)
            {
                columnID = Convert.ToString(pmNode.get_NamedValue("column_id"));
                columnName = Convert.ToString(pmNode.get_NamedValue("column_name"));
                columnWidth = Convert.ToInt32(pmNode.get_NamedValue("column_width"));
            }

            /// <summary>
            /// CheckedListBox displays items through ToString, so each row shows the column name.
            /// </summary>
            public override string ToString()
            {
                return columnName;
            }
        }

        public FormSetColumn(GenericColumnInfo columnInfo, PMGrid pmGrid)
        {
            InitializeComponent();
            this.columnInfo = columnInfo;
            this.pmGrid = pmGrid;

            // 先按显示顺序列出显示的列（勾选），再列出其余可以显示的列
            for (PMNode pmNode = columnInfo.selectedColumnDocument.GetRootNode().GetFirstSubNode(); null != pmNode; pmNode = pmNode.GetNextSibling())
                checkedListBoxColumn.Items.Add(new ColumnItem(pmNode), true);
            // Available columns already in selectedColumnDocument (matched by column_id) are
            // skipped, so no column is listed twice.
            for (PMNode pmNode = columnInfo.availableColumnDocument.GetRootNode().GetFirstSubNode(); null != pmNode; pmNode = pmNode.GetNextSibling())
            {
                if (null == GenericColumnInfo.FindColumn(columnInfo.selectedColumnDocument, Convert.ToString(pmNode.get_NamedValue("column_id"))))
                    checkedListBoxColumn.Items.Add(new ColumnItem(pmNode), false);
            }
            // Preselecting the first row lets the move buttons work at once; an empty list keeps
            // SelectedIndex at -1, which MoveSelectedItem ignores.
            if (checkedListBoxColumn.Items.Count > 0)
                checkedListBoxColumn.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.customizedFormTitle1 = new CustomizedFormTitle();
            this.checkedListBoxColumn = new CheckedListBox();
            this.flowLayoutPanelButton = new FlowLayoutPanel();
            this.buttonMoveUp = new Button();
            this.buttonMoveDown = new Button();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.flowLayoutPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // customizedFormTitle1
            // 
            this.customizedFormTitle1.CloseBox = true;
            this.customizedFormTitle1.Dock = DockStyle.Top;
            this.customizedFormTitle1.MaximizeBox = false;
            this.customizedFormTitle1.MinimizeBox = false;
            this.customizedFormTitle1.Name = "customizedFormTitle1";
            this.customizedFormTitle1.Size = new Size(358, 30);
            this.customizedFormTitle1.TitleText = "设置列";
            // 
            // checkedListBoxColumn
            // 
            this.checkedListBoxColumn.BackColor = SystemColors.Window;
            this.checkedListBoxColumn.CheckOnClick = true;
            this.checkedListBoxColumn.Dock = DockStyle.Fill;
            this.checkedListBoxColumn.IntegralHeight = false;
            this.checkedListBoxColumn.Name = "checkedListBoxColumn";
            // 
            // flowLayoutPanelButton
            // 
            this.flowLayoutPanelButton.BackColor = SystemColors.Control;
            this.flowLayoutPanelButton.Controls.Add(this.buttonMoveUp);
            this.flowLayoutPanelButton.Controls.Add(this.buttonMoveDown);
            this.flowLayoutPanelButton.Controls.Add(this.buttonOK);
            this.flowLayoutPanelButton.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelButton.Dock = DockStyle.Right;
            this.flowLayoutPanelButton.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelButton.Name = "flowLayoutPanelButton";
            this.flowLayoutPanelButton.Width = 90;
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Text = "上移";
            this.buttonMoveUp.Click += new EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Text = "下移";
            this.buttonMoveDown.Click += new EventHandler(this.buttonMoveDown_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "取消";
            // 
            // FormSetColumn
            // 
            this.AcceptButton = this.buttonOK;
            this.BackColor = Color.Black;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(360, 320);
            this.Controls.Add(this.checkedListBoxColumn);
            this.Controls.Add(this.flowLayoutPanelButton);
            this.Controls.Add(this.customizedFormTitle1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormSetColumn";
            this.Padding = new Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置列";
            this.flowLayoutPanelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelectedItem(-1);
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelectedItem(1);
        }

        private void MoveSelectedItem(int step)
        {
            int index = checkedListBoxColumn.SelectedIndex;
            // Out-of-range moves do nothing: for example, index 0 with step -1, or the last row
            // with step +1.
            if (index < 0 || index + step < 0 || index + step >= checkedListBoxColumn.Items.Count) return;
            object item = checkedListBoxColumn.Items[index];
            // RemoveAt drops the check state, so it is saved first and restored after the insert.
            bool isChecked = checkedListBoxColumn.GetItemChecked(index);
            checkedListBoxColumn.Items.RemoveAt(index);
            // Example: index 2, step -1 removes row 2 and inserts it at 1, pushing the old row 1
            // down to 2.
            checkedListBoxColumn.Items.Insert(index + step, item);
            checkedListBoxColumn.SetItemChecked(index + step, isChecked);
            // Reselecting the moved row lets repeated clicks keep moving the same column.
            checkedListBoxColumn.SelectedIndex = index + step;
        }

        /// <summary>
        /// 勾选的列按列表中的顺序成为显示的列，表格的列按它们重建
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The document and the grid are both emptied first and refilled in checked order; with
            // nothing checked, both end up with no columns.
            GenericColumnInfo.RemoveAllColumn(columnInfo.selectedColumnDocument);
            pmGrid.RemoveAllCol();
            // One PMGridColInfo object is reused for every column, and all of its fields are set
            // again on each pass.
            PMGridColInfo pmGridColInfo = new PMGridColInfoClass();
            foreach (ColumnItem columnItem in checkedListBoxColumn.CheckedItems)
            {
                GenericColumnInfo.AddColumn(columnInfo.selectedColumnDocument, columnItem.columnID, columnItem.columnName, columnItem.columnWidth);
                pmGridColInfo.CanResize = true;
                pmGridColInfo.CanSort = false;
                pmGridColInfo.Caption = columnItem.columnName;
                pmGridColInfo.ColID = columnItem.columnID;
                pmGridColInfo.Span = false;
                pmGridColInfo.Width = columnItem.columnWidth;
                pmGrid.AddCol(pmGridColInfo);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
