// Stand-in for the vision engine's event bus (SysaLix.EVSCore.Notification.EventNotificationCenter).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SysaLix.EVSCore.Notification
{
    public static class EventNotificationCenter
    {
        private static readonly List<Subscription> Subscriptions = new List<Subscription>();

        /// <summary>
        /// Calls handler for every published T. The returned subscription is added to subscriptions
        /// (created when null); disposing it unsubscribes. With onSubscriberContext the handler runs
        /// through the synchronization context of the subscribing thread (the UI thread), when it has one.
        /// </summary>
        public static void Subcribe<T>(Action<T> handler, ref List<IDisposable> subscriptions, bool onSubscriberContext)
            where T : INotificationData
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            var subscription = new Subscription(typeof(T), data => handler((T)data),
                onSubscriberContext ? SynchronizationContext.Current : null);
            lock (Subscriptions) Subscriptions.Add(subscription);
            (subscriptions ?? (subscriptions = new List<IDisposable>())).Add(subscription);
        }

        public static void Publish<T>(T data) where T : INotificationData
        {
            if (data == null) return;
            Subscription[] targets;
            lock (Subscriptions) targets = Subscriptions.Where(s => s.DataType.IsInstanceOfType(data)).ToArray();
            foreach (var target in targets) target.Deliver(data);
        }

        private sealed class Subscription : IDisposable
        {
            private readonly Action<object> _handler;
            private readonly SynchronizationContext _context;

            public Subscription(Type dataType, Action<object> handler, SynchronizationContext context)
            {
                DataType = dataType;
                _handler = handler;
                _context = context;
            }

            public Type DataType { get; }

            public void Deliver(object data)
            {
                if (_context == null || _context == SynchronizationContext.Current) _handler(data);
                else _context.Post(d => { if (IsActive) _handler(d); }, data);
            }

            private bool IsActive { get { lock (Subscriptions) return Subscriptions.Contains(this); } }

            public void Dispose()
            {
                lock (Subscriptions) Subscriptions.Remove(this);
            }
        }
    }
}
