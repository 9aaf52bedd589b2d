/*
 * Contract for an image algorithm: Execute takes the type, a Bitmap and a config string and
 * returns a string result, with events for start, finish and error.
 */
using System;
using System.Drawing;

namespace SysaLix.GapDetectSystem.Algorithm.Base
{
    public interface IAlgorithm
    {
        event EventHandler? BeginProcess;
        event EventHandler? FinishedProcess;
        event EventHandler? ErrorCallback;
        void ShowConfigForm(AlgorithmType type, Bitmap imageData, string config);

        string Execute(AlgorithmType type, Bitmap image, string config);

        bool SaveConfig();

        bool LoadConfig();
    }
}
