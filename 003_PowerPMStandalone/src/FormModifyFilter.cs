/*
 * Edits the name and condition of the filter node selected in the filter dialog's document. On OK,
 * the database row is updated first; the same values are then set on the node, and the filter
 * dialog's view is synced and redrawn. If the edited filter is the one currently applied, the
 * shared current condition is replaced and the main window's document is redrawn. Filter 1 opens
 * read-only, with OK disabled.
 */
using System;
using System.Windows.Forms;
using SydeZa;

namespace PowerPMStandalone
{
    /// <summary>
    /// 修改过滤器窗口中选中的过滤器的名称和过滤条件，确定时写入 filter 表
    /// </summary>
    public class FormModifyFilter : Form
    {
        private FormFilter extraPropertyFilterForm;
        private FormMain extraPropertyMainForm;
        private PMNode extraPropertyFilterNode;

        private TableLayoutPanel tableLayoutPanel1;
        private PowerPMShared.CustomizedFormTitle customizedFormTitle1;
        private Panel panel1;
        private Label labelFilterName;
        private TextBox textBoxFilterName;
        private Label labelFilterCondition;
        private TextBox textBoxFilterCondition;
        private Button buttonOK;
        private Button buttonCancel;

        public FormModifyFilter(FormFilter filterForm, FormMain mainForm)
        {
            this.InitializeComponent();

            this.InitializeExtraProperty(filterForm, mainForm);
        }

        private void InitializeExtraProperty(FormFilter filterForm, FormMain mainForm)
        {
            this.extraPropertyFilterForm = filterForm;
            this.extraPropertyMainForm = mainForm;
            // Only the first selected node is edited, so the filter dialog must have at least one
            // node selected before this form is created.
            this.extraPropertyFilterNode = filterForm.axPMDocumentInFormFilter.SelectSet.GetNodeAt(0);

            this.textBoxFilterName.Text = Convert.ToString(this.extraPropertyFilterNode.get_NamedValue("filter_name"));
            this.textBoxFilterCondition.Text = Convert.ToString(this.extraPropertyFilterNode.get_NamedValue("filter_condition"));

            // 默认过滤器 1 不能修改
            if (1 == Convert.ToInt32(this.extraPropertyFilterNode.get_NamedValue("filter_id")))
            {
                this.textBoxFilterName.ReadOnly = true;
                this.textBoxFilterCondition.ReadOnly = true;
                this.buttonOK.Enabled = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int filterId = Convert.ToInt32(this.extraPropertyFilterNode.get_NamedValue("filter_id"));
            string newFilterName = this.textBoxFilterName.Text;
            string newFilterCondition = this.textBoxFilterCondition.Text;

            _Connection connection = SharedUtility.ConnectToDatabase("");

            // Parameters bind by position to the three ? markers: name, then condition, then ID.
            SharedUtility.ExecuteCommand(connection, "update filter set filter_name = ?, filter_condition = ? where filter_id = ?",
                newFilterName, newFilterCondition, filterId);

            connection.Close();

            this.extraPropertyFilterNode.set_NamedValue("filter_name", newFilterName);
            this.extraPropertyFilterNode.set_NamedValue("filter_condition", newFilterCondition);

            this.extraPropertyFilterForm.axPMDocumentInFormFilter.SyncUIData();
            this.extraPropertyFilterForm.axPMDocumentInFormFilter.UpdateAllView(null);

            // 修改的是当前过滤器时，主窗口按新的条件重画
            if (SharedUtility.currentFilterId == filterId)
            {
                // currentFilterCondition is a static shared field, so later redraws that read it
                // use the new condition.
                SharedUtility.currentFilterCondition = newFilterCondition;

                this.extraPropertyMainForm.axPMDocumentInFormMain.UpdateAllView(null);
            }

            // Setting DialogResult closes the modal dialog; Cancel closes it through its own
            // DialogResult without writing anything.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Borderless form whose 1-pixel padding over a black background shows as a frame around a
        /// 30-pixel custom title row and the edit panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFilterName = new System.Windows.Forms.Label();
            this.textBoxFilterName = new System.Windows.Forms.TextBox();
            this.labelFilterCondition = new System.Windows.Forms.Label();
            this.textBoxFilterCondition = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.customizedFormTitle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // customizedFormTitle1
            // 
            this.customizedFormTitle1.CloseBox = true;
            this.customizedFormTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customizedFormTitle1.IconImage = global::PowerPMStandalone.Properties.Resources.Bitmap_ModifyFilter;
            this.customizedFormTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.customizedFormTitle1.MaximizeBox = false;
            this.customizedFormTitle1.MinimizeBox = false;
            this.customizedFormTitle1.Name = "customizedFormTitle1";
            this.customizedFormTitle1.TitleText = "修改过滤器";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.labelFilterName);
            this.panel1.Controls.Add(this.textBoxFilterName);
            this.panel1.Controls.Add(this.labelFilterCondition);
            this.panel1.Controls.Add(this.textBoxFilterCondition);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            // 
            // labelFilterName
            // 
            this.labelFilterName.Location = new System.Drawing.Point(12, 15);
            this.labelFilterName.Name = "labelFilterName";
            this.labelFilterName.Size = new System.Drawing.Size(80, 20);
            this.labelFilterName.Text = "过滤器名称";
            // 
            // textBoxFilterName
            // 
            this.textBoxFilterName.Location = new System.Drawing.Point(95, 12);
            this.textBoxFilterName.Name = "textBoxFilterName";
            this.textBoxFilterName.Size = new System.Drawing.Size(280, 20);
            this.textBoxFilterName.TabIndex = 0;
            // 
            // labelFilterCondition
            // 
            this.labelFilterCondition.Location = new System.Drawing.Point(12, 45);
            this.labelFilterCondition.Name = "labelFilterCondition";
            this.labelFilterCondition.Size = new System.Drawing.Size(80, 20);
            this.labelFilterCondition.Text = "过滤条件";
            // 
            // textBoxFilterCondition
            // 
            this.textBoxFilterCondition.Location = new System.Drawing.Point(95, 42);
            this.textBoxFilterCondition.Multiline = true;
            this.textBoxFilterCondition.Name = "textBoxFilterCondition";
            this.textBoxFilterCondition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFilterCondition.Size = new System.Drawing.Size(280, 100);
            this.textBoxFilterCondition.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(219, 155);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(300, 155);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            // 
            // FormModifyFilter
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(390, 222);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModifyFilter";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改过滤器";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
