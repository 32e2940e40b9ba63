/*
 * Lets a borderless form be resized by dragging its edges and corners, with the form's own mouse
 * events passed to the three public handlers. Form_MouseDown stores the pressed zone, the screen
 * point and the form bounds in static fields. While the left button is held, Form_MouseMove
 * computes new bounds from those stored values; otherwise it only sets the matching cursor. The
 * state is static and shared by every form using these handlers, so each drag depends on the press
 * that came before it. Form_MouseLeave restores the default cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using InterProjectShared;

namespace PowerPMShared
{
    /// <summary>
    /// 无边框窗体的动态大小：窗体自己只在边缘（Padding）露出，鼠标在边缘时显示调整大小的光标，
    /// 按住左键拖动边或角改变窗体的大小（不小于 MinimumSize）
    /// </summary>
    public static class CustomizedFormSizeDrag
    {
        /// <summary>
        /// 离角不到这么多像素时按角处理
        /// </summary>
        private const int CornerSize = 10;

        /// <summary>
        /// Zone hit by the last left-button press. It is MPS_UNKNOWN before any press and after a
        /// press in the interior; in that case a drag reapplies the stored bounds unchanged.
        /// </summary>
        private static MousePointStatus mouseDownStatus = MousePointStatus.MPS_UNKNOWN;
        private static Point mouseDownScreenPoint;
        private static Rectangle mouseDownFormBounds;

        public static void Form_MouseDown(Form form, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button) return;
            mouseDownStatus = GetMousePointStatus(form, e.Location);
            // Stored in screen coordinates because the form itself moves while its left or top
            // edge is dragged, which would make client coordinates drift.
            mouseDownScreenPoint = form.PointToScreen(e.Location);
            mouseDownFormBounds = form.Bounds;
        }

        public static void Form_MouseMove(Form form, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button)
            {
                form.Cursor = GetCursor(GetMousePointStatus(form, e.Location));
                return;
            }

            Point screenPoint = form.PointToScreen(e.Location);
            int dx = screenPoint.X - mouseDownScreenPoint.X;
            int dy = screenPoint.Y - mouseDownScreenPoint.Y;
            bool isLeft = MousePointStatus.MPS_LEFT == mouseDownStatus || MousePointStatus.MPS_LEFT_TOP == mouseDownStatus || MousePointStatus.MPS_LEFT_BOTTOM == mouseDownStatus;
            bool isRight = MousePointStatus.MPS_RIGHT == mouseDownStatus || MousePointStatus.MPS_RIGHT_TOP == mouseDownStatus || MousePointStatus.MPS_RIGHT_BOTTOM == mouseDownStatus;
            bool isTop = MousePointStatus.MPS_TOP == mouseDownStatus || MousePointStatus.MPS_LEFT_TOP == mouseDownStatus || MousePointStatus.MPS_RIGHT_TOP == mouseDownStatus;
            bool isBottom = MousePointStatus.MPS_BOTTOM == mouseDownStatus || MousePointStatus.MPS_LEFT_BOTTOM == mouseDownStatus || MousePointStatus.MPS_RIGHT_BOTTOM == mouseDownStatus;

            // Example, a left-edge drag on a form with Left 100, Width 400 and minimum width 200:
            // dx = -50 gives width 450 and Left 500 - 450 = 50. dx = +300 gives 100, which is
            // clamped to 200, so Left becomes 300 and the right edge stays at 500.
            int width = Math.Max(form.MinimumSize.Width, mouseDownFormBounds.Width + (isRight ? dx : 0) - (isLeft ? dx : 0));
            int height = Math.Max(form.MinimumSize.Height, mouseDownFormBounds.Height + (isBottom ? dy : 0) - (isTop ? dy : 0));
            // 拖动左边或上边时右边、下边不动
            form.Bounds = new Rectangle(isLeft ? mouseDownFormBounds.Right - width : mouseDownFormBounds.Left,
                isTop ? mouseDownFormBounds.Bottom - height : mouseDownFormBounds.Top, width, height);
        }

        public static void Form_MouseLeave(Form form)
        {
            // Without this, the last resize cursor set by Form_MouseMove would stay after the
            // pointer leaves.
            form.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sorts a client point into nine zones using a CornerSize-wide band along each side.
        /// Corners are tested before single edges, so a point near two sides counts as a corner. On
        /// a 400x300 client, (5, 200) is MPS_LEFT and (395, 295) is MPS_RIGHT_BOTTOM. Anything more
        /// than 10 pixels from every side is MPS_UNKNOWN.
        /// </summary>
        private static MousePointStatus GetMousePointStatus(Form form, Point point)
        {
            bool isLeft = point.X < CornerSize;
            bool isRight = point.X >= form.ClientSize.Width - CornerSize;
            bool isTop = point.Y < CornerSize;
            bool isBottom = point.Y >= form.ClientSize.Height - CornerSize;
            if (isLeft && isTop) return MousePointStatus.MPS_LEFT_TOP;
            if (isRight && isTop) return MousePointStatus.MPS_RIGHT_TOP;
            if (isRight && isBottom) return MousePointStatus.MPS_RIGHT_BOTTOM;
            if (isLeft && isBottom) return MousePointStatus.MPS_LEFT_BOTTOM;
            if (isLeft) return MousePointStatus.MPS_LEFT;
            if (isTop) return MousePointStatus.MPS_TOP;
            if (isRight) return MousePointStatus.MPS_RIGHT;
            if (isBottom) return MousePointStatus.MPS_BOTTOM;
            return MousePointStatus.MPS_UNKNOWN;
        }

        private static Cursor GetCursor(MousePointStatus mousePointStatus)
        {
            switch (mousePointStatus)
            {
                case MousePointStatus.MPS_LEFT:
                case MousePointStatus.MPS_RIGHT:
                    return Cursors.SizeWE;
                case MousePointStatus.MPS_TOP:
                case MousePointStatus.MPS_BOTTOM:
                    return Cursors.SizeNS;
                case MousePointStatus.MPS_LEFT_TOP:
                case MousePointStatus.MPS_RIGHT_BOTTOM:
                    return Cursors.SizeNWSE;
                case MousePointStatus.MPS_LEFT_BOTTOM:
                case MousePointStatus.MPS_RIGHT_TOP:
                    return Cursors.SizeNESW;
                default:
                    return Cursors.Default;
            }
        }
    }
}
