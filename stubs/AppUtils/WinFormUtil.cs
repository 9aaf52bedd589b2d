// Stand-in for the SysaLix.AppUtils library: lets a borderless window be dragged by a mouse-down
// on one of its controls.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SysaLix.AppUtils
{
    public static class WinFormUtil
    {
        /// <summary>
        /// Given the window's handle and the mouse-down arguments, moves the window with the
        /// cursor until the left button is released.
        /// </summary>
        public static readonly Action<IntPtr, MouseEventArgs> DragMoveEventHandler = (handle, e) =>
        {
            if (e.Button != MouseButtons.Left) return;
            var form = Control.FromHandle(handle) as Form;
            if (form == null) return;
            var start = Cursor.Position;
            var origin = form.Location;
            while (Control.MouseButtons == MouseButtons.Left && !form.IsDisposed)
            {
                var now = Cursor.Position;
                form.Location = new Point(origin.X + now.X - start.X, origin.Y + now.Y - start.Y);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        };
    }
}
