using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;
using System.Collections.Generic;
using System.Linq;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// The station's machine settings: device addresses, modes, axes and cameras.
    /// </summary>
    public class DeviceSetting
    {
        /// <summary>
        /// Local test: the barcode is the SN and the current project is the material, without the
        /// master. Offline: the motion card is not used.
        /// </summary>
        public bool IsLocalTest = false;
        public bool IsOffline = false;

        public string MasterIp = "127.0.0.1";
        public string ScannerIP = "127.0.0.1";
        public string MotionCardIp = "127.0.0.1";

        public int AxisCount = 4;
        public float TriggerHeight = 0.01f;
        public int ImageProcessFlowCount = 1;

        public Dictionary<int, AxisBaseConfig> AllAxisConfig = Enumerable.Range(0, 4).ToDictionary(i => i, i => new AxisBaseConfig { Index = i });
        public List<string> AllAxisName = new List<string> { "X", "Y", "Z", "R" };
        /// <summary>
        /// Per step group 1 to 4, the bits of the axes enabled in it (the sum of
        /// GroupAxisEnable.GetGroupEnableValue over the axes); kept for the device-setting dialog.
        /// </summary>
        public List<int> AllGroupAxisEnable = new List<int> { 0, 0, 0, 0 };

        public List<CameraBindInfo> CameraBindInfos = new List<CameraBindInfo>();

        /// <summary>
        /// Where each product's images and result.json go.
        /// </summary>
        public string DataSaveFolder = "";

        /// <summary>
        /// The camera's binding, or a default one for a camera not yet bound.
        /// </summary>
        public CameraBindInfo GetCameraBindInfo(CameraType type, string sn)
        {
            return CameraBindInfos.FirstOrDefault(c => c.cameraType == type && c.CameraSN == sn)
                ?? new CameraBindInfo { cameraType = type, CameraSN = sn };
        }
    }
}
