/*
 * Implements IAlgorithm for the EVS2D type: Execute returns an empty string for any input,
 * ShowConfigForm has no effect, and SaveConfig and LoadConfig both return false, so callers get no
 * result text and no configuration is stored or loaded.
 */
using SysaLix.GapDetectSystem.Algorithm.Base;

using System.Drawing;

namespace SysaLix.GapDetectSystem.Algorithm.Impl
{
    public class EVS2DAlgorithm : IAlgorithm
    {
        public event System.EventHandler? BeginProcess;
        public event System.EventHandler? FinishedProcess;
        public event System.EventHandler? ErrorCallback;

        public void ShowConfigForm(AlgorithmType type, Bitmap imageData, string config)
        {
        }

        public  string Execute(AlgorithmType type, Bitmap image, string config)
        {
            if (BeginProcess != null)
            {
                using (Bitmap testImage = (Bitmap)image.Clone())
                {
                }
            }
            return "";
        }

        public bool SaveConfig()
        {
            return false;
        }

        public bool LoadConfig()
        {
            return false;
        }
    }
}
