/*
 * Loads mail account settings from the database into the dialog's text boxes and check boxes, and
 * writes them back in one update. The constructor builds the controls, then fills them from the
 * current row of a query on the account table. Save turns each port into a checked number, or
 * keeps the stored value, then runs the update and closes the form. The save-password check box
 * decides whether the password box is editable and whether a password is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PowerPMStandalone
{
	public class FormSetting : Form
	{
		private ToolStripContainer toolStripContainer1;
		private ToolStrip         toolStrip1;
		private ToolStripButton   toolStripButtonSave;
		private Label             label3;
		private TextBox           textBoxPOP3Address;
		private Label             label2;
		private Label             label5;
		private Label             label4;
		private CheckBox          checkBoxPOP3SSL;
		private TextBox           textBoxPOP3Port;
		private TextBox           textBoxPassword;
		private TextBox           textBoxUsername;
		private GroupBox          groupBox1;
		private CheckBox          checkBoxSMTPSSL;
		private TextBox           textBoxSMTPPort;
		private Label             label1;
		private TextBox           textBoxSMTPAddress;
		private Label             label6;
		private GroupBox          groupBox3;
		private GroupBox          groupBox2;
		private CheckBox          checkBoxSavePassword;
		private TableLayoutPanel tableLayoutPanel1;
		private PowerPMShared.CustomizedFormTitle customizedFormTitle1;
		private IContainer components = null;

		public FormSetting()
		{
			this.InitializeComponent();
			// Must run after InitializeComponent, because it writes into the controls created
			// there.
			this.InitializeControl();
		}

		#region	initialization	

		public void InitializeControl()
		{
			#region initialize setting

			SydeZa._Connection connection = PowerPMStandalone.SharedUtility.ConnectToDatabase("");
			SydeZa._Recordset rs = PowerPMStandalone.SharedUtility.GetRecordset("select * from account", connection);

			try
			{
				SydeZa.Fields fields = rs.Fields;
				this.textBoxUsername.Text       = Convert.ToString(fields["account_name"].Value);
				this.textBoxPassword.Text        = InterProjectShared.SecurityTool.DecryptString(Convert.ToString(fields["account_password"].Value));
				// Only an exact "Y" checks the box. "y", "Y " or a null value all leave it
				// cleared.
				this.checkBoxSavePassword.Checked = Convert.ToString(fields["save_password_flag"].Value).Equals("Y");
				// Setting Checked raises CheckedChanged only when the value changes. A stored "N"
				// leaves the box at its default false, so no event fires, and the handler is
				// called directly to set the password box state.
				this.checkBoxSavePassword_CheckedChanged(null, null);
				this.textBoxPOP3Address.Text  = Convert.ToString(fields["pop3_address"].Value);
				this.textBoxPOP3Port.Text     = Convert.ToString(fields["pop3_port"].Value);
				this.checkBoxPOP3SSL.Checked    = Convert.ToString(fields["pop3_ssl_flag"].Value).Equals("Y");
				this.textBoxSMTPAddress.Text  = Convert.ToString(fields["smtp_address"].Value);
				this.textBoxSMTPPort.Text     = Convert.ToString(fields["smtp_port"].Value);
				this.checkBoxSMTPSSL.Checked    = Convert.ToString(fields["smtp_ssl_flag"].Value).Equals("Y");
			}
			finally
			{
				// Closed even when a field or the stored password cannot be read.
				rs.Close();
				connection.Close();
			}

			#endregion
		}


		#endregion


		#region event listener

		private void toolStripButtonSave_Click(object sender, EventArgs e)
		{
			SydeZa._Connection connection = PowerPMStandalone.SharedUtility.ConnectToDatabase("");

			// The default is the column name itself, so an invalid port produces "pop3_port =
			// pop3_port" and the stored value stays.
			string pop3Port = "pop3_port";
			try {
				int port = Convert.ToInt32(this.textBoxPOP3Port.Text);
				// Accepts 1 to 65535; "0", "70000", an empty box or "abc" (which throws and is
				// swallowed) all leave the column name in place. Round-tripping through int also
				// drops any surrounding white space, e.g. " 995" becomes "995".
				if ( port > 0 && port < 65536 ) pop3Port = Convert.ToString(port);
			} catch {}

			string smtpPort = "smtp_port";
			try {
				int port = Convert.ToInt32(this.textBoxSMTPPort.Text);
				// Same range rule as POP3. "25" is written as the number 25, while "0" keeps the
				// current smtp_port.
				if ( port > 0 && port < 65536 ) smtpPort = Convert.ToString(port);
			} catch {}

			try
			{
				// The statement has no WHERE clause, so it rewrites every row of account. Port
				// placeholders are unquoted because each holds a number or a column name. A
				// password that is not saved is stored as an empty string. A saved one is
				// encrypted first and then made database-safe.
				PowerPMStandalone.SharedUtility.ExecuteQuery(
					String.Format("update account set account_name = '{0}', account_password = '{1}', save_password_flag = '{2}', pop3_address = '{3}', pop3_port = {4}, pop3_ssl_flag = '{5}', smtp_address = '{6}', smtp_port = {7}, smtp_ssl_flag = '{8}'"
						  , InterProjectShared.ConvertTool.StringToDatabaseSafeString(    this.textBoxUsername.Text)
						  , this.checkBoxSavePassword.Checked ? InterProjectShared.ConvertTool.StringToDatabaseSafeString(    InterProjectShared.SecurityTool.EncryptString(this.textBoxPassword.Text)) : ""
						  , this.checkBoxSavePassword.Checked ? "Y" : "N"
						  , InterProjectShared.ConvertTool.StringToDatabaseSafeString(    this.textBoxPOP3Address.Text)
						  , pop3Port
						  , this.checkBoxPOP3SSL.Checked ? "Y" : "N"
						  , InterProjectShared.ConvertTool.StringToDatabaseSafeString(    this.textBoxSMTPAddress.Text)
						  , smtpPort
						  , this.checkBoxSMTPSSL.Checked ? "Y" : "N"), connection);
			}
			finally
			{
				connection.Close();
			}

			// Reached only if the update succeeded. If ExecuteQuery throws, the finally block
			// closes the connection, the exception propagates, and the form stays open.
			this.Close();
		}

		#endregion 

		private void checkBoxSavePassword_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxPassword.Enabled = this.checkBoxSavePassword.Checked;
		}

		#region designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a one-column table with a 30-pixel title row over a filling row that holds the
		/// tool strip container, with the save button in its right panel. The form's 1-pixel
		/// padding over a black back color shows as a border around the white table.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetting));
			this.toolStripContainer1 = new ToolStripContainer();
			this.groupBox3 = new GroupBox();
			this.checkBoxSavePassword = new CheckBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.textBoxUsername = new TextBox();
			this.textBoxPassword = new TextBox();
			this.groupBox2 = new GroupBox();
			this.textBoxSMTPAddress = new TextBox();
			this.label6 = new Label();
			this.checkBoxSMTPSSL = new CheckBox();
			this.label1 = new Label();
			this.textBoxSMTPPort = new TextBox();
			this.groupBox1 = new GroupBox();
			this.textBoxPOP3Address = new TextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.textBoxPOP3Port = new TextBox();
			this.checkBoxPOP3SSL = new CheckBox();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButtonSave = new ToolStripButton();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.customizedFormTitle1 = new PowerPMShared.CustomizedFormTitle();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.RightToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.BottomToolStripPanelVisible = false;
			this.toolStripContainer1.ContentPanel.BorderStyle = BorderStyle.FixedSingle;
			this.toolStripContainer1.ContentPanel.Controls.Add(this.groupBox3);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.groupBox2);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.groupBox1);
			this.toolStripContainer1.ContentPanel.Size = new Size(427, 277);
			this.toolStripContainer1.Dock = DockStyle.Fill;
			this.toolStripContainer1.LeftToolStripPanelVisible = false;
			this.toolStripContainer1.Location = new Point(0, 30);
			this.toolStripContainer1.Margin = new Padding(0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.RightToolStripPanel.Controls.Add(this.toolStrip1);
			this.toolStripContainer1.Size = new Size(465, 277);
			this.toolStripContainer1.TabIndex = 0;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanelVisible = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBoxSavePassword);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.textBoxUsername);
			this.groupBox3.Controls.Add(this.textBoxPassword);
			this.groupBox3.Location = new Point(11, 11);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(401, 81);
			this.groupBox3.TabIndex = 27;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "登录帐户";
			// 
			// checkBoxSavePassword
			// 
			this.checkBoxSavePassword.AutoSize = true;
			this.checkBoxSavePassword.Location = new Point(321, 47);
			this.checkBoxSavePassword.Name = "checkBoxSavePassword";
			this.checkBoxSavePassword.Size = new Size(74, 17);
			this.checkBoxSavePassword.TabIndex = 20;
			this.checkBoxSavePassword.Text = "记住密码";
			this.checkBoxSavePassword.UseVisualStyleBackColor = true;
			this.checkBoxSavePassword.CheckedChanged += new EventHandler(this.checkBoxSavePassword_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 22);
			this.label4.Name = "label4";
			this.label4.Size = new Size(67, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "邮箱帐号：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(6, 48);
			this.label5.Name = "label5";
			this.label5.Size = new Size(67, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "邮箱密码：";
			// 
			// textBoxUsername
			// 
			this.textBoxUsername.Location = new Point(85, 19);
			this.textBoxUsername.Name = "textBoxUsername";
			this.textBoxUsername.Size = new Size(310, 20);
			this.textBoxUsername.TabIndex = 18;
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new Point(85, 45);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '❃';
			this.textBoxPassword.Size = new Size(230, 20);
			this.textBoxPassword.TabIndex = 19;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textBoxSMTPAddress);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.checkBoxSMTPSSL);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.textBoxSMTPPort);
			this.groupBox2.Location = new Point(11, 184);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(401, 79);
			this.groupBox2.TabIndex = 26;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "发件服务器";
			// 
			// textBoxSMTPAddress
			// 
			this.textBoxSMTPAddress.Location = new Point(85, 19);
			this.textBoxSMTPAddress.Name = "textBoxSMTPAddress";
			this.textBoxSMTPAddress.Size = new Size(310, 20);
			this.textBoxSMTPAddress.TabIndex = 21;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 22);
			this.label6.Name = "label6";
			this.label6.Size = new Size(73, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "SMTP地址：";
			// 
			// checkBoxSMTPSSL
			// 
			this.checkBoxSMTPSSL.AutoSize = true;
			this.checkBoxSMTPSSL.Location = new Point(321, 47);
			this.checkBoxSMTPSSL.Name = "checkBoxSMTPSSL";
			this.checkBoxSMTPSSL.Size = new Size(70, 17);
			this.checkBoxSMTPSSL.TabIndex = 24;
			this.checkBoxSMTPSSL.Text = "SSL加密";
			this.checkBoxSMTPSSL.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 48);
			this.label1.Name = "label1";
			this.label1.Size = new Size(73, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "SMTP端口：";
			// 
			// textBoxSMTPPort
			// 
			this.textBoxSMTPPort.Location = new Point(85, 45);
			this.textBoxSMTPPort.Name = "textBoxSMTPPort";
			this.textBoxSMTPPort.Size = new Size(230, 20);
			this.textBoxSMTPPort.TabIndex = 23;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxPOP3Address);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.textBoxPOP3Port);
			this.groupBox1.Controls.Add(this.checkBoxPOP3SSL);
			this.groupBox1.Location = new Point(11, 98);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(401, 80);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "收件服务器";
			// 
			// textBoxPOP3Address
			// 
			this.textBoxPOP3Address.Location = new Point(85, 19);
			this.textBoxPOP3Address.Name = "textBoxPOP3Address";
			this.textBoxPOP3Address.Size = new Size(310, 20);
			this.textBoxPOP3Address.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 22);
			this.label2.Name = "label2";
			this.label2.Size = new Size(71, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "POP3地址：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 48);
			this.label3.Name = "label3";
			this.label3.Size = new Size(71, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "POP3端口：";
			// 
			// textBoxPOP3Port
			// 
			this.textBoxPOP3Port.Location = new Point(85, 45);
			this.textBoxPOP3Port.Name = "textBoxPOP3Port";
			this.textBoxPOP3Port.Size = new Size(230, 20);
			this.textBoxPOP3Port.TabIndex = 5;
			// 
			// checkBoxPOP3SSL
			// 
			this.checkBoxPOP3SSL.AutoSize = true;
			this.checkBoxPOP3SSL.Location = new Point(321, 47);
			this.checkBoxPOP3SSL.Name = "checkBoxPOP3SSL";
			this.checkBoxPOP3SSL.Size = new Size(70, 17);
			this.checkBoxPOP3SSL.TabIndex = 6;
			this.checkBoxPOP3SSL.Text = "SSL加密";
			this.checkBoxPOP3SSL.UseVisualStyleBackColor = true;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = DockStyle.None;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButtonSave });
			this.toolStrip1.Location = new Point(0, 3);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(38, 40);
			this.toolStrip1.TabIndex = 0;
			// 
			// toolStripButtonSave
			// 
			this.toolStripButtonSave.Image = PowerPMStandalone.Properties.Resources.Bitmap_Save;
			this.toolStripButtonSave.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonSave.Name = "toolStripButtonSave";
			this.toolStripButtonSave.Size = new Size(36, 35);
			this.toolStripButtonSave.Text = "保存";
			this.toolStripButtonSave.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButtonSave.Click += new EventHandler(this.toolStripButtonSave_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = Color.White;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.customizedFormTitle1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.toolStripContainer1, 0, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new Size(465, 307);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// customizedFormTitle1
			// 
			this.customizedFormTitle1.Dock = DockStyle.Fill;
			this.customizedFormTitle1.IconImage = (Image)resources.GetObject("customizedFormTitle1.IconImage");
			this.customizedFormTitle1.Location = new Point(0, 0);
			this.customizedFormTitle1.Margin = new Padding(0);
			this.customizedFormTitle1.MaximizeBox = false;
			this.customizedFormTitle1.MinimizeBox = false;
			this.customizedFormTitle1.Name = "customizedFormTitle1";
			this.customizedFormTitle1.Size = new Size(465, 30);
			this.customizedFormTitle1.TabIndex = 0;
			this.customizedFormTitle1.TitleText = "设置收发帐户信息";
			// 
			// FormSetting
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(467, 309);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetting";
			this.Padding = new Padding(1);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "设置收发帐户信息";
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.RightToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.RightToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
