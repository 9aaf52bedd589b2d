using SysaLix.GapDetectSystem.Gap;
using SysaLix.GapDetectSystem.Settings;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SysaLix.GapDetectSystem.Material.Gap
{
    /// <summary>
    /// 键盘缝隙测量：the resin gap is the dark band that runs down the region; its width is
    /// measured on every row.
    /// </summary>
    public class ProcessKBGAP
    {
        private static ProcessKBGAP instance;

        public static ProcessKBGAP getInstance()
        {
            if (instance == null)
            {
                instance = new ProcessKBGAP();
            }
            return instance;
        }

        /// <summary>
        /// Measures an 8-bit grey region. The band is the longest run of pixels darker than the
        /// midpoint of the region's darkest and brightest grey on a row; widths are in millimetres
        /// (GapPixelSize per pixel). LinePoints holds the ends of the narrowest row's run, then
        /// those of the widest. A region without a band gives widths of 0.
        /// </summary>
        public List<KBGapResult> Process(Bitmap bmp8)
        {
            var setting = SettingManager.ProjectSetting;
            int width = bmp8.Width, height = bmp8.Height;
            var data = bmp8.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
            var pixels = new byte[data.Stride * height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp8.UnlockBits(data);

            int darkest = 255, brightest = 0;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int v = pixels[y * data.Stride + x];
                    if (v < darkest) darkest = v;
                    if (v > brightest) brightest = v;
                }
            int threshold = (darkest + brightest) / 2;

            var result = new KBGapResult { lowLimit = setting.GapLowLimit, highLimit = setting.GapHighLimit };
            int minRun = int.MaxValue, maxRun = 0;
            PointF[] minEnds = null, maxEnds = null;
            for (int y = 0; darkest < brightest && y < height; y++)
            {
                int bestStart = 0, bestLength = 0, start = -1;
                for (int x = 0; x <= width; x++)
                {
                    bool dark = x < width && pixels[y * data.Stride + x] < threshold;
                    if (dark && start < 0) start = x;
                    if (!dark && start >= 0)
                    {
                        if (x - start > bestLength) { bestStart = start; bestLength = x - start; }
                        start = -1;
                    }
                }
                if (bestLength == 0) continue;
                var ends = new[] { new PointF(bestStart, y), new PointF(bestStart + bestLength - 1, y) };
                if (bestLength < minRun) { minRun = bestLength; minEnds = ends; }
                if (bestLength > maxRun) { maxRun = bestLength; maxEnds = ends; }
            }
            if (maxEnds != null)
            {
                result.minGap = minRun * setting.GapPixelSize;
                result.maxGap = maxRun * setting.GapPixelSize;
                result.LinePoints.AddRange(minEnds);
                result.LinePoints.AddRange(maxEnds);
            }
            result.Compute();
            return new List<KBGapResult> { result };
        }
    }
}
