/*
 * Algorithm kinds accepted by AlgorithmFactory.GetAlgorithm and by the IAlgorithm methods that
 * take a type.
 */
namespace SysaLix.GapDetectSystem.Algorithm.Base
{
    public enum AlgorithmType
    {
        EVS2D,
        EVS3D,
        GAP,
        LDS
    }
}
