/*
 * Shows each accepted message as a modal DevExpress message box on the thread of the
 * synchronization context captured at construction. Show rejects null or untitled messages and
 * those without the MessageBox flag, and rejects everything if no context was captured.
 * ShowInternal then requires at least one live form with a handle, and GetMessageBoxIcon maps the
 * message type to an icon.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Message;

namespace SysaLix.EasyVisionSystem.MessageProvider
{
    public class MessageBoxProvider : IMessageProvider
    {
        public MessageMode Mode { get; } = MessageMode.MessageBox;

        private readonly SynchronizationContext _uiSynchronizationContext;

        public MessageBoxProvider()
        {
            // Captured on the constructing thread; if that thread has no context, all messages are
            // silently dropped.
            _uiSynchronizationContext = SynchronizationContext.Current;
        }

        public void Show(MessageEventArgs message)
        {
            if ((string.IsNullOrEmpty(message?.Title) || !message.Mode.HasFlag(Mode)) || _uiSynchronizationContext == null) return;
            // Post queues the box asynchronously, so Show returns before the user closes it.
            _uiSynchronizationContext.Post(ShowInternal, message);
        }

        private void ShowInternal(object data)
        {
            if (data is MessageEventArgs eventArgs)
            {
                // 查找主窗口. XtraForm :DevExpress弹出框. Form ::单纯系统的，不加载DevExpress皮肤
                var targetForm =
                    Application.OpenForms
                        .Cast<Form>()
                        .FirstOrDefault(x => !x.IsDisposed && x.IsHandleCreated);
                // The form is not passed as the owner and only checks that some usable window
                // exists; without one the message is dropped.
                if (targetForm == null) return;

                XtraMessageBox.Show(eventArgs.Title,
                    "提示",
                    MessageBoxButtons.OK,
                    GetMessageBoxIcon(eventArgs.Type));
            }
        }

        /// <summary>
        /// Error maps to Hand and Warn to Exclamation; Success and any other type, such as Info,
        /// map to Asterisk.
        /// </summary>
        private MessageBoxIcon GetMessageBoxIcon(MessageType type)
        {
            switch (type)
            {
                case MessageType.Success:
                    return MessageBoxIcon.Asterisk;
                case MessageType.Error:
                    return MessageBoxIcon.Hand;
                case MessageType.Warn:
                    return MessageBoxIcon.Exclamation;
                default:
                    return MessageBoxIcon.Asterisk;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
