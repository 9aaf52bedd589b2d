// Stand-in for the SysaLix.Common library: the result values of an action (OK = 0).
namespace SysaLix.Common
{
    public enum ActionResultValue
    {
        OK = 0
    }
}
