using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace GapLineProcess.Camera.Impl
{
    /// <summary>
    /// The in-house laser-line 3D camera (自研激光线3D) over its wrapper; a capture of
    /// SetDataHeight lines gives a 16-bit height image.
    /// </summary>
    public class LBT3DCamera : ICamera
    {
        private readonly IndependentLaser3DCamCaller.CameraCaller _cam;

        public LBT3DCamera(IndependentLaser3DCamCaller.CameraCaller cam)
        {
            _cam = cam;
        }

        public CameraType cameraType => CameraType.LORVILOR3D;
        public DataType dataType => DataType.bmp16;
        public string SerialNumber => _cam.SerialNumber;
        public string Name => _cam.ModelName;
        public event EventHandler<ImageFetchedEventArgs>? ImageFetched;
        public int Width { get; private set; }
        public int Height => _cam.LineCount;
        public bool IsConnect => _cam.IsOpen;
        public string LastError { get; set; }

        /// <summary>
        /// The camera has no settings dialog of its own.
        /// </summary>
        public bool ShowConfig() => false;

        public bool ShowExtendConfig() => false;

        public bool Open() => Report(_cam.Open());

        public int GetExp() => _cam.ExposureTime;

        public bool SetExp(int exp) => Report(_cam.SetExposureTime(exp));

        /// <summary>
        /// The number of lines one capture takes; a fraction is dropped.
        /// </summary>
        public bool SetDataHeight(double height) => Report(_cam.SetLineCount((int)height));

        public bool StartCapture() => Report(_cam.StartAcquisition());

        public bool StopCapture() => Report(_cam.StopAcquisition());

        /// <summary>
        /// Waits for the lines and returns them as a 16-bit grey bitmap, or null with LastError.
        /// </summary>
        public Bitmap GetData(CameraBindInfo info = null, uint timeoutInMs = 1000)
        {
            var map = _cam.Grab(timeoutInMs);
            if (!Report(map != null)) return null;
            Width = map.Width;
            var bmp = new Bitmap(map.Width, map.Height, PixelFormat.Format16bppGrayScale);
            var data = bmp.LockBits(new Rectangle(0, 0, map.Width, map.Height), ImageLockMode.WriteOnly, bmp.PixelFormat);
            var row = new short[map.Width];
            for (int y = 0; y < map.Height; y++)
            {
                Buffer.BlockCopy(map.Data, y * map.Width * 2, row, 0, map.Width * 2);
                Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), map.Width);
            }
            bmp.UnlockBits(data);
            return bmp;
        }

        public bool Close() => Report(_cam.Close());

        private bool Report(bool ok)
        {
            LastError = ok ? "" : _cam.LastError;
            return ok;
        }
    }
}
