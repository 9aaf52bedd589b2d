/*
 * Contract each camera driver meets: Open, StartCapture, repeated GetData, then StopCapture and
 * Close, plus exposure and measurement-height settings. As in SSZN3DCamera, false or null results
 * signal failure, with the reason left in LastError.
 */
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;

using System;
using System.Drawing;

namespace GapLineProcess.Camera.Base
{
    public interface ICamera
    {
        CameraType cameraType { get; }

        DataType dataType { get;  }

        string SerialNumber { get;  }
        string Name { get; }
        event EventHandler<ImageFetchedEventArgs>? ImageFetched;
        bool ShowConfig();
        bool ShowExtendConfig();
        bool Open();
        int GetExp();
        bool SetExp(int exp);
        bool SetDataHeight(double height);
        bool StartCapture();
        bool StopCapture();
        Bitmap GetData(CameraBindInfo info = null,  uint timeoutInMs = 1000);
        bool Close();
        int Width { get; }
        int Height { get; }
        bool IsConnect { get; }
        string LastError { get; set; }
    }
}
