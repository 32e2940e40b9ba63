namespace PowerPMStandalone
{
    partial class FormFilter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFilter));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.axPMGridInFormFilter = new AxSydeZa.AxPMGrid();
            this.axPMDocumentInFormFilter = new AxSydeZa.AxPMDocument();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonApply = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.RightToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormFilter)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.axPMGridInFormFilter);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.axPMDocumentInFormFilter);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(440, 288);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 30);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.Size = new System.Drawing.Size(478, 288);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // axPMGridInFormFilter
            // 
            this.axPMGridInFormFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPMGridInFormFilter.Enabled = true;
            this.axPMGridInFormFilter.Location = new System.Drawing.Point(0, 0);
            this.axPMGridInFormFilter.Name = "axPMGridInFormFilter";
            this.axPMGridInFormFilter.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMGridInFormFilter.OcxState")));
            this.axPMGridInFormFilter.Size = new System.Drawing.Size(438, 286);
            this.axPMGridInFormFilter.TabIndex = 2;
            this.axPMGridInFormFilter.PreDrawCell += new AxSydeZa._IPMGridEvents_PreDrawCellEventHandler(this.axPMGridInFormFilter_PreDrawCell);
            this.axPMGridInFormFilter.PostDrawCell += new AxSydeZa._IPMGridEvents_PostDrawCellEventHandler(this.axPMGridInFormFilter_PostDrawCell);
            this.axPMGridInFormFilter.PreEditCell += new AxSydeZa._IPMGridEvents_PreEditCellEventHandler(this.axPMGridInFormFilter_PreEditCell);
            // 
            // axPMDocumentInFormFilter
            // 
            this.axPMDocumentInFormFilter.Enabled = true;
            this.axPMDocumentInFormFilter.Location = new System.Drawing.Point(12, 12);
            this.axPMDocumentInFormFilter.Name = "axPMDocumentInFormFilter";
            this.axPMDocumentInFormFilter.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMDocumentInFormFilter.OcxState")));
            this.axPMDocumentInFormFilter.Size = new System.Drawing.Size(23, 23);
            this.axPMDocumentInFormFilter.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripButtonModify,
            this.toolStripButtonApply});
            this.toolStrip1.Location = new System.Drawing.Point(0, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(38, 173);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_AddFilter;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonAdd.Text = "增加";
            this.toolStripButtonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonModify
            // 
            this.toolStripButtonModify.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_ModifyFilter;
            this.toolStripButtonModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModify.Name = "toolStripButtonModify";
            this.toolStripButtonModify.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonModify.Text = "修改";
            this.toolStripButtonModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonModify.Click += new System.EventHandler(this.toolStripButtonModify_Click);
            // 
            // toolStripButtonApply
            // 
            this.toolStripButtonApply.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Apply;
            this.toolStripButtonApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApply.Name = "toolStripButtonApply";
            this.toolStripButtonApply.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonApply.Text = "应用";
            this.toolStripButtonApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonApply.Click += new System.EventHandler(this.toolStripButtonApply_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.customizedFormTitle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStripContainer1, 0, 1);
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
            this.customizedFormTitle1.TitleText = "过滤器";
            // 
            // FormFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilter";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "过滤器";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.RightToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormFilter)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonApply;
        private AxSydeZa.AxPMGrid axPMGridInFormFilter;
        public AxSydeZa.AxPMDocument axPMDocumentInFormFilter;
        private System.Windows.Forms.ToolStripButton toolStripButtonModify;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PowerPMShared.CustomizedFormTitle customizedFormTitle1;
    }
}
