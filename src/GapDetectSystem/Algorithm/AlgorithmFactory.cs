/*
 * Meant to map an AlgorithmType to an IAlgorithm, but every type reaches the default case, so
 * GetAlgorithm returns null and LastError is never set.
 */
using SysaLix.GapDetectSystem.Algorithm.Base;


namespace SysaLix.GapDetectSystem.Algorithm
{
    public class AlgorithmFactory
    {
        public static string LastError { get; private set; }

        public static IAlgorithm GetAlgorithm(AlgorithmType type, string config)
        {
            switch (type)
            {
                default:
                    {
                        break;
                    }
            }
            return null;
        }
    }
}
