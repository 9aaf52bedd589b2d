/*
 * Delegate type for a callback that takes a RunningPos and returns bool.
 */
using SysaLix.GapDetectSystem.Material;

namespace SysaLix.GapDetectSystem.Common
{
    public delegate bool AxisPosCallBackHandle(RunningPos pos);
}
