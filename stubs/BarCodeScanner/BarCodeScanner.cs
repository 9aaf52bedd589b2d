// Stand-in for the SysaLix.BarCodeScanner library (a device): a keyboard-wedge scanner types its
// barcode followed by Enter; here the characters typed into the listening window are that input.
using System;
using System.Text;
using System.Windows.Forms;

namespace SysaLix.BarCodeScanner
{
    public class BarCodeScanner : IMessageFilter, IDisposable
    {
        private const int WM_CHAR = 0x0102;
        private readonly IntPtr _windowHandle;
        private readonly bool _swallowKeys;
        private readonly StringBuilder _buffer = new StringBuilder();

        /// <summary>
        /// Listens to the keys typed into the window <paramref name="windowHandle"/> (or its
        /// controls); with <paramref name="swallowKeys"/> they do not reach the controls.
        /// </summary>
        public BarCodeScanner(IntPtr windowHandle, HidDevice device, bool swallowKeys)
        {
            _windowHandle = windowHandle;
            _swallowKeys = swallowKeys;
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Raised with each barcode, when Enter ends it.
        /// </summary>
        public event EventHandler<string> ScanEvent;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_CHAR || !IsInWindow(m.HWnd)) return false;
            var c = (char)m.WParam.ToInt64();
            if (c == '\r' || c == '\n')
            {
                var code = _buffer.ToString();
                _buffer.Clear();
                if (code.Length > 0) ScanEvent?.Invoke(this, code);
            }
            else if (!char.IsControl(c))
            {
                _buffer.Append(c);
            }
            return _swallowKeys;
        }

        private bool IsInWindow(IntPtr handle)
        {
            for (var control = Control.FromHandle(handle); control != null; control = control.Parent)
            {
                if (control.Handle == _windowHandle) return true;
            }
            return false;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
        }
    }
}
