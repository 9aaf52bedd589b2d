/*
 * Notification payload that carries only the event's sender object.
 */
using SysaLix.EVSCore.Notification;

namespace SysaLix.EasyVisionSystem.Notification
{
    class CcdConfigFinishedEventNotificationData : INotificationData
    {
        public object Sender { get; set; }
    }
}
