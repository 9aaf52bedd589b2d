/*
 * Announces that the motion card was connected or that the connection was lost.
 */
using SysaLix.EVSCore.Notification;

namespace SysaLix.GapDetectSystem.Tool
{
    public class MotionCardConnectionStateChanged : INotificationData
    {
        public bool Connected { get; set; }
    }
}
