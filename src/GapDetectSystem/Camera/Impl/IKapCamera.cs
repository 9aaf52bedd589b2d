using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using GapLineProcess.Camera.Base;
using SysaLix.Common;
using SysaLix.GapDetectSystem.Material;
using SysaLix.IKap;
using SysaLix.IKap.Camera;
using SysaLix.Imaging;

namespace SysaLix.GapDetectSystem.Camera.Impl
{
    internal class IKapCamera : ICamera
    {
        private readonly KapCamera _cam;

        public IKapCamera(KapCamera cam)
        {
            _cam = cam;
            cameraType = GapLineProcess.Camera.Base.CameraType.ITek;
            dataType = GapLineProcess.Camera.Base.DataType.bmp8;
            SerialNumber = cam.SerialNumber;
            Name = cam.SerialNumber;
        }

        public bool ShowConfig()
        {
            return true;
        }

        public bool ShowExtendConfig()
        {
            return false;
        }

        public bool Open()
        {
            if (!_cam.IsOpened)
            {
                if (_cam.Open() != ActionResultValue.OK)
                {
                    LastError = "相机初始化失败";
                    return false;
                }
            }

            if (_cam.IsOpened) return true;
            LastError = "相机打开失败";
            return false;
        }

        public CameraType cameraType { get; }

        public DataType dataType { get; }
        public string SerialNumber { get; }
        public string Name { get; }
        public event EventHandler<ImageFetchedEventArgs> ImageFetched;
        public int Width { get; }
        public int Height { get; private set; }

        /// <summary>
        /// Height is stored before the camera is called, so it changes even when setting the
        /// camera's height fails; the frame handler crops every frame to this height.
        /// </summary>
        public bool SetDataHeight(double height)
        {
            Height = (int)height;
            return _cam.SetFeatureValue("Height", height);
        }

        public bool IsConnect => _cam.IsOpened;

        public string LastError { get; set; }

        public bool StartCapture()
        {
            if (_cam.IsOpened)
            {
                return true;
            }

            return false;
        }

        public bool StopCapture()
        {
            return true;
        }

        private Bitmap ImageData = null;
        // Guards ImageData between the stream thread and GetData; set when a requested frame is in.
        private readonly object _imageLock = new object();
        private readonly ManualResetEvent _frameArrived = new ManualResetEvent(false);

        private void Stream_FrameEvent(object sender, FrameEventData e)
        {
            switch (e.EventType)
            {
                case EventType.FrameAcquired:
                    // Keeps only the first Height rows of the frame. Height has to be set through
                    // SetDataHeight first, since a value of 0 gives an empty crop.
                    // Only the first frame after a request is kept; later ones of the same stream
                    // are dropped, so the bitmap handed out is never replaced or disposed here.
                    using (var subImage = e.Frame.ImageData.CreateSubRef(0, 0, e.Frame.ImageData.Width, Height))
                    {
                        var bmp = subImage.ToBitmap();
                        lock (_imageLock)
                        {
                            if (ImageData == null)
                            {
                                ImageData = bmp;
                                _frameArrived.Set();
                            }
                            else
                            {
                                bmp.Dispose();
                            }
                        }
                    }
                    e.Frame?.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Disposes the last image, starts a 1 s stream in the background and waits up to
        /// timeoutInMs for its first frame, which is returned; null if none arrives in time.
        /// </summary>
        public Bitmap GetData(CameraBindInfo info=null, uint timeoutInMs = 1000)
        {
            lock (_imageLock)
            {
                ImageData?.Dispose();
                ImageData = null;
                _frameArrived.Reset();
            }
            if (_cam.GetStream(0, out var stream))
            {
                stream.FrameEvent += Stream_FrameEvent;
                stream.Start();
                Task.Run(() =>
                {
                    System.Threading.Thread.Sleep(1000);
                    stream.Stop();
                    stream.FrameEvent -= Stream_FrameEvent;
                });
                _frameArrived.WaitOne((int)timeoutInMs);
            }
            lock (_imageLock)
            {
                return ImageData;
            }
        }

        public int GetExp()
        {
            var exp = 0;
            if (_cam == null) return exp;
            if (!_cam.IsOpened)
                if (!_cam.Open())
                    return exp;
            if (_cam.GetFeatureValue("ExposureTime", out double value)) exp = (int)value;
            return exp;
        }

        public bool SetExp(int exp)
        {
            return _cam?.SetFeatureValue("ExposureTime", exp) ?? false;
        }


        public bool Close()
        {
            // A camera that is already closed counts as closed successfully.
            if (!_cam.IsOpened) return true;
            return _cam.Close();
        }
    }
}
