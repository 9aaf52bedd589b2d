/*
 * Message sink for the Db mode: Show drops null messages, messages whose Mode flags lack Db, and
 * titles that are empty or whitespace, then passes the rest to ShowInternal. Dispose follows the
 * standard pattern.
 */
using System;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Message;

namespace SysaLix.EasyVisionSystem.MessageProvider
{
    public class DbMessageProvider : IMessageProvider
    {
        public MessageMode Mode { get; } = MessageMode.Db;

        public void Show(MessageEventArgs message)
        {
            if (message == null || !message.Mode.HasFlag(Mode) || string.IsNullOrWhiteSpace(message.Title)) return;
            ShowInternal(message);
        }

        private void ShowInternal(MessageEventArgs message)
        {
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
