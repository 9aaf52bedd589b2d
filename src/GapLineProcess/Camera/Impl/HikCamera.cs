/*
 * Adapts a Hikvision CameraCaller to ICamera. Properties read straight through to the wrapper.
 * Each action passes its success flag through Report, which copies the wrapper's error into
 * LastError on failure and clears it on success. Frames come from Grab with the given timeout.
 */
using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;
using System;
using System.Drawing;

namespace GapLineProcess.Camera.Impl
{
    /// <summary>
    /// Hikvision 2D camera over its SDK wrapper; images are 8-bit grey.
    /// </summary>
    public class HikCamera : ICamera
    {
        private readonly HikVisionCameraCaller.CameraCaller _cam;

        public HikCamera(HikVisionCameraCaller.CameraCaller cam)
        {
            _cam = cam;
        }

        public CameraType cameraType => CameraType.Hikvision;
        public DataType dataType => DataType.bmp8;
        public string SerialNumber => _cam.SerialNumber;
        public string Name => _cam.ModelName;
        public event EventHandler<ImageFetchedEventArgs>? ImageFetched;
        public int Width => _cam.Width;
        public int Height => _cam.Height;
        public bool IsConnect => _cam.IsOpen;
        public string LastError { get; set; }

        /// <summary>
        /// The camera has no settings dialog of its own.
        /// </summary>
        public bool ShowConfig() => false;

        public bool ShowExtendConfig() => false;

        public bool Open() => Report(_cam.Open());

        /// <summary>
        /// Reads straight from the wrapper without calling Report, so LastError keeps whatever it
        /// held before.
        /// </summary>
        public int GetExp() => _cam.ExposureTime;

        public bool SetExp(int exp) => Report(_cam.SetExposureTime(exp));

        /// <summary>
        /// A 2D camera has no data height.
        /// </summary>
        public bool SetDataHeight(double height) => true;

        public bool StartCapture() => Report(_cam.StartGrabbing());

        public bool StopCapture() => Report(_cam.StopGrabbing());

        /// <summary>
        /// info is ignored. A null bitmap from Grab is returned as null and recorded as a failure.
        /// </summary>
        public Bitmap GetData(CameraBindInfo info = null, uint timeoutInMs = 1000)
        {
            var bmp = _cam.Grab(timeoutInMs);
            Report(bmp != null);
            return bmp;
        }

        public bool Close() => Report(_cam.Close());

        private bool Report(bool ok)
        {
            // Cleared on each success, so LastError describes only the most recent reported call.
            LastError = ok ? "" : _cam.LastError;
            return ok;
        }
    }
}
