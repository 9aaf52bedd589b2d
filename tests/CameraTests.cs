/*
 * Checks the camera factory and its setup forms, the gap and key-height processes, and 8-bit
 * cropping. Most checks use the image built by Band, whose dark stripe starts at x = 40 and widens
 * linearly from the top row to the bottom row, so the expected gap widths and edges follow from
 * its two arguments. The key-height tests use reflection to reach into ProcessKBLDS and
 * AppearanceInspector: they count the inspector's InspectFinished handlers and hand ProcessKBLDS a
 * result as if the inspector had raised it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GapLineProcess.Camera.Base;
using GapLineProcess.Camera.Impl;
using KeyBoardDetect.Inspector;
using Sszn;
using SysaLix.GapDetectSystem.Camera;
using SysaLix.GapDetectSystem.Camera.Impl;
using SysaLix.GapDetectSystem.Common;
using SysaLix.GapDetectSystem.Material.Gap;
using SysaLix.GapDetectSystem.Material.LDS;
using SysaLix.GapDetectSystem.UI;
using Xunit;

namespace Tests
{
    public class CameraTests
    {
        [Fact]
        public void GetCamera_GivesTheAdapterOfEachKind_AndNullWithTheReasonOtherwise()
        {
            // Indexing [0] needs Enumerate to list at least one camera of that kind, or the test
            // throws before GetCamera runs.
            Assert.IsType<HikCamera>(CameraFactory.GetCamera(CameraType.Hikvision, CameraFactory.Enumerate(CameraType.Hikvision)[0]));
            Assert.IsType<LBT3DCamera>(CameraFactory.GetCamera(CameraType.LORVILOR3D, CameraFactory.Enumerate(CameraType.LORVILOR3D)[0]));
            Assert.Equal(CameraType.SS3D, CameraFactory.GetCamera(CameraType.SS3D, "127.0.0.1").cameraType);
            Assert.Null(CameraFactory.GetCamera(CameraType.Hikvision, ""));
            Assert.Null(CameraFactory.GetCamera(CameraType.ITek, "ITEK-1"));
            Assert.Null(CameraFactory.GetCamera(CameraType.Hikvision, "NO-SUCH-CAMERA"));
            // LastError is read only after the last call, so this pins the message left by the
            // unknown Hikvision serial.
            Assert.Equal("获取相机实例失败", CameraFactory.LastError);
        }

        [Fact]
        public void GapAnalysis_MeasuresTheBandAndJudgesItAgainstTheLimits()
        {
            // A 25 to 35 pixel wide dark band on a bright region; one pixel is 0.01 mm and the
            // project's limits are 0.2 to 0.5 mm.
            var ok = ProcessKBGAP.getInstance().Process(Band(25, 35))[0];
            // Row 0 of Band(25, 35) is 25 px wide and row 49 is 35 px wide; the third argument
            // compares to three decimal places.
            Assert.Equal(0.25f, ok.minGap, 3);
            Assert.Equal(0.35f, ok.maxGap, 3);
            // These match row 0's first dark pixel, x = 40, and its last, 40 + 25 - 1 = 64.
            Assert.Equal(new PointF(40, 0), ok.LinePoints[0]);
            Assert.Equal(new PointF(64, 0), ok.LinePoints[1]);
            Assert.True(ok.isOK);

            // Band(20, 60) starts at 0.2 mm but reaches 60 px, or 0.6 mm, in row 49, which is
            // above the upper limit.
            Assert.False(ProcessKBGAP.getInstance().Process(Band(20, 60))[0].isOK);
        }

        [Fact]
        public void CameraSetup_ListsTheSerialsOfTheChosenType()
        {
            using (var form = new FrmCameraSetup())
            {
                Assert.Equal(CameraFactory.GetAllCameraType(), form.cmbType.Items.Cast<string>());
                // The form is never shown, so the test relies on setting SelectedIndex to refill
                // lbSerials at once.
                form.cmbType.SelectedIndex = 1;
                Assert.Equal(CameraFactory.Enumerate(CameraType.LORVILOR3D), form.lbSerials.Items.Cast<string>());
                form.cmbType.SelectedIndex = 3;
                Assert.Equal(new[] { "127.0.0.1" }, form.lbSerials.Items.Cast<string>());
            }
        }

        [Fact]
        public void SsznConfig_WritesTheExposureToTheController()
        {
            using (var form = new SSZNConfig())
            {
                // The edits run from Shown because ShowDialog blocks until the form closes; the
                // handler closes it itself so that ShowDialog returns.
                form.Shown += (s, e) =>
                {
                    form.Controls.OfType<NumericUpDown>().First().Value = 7;
                    form.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                    form.Close();
                };
                form.ShowDialog();
            }
            // A separate connection reads the value back, so the test passes only if OK wrote 7 to
            // the controller and did not just keep it in the form.
            var cam = new SsznCamControl();
            cam.ConnectDevice("127.0.0.1");
            cam.getParam(0, -1, 262, out int exposure);
            cam.DisconnectDevice();
            Assert.Equal(7, exposure);
        }

        [Fact]
        public void KeyHeights_ReInitLeavesOneHandler_AndUnInitNone()
        {
            var lds = ProcessKBLDS.getInstance();
            // The order is Init, unInit, Init: a subscription left over from the first Init would
            // show up as a second handler.
            lds.Init("KB-" + Guid.NewGuid().ToString("N"));
            lds.unInit();
            lds.Init("KB-" + Guid.NewGuid().ToString("N"));
            Assert.Single(InspectFinishedHandlers(lds));
            lds.unInit();
            Assert.Empty(InspectFinishedHandlers(lds));
        }

        [Fact]
        public void KeyHeights_ProcessWaitsForInspectFinished()
        {
            // Not initialised, so the stand-in's answer to the 8-bit image (an error) does not reach
            // it; the inspection result arrives 300 ms later, as ProcessKBLDS's handler would get it.
            var lds = ProcessKBLDS.getInstance();
            lds.unInit();
            var heights = new List<KeyHeight> { new KeyHeight { Name = "A", Height = 0.2f, Passed = true } };
            // The handler is private and found by name, so renaming it gives a null handler and
            // the test fails at run time.
            var handler = typeof(ProcessKBLDS).GetMethod("Instance_InspectFinished", BindingFlags.NonPublic | BindingFlags.Instance);
            var late = Task.Delay(300).ContinueWith(_ => handler.Invoke(lds, new object[] { null, new ResultCollection(new ThreeDItemResult { KeyResults = heights }) }));
            using (var bmp = Band(10, 10))
            {
                // Assert.Same holds only if Process blocks until the late result arrives and
                // returns that very list.
                Assert.Same(heights, lds.Process(bmp));
            }
            // Waiting keeps the delayed call inside this test and rethrows anything it threw,
            // wrapped in an AggregateException.
            late.Wait();
        }

        [Fact]
        public void GetSub_CropsAn8BitImage_ClampedToItsEdges()
        {
            using (var bmp = Band(25, 25))
            {
                // The rectangle reaches x = 140 on a 120 px image, so the crop keeps x = 100 to
                // 119, which gives 20 by 5.
                using (var sub = ImageProcessExtend.GetSub(bmp, new Rectangle(100, 10, 40, 5)))
                {
                    Assert.Equal(PixelFormat.Format8bppIndexed, sub.PixelFormat);
                    Assert.Equal(new Size(20, 5), sub.Size);
                }
                using (var sub = ImageProcessExtend.GetSub(bmp, new Rectangle(30, 5, 20, 10)))
                {
                    // Sub pixels (9, 0) and (10, 0) map to image pixels (39, 5) and (40, 5), the
                    // last bright pixel and the first dark one, so a crop shifted one pixel either
                    // way fails an assert.
                    Assert.Equal(bmp.GetPixel(39, 5), sub.GetPixel(9, 0));
                    Assert.Equal(bmp.GetPixel(40, 5), sub.GetPixel(10, 0));
                    Assert.NotEqual(sub.GetPixel(9, 0), sub.GetPixel(10, 0));
                }
            }
        }

        private static IEnumerable<Delegate> InspectFinishedHandlers(ProcessKBLDS lds)
        {
            // A field-like event keeps its delegates in a private instance field named after the
            // event; with no subscriber that field is null, which gives the empty fallback.
            var field = typeof(AppearanceInspector).GetField("InspectFinished", BindingFlags.NonPublic | BindingFlags.Instance);
            var all = (Delegate)field.GetValue(AppearanceInspector.Instance);
            // Only handlers whose target is lds count, so subscribers from elsewhere on the shared
            // Instance do not change the result.
            return all?.GetInvocationList().Where(d => d.Target == lds) ?? Enumerable.Empty<Delegate>();
        }

        internal static Bitmap Band(int topWidth, int bottomWidth)
        {
            var bmp = new Bitmap(120, 50, PixelFormat.Format8bppIndexed);
            var data = bmp.LockBits(new Rectangle(0, 0, 120, 50), ImageLockMode.WriteOnly, bmp.PixelFormat);
            // The row buffer spans the whole stride, so any padding bytes are written as zero; at
            // 120 px, 8 bits, there is no padding.
            var row = new byte[data.Stride];
            for (int y = 0; y < 50; y++)
            {
                // Integer division moves the width linearly from topWidth in row 0 to bottomWidth
                // in row 49; for Band(25, 35), row 24 gets 25 + 10 * 24 / 49 = 29.
                int width = topWidth + (bottomWidth - topWidth) * y / 49;
                // A stripe wider than 80 px is cut off at the right edge, x = 119.
                for (int x = 0; x < 120; x++) row[x] = (byte)(x >= 40 && x < 40 + width ? 20 : 220);
                System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
    }
}
