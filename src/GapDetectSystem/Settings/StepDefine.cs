using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Material;
using SysaLix.GapDetectSystem.Tool;
using System.Collections.Generic;
using System.Drawing;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// One capture step of a detection order: where the axes go, which camera takes the image,
    /// which regions of it are analysed and how.
    /// </summary>
    public class StepDefine
    {
        /// <summary>
        /// The card's order that runs this step, the axis group (1 or 2) that moves for it, and its
        /// place within the group.
        /// </summary>
        public int OrderIndex = 1;
        public int GroupIndex = 1;
        public int SeqenceIndex = 0;

        public bool EnableSafetyPos = false;
        public RunningPos SafetyPos = new RunningPos();
        public RunningPos BeginPos = new RunningPos();
        public RunningPos EndPos = new RunningPos();

        public CameraType cameraType = CameraType.Hikvision;
        public string CameraSN = "";
        public int CameraExpo = 0;
        public int ImageHeight = 0;
        public int Run3DAxisIndex = 0;

        /// <summary>
        /// Light source switched on for the capture (-1: none) and its parameter; trigger state
        /// sent to the card before the capture (-1: none).
        /// </summary>
        public int LightSource = -1;
        public int LightParam = 0;
        public int TriggerSwitch = -1;

        /// <summary>
        /// Regions of the image by name.
        /// </summary>
        public Dictionary<string, Rectangle> ProcessROIs = new Dictionary<string, Rectangle>();

        public bool UseKBGap = false;
        public bool UseKBLDS = false;

        public string GetUnqiueID()
        {
            return string.Format("O{0}G{1}S{2}", OrderIndex, GroupIndex, SeqenceIndex);
        }

        /// <summary>
        /// Identifies one region's result.
        /// </summary>
        public string GetUnqiueID(string roiName)
        {
            return GetUnqiueID() + "_" + roiName;
        }

        public int Get3DRunningAxisIndex()
        {
            return Run3DAxisIndex;
        }

        public bool is3D()
        {
            return cameraType == CameraType.LORVILOR3D || cameraType == CameraType.SS3D;
        }

        /// <summary>
        /// Switches the step's light on and the trigger to its state.
        /// </summary>
        public bool BeginRunStep()
        {
            bool ok = true;
            if (LightSource >= 0)
                ok = DeviceManager.Instance.LightControl(LightSource, LightParam, true);
            if (TriggerSwitch >= 0)
                ok = DeviceManager.Instance.SwitchTrigger(TriggerSwitch) && ok;
            return ok;
        }

        /// <summary>
        /// Switches the step's light off.
        /// </summary>
        public bool AfterRunStep()
        {
            if (LightSource >= 0)
                return DeviceManager.Instance.LightControl(LightSource, LightParam, false);
            return true;
        }
    }
}
