// Stand-in for the vision engine's setting classes (SysaLix.EVSLib.Settings).
using System.Collections.Generic;
using System.Drawing;
using SysaLix.EVSCore.AlgorithmTools;

namespace SysaLix.EVSLib.Settings
{
    /// <summary>The per-setting files of a project (several spellings name one setting).</summary>
    public enum ProjectSettingType
    {
        Default,
        Light,
        IO,
        IOControl = IO,
        IOController = IO,
        FTP,
        PLC,
        COM,
        BarCode,
    }

    public enum DetectionMode
    {
        Manual,
        Auto,
        Turntable,
    }

    /// <summary>Detection, display and image-saving defaults of a project.</summary>
    public class ProjectSetting
    {
        public int PenWidth { get; set; } = 2;
        public int FontSize { get; set; } = 12;
        public bool DisplayWithPhysicalUnit { get; set; }
        public bool SaveRawImage { get; set; }
        public string SaveRawImageFormat { get; set; } = "bmp";
        /// <summary>Saved images are 1/2^n of the original width and height.</summary>
        public int SaveRawImageResolution { get; set; }
        public bool UsingBarCodeAsImageFileName { get; set; }
        public bool SaveOKImage { get; set; }
        public bool SaveNGImage { get; set; } = true;
        public string SaveOkImageFormat { get; set; } = "jpg";
        public string SaveNgImageFormat { get; set; } = "jpg";
        public int SaveResultImageResolution { get; set; }
        public bool SaveResultImageOkAlgorithmRoi { get; set; }
        public bool SaveResultImageNgAlgorithmRoi { get; set; } = true;
        public bool SaveResultImageOkAlgorithmResult { get; set; }
        public bool SaveResultImageNgAlgorithmResult { get; set; } = true;
        public bool DisplayResultAlgorithmIds { get; set; }
        public Point ResultAlgorithmToolIdsStringLocation { get; set; } = new Point(10, 10);
        public DetectionMode DetectionMode { get; set; }
        /// <summary>0 = refresh on every result, 1 = refresh every DetectRefreshInterval ms.</summary>
        public int DetectRefreshMode { get; set; }
        public int DetectRefreshInterval { get; set; } = 200;
        public bool IsOnlyRenderNgRoi { get; set; }
        public int CameraRefreshInterval { get; set; } = 200;
        public bool IsEnableCameraRefresh { get; set; } = true;
        /// <summary>0 = detections created on demand, 1 = taken from a pool of DetectionObjectPoolSize.</summary>
        public int DetectionFeedMode { get; set; }
        public int DetectionObjectPoolSize { get; set; } = 10;
        public bool DetectAutoResetSequence { get; set; }
        public int MaxQueueSize4DetectionInProgress { get; set; } = 10;
        public string LastLotNo { get; set; } = string.Empty;
        public string LastWorkpieceNo { get; set; } = string.Empty;
        public List<AlgorithmVariable> Variables { get; set; } = new List<AlgorithmVariable>();
    }

    public class FTPInfo
    {
        public string Host { get; set; } = string.Empty;
        public int Port { get; set; } = 21;
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string Dir { get; set; } = string.Empty;
    }

    /// <summary>The scanner a station uses, as the HID device list reports it.</summary>
    public class BarCodeScannerInfo
    {
        public string Manufacturer { get; set; } = string.Empty;
        public string Product { get; set; } = string.Empty;
        public int VenderId { get; set; }
        public int ProductId { get; set; }
    }

    public class BarCodeSetting
    {
        public bool Enable2KeyInBarCode { get; set; }
        public bool NeedToVerifyLotBarCode { get; set; }
        public bool NeedToVerifyWorkpieceBarCode { get; set; }
        public bool ContinueDetectionForInvalidBarCode { get; set; }
        public int Timeout4DetectionInMs { get; set; } = 3000;
        public BarCodeScannerInfo Scanner { get; set; } = new BarCodeScannerInfo();
        public IRule[] Rules { get; set; } = new IRule[0];
    }
}
