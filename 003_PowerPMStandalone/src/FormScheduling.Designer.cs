namespace PowerPMStandalone
{
    partial class FormScheduling
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScheduling));
            this.toolStripContainerInFormScheduling = new System.Windows.Forms.ToolStripContainer();
            this.statusStripInFormScheduling = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarScheduling = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelScheduling = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelInFormScheduling = new System.Windows.Forms.Panel();
            this.axPMGridInFormScheduling = new AxSydeZa.AxPMGrid();
            this.axPMDocumentInFormScheduling = new AxSydeZa.AxPMDocument();
            this.toolStripInFormScheduling = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonStartScheduling = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbortScheduling = new System.Windows.Forms.ToolStripButton();
            this.timerInFormScheduling = new System.Windows.Forms.Timer(this.components);
            this.timerToSaveInFormScheduling = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
            this.toolStripContainerInFormScheduling.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainerInFormScheduling.ContentPanel.SuspendLayout();
            this.toolStripContainerInFormScheduling.RightToolStripPanel.SuspendLayout();
            this.toolStripContainerInFormScheduling.SuspendLayout();
            this.statusStripInFormScheduling.SuspendLayout();
            this.panelInFormScheduling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormScheduling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormScheduling)).BeginInit();
            this.toolStripInFormScheduling.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainerInFormScheduling
            // 
            this.toolStripContainerInFormScheduling.BottomToolStripPanel.Controls.Add(this.statusStripInFormScheduling);
            this.toolStripContainerInFormScheduling.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripContainerInFormScheduling.ContentPanel.Controls.Add(this.panelInFormScheduling);
            this.toolStripContainerInFormScheduling.ContentPanel.Controls.Add(this.axPMDocumentInFormScheduling);
            this.toolStripContainerInFormScheduling.ContentPanel.Size = new System.Drawing.Size(440, 289);
            this.toolStripContainerInFormScheduling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerInFormScheduling.LeftToolStripPanelVisible = false;
            this.toolStripContainerInFormScheduling.Location = new System.Drawing.Point(0, 30);
            this.toolStripContainerInFormScheduling.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripContainerInFormScheduling.Name = "toolStripContainerInFormScheduling";
            this.toolStripContainerInFormScheduling.RightToolStripPanel.Controls.Add(this.toolStripInFormScheduling);
            this.toolStripContainerInFormScheduling.Size = new System.Drawing.Size(478, 311);
            this.toolStripContainerInFormScheduling.TabIndex = 0;
            this.toolStripContainerInFormScheduling.Text = "toolStripContainer1";
            this.toolStripContainerInFormScheduling.TopToolStripPanelVisible = false;
            // 
            // statusStripInFormScheduling
            // 
            this.statusStripInFormScheduling.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStripInFormScheduling.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarScheduling,
            this.toolStripStatusLabelScheduling});
            this.statusStripInFormScheduling.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStripInFormScheduling.Location = new System.Drawing.Point(0, 0);
            this.statusStripInFormScheduling.Name = "statusStripInFormScheduling";
            this.statusStripInFormScheduling.Size = new System.Drawing.Size(478, 22);
            this.statusStripInFormScheduling.SizingGrip = false;
            this.statusStripInFormScheduling.TabIndex = 0;
            // 
            // toolStripProgressBarScheduling
            // 
            this.toolStripProgressBarScheduling.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBarScheduling.Name = "toolStripProgressBarScheduling";
            this.toolStripProgressBarScheduling.Size = new System.Drawing.Size(300, 16);
            // 
            // toolStripStatusLabelScheduling
            // 
            this.toolStripStatusLabelScheduling.Name = "toolStripStatusLabelScheduling";
            this.toolStripStatusLabelScheduling.Size = new System.Drawing.Size(111, 17);
            this.toolStripStatusLabelScheduling.Text = "进度计算：未开始";
            // 
            // panelInFormScheduling
            // 
            this.panelInFormScheduling.Controls.Add(this.axPMGridInFormScheduling);
            this.panelInFormScheduling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInFormScheduling.Location = new System.Drawing.Point(0, 0);
            this.panelInFormScheduling.Name = "panelInFormScheduling";
            this.panelInFormScheduling.Size = new System.Drawing.Size(438, 287);
            this.panelInFormScheduling.TabIndex = 2;
            // 
            // axPMGridInFormScheduling
            // 
            this.axPMGridInFormScheduling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPMGridInFormScheduling.Enabled = true;
            this.axPMGridInFormScheduling.Location = new System.Drawing.Point(0, 0);
            this.axPMGridInFormScheduling.Name = "axPMGridInFormScheduling";
            this.axPMGridInFormScheduling.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMGridInFormScheduling.OcxState")));
            this.axPMGridInFormScheduling.Size = new System.Drawing.Size(438, 287);
            this.axPMGridInFormScheduling.TabIndex = 1;
            this.axPMGridInFormScheduling.PreDrawCell += new AxSydeZa._IPMGridEvents_PreDrawCellEventHandler(this.axPMGridInFormScheduling_PreDrawCell);
            this.axPMGridInFormScheduling.PostDrawCell += new AxSydeZa._IPMGridEvents_PostDrawCellEventHandler(this.axPMGridInFormScheduling_PostDrawCell);
            this.axPMGridInFormScheduling.PreEditCell += new AxSydeZa._IPMGridEvents_PreEditCellEventHandler(this.axPMGridInFormScheduling_PreEditCell);
            this.axPMGridInFormScheduling.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.axPMGridInFormScheduling_PreviewKeyDown);
            // 
            // axPMDocumentInFormScheduling
            // 
            this.axPMDocumentInFormScheduling.Enabled = true;
            this.axPMDocumentInFormScheduling.Location = new System.Drawing.Point(0, 0);
            this.axPMDocumentInFormScheduling.Name = "axPMDocumentInFormScheduling";
            this.axPMDocumentInFormScheduling.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMDocumentInFormScheduling.OcxState")));
            this.axPMDocumentInFormScheduling.Size = new System.Drawing.Size(23, 23);
            this.axPMDocumentInFormScheduling.TabIndex = 1;
            // 
            // toolStripInFormScheduling
            // 
            this.toolStripInFormScheduling.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInFormScheduling.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInFormScheduling.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonStartScheduling,
            this.toolStripButtonAbortScheduling});
            this.toolStripInFormScheduling.Location = new System.Drawing.Point(0, 3);
            this.toolStripInFormScheduling.Name = "toolStripInFormScheduling";
            this.toolStripInFormScheduling.Size = new System.Drawing.Size(38, 97);
            this.toolStripInFormScheduling.TabIndex = 0;
            this.toolStripInFormScheduling.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripInFormScheduling_ItemClicked);
            // 
            // toolStripButtonStartScheduling
            // 
            this.toolStripButtonStartScheduling.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Start;
            this.toolStripButtonStartScheduling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStartScheduling.Name = "toolStripButtonStartScheduling";
            this.toolStripButtonStartScheduling.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonStartScheduling.Text = "开始";
            this.toolStripButtonStartScheduling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStartScheduling.ToolTipText = "开始执行进度计算（F9）";
            this.toolStripButtonStartScheduling.Click += new System.EventHandler(this.toolStripButtonStartScheduling_Click);
            // 
            // toolStripButtonAbortScheduling
            // 
            this.toolStripButtonAbortScheduling.Enabled = false;
            this.toolStripButtonAbortScheduling.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Stop;
            this.toolStripButtonAbortScheduling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbortScheduling.Name = "toolStripButtonAbortScheduling";
            this.toolStripButtonAbortScheduling.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonAbortScheduling.Text = "终止";
            this.toolStripButtonAbortScheduling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAbortScheduling.Click += new System.EventHandler(this.toolStripButtonAbortScheduling_Click);
            // 
            // timerInFormScheduling
            // 
            this.timerInFormScheduling.Tick += new System.EventHandler(this.timerInFormScheduling_Tick);
            // 
            // timerToSaveInFormScheduling
            // 
            this.timerToSaveInFormScheduling.Tick += new System.EventHandler(this.timerToSaveInFormScheduling_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.customizedFormTitle1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.toolStripContainerInFormScheduling, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 341);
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
            this.customizedFormTitle1.TitleText = "进度计算";
            // 
            // FormScheduling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(480, 343);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 343);
            this.Name = "FormScheduling";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "进度计算";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScheduling_FormClosing);
            this.Shown += new System.EventHandler(this.FormScheduling_Shown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FormScheduling_PreviewKeyDown);
            this.toolStripContainerInFormScheduling.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainerInFormScheduling.BottomToolStripPanel.PerformLayout();
            this.toolStripContainerInFormScheduling.ContentPanel.ResumeLayout(false);
            this.toolStripContainerInFormScheduling.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainerInFormScheduling.RightToolStripPanel.PerformLayout();
            this.toolStripContainerInFormScheduling.ResumeLayout(false);
            this.toolStripContainerInFormScheduling.PerformLayout();
            this.statusStripInFormScheduling.ResumeLayout(false);
            this.statusStripInFormScheduling.PerformLayout();
            this.panelInFormScheduling.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormScheduling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormScheduling)).EndInit();
            this.toolStripInFormScheduling.ResumeLayout(false);
            this.toolStripInFormScheduling.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainerInFormScheduling;
        private System.Windows.Forms.StatusStrip statusStripInFormScheduling;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelScheduling;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarScheduling;
        private System.Windows.Forms.ToolStrip toolStripInFormScheduling;
        private System.Windows.Forms.ToolStripButton toolStripButtonStartScheduling;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbortScheduling;
        private AxSydeZa.AxPMDocument axPMDocumentInFormScheduling;
        private System.Windows.Forms.Panel panelInFormScheduling;
        private AxSydeZa.AxPMGrid axPMGridInFormScheduling;
        private System.Windows.Forms.Timer timerInFormScheduling;
        private System.Windows.Forms.Timer timerToSaveInFormScheduling;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PowerPMShared.CustomizedFormTitle customizedFormTitle1;
    }
}
