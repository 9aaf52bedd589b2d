/*
 * Forwards messages whose Mode includes ListView to subscribers of a static event, raised on the
 * synchronization context captured at construction. Because the event is static, subscribers get
 * messages from every instance, and the sender argument is always null.
 */
using System;
using System.Threading;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Message;

namespace SysaLix.EasyVisionSystem.MessageProvider
{
    public class ListViewProvider : IMessageProvider
    {
        public static event EventHandler<MessageEventArgs> MessageHandler;

        public MessageMode Mode { get; } = MessageMode.ListView;

        private readonly SynchronizationContext _uiSynchronizationContext;

        /// <summary>
        /// Must be created on a thread that has a SynchronizationContext; if Current is null here,
        /// Show discards every message.
        /// </summary>
        public ListViewProvider()
        {
            _uiSynchronizationContext = SynchronizationContext.Current;
        }

        public void Show(MessageEventArgs message)
        {
            // message?.Title makes a null message count as an empty title, so the check returns
            // before Mode is read.
            if ((string.IsNullOrEmpty(message?.Title) || !message.Mode.HasFlag(Mode)) || _uiSynchronizationContext == null) return;
            _uiSynchronizationContext.Post(ShowInternal, message);
        }

        private void ShowInternal(object data)
        {
            if (data is MessageEventArgs eventArgs)
            {
                OnMessageHandler(eventArgs);
            }
        }

        private static void OnMessageHandler(MessageEventArgs e)
        {
            MessageHandler?.Invoke(null, e);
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
