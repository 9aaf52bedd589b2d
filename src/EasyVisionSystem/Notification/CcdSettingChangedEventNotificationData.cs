using SysaLix.EVSCore.Notification;

namespace SysaLix.EasyVisionSystem.Notification
{
    /// <summary>
    /// Only 0 and 1 are defined; other values have no documented meaning.
    /// </summary>
    class CcdSettingChangedEventNotificationData : INotificationData
    {
        /// <summary>
        /// <br/>  0  :  修改
        /// <br/>  1  :  新建
        /// </summary>
        public int ChangeMode { get; set; }
    }
}
