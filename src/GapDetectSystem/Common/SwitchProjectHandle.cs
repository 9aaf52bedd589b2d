/*
 * Delegate type for handlers that take a project name and two boolean flags.
 */
namespace SysaLix.GapDetectSystem.Common
{
    public delegate void SwitchProjectHandle(string projectName, bool bClear, bool bLoadProject);
}
