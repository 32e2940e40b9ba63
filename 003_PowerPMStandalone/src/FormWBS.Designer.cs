namespace PowerPMStandalone
{
    partial class FormWBS
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripContainer toolStripContainerInFormWBS;
        private System.Windows.Forms.ToolStrip toolStripVerticalInFormWBS;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddWBS;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteWBS;
        private System.Windows.Forms.Panel panelContainingPMGrid;
        private AxSydeZa.AxPMGrid axPMGridInFormWBS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PowerPMShared.CustomizedFormTitle customizedFormTitle1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonSetColumn;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWBS));
            this.toolStripContainerInFormWBS = new System.Windows.Forms.ToolStripContainer();
            this.panelContainingPMGrid = new System.Windows.Forms.Panel();
            this.axPMGridInFormWBS = new AxSydeZa.AxPMGrid();
            this.toolStripVerticalInFormWBS = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddWBS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteWBS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSetColumn = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
            this.toolStripContainerInFormWBS.ContentPanel.SuspendLayout();
            this.toolStripContainerInFormWBS.RightToolStripPanel.SuspendLayout();
            this.toolStripContainerInFormWBS.SuspendLayout();
            this.panelContainingPMGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormWBS)).BeginInit();
            this.toolStripVerticalInFormWBS.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainerInFormWBS
            // 
            this.toolStripContainerInFormWBS.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainerInFormWBS.ContentPanel
            // 
            this.toolStripContainerInFormWBS.ContentPanel.Controls.Add(this.panelContainingPMGrid);
            this.toolStripContainerInFormWBS.ContentPanel.Size = new System.Drawing.Size(728, 448);
            this.toolStripContainerInFormWBS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerInFormWBS.LeftToolStripPanelVisible = false;
            this.toolStripContainerInFormWBS.Location = new System.Drawing.Point(0, 30);
            this.toolStripContainerInFormWBS.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripContainerInFormWBS.Name = "toolStripContainerInFormWBS";
            // 
            // toolStripContainerInFormWBS.RightToolStripPanel
            // 
            this.toolStripContainerInFormWBS.RightToolStripPanel.Controls.Add(this.toolStripVerticalInFormWBS);
            this.toolStripContainerInFormWBS.Size = new System.Drawing.Size(766, 448);
            this.toolStripContainerInFormWBS.TabIndex = 1;
            this.toolStripContainerInFormWBS.Text = "toolStripContainer1";
            this.toolStripContainerInFormWBS.TopToolStripPanelVisible = false;
            // 
            // panelContainingPMGrid
            // 
            this.panelContainingPMGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelContainingPMGrid.Controls.Add(this.axPMGridInFormWBS);
            this.panelContainingPMGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainingPMGrid.Location = new System.Drawing.Point(0, 0);
            this.panelContainingPMGrid.Name = "panelContainingPMGrid";
            this.panelContainingPMGrid.Size = new System.Drawing.Size(728, 448);
            this.panelContainingPMGrid.TabIndex = 0;
            // 
            // axPMGridInFormWBS
            // 
            this.axPMGridInFormWBS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPMGridInFormWBS.Enabled = true;
            this.axPMGridInFormWBS.Location = new System.Drawing.Point(0, 0);
            this.axPMGridInFormWBS.Name = "axPMGridInFormWBS";
            this.axPMGridInFormWBS.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMGridInFormWBS.OcxState")));
            this.axPMGridInFormWBS.Size = new System.Drawing.Size(726, 446);
            this.axPMGridInFormWBS.TabIndex = 1;
            this.axPMGridInFormWBS.PreDrawCell += new AxSydeZa._IPMGridEvents_PreDrawCellEventHandler(this.axPMGridInFormWBS_PreDrawCell);
            this.axPMGridInFormWBS.PostDrawCell += new AxSydeZa._IPMGridEvents_PostDrawCellEventHandler(this.axPMGridInFormWBS_PostDrawCell);
            this.axPMGridInFormWBS.PreEditCell += new AxSydeZa._IPMGridEvents_PreEditCellEventHandler(this.axPMGridInFormWBS_PreEditCell);
            // 
            // toolStripVerticalInFormWBS
            // 
            this.toolStripVerticalInFormWBS.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripVerticalInFormWBS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripVerticalInFormWBS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddWBS,
            this.toolStripButtonDeleteWBS,
            this.toolStripSeparator1,
            this.toolStripButtonMoveUp,
            this.toolStripButtonMoveDown,
            this.toolStripSeparator2,
            this.toolStripButtonSetColumn});
            this.toolStripVerticalInFormWBS.Location = new System.Drawing.Point(0, 0);
            this.toolStripVerticalInFormWBS.Name = "toolStripVerticalInFormWBS";
            this.toolStripVerticalInFormWBS.Size = new System.Drawing.Size(38, 448);
            this.toolStripVerticalInFormWBS.Stretch = true;
            this.toolStripVerticalInFormWBS.TabIndex = 0;
            this.toolStripVerticalInFormWBS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripVerticalInFormWBS_ItemClicked);
            // 
            // toolStripButtonAddWBS
            // 
            this.toolStripButtonAddWBS.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_AddWBS;
            this.toolStripButtonAddWBS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddWBS.Name = "toolStripButtonAddWBS";
            this.toolStripButtonAddWBS.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonAddWBS.Text = "创建";
            this.toolStripButtonAddWBS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddWBS.ToolTipText = "增加新的WBS";
            this.toolStripButtonAddWBS.Click += new System.EventHandler(this.toolStripButtonAddWBS_Click);
            // 
            // toolStripButtonDeleteWBS
            // 
            this.toolStripButtonDeleteWBS.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Delete;
            this.toolStripButtonDeleteWBS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteWBS.Name = "toolStripButtonDeleteWBS";
            this.toolStripButtonDeleteWBS.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonDeleteWBS.Text = "销毁";
            this.toolStripButtonDeleteWBS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteWBS.ToolTipText = "删除选中的WBS";
            this.toolStripButtonDeleteWBS.Click += new System.EventHandler(this.toolStripButtonDeleteWBS_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(36, 6);
            // 
            // toolStripButtonMoveUp
            // 
            this.toolStripButtonMoveUp.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_ArrowUp;
            this.toolStripButtonMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveUp.Name = "toolStripButtonMoveUp";
            this.toolStripButtonMoveUp.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonMoveUp.Text = "上移";
            this.toolStripButtonMoveUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMoveUp.Click += new System.EventHandler(this.toolStripButtonMoveUp_Click);
            // 
            // toolStripButtonMoveDown
            // 
            this.toolStripButtonMoveDown.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_ArrowDown;
            this.toolStripButtonMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveDown.Name = "toolStripButtonMoveDown";
            this.toolStripButtonMoveDown.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonMoveDown.Text = "下移";
            this.toolStripButtonMoveDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMoveDown.Click += new System.EventHandler(this.toolStripButtonMoveDown_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(36, 6);
            // 
            // toolStripButtonSetColumn
            // 
            this.toolStripButtonSetColumn.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Column;
            this.toolStripButtonSetColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSetColumn.Name = "toolStripButtonSetColumn";
            this.toolStripButtonSetColumn.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonSetColumn.Text = "栏位";
            this.toolStripButtonSetColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSetColumn.Click += new System.EventHandler(this.toolStripButtonSetColumn_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.customizedFormTitle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStripContainerInFormWBS, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(766, 478);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // customizedFormTitle1
            // 
            this.customizedFormTitle1.CloseBox = true;
            this.customizedFormTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customizedFormTitle1.IconImage = ((System.Drawing.Image)(resources.GetObject("customizedFormTitle1.IconImage")));
            this.customizedFormTitle1.Location = new System.Drawing.Point(0, 0);
            this.customizedFormTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.customizedFormTitle1.MaximizeBox = true;
            this.customizedFormTitle1.MinimizeBox = false;
            this.customizedFormTitle1.Name = "customizedFormTitle1";
            this.customizedFormTitle1.Size = new System.Drawing.Size(766, 30);
            this.customizedFormTitle1.TabIndex = 0;
            this.customizedFormTitle1.TitleText = "工作分解结构（WBS）";
            // 
            // FormWBS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(768, 480);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormWBS";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工作分解结构（WBS）";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWBS_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormWBS_MouseDown);
            this.MouseLeave += new System.EventHandler(this.FormWBS_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormWBS_MouseMove);
            this.toolStripContainerInFormWBS.ContentPanel.ResumeLayout(false);
            this.toolStripContainerInFormWBS.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainerInFormWBS.RightToolStripPanel.PerformLayout();
            this.toolStripContainerInFormWBS.ResumeLayout(false);
            this.toolStripContainerInFormWBS.PerformLayout();
            this.panelContainingPMGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormWBS)).EndInit();
            this.toolStripVerticalInFormWBS.ResumeLayout(false);
            this.toolStripVerticalInFormWBS.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
