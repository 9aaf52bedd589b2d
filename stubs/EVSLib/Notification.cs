// Stand-in for the vision engine's detection notifications (SysaLix.EVSLib.Notification).
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Notification;

namespace SysaLix.EVSLib.Notification
{
    public enum ObjectDetectionEventNotificationType
    {
        /// <summary>Every image of the detection has been through its flow.</summary>
        OnCompleted,
    }

    public class ObjectDetectionEventNotificationData : INotificationData
    {
        public ObjectDetectionEventNotificationType EventType { get; set; }
        public int Sequence { get; set; }
    }

    /// <summary>The tools of a flow have new results (tiles show their OK/NG state).</summary>
    public class AlgorithmToolAppearanceRefreshNotificationData : INotificationData
    {
        public int CcdIndex { get; set; }
        public int Sequence { get; set; }
        public IAlgorithmTool[] AlgorithmTools { get; set; }
    }
}
