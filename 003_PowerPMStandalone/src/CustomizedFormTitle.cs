/*
 * Builds a title bar for borderless forms: an icon on the left, a text label filling the middle,
 * and minimize, maximize and close buttons on the right. Each button acts on the containing form,
 * found through FindForm. Pressing the left button on the label or the bar background and dragging
 * moves that form, which is shifted by each move's offset from the press point kept in
 * mouseDownLocation. The public properties pass straight through to the child controls, and the
 * three Box properties switch button visibility.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PowerPMShared
{
    /// <summary>
    /// 无边框窗体的标题栏：图标、标题、最小化/最大化/关闭按钮，拖动标题栏移动窗体
    /// </summary>
    public class CustomizedFormTitle : UserControl
    {
        private PictureBox pictureBoxIcon;
        private Label labelTitle;
        private Button buttonMinimize;
        private Button buttonMaximize;
        private Button buttonClose;
        /// <summary>
        /// Press point in the coordinates of whichever control received the press, the label or
        /// this bar. The pressed control keeps the mouse capture, so later moves arrive in the same
        /// coordinates.
        /// </summary>
        private Point mouseDownLocation;

        public CustomizedFormTitle()
        {
            this.pictureBoxIcon = new PictureBox();
            this.labelTitle = new Label();
            this.buttonMinimize = new Button();
            this.buttonMaximize = new Button();
            this.buttonClose = new Button();

            this.pictureBoxIcon.Dock = DockStyle.Left;
            this.pictureBoxIcon.Width = 30;
            this.pictureBoxIcon.SizeMode = PictureBoxSizeMode.CenterImage;

            this.labelTitle.Dock = DockStyle.Fill;
            this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTitle.MouseDown += new MouseEventHandler(this.Title_MouseDown);
            this.labelTitle.MouseMove += new MouseEventHandler(this.Title_MouseMove);

            InitializeTitleButton(this.buttonMinimize, "_");
            InitializeTitleButton(this.buttonMaximize, "□");
            InitializeTitleButton(this.buttonClose, "×");
            this.buttonMinimize.Click += delegate { this.FindForm().WindowState = FormWindowState.Minimized; };
            this.buttonMaximize.Click += delegate
            {
                Form form = this.FindForm();
                // Toggles between maximized and normal; from any state other than maximized,
                // including minimized, it goes to maximized.
                form.WindowState = FormWindowState.Maximized == form.WindowState ? FormWindowState.Normal : FormWindowState.Maximized;
            };
            this.buttonClose.Click += delegate { this.FindForm().Close(); };

            // Docked controls are laid out in reverse order of adding. The Fill label, added
            // first, therefore gets only the space left over. Among the Right-docked buttons,
            // close is added last and sits at the far right.
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.buttonMinimize);
            this.Controls.Add(this.buttonMaximize);
            this.Controls.Add(this.buttonClose);
            this.BackColor = SystemColors.ActiveCaption;
            this.MouseDown += new MouseEventHandler(this.Title_MouseDown);
            this.MouseMove += new MouseEventHandler(this.Title_MouseMove);
        }

        private static void InitializeTitleButton(Button button, string text)
        {
            button.Dock = DockStyle.Right;
            button.Width = 30;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.TabStop = false;
            button.Text = text;
        }

        public string TitleText
        {
            get { return this.labelTitle.Text; }
            set { this.labelTitle.Text = value; }
        }

        public Image IconImage
        {
            get { return this.pictureBoxIcon.Image; }
            set { this.pictureBoxIcon.Image = value; }
        }

        public bool CloseBox
        {
            get { return this.buttonClose.Visible; }
            set { this.buttonClose.Visible = value; }
        }

        public bool MaximizeBox
        {
            get { return this.buttonMaximize.Visible; }
            set { this.buttonMaximize.Visible = value; }
        }

        public bool MinimizeBox
        {
            get { return this.buttonMinimize.Visible; }
            set { this.buttonMinimize.Visible = value; }
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDownLocation = e.Location;
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button) return;

            Form form = this.FindForm();
            // The bar moves with the form, so after each shift the pointer is back at the press
            // point and the next offset is measured afresh. For example, with a press at (50, 10),
            // a move to (60, 12) shifts the form by (10, 2).
            form.Location = new Point(form.Left + e.X - this.mouseDownLocation.X, form.Top + e.Y - this.mouseDownLocation.Y);
        }
    }
}
