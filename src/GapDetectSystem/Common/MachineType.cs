/*
 * Declares the two machine type values, R235A and R236A.
 */
namespace SysaLix.GapDetectSystem.Common
{
    public enum MachineType
    {
        R235A,
        R236A
    }
}
