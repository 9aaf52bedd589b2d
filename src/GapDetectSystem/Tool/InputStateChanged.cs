/*
 * Carries the previous and new input-bit snapshots when the card's inputs change.
 */
using SysaLix.EVSCore.Notification;
using System.Collections;

namespace SysaLix.GapDetectSystem.Tool
{
    public class InputStateChanged : INotificationData
    {
        public BitArray OldValue { get; set; }
        public BitArray NewValue { get; set; }
    }
}
