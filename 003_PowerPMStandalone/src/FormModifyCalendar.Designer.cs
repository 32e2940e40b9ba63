namespace PowerPMStandalone
{
    partial class FormModifyCalendar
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModifyCalendar));
            this.axPMDocumentInFormModifyCalendar = new AxSydeZa.AxPMDocument();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.axPMGridInFormModifyCalendar = new AxSydeZa.AxPMGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddWorkHour = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteWorkHour = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormModifyCalendar)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.RightToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormModifyCalendar)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axPMDocumentInFormModifyCalendar
            // 
            this.axPMDocumentInFormModifyCalendar.Enabled = true;
            this.axPMDocumentInFormModifyCalendar.Location = new System.Drawing.Point(246, 184);
            this.axPMDocumentInFormModifyCalendar.Name = "axPMDocumentInFormModifyCalendar";
            this.axPMDocumentInFormModifyCalendar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMDocumentInFormModifyCalendar.OcxState")));
            this.axPMDocumentInFormModifyCalendar.Size = new System.Drawing.Size(23, 23);
            this.axPMDocumentInFormModifyCalendar.TabIndex = 0;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.axPMGridInFormModifyCalendar);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(264, 187);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 30);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.Size = new System.Drawing.Size(302, 187);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // axPMGridInFormModifyCalendar
            // 
            this.axPMGridInFormModifyCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPMGridInFormModifyCalendar.Enabled = true;
            this.axPMGridInFormModifyCalendar.Location = new System.Drawing.Point(0, 0);
            this.axPMGridInFormModifyCalendar.Name = "axPMGridInFormModifyCalendar";
            this.axPMGridInFormModifyCalendar.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPMGridInFormModifyCalendar.OcxState")));
            this.axPMGridInFormModifyCalendar.Size = new System.Drawing.Size(262, 185);
            this.axPMGridInFormModifyCalendar.TabIndex = 0;
            this.axPMGridInFormModifyCalendar.PreDrawCell += new AxSydeZa._IPMGridEvents_PreDrawCellEventHandler(this.axPMGridInFormModifyCalendar_PreDrawCell);
            this.axPMGridInFormModifyCalendar.PostDrawCell += new AxSydeZa._IPMGridEvents_PostDrawCellEventHandler(this.axPMGridInFormModifyCalendar_PostDrawCell);
            this.axPMGridInFormModifyCalendar.PreEditCell += new AxSydeZa._IPMGridEvents_PreEditCellEventHandler(this.axPMGridInFormModifyCalendar_PreEditCell);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddWorkHour,
            this.toolStripButtonDeleteWorkHour});
            this.toolStrip1.Location = new System.Drawing.Point(0, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(38, 97);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButtonAddWorkHour
            // 
            this.toolStripButtonAddWorkHour.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Add;
            this.toolStripButtonAddWorkHour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddWorkHour.Name = "toolStripButtonAddWorkHour";
            this.toolStripButtonAddWorkHour.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonAddWorkHour.Text = "增加";
            this.toolStripButtonAddWorkHour.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddWorkHour.Click += new System.EventHandler(this.toolStripButtonAddWorkHour_Click);
            // 
            // toolStripButtonDeleteWorkHour
            // 
            this.toolStripButtonDeleteWorkHour.Image = global::PowerPMStandalone.Properties.Resources.Bitmap_Delete;
            this.toolStripButtonDeleteWorkHour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteWorkHour.Name = "toolStripButtonDeleteWorkHour";
            this.toolStripButtonDeleteWorkHour.Size = new System.Drawing.Size(36, 35);
            this.toolStripButtonDeleteWorkHour.Text = "删除";
            this.toolStripButtonDeleteWorkHour.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteWorkHour.Click += new System.EventHandler(this.toolStripButtonDeleteWorkHour_Click);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(302, 217);
            this.tableLayoutPanel1.TabIndex = 2;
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
            this.customizedFormTitle1.Size = new System.Drawing.Size(302, 30);
            this.customizedFormTitle1.TabIndex = 0;
            this.customizedFormTitle1.TitleText = "修改日历工作时间";
            // 
            // FormModifyCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(304, 219);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.axPMDocumentInFormModifyCalendar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModifyCalendar";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改日历工作时间";
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormModifyCalendar)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.RightToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGridInFormModifyCalendar)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private AxSydeZa.AxPMDocument axPMDocumentInFormModifyCalendar;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private AxSydeZa.AxPMGrid axPMGridInFormModifyCalendar;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddWorkHour;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteWorkHour;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PowerPMShared.CustomizedFormTitle customizedFormTitle1;
    }
}
