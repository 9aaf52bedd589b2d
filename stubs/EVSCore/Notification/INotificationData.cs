// Stand-in for the vision engine's event bus (SysaLix.EVSCore.Notification): the marker that
// every published message implements.
namespace SysaLix.EVSCore.Notification
{
    public interface INotificationData
    {
    }
}
