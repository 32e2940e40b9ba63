/*
 * Shows a fixed-size modal dialog with the text above a bottom button strip and reports which
 * button closed it. Show creates, runs and disposes the form and returns the DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InterProjectShared
{
    /// <summary>
    /// A small modal message dialog: the text and 确定 (and 取消 for OKCancel).
    /// </summary>
    public class FormMessage : Form
    {
        private Label  labelMessage;
        private Panel  panelButton;
        private Button buttonOK;
        private Button buttonCancel;

        public FormMessage(String text, String caption, MessageBoxButtons buttons)
        {
            this.labelMessage = new Label();
            this.panelButton  = new Panel();
            this.buttonOK     = new Button();
            this.buttonCancel = new Button();

            // Fill takes whatever the bottom panel leaves, so 140 client height minus the 40-pixel
            // panel gives the text 100 pixels.
            this.labelMessage.Dock      = DockStyle.Fill;
            this.labelMessage.Padding   = new Padding(12);
            this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.labelMessage.Text      = text;

            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Size = new Size(360, 40);

            this.buttonOK.Text         = "确定";
            // Setting DialogResult makes a click close the modal form and become ShowDialog's
            // return value, so no click handlers are needed.
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Size         = new Size(75, 25);
            // In the 360-wide panel OK spans 198 to 273 and Cancel 279 to 354, leaving 6-pixel
            // gaps.
            this.buttonOK.Location     = new Point(198, 8);
            this.buttonOK.Anchor       = AnchorStyles.Top | AnchorStyles.Right;

            this.buttonCancel.Text         = "取消";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Size         = new Size(75, 25);
            this.buttonCancel.Location     = new Point(279, 8);
            this.buttonCancel.Anchor       = AnchorStyles.Top | AnchorStyles.Right;

            this.panelButton.Controls.Add(this.buttonOK);

            // Only OKCancel adds Cancel; otherwise OK moves into Cancel's slot at x 279, so a lone
            // button keeps the right-hand position.
            if (MessageBoxButtons.OKCancel == buttons)
            {
                this.panelButton.Controls.Add(this.buttonCancel);
                this.CancelButton = this.buttonCancel;
            }
            else
            {
                // 只有“确定”时，它同时是 Esc 键的按钮
                this.buttonOK.Location = this.buttonCancel.Location;
                this.CancelButton = this.buttonOK;
            }

            // Enter presses OK in both layouts.
            this.AcceptButton = this.buttonOK;

            // Docking is laid out from the last-added control back, so the panel claims the bottom
            // first and the label fills the rest.
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.panelButton);

            this.Text            = caption;
            this.ClientSize      = new Size(360, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox     = false;
            this.MinimizeBox     = false;
            this.ShowInTaskbar   = false;
            this.StartPosition   = FormStartPosition.CenterParent;
        }

        public static DialogResult Show(IWin32Window owner, String text, String caption, MessageBoxButtons buttons)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it.
            using (FormMessage formMessage = new FormMessage(text, caption, buttons))
            {
                return formMessage.ShowDialog(owner);
            }
        }
    }
}
