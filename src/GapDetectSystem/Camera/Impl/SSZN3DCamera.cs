/*
 * Drives an SR7-series 3D laser controller behind ICamera. Open connects an SsznCamControl to the
 * address in SerialNumber, and StartCapture starts measurement on native device 0. Each GetData
 * call blocks for a batch, reads it into the reused m_HeightData buffer and converts it to a
 * 16-bit grayscale Bitmap through CameraBindInfo. The buffer and size fields persist between
 * GetData calls, and failures set LastError and return false or null.
 */
using GapLineProcess.Camera.Base;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material;
using SysaLix.Log;
using Sszn;
using SsznCS;

using System;

using System.Collections.Generic;

using System.Drawing;

using System.Drawing.Imaging;

using System.Runtime.InteropServices;

namespace SysaLix.GapDetectSystem.Camera.Impl
{
    public class SSZN3DCamera : ICamera
    {
        private SsznCamControl _cam;
        /// <summary>
        /// The first getInstanceByID call fixes this instance; later calls return it even for
        /// another id, keeping the first SerialNumber.
        /// </summary>
        private static SSZN3DCamera instance;

        int m_Height = 0;
        int m_Width = 0;

        int[] m_HeightData = null;

        public SSZN3DCamera(string ip)
        {
            cameraType = CameraType.SS3D;
            dataType = DataType.bmp16;
            SerialNumber = ip;
            Name = "SSZN";

        }
        /// <summary>
        /// Enumerates controllers through a temporary SsznCamControl, joining each address's four
        /// bytes with dots, and disconnects that control before returning, so no Open is needed.
        /// With none found, a blocking message box is shown and an empty array is returned.
        /// </summary>
        public static string[] getCameraIDs()
        {
            List<string> ids = new List<string>();
            int num;
            byte[][] ips;
            var sscam = new SsznCamControl();
            sscam.GetIPAddressList(out num, out ips);
            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {
                    string id = string.Format("{0}.{1}.{2}.{3}", ips[i][0].ToString(), ips[i][1].ToString(), ips[i][2].ToString(), ips[i][3].ToString());
                    ids.Add(id);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("未找到控制器");
            }
            sscam.DisconnectDevice();
            return ids.ToArray();
        }

        public static SSZN3DCamera getInstanceByID(string id)
        {
            if (instance == null)
            {
                instance = new SSZN3DCamera(id);
            }
            return instance;
        }

        public bool ShowConfig()
        {
            using SSZNConfig config = new SSZNConfig();
            config.ShowDialog();
            return true;
        }

        public bool ShowExtendConfig()
        {
            return true;
        }

        /// <summary>
        /// _cam is created once and survives Close, while ConnectDevice runs on every call with
        /// SerialNumber as the address; only a result of 0 counts as success.
        /// </summary>
        public bool Open()
        {
            if (_cam == null)
            {
                _cam = new SsznCamControl();
            }
            int res = _cam.ConnectDevice(SerialNumber);
            if (res == 0)
            {
                return true;
            }
            else
            {
                LastError = "相机打开失败";
                return false;
            }
        }

        /// <summary>
        /// The int cast truncates toward zero, so a height of 12.7 is sent as 12.
        /// </summary>
        public bool SetDataHeight(double height)
        {
            // 测量高度设置
            // Requires Open to have succeeded first, because _cam is used without a null check.
            var ret = _cam.setParam(0, -1, SSZNConfig.BatchPointItem, (int)height);
            return ret == 0;
        }
        /// <summary>
        /// A null _cam triggers Open, but an existing disconnected _cam is not reconnected: the
        /// method returns false without setting LastError.
        /// </summary>
        public bool StartCapture()
        {
            if (_cam == null)
            {
                if (!Open())
                {
                    return false;
                }
            }
            if (_cam.Connected == 1)
            {
                int iRet = SR7LinkFunc.SR7IF_StartMeasure(0, 20000);
                if (iRet != 0)
                {
                    LastError = "控制器批处理开启失败.返回值：" + iRet.ToString();
                    return false;
                }
                return true;
            }
            else
                return false;
        }

        public bool StopCapture()
        {
            SR7LinkFunc.SR7IF_StopMeasure(0);
            return true;
        }

        /// <summary>
        /// Handlers get a clone that is disposed as soon as they return, so a handler that keeps
        /// the image must copy it.
        /// </summary>
        protected virtual void OnImageFetched(Bitmap image, uint index)
        {
            if (ImageFetched == null)
                return;
            using (Bitmap bmp = (Bitmap)image.Clone())
            {
                ImageFetched(this, new ImageFetchedEventArgs(bmp, index));
            }
        }

        /// <summary>
        /// Each failure path and any exception return null with LastError set; a returned Bitmap is
        /// new and owned by the caller.
        /// </summary>
        public Bitmap GetData(CameraBindInfo info = null, uint timeoutInMs = 1000)
        {
            try
            {
                int errorCode;

                // 阻塞法读取
                errorCode = SR7LinkFunc.SR7IF_ReceiveData(0, IntPtr.Zero);
                if (errorCode != 0)
                {
                    LastError = "控制器阻塞模式获取数据失败，返回值：" + errorCode.ToString();  
                    // Measurement is stopped here, so StartCapture must run again before the next
                    // GetData.
                    SR7LinkFunc.SR7IF_StopMeasure(0);
                    return null;
                }                
                int newHeight = SR7LinkFunc.SR7IF_ProfilePointSetCount(0, 0);
                int newWidth = SR7LinkFunc.SR7IF_ProfileDataWidth(0, 0);
                // The buffer is rebuilt only when the batch size changes, e.g. 3200 × 1000 gives
                // 3,200,000 ints prefilled with -32768; same-size batches reuse it without
                // refilling.
                if (newHeight != m_Height || newWidth!=m_Width)
                {
                    m_Height= newHeight;
                    m_Width = newWidth;
                    m_HeightData = null;
                    m_HeightData = new int[m_Width * m_Height];
                    for (int i = 0; i < m_HeightData.Length; i++)
                    {
                        m_HeightData[i] = -32768;
                    }
                }

                int profileResult = -1;
                // The pointer from po is passed to the native call only while po is in scope.
                using (PinnedObject po = new PinnedObject(m_HeightData))
                {
                    profileResult = SR7LinkFunc.SR7IF_GetProfileData(0, 0, po.Pointer);
                    // A failed profile read returns null; the buffer's old contents are not
                    // converted.
                    LastError = "高度数据获取" + (profileResult == 0 ? "成功" : "失败");
                }
                if (profileResult != 0)
                {
                    return null;
                }
                return GetGray16(m_HeightData, m_Width, m_Height, info);
            }
            catch (Exception ex)
            {
                LastError = "控制器阻塞模式获取数据失败" + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Packs the row-major ints into a Format16bppGrayScale Bitmap, two bytes per point, via
        /// info.ValueFormat; info must be non-null, otherwise the exception is caught in GetData
        /// and null is returned.
        /// </summary>
        private unsafe static Bitmap GetGray16(int[] data, int width, int height, CameraBindInfo info)
        {
            byte[] grayScale = new byte[width * height * 2];
            int index = 0;

            int minValue = int.MaxValue;
            int maxValue = int.MinValue;
            for (int i = 0; i < width * height; i++) 
            {
                // Only values above -1000000 feed the logged range, though every value is still
                // converted; if none qualify, the log shows int.MaxValue and int.MinValue scaled.
                if (data[i] >-1000000)
                {
                    if (data[i] > maxValue)
                        maxValue = data[i];
                    if (data[i] < minValue)
                        minValue = data[i];
                }
                ushort pixelValue = info.ValueFormat(data[i]);
                byte[] p =BitConverter.GetBytes(pixelValue);
                Array.Copy(p, 0, grayScale, index,2);
                index += 2;
                p = null;
            }
            // For example, maxValue 2500 with SampleResolution 0.8 logs as 2500 × 0.8 / 1000 =
            // 2.000 mm.
            LoggerHelper.Info(string.Format("3D扫描 Max: {0:F3} mm, Min: {1:F3} mm", maxValue * info.SampleResolution / 1000.0f, minValue * info.SampleResolution / 1000.0f));

            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format16bppGrayScale);
            BitmapData bmpData = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size),
                                                 ImageLockMode.ReadWrite, bitmap.PixelFormat);


            // GDI+ pads rows to 4 bytes: width 1000 gives stride 2000 and one bulk copy, while
            // width 1001 gives 2002 bytes per row but stride 2004, so rows are copied one at a
            // time.
            if (bmpData.Stride == bmpData.Width * 2)
            {
                Marshal.Copy(grayScale, 0, bmpData.Scan0, bmpData.Stride * bmpData.Height);
            }
            else
            {
                byte* p = (byte*)bmpData.Scan0.ToPointer();
                IntPtr ptr = new IntPtr(p);
                for (int i = 0; i < bmpData.Height; i++)
                {
                    Marshal.Copy(grayScale, i * bmpData.Width * 2, ptr, bmpData.Width * 2);
                    ptr = IntPtr.Add(ptr, bmpData.Stride);
                }
            }
            bitmap.UnlockBits(bmpData);
            grayScale = null;
            return bitmap;
        }
        /// <summary>
        /// Returns 0 both on a failed read and for a real exposure of 0; requires a prior Open.
        /// </summary>
        public int GetExp()
        {
            int val = 0;
            var ret = _cam.getParam(0, -1, SSZNConfig.ExposureItem, out val);
            if (ret != 0)
            {
                return 0;
            }
            return val;
        }

        public bool SetExp(int exp)
        {
            var ret = _cam.setParam(0, -1, SSZNConfig.ExposureItem, exp);
            return ret == 0;
        }

        /// <summary>
        /// Only a connected control is stopped and disconnected; true is returned in every case.
        /// </summary>
        public bool Close()
        {
            if (_cam != null && _cam.Connected == 1)
            {
                _cam.StopMeasure();
                _cam.DisconnectDevice();
            }
            return true;
        }
        public CameraType cameraType { get; }
        public DataType dataType { get; }
        public string SerialNumber { get; }
        public string Name { get; }
        public event System.EventHandler<ImageFetchedEventArgs>? ImageFetched;

        public int Width { get;}

        public int Height { get; private set; }

        public bool IsConnect => _cam != null && _cam.Connected == 1;
        public string LastError { get; set; }
    }
}
