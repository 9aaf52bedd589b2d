using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using GapLineProcess.Camera.Base;
using GapLineProcess.Camera.Impl;
using SysaLix.GapDetectSystem.Camera;
using SysaLix.GapDetectSystem.Material.Gap;
using Xunit;

namespace Tests
{
    public class CameraTests
    {
        [Fact]
        public void CameraTypes_AreListedByTheirDescriptions()
        {
            Assert.Equal(new List<string> { "海康2D相机", "自研激光线3D", "埃科线扫2D", "深视激光3D" }, CameraFactory.GetAllCameraType());
        }

        [Fact]
        public void GetCamera_GivesTheAdapterOfEachKind_AndNullWithTheReasonOtherwise()
        {
            Assert.IsType<HikCamera>(CameraFactory.GetCamera(CameraType.Hikvision, CameraFactory.Enumerate(CameraType.Hikvision)[0]));
            Assert.IsType<LBT3DCamera>(CameraFactory.GetCamera(CameraType.LORVILOR3D, CameraFactory.Enumerate(CameraType.LORVILOR3D)[0]));
            Assert.Equal(CameraType.SS3D, CameraFactory.GetCamera(CameraType.SS3D, "127.0.0.1").cameraType);
            Assert.Null(CameraFactory.GetCamera(CameraType.Hikvision, ""));
            Assert.Null(CameraFactory.GetCamera(CameraType.ITek, "ITEK-1"));
            Assert.Null(CameraFactory.GetCamera(CameraType.Hikvision, "NO-SUCH-CAMERA"));
            Assert.Equal("获取相机实例失败", CameraFactory.LastError);
        }

        [Fact]
        public void GapAnalysis_MeasuresTheBandAndJudgesItAgainstTheLimits()
        {
            // A 25 to 35 pixel wide dark band on a bright region; one pixel is 0.01 mm and the
            // project's limits are 0.2 to 0.5 mm.
            var ok = ProcessKBGAP.getInstance().Process(Band(25, 35))[0];
            Assert.Equal(0.25f, ok.minGap, 3);
            Assert.Equal(0.35f, ok.maxGap, 3);
            Assert.Equal(new PointF(40, 0), ok.LinePoints[0]);
            Assert.Equal(new PointF(64, 0), ok.LinePoints[1]);
            Assert.True(ok.isOK);

            Assert.False(ProcessKBGAP.getInstance().Process(Band(20, 60))[0].isOK);
        }

        internal static Bitmap Band(int topWidth, int bottomWidth)
        {
            var bmp = new Bitmap(120, 50, PixelFormat.Format8bppIndexed);
            var data = bmp.LockBits(new Rectangle(0, 0, 120, 50), ImageLockMode.WriteOnly, bmp.PixelFormat);
            var row = new byte[data.Stride];
            for (int y = 0; y < 50; y++)
            {
                int width = topWidth + (bottomWidth - topWidth) * y / 49;
                for (int x = 0; x < 120; x++) row[x] = (byte)(x >= 40 && x < 40 + width ? 20 : 220);
                System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
    }
}
