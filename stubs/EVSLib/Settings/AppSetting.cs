// Stand-in for the vision engine's program-wide settings (data/AppSetting.json).
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Light;
using SysaLix.EVSCore.Peripheral;
using SysaLix.EVSLib.PLC;
using SysaLix.EVSLib.Project;

namespace SysaLix.EVSLib.Settings
{
    public class AppSetting
    {
        private static readonly object InstanceLock = new object();
        private static AppSetting _instance;

        /// <summary>The settings saved in the data folder (defaults the first time).</summary>
        public static AppSetting Instance
        {
            get
            {
                lock (InstanceLock)
                    return _instance ?? (_instance = JsonFile.Load<AppSetting>(FilePath) ?? new AppSetting());
            }
        }

        private static string FilePath => Path.Combine(JsonFile.DataFolder, "AppSetting.json");

        public void Save() => JsonFile.Save(FilePath, this);

        // Appearance and start-up
        public int FontSize { get; set; } = 9;
        public Color Color4OK { get; set; } = Color.Lime;
        public Color Color4NG { get; set; } = Color.Red;
        public Color Color4DetectionRegion { get; set; } = Color.Blue;
        public Color Color4MaskRegion { get; set; } = Color.Yellow;
        public Color ColorTileItemForce { get; set; } = Color.DodgerBlue;
        public Color ColorTileItemFocuesdBorder { get; set; } = Color.Orange;
        public double CanvasRenderImageScale { get; set; } = 1;
        public bool ApplicationStarupFullScreen { get; set; }
        public bool ApplicationStarupListening { get; set; }
        public bool ResetStatisticInfoAfterStartingApplication { get; set; }

        // Detection
        /// <summary>Seconds a completed detection stays available to its readers.</summary>
        public int FinishedProjectDetectionCacheTime { get; set; } = 60;
        public int RetryTimes4CameraCapturingImage { get; set; } = 3;
        public int WorkerThreadCount { get; set; } = 1;
        public int MinDiskFreeSpace4RawImageInGB { get; set; } = 10;
        public int MinDiskFreeSpace4NgImageInGB { get; set; } = 5;
        public List<ImageProcessFlowConfig> ImageProcessFlows { get; set; } = new List<ImageProcessFlowConfig>();

        // Security
        public bool PasswordEnabled { get; set; }
        public int EnterPasswordIntervalInMinute { get; set; } = 10;
        public string Password { get; set; } = string.Empty;

        // Defaults and devices
        public ProjectSetting ProjectSetting { get; set; } = new ProjectSetting();
        public LightControllerSetting LightControlSetting { get; set; } = new LightControllerSetting();
        public FTPInfo FTPSetting { get; set; } = new FTPInfo();
        public PLCSetting PLCSetting { get; set; } = new PLCSetting();
        public PeripheralComSetting ComSetting { get; set; } = new PeripheralComSetting();
        public BarCodeSetting BarCodeSetting { get; set; } = new BarCodeSetting();
    }
}
