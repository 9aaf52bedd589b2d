// Stand-in for the vision engine's message hub (SysaLix.EVSLib.Message): messages go to the providers of their modes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SysaLix.EVSLib.Message
{
    [Flags]
    public enum MessageMode
    {
        ListView = 1,
        MessageBox = 2,
        MessageDevToolTip = 4,
        Db = 8,
    }

    public enum MessageType
    {
        Info,
        Success,
        Warn,
        Error,
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string title, MessageType type, MessageMode mode)
        {
            Title = title;
            Type = type;
            Mode = mode;
        }

        public string Title { get; }
        public MessageType Type { get; }
        /// <summary>The providers that show the message.</summary>
        public MessageMode Mode { get; }
        /// <summary>Screen point for a tooltip; default lets the provider choose.</summary>
        public Point Location { get; set; }
    }

    /// <summary>Shows the messages of its mode.</summary>
    public interface IMessageProvider : IDisposable
    {
        MessageMode Mode { get; }
        void Show(MessageEventArgs message);
    }

    public class MessageCenter
    {
        public static MessageCenter Instance { get; } = new MessageCenter();

        private readonly Dictionary<MessageMode, IMessageProvider> _providers = new Dictionary<MessageMode, IMessageProvider>();

        /// <summary>Makes provider the one of its mode (replacing an earlier one).</summary>
        public void Register(IMessageProvider provider)
        {
            lock (_providers) _providers[provider.Mode] = provider;
        }

        /// <summary>Every message goes to the log list and the database; these add a popup of their kind.</summary>
        public void Info(string message) => Send(message, MessageType.Info, MessageMode.ListView | MessageMode.Db);
        public void Success(string message) => Send(message, MessageType.Success, MessageMode.ListView | MessageMode.Db | MessageMode.MessageDevToolTip);
        public void Error(string message) => Send(message, MessageType.Error, MessageMode.ListView | MessageMode.Db | MessageMode.MessageBox);

        private void Send(string message, MessageType type, MessageMode mode)
        {
            IMessageProvider[] targets;
            lock (_providers) targets = _providers.Values.Where(p => mode.HasFlag(p.Mode)).ToArray();
            foreach (var provider in targets) provider.Show(new MessageEventArgs(message, type, mode));
        }
    }
}
