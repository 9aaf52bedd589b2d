using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SysaLix.EasyCanvas;
using SysaLix.EasyCanvas.Objects;
using SysaLix.EasyCanvas.Shapes;
using SysaLix.EasyCanvas.WindowsForms;
using SysaLix.EVSCore.Common;
using PictureFormatTransformCaller;
using PictureProcessCaller;
using View3DCaller;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;
using Rectangle = System.Drawing.Rectangle;
using Thread = System.Threading.Thread;

namespace SysaLix.GapDetectSystem.Common
{
    public class AxisBaseConfig
    {
        public int Index = 0;
        public float HighSpeed = 20;
        public float LowSpeed = 10;
        public float FlyBeatSpeed = 30;
        public float HomeSpeed = 20;
        public float ClimbSpeed = 5;
        public float ACCTime = 0.2f;
        public float DECTime = 0.2f;
    }

    public class ImageFetchedEventArgs : EventArgs
    {
        public ImageFetchedEventArgs(Bitmap bmp, uint index)
        {
            Image = bmp;
            Index = index;
        }

        public uint Index { get; }
        public Bitmap Image { get; }
    }

    public class ImageProcessExtend
    {
        /// <summary>
        /// Converts a 16-bit grey bitmap into a new 8-bit indexed grey bitmap; the caller owns the
        /// returned bitmap, and the source is left unchanged.
        /// </summary>
        public static Bitmap GetBmp8(Bitmap bmp16)
        {
            if (bmp16.PixelFormat == PixelFormat.Format16bppGrayScale)
            {
                // The destination is created at the source size, so the native converter writes a
                // full Width x Height frame using each bitmap's own stride.
                var bmpDestination = new Bitmap(bmp16.Width, bmp16.Height, PixelFormat.Format8bppIndexed);
                var bmpDesinationData = bmpDestination.LockBits(new Rectangle(Point.Empty, bmpDestination.Size),
                    ImageLockMode.ReadWrite, bmpDestination.PixelFormat);
                var bmpSourceData =
                    bmp16.LockBits(new Rectangle(Point.Empty, bmp16.Size), ImageLockMode.ReadWrite, bmp16.PixelFormat);
                PictureFormatTransform.DllInterface.Gray16_To_Gray8Dll(bmpSourceData.Scan0, bmpDesinationData.Scan0,
                    bmpSourceData.Stride, bmpDesinationData.Stride, bmp16.Width, bmp16.Height);
                bmp16.UnlockBits(bmpSourceData);
                bmpDestination.UnlockBits(bmpDesinationData);
                var pal = bmpDestination.Palette;
                // A new 8bpp indexed bitmap does not come with a grey ramp, so entry i is set to
                // (i,i,i) to make pixel value i display as that grey level.
                for (var i = 0; i < pal.Entries.Length; i++) pal.Entries[i] = Color.FromArgb(i, i, i);
                // Palette returns a copy, so the edited palette only takes effect once it is
                // assigned back.
                bmpDestination.Palette = pal;

                return bmpDestination;
            }

            // Any format other than 16-bit grey yields null rather than a converted image, so
            // callers must check the result.
            return null;
        }

        public static bool SaveBmp16(Bitmap bmp3D, string filePath)
        {
            // A null path or bitmap, or any exception while saving, is reported as false rather
            // than thrown.
            if (filePath == null || bmp3D == null) return false;
            try
            {
                var result = Image3DHelper.Save3DImage(filePath, bmp3D);
                return result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Crops a 16-bit grey or 8-bit indexed bitmap to rct, clamping the rectangle to the image;
        /// other formats yield null.
        /// </summary>
        public static Bitmap GetSub(Bitmap bmp, Rectangle rct)
        {
            // A rectangle of the full image size returns the same instance, not a copy, whatever
            // its X and Y, so callers must not dispose the result independently of the source.
            if (rct.Width == bmp.Width && rct.Height == bmp.Height) return bmp;
            var x = rct.X;
            var y = rct.Y;
            if (x < 0) x = 0;
            if (y < 0) y = 0;
            var width = rct.Width;
            // Clamps the right edge: with a bitmap width of 100, x = 90 and width 20, the width
            // becomes 10. The test uses >=, so a rectangle ending exactly on the edge is also
            // reset to the same value.
            if (width + x >= bmp.Width) width = bmp.Width - x;
            var height = rct.Height;
            if (height + y >= bmp.Height) height = bmp.Height - y;

            Bitmap image = null;

            if (bmp.PixelFormat == PixelFormat.Format16bppGrayScale)
                image = PictureProcessArithm.getSub(bmp, width, height, x, y);
            else if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
                image = ImageUtility.GetSubBitmap(bmp, new Rectangle(x, y, width, height));

            return image;
        }

        /// <summary>
        /// Files ending in .raw go to the raw loader; any other file is read as an 8-byte header
        /// (width, then height, as little-endian Int32) followed by the pixel rows.
        /// </summary>
        public static Bitmap LoadGray16(string filename)
        {
            try
            {
                //此判断为raw格式适配接口
                if (filename.EndsWith(".raw", StringComparison.OrdinalIgnoreCase))
                {
                    return Tools.LoadRaw16(filename); 
                }
                using (var fs = new FileStream(filename, FileMode.Open))
                {
                    var bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                    var width = BitConverter.ToInt32(new byte[] { bytes[0], bytes[1], bytes[2], bytes[3] }, 0);
                    var height = BitConverter.ToInt32(new byte[] { bytes[4], bytes[5], bytes[6], bytes[7] }, 0);
                    var bmpNewTest = new Bitmap(width, height, PixelFormat.Format16bppGrayScale);
                    var bmpdata = bmpNewTest.LockBits(new Rectangle(Point.Empty, bmpNewTest.Size),
                        ImageLockMode.ReadWrite, bmpNewTest.PixelFormat);
                    // Copies Stride * Height bytes starting after the header, so the file body
                    // must already be laid out with the bitmap's padded stride, not tightly packed
                    // rows.
                    Marshal.Copy(bytes, 8, bmpdata.Scan0, bmpdata.Stride * bmpdata.Height);
                    bmpNewTest.UnlockBits(bmpdata);
                    return bmpNewTest;
                }
            }
            catch
            {
                // Every failure, including a missing file, a short file or a bad header, surfaces
                // as this one exception, and the original cause is dropped.
                throw new Exception("加载16位图失败");
            }
        }
    }

    /// <summary>
    /// Setting-file locations, fixed when the type is initialised. Most are relative to the
    /// executable folder; MaterialBasePath is an absolute path.
    /// </summary>
    public class PathDefine
    {
        public PathDefine()
        {
        }

        public static string
            CameraMgrDataPath = Application.StartupPath + "\\Setting\\CameraMgr.json";

        public static string CommonDefineConfigPath = Application.StartupPath + "\\Setting\\CommonDefine.json";
        public static string TouchParameterPath = Application.StartupPath + "\\Setting\\TouchParameter.json";
        public static string IOConfigPath = Application.StartupPath + "\\Setting\\IOConfig.json";
        public static string AlgorithmConfigPath = Application.StartupPath + "\\Setting\\Algorithm.json";
        public static string PositionConfigPath = Application.StartupPath + "\\Setting\\Position.json";

        public static string RectColorConfigPath = Application.StartupPath + "\\Setting\\RectColor.json";
        public static string ExtendOffsetConfigPath = Application.StartupPath + "\\Setting\\ExtendOffset.json";

        public static string ErrorCodeDefinePath = Application.StartupPath + "\\Setting\\ErrorCode.ini";

        public static string CADSettingPath = Application.StartupPath + "\\Setting\\CADSetting.ini";

        public static string KeyNamePath = Application.StartupPath + "\\Setting\\KeyName.txt";

        public static string MaterialBasePath = "D:\\ATE_Material\\";

        public static string OnePluseDistancePath = Application.StartupPath + "\\Setting\\DistanceSetting.txt";
        public static string LuxConfigPath = Application.StartupPath + "\\Setting\\LuxConfig.json";
    }

    /// <summary>
    /// Rectangle canvas object with an optional text label. It can be frozen in place and can carry
    /// children that follow its movement.
    /// </summary>
    public class RectExtend : RectObject
    {
        private bool bCanMove = true;

        private readonly object lockPaint = new object();

        public RectExtend()
        {
            TextShape.Style.Stroke.Color = Color.Blue;
            TextShape.FontSize = 20;
            TextShape.ScaleFont = true;
        }

        public RectExtend(TextAlign align)
        {
            Align = align;
        }

        public override bool ShowHandle
        {
            get => base.ShowHandle;
            set => base.ShowHandle = value;
        }

        public string Text { get; set; }

        public bool TextVisable { get; set; }

        public float TextAngle { get; set; }
        public SimpleTextShape TextShape { get; set; } = new SimpleTextShape();

        public TextAlign Align { get; set; }

        public RectExtend Parent { get; set; }

        public List<RectExtend> ChildItems { get; set; } = new List<RectExtend>();

        public bool IsChildIdentical { get; set; } = false;

        public void AddChildItems(RectExtend child)
        {
            ChildItems.Add(child);
            child.Parent = this;
        }

        public PointF RelLocation { get; set; }

        public override void PaintNormal(PaintContext e)
        {
            // Only the base rectangle drawing runs under the lock; the label is drawn outside it.
            lock (lockPaint)
            {
                base.PaintNormal(e);
            }

            if (!string.IsNullOrWhiteSpace(Text))
                if (TextVisable)
                {
                    switch (Align)
                    {
                        case TextAlign.Top:

                            // Places the label inside the top edge: Height / 2 reaches from the
                            // centre to the edge, and FontSize is taken back off. With Height 100
                            // and FontSize 20, the offset is -30.
                            TextShape.Location =
                                GdiDrawingHelper.OffsetPoint(Location, 0, -(Height / 2 - TextShape.FontSize));
                            break;
                        case TextAlign.Center:
                            TextShape.Location = Location;
                            break;
                        case TextAlign.Bottom:
                            TextShape.Location =
                                GdiDrawingHelper.OffsetPoint(Location, 0, Height / 2 - TextShape.FontSize);
                            break;
                    }

                    TextShape.Angle = TextAngle;
                    TextShape.TextContent = Text;
                    TextShape.Paint(e);
                }
        }

        /// <summary>
        /// A root box moves its children so they keep a fixed offset. A child instead records its
        /// offset from the parent, so when a child is dragged on its own, the new position is kept
        /// the next time the parent moves.
        /// </summary>
        protected override void OnLocationChanged()
        {
            if (Parent == null)
                foreach (var child in ChildItems)
                    child.Location = new PointF(Location.X - child.RelLocation.X, Location.Y - child.RelLocation.Y);
            else
                RelLocation = new PointF(Parent.Location.X - Location.X, Parent.Location.Y - Location.Y);
        }


        public void EnableMove()
        {
            ShowHandle = true;
            bCanMove = true;
        }

        public void DisableMove()
        {
            ShowHandle = false;
            bCanMove = false;
        }

        /// <summary>
        /// Only mouse-down and mouse-up are gated; when bCanMove is false the base class never
        /// starts a drag.
        /// </summary>
        public override void MouseDown(CanvasMouseEventArgs mouseEventArgs)
        {
            if (bCanMove) base.MouseDown(mouseEventArgs);
        }

        public override void MouseUp(CanvasMouseEventArgs mouseEventArgs)
        {
            if (bCanMove) base.MouseUp(mouseEventArgs);
        }

        public enum TextAlign
        {
            Top,
            Center,
            Bottom
        }
    }

    /// <summary>
    /// Zoom steps through a fixed table. The middle entry, 0.5 at index 9, acts as the pivot, and
    /// index 11 is the 1:1 scale.
    /// </summary>
    public class ScaleLevelExtend : IScaleLevel
    {
        private int index = 8;

        public readonly float[] ScaleLevelArray =
            {0.03f, 0.04f, 0.05f, 0.063f, 0.083f, 0.125f, 0.167f, 0.25f, 0.333f, 0.5f, 0.667f, 1, 2, 3, 4, 5, 6, 7, 8, 9};

        public float Min { get; }
        public float Max { get; }

        public float GetNextScale(float current, Zoom zoom)
        {
            // The midpoint index is (20 - 1) / 2 = 9, so the pivot value is 0.5.
            float next = ScaleLevelArray[(ScaleLevelArray.Length - 1) / 2];
            if (current > ScaleLevelArray[(ScaleLevelArray.Length - 1) / 2])
            {
                // At or above the largest level, zooming in keeps the current scale instead of
                // going past the table.
                if (current >= ScaleLevelArray[ScaleLevelArray.Length - 1])
                {
                    index = ScaleLevelArray.Length - 1;
                    next = zoom == Zoom.In ? current : ScaleLevelArray[index - 1];
                }
                else
                {
                    // Scans down from the top and stops at the first entry below current, leaving
                    // index on the smallest entry >= current. For example, current 2.5 gives index
                    // 13 (value 3), so zooming in goes to 4 and zooming out goes to 2.
                    for (var i = ScaleLevelArray.Length - 1; i > 0; i--)
                        if (current <= ScaleLevelArray[i])
                            index = i;
                        else
                            break;
                    // Between the last two levels, zooming in stops at the last one.
                    next = zoom == Zoom.In ? ScaleLevelArray[Math.Min(index + 1, ScaleLevelArray.Length - 1)] : ScaleLevelArray[index - 1];
                }
            }
            else if (current < ScaleLevelArray[(ScaleLevelArray.Length - 1) / 2])
            {
                // At or below the smallest level, zooming out keeps the current scale.
                if (current <= ScaleLevelArray[0])
                {
                    index = 0;
                    next = zoom == Zoom.In ? ScaleLevelArray[index + 1] : current;
                }
                else
                {
                    // Scans up and leaves index on the largest entry <= current. Because current
                    // is below the pivot, index + 1 always stays within the table; between the
                    // first two levels, zooming out stops at the first one.
                    for (var i = 0; i < ScaleLevelArray.Length - 1; i++)
                        if (current >= ScaleLevelArray[i])
                            index = i;
                        else
                            break;
                    next = zoom == Zoom.In ? ScaleLevelArray[index + 1] : ScaleLevelArray[Math.Max(index - 1, 0)];
                }
            }
            else
            {
                index = (ScaleLevelArray.Length - 1) / 2;
                next = zoom == Zoom.In ? ScaleLevelArray[index + 1] : ScaleLevelArray[index - 1];
            }

            return next;
        }
    }

    /// <summary>
    ///     对象复制的静态类
    /// </summary>
    public class StaticCopy
    {
        /// <summary>
        ///     将源对象对应的所有字段复制到目标对象中
        /// </summary>
        /// <param name="destination">复制目标</param>
        /// <param name="source">复制源</param>
        /// <returns>返回复制成功的数量</returns>
        public static int Copy(object destination, object source)
        {
            if (destination == null || source == null) return 0;

            return Copy(destination, source, source.GetType());
        }

        /// <summary>
        ///     将源对象对应的所有字段复制到目标对象中
        /// </summary>
        /// <param name="destination">复制目标</param>
        /// <param name="source">复制源</param>
        /// <param name="type">要复制的类型</param>
        /// <returns>返回复制成功的数量</returns>
        public static int Copy(object destination, object source, Type type)
        {
            return Copy(destination, source, type, null);
        }

        /// <summary>
        ///     将源对象对应的所有字段复制到目标对象中
        /// </summary>
        /// <param name="destination">复制目标</param>
        /// <param name="source">复制源</param>
        /// <param name="type">要复制的类型</param>
        /// <param name="excludeName">需要排除的字段名列表</param>
        /// <returns>返回复制成功的数量</returns>
        public static int Copy(object destination, object source, Type type, IEnumerable<string> excludeName)
        {
            if (destination == null || source == null) return 0;

            if (excludeName == null) excludeName = new List<string>();
            var count = 0;
            var type2 = destination.GetType();

            //遍历要复制的类型的字段
            foreach (var fieldInfo in type.GetFields())
            {
                if (excludeName.Contains(fieldInfo.Name)) continue;

                try
                {
                    var fieldInfo2 = type2.GetField(fieldInfo.Name);
                    if (fieldInfo2 != null && fieldInfo2.FieldType == fieldInfo.FieldType)
                    {
                        fieldInfo2.SetValue(destination, fieldInfo.GetValue(source));
                        count++;
                    }
                }
                catch
                {
                }
            }

            //遍历要复制的类型的属性
            foreach (var propertyInfo in type.GetProperties())
            {
                if (excludeName.Contains(propertyInfo.Name)) continue;

                try
                {
                    var propertyInfo2 = type2.GetProperty(propertyInfo.Name);
                    // Properties need a getter on the source and a setter on the destination;
                    // read-only targets are skipped rather than treated as errors.
                    if (propertyInfo2 != null && propertyInfo2.PropertyType == propertyInfo.PropertyType &&
                        propertyInfo2.CanWrite && propertyInfo.CanRead)
                    {
                        propertyInfo2.SetValue(destination, propertyInfo.GetValue(source, null), null);
                        count++;
                    }
                }
                catch
                {
                }
            }

            return count;
        }
    }

    /// <summary>
    ///     对象复制的静态类2（快速的类型判断）
    /// </summary>
    public static class StaticCopy2
    {
        /// <summary>
        ///     获取属性的名称列表（按声明的顺序）
        /// </summary>
        /// <param name="source">源对象</param>
        /// <returns>返回属性名称的列表</returns>
        public static List<string> GetPropertyNames(this object source)
        {
            if (source == null) return new List<string>();

            return GetPropertyNames(source.GetType());
        }

        /// <summary>
        ///     获取属性的名称列表（按声明的顺序）
        /// </summary>
        /// <param name="source">源对象</param>
        /// <returns>返回属性名称的列表</returns>
        public static List<string> GetPropertyNames(this Type source)
        {
            return GetPropertyNames(source, true);
        }

        /// <summary>
        ///     获取属性的名称列表
        /// </summary>
        /// <param name="source">源对象类型</param>
        /// <param name="declarationOrder">true： 按声明的顺序，false： 按类型默认的顺序</param>
        /// <returns>返回属性名称的列表</returns>
        public static List<string> GetPropertyNames(this Type source, bool declarationOrder)
        {
            if (source == null) return new List<string>();

            var propertis = source.GetProperties().AsQueryable();
            // MetadataToken order follows declaration order within one type.
            if (declarationOrder) propertis = propertis.OrderBy(p => p.MetadataToken);
            return propertis.Select(o => o.Name).ToList();
        }

        /// <summary>
        ///     将源对象对应的所有属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueFrom(this object destination, object source)
        {
            return CopyValueFrom(destination, source, null);
        }

        /// <summary>
        ///     将源对象对应的所有属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <param name="excludeName">需要排除的字段名列表</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueFrom(this object destination, object source, IEnumerable<string> excludeName)
        {
            if (destination == null || source == null) return 0;

            // Members are taken from the source's runtime type, so fields that exist only on the
            // destination are left untouched.
            return StaticCopy.Copy(destination, source, source.GetType(), excludeName);
        }

        /// <summary>
        ///     将源对象对应的所有属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueTo(this object source, object destination)
        {
            return CopyValueTo(source, destination, null);
        }

        /// <summary>
        ///     将源对象对应的所有字段/属性的值复制到目标对象中
        /// </summary>
        /// <param name="destination">复制的目标</param>
        /// <param name="source">复制的来源</param>
        /// <param name="excludeName">需要排除的字段名列表</param>
        /// <returns>返回复制成功的数量</returns>
        public static int CopyValueTo(this object source, object destination, IEnumerable<string> excludeName)
        {
            if (destination == null || source == null) return 0;

            return StaticCopy.Copy(destination, source, source.GetType(), excludeName);
        }
    }

    /// <summary>
    /// Single shared TCP link to the line. Messages are exchanged as GB2312 text, and a background
    /// thread raises NewMessageArrived for each Receive.
    /// </summary>
    public class TCPClient
    {
        public delegate void MessageArrivedHandler(string str);

        public static TCPClient Instance => s_pcThis;

        private static TCPClient s_pcThis = new TCPClient();
        private static object s_pcLocker = new object();
        private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        private static bool IsConnectionSuccessful = false;

        /// <summary>
        /// Reports whether a connection completes within 50 ms. A slower handshake returns false
        /// even when the peer is reachable, and the probe socket is always closed.
        /// </summary>
        public static bool TestConnection(string host, int port)
        {
            var timeoutMs = 50;
            var isConnected = false;
            var client = new TcpClient();
            try
            {
                var result = client.BeginConnect(host, port, null, null);
                result.AsyncWaitHandle.WaitOne(timeoutMs);
                isConnected = client.Connected;
                client.Close();
                return isConnected;
            }
            catch (Exception ex)
            {
                client.Close();
                throw ex;
            }
        }

        private bool m_bExit = false;
        private Socket m_pcSocketClient = null;
        private Thread m_pcClientThread = null;
        private EventWaitHandle m_hAllDone = new EventWaitHandle(false, EventResetMode.ManualReset); //阻塞线程

        public event MessageArrivedHandler NewMessageArrived;

        public TCPClient()
        {
        }

        public void connect(string IP, int nPort)
        {
            // An existing socket makes connect a no-op; call disconnect first to reconnect.
            if (m_pcSocketClient != null)
                return;
            lock (s_pcLocker)
            {
                // The address is parsed before the socket is made, so a malformed one leaves no
                // socket open.
                IPAddress ip = IPAddress.Parse(IP);
                IPEndPoint endPoint = new IPEndPoint(ip, nPort);
                Socket socketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IsConnectionSuccessful = false;
                // The static event and flag are shared by all instances, and the lock keeps
                // overlapping connects from mixing up each other's results.
                TimeoutObject.Reset();
                try
                {
                    socketClient.BeginConnect(endPoint, new AsyncCallback(CallBackMethod), socketClient);
                    // Waits at most 1 s for the callback. If it has not reported success by then,
                    // the socket is closed and the attempt counts as failed.
                    TimeoutObject.WaitOne(1000, false);
                    if (IsConnectionSuccessful)
                    {
                        m_pcSocketClient = socketClient;
                        m_pcClientThread = new Thread(new ThreadStart(RecMsg));
                        m_pcClientThread.IsBackground = true;
                        m_pcClientThread.Start();
                    }
                    else
                    {
                        socketClient.Close();
                        socketClient = null;
                    }
                }
                catch (Exception)
                {
                    socketClient.Close();
                    socketClient = null;
                    m_pcClientThread = null;
                }
            }
        }

        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                if (asyncresult.AsyncState is Socket socketClient)
                {
                    socketClient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set in finally so that a failed EndConnect still wakes the waiting connect right
                // away.
                TimeoutObject.Set();
            }
        }

        public bool IsConnected()
        {
            if (m_pcSocketClient == null)
                return false;
            return true;
        }

        public void disconnect()
        {
            lock (s_pcLocker)
            {
                if (m_pcSocketClient == null)
                    return;
                // Close(1000) allows up to 1 s to send data still queued before closing.
                m_pcSocketClient.Close(1000);
                m_pcSocketClient = null;
                m_bExit = true;
                m_pcClientThread = null;
                // m_bExit stays true for 500 ms so that the receive loop can see it and stop
                // before the flag is cleared for the next connection.
                System.Threading.Thread.Sleep(500);
                m_bExit = false;
            }
        }

        private void RecMsg()
        {
            byte[] tmpBuf = new byte[1024];
            while (!m_bExit)
            {
                try
                {
                    // A return of 0 means the peer has closed; it ends the loop like an
                    // exception does, and the link is dropped.
                    int n = m_pcSocketClient.Receive(tmpBuf);
                    if (n == 0)
                        break;
                    // Each Receive is decoded on its own, so one line message may come in several
                    // pieces, or several messages may come in one piece, and a multi-byte
                    // character can be split between buffers.
                    string strRecMsg = Encoding.GetEncoding("GB2312").GetString(tmpBuf, 0, n);
                    if (NewMessageArrived != null)
                        NewMessageArrived(strRecMsg);
                }
                catch (Exception)
                {
                    break;
                }
            }

            disconnect();
        }

        public bool sendMessage(string strMsg)
        {
            if (m_pcSocketClient != null)
            {
                byte[] clientMsg = System.Text.Encoding.GetEncoding("GB2312").GetBytes(strMsg);
                try
                {
                    // A short send is treated as a broken link: the socket is dropped and false is
                    // returned.
                    if (m_pcSocketClient.Send(clientMsg) < clientMsg.Length)
                    {
                        disconnect();
                        return false;
                    }

                    return true;
                }
                catch (Exception)
                {
                    disconnect();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
