// Stand-in for the SysaLix.Common library: the result of an action (Code 0 = OK).
namespace SysaLix.Common
{
    public enum ActionResultValue
    {
        OK = 0
    }

    public class ActionResult
    {
        public int Code { get; set; }
    }
}
