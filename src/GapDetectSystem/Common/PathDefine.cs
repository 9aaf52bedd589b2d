/*
 * Public static string fields name every setting file. Each value is Application.StartupPath
 * joined to a Setting subfolder path with backslashes, so the files resolve next to the running
 * executable wherever it is installed. The fields are writable, so a later assignment changes the
 * path every reader sees from then on.
 */
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Common
{
    /// <summary>
    /// Setting-file locations, fixed when the type is initialised. Most are relative to the
    /// executable folder; MaterialBasePath is an absolute path.
    /// </summary>
    public class PathDefine
    {
        /// <summary>
        /// There is no instance state; the constructor does nothing, and all members are static.
        /// </summary>
        public PathDefine()
        {
        }

        public static string
            CameraMgrDataPath = Application.StartupPath + "\\Setting\\CameraMgr.json";

        public static string CommonDefineConfigPath = Application.StartupPath + "\\Setting\\CommonDefine.json";
        public static string TouchParameterPath = Application.StartupPath + "\\Setting\\TouchParameter.json";
        public static string IOConfigPath = Application.StartupPath + "\\Setting\\IOConfig.json";
        public static string AlgorithmConfigPath = Application.StartupPath + "\\Setting\\Algorithm.json";
        public static string PositionConfigPath = Application.StartupPath + "\\Setting\\Position.json";

        public static string RectColorConfigPath = Application.StartupPath + "\\Setting\\RectColor.json";
        public static string ExtendOffsetConfigPath = Application.StartupPath + "\\Setting\\ExtendOffset.json";

        public static string ErrorCodeDefinePath = Application.StartupPath + "\\Setting\\ErrorCode.ini";

        public static string CADSettingPath = Application.StartupPath + "\\Setting\\CADSetting.ini";

        public static string KeyNamePath = Application.StartupPath + "\\Setting\\KeyName.txt";

        /// <summary>
        /// Ends in a backslash so that a file or folder name can be appended directly.
        /// </summary>
        public static string MaterialBasePath = "D:\\ATE_Material\\";

        public static string OnePluseDistancePath = Application.StartupPath + "\\Setting\\DistanceSetting.txt";
        public static string LuxConfigPath = Application.StartupPath + "\\Setting\\LuxConfig.json";
    }
}
