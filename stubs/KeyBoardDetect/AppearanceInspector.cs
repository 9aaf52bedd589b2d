// Stand-in for the vendor's keyboard-inspection library (KeyBoardDetect): measures the key heights
// of the current keyboard recipe in a 16-bit height image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using KeyBoardDetect.Material;

namespace KeyBoardDetect.Inspector
{
    public class AppearanceInspector
    {
        public static AppearanceInspector Instance { get; } = new AppearanceInspector();

        /// <summary>
        /// Raised with the results of each run; a failure is in the item's Ex.
        /// </summary>
        public event EventHandler<ResultCollection> InspectFinished;

        /// <summary>
        /// Inspects a 16-bit grey height image: each key's height is the median of its region less
        /// the median of the reference region, in millimetres. The image is read before the call
        /// returns; the measurement runs on a worker thread unless <paramref name="waitForCompletion"/>.
        /// </summary>
        public void Test3DImageRun(Bitmap image, bool waitForCompletion)
        {
            var keyboard = Keyboard.Current;
            var options = InspectorOptions.Instance;
            var item = new ThreeDItemResult();
            int width = 0, height = 0;
            ushort[] pixels = null;
            try
            {
                if (keyboard == null) throw new InvalidOperationException("未加载键盘料号");
                pixels = ReadGray16(image, out width, out height);
            }
            catch (Exception ex)
            {
                item.Ex = ex;
            }

            void Run()
            {
                if (item.Ex == null)
                {
                    try
                    {
                        item.KeyResults = Measure(pixels, width, height, keyboard, options);
                    }
                    catch (Exception ex)
                    {
                        item.Ex = ex;
                    }
                }
                InspectFinished?.Invoke(this, new ResultCollection(item));
            }

            if (waitForCompletion) Run();
            else Task.Run(Run);
        }

        private static List<KeyHeight> Measure(ushort[] pixels, int width, int height, Keyboard keyboard, InspectorOptions options)
        {
            double Median(Rectangle region)
            {
                region.Intersect(new Rectangle(0, 0, width, height));
                var values = new List<ushort>();
                for (var y = region.Top; y < region.Bottom; y++)
                {
                    for (var x = region.Left; x < region.Right; x++)
                    {
                        var v = pixels[y * width + x];
                        if (v != options.InvalidGrey) values.Add(v);
                    }
                }
                if (values.Count == 0) return double.NaN;
                values.Sort();
                var n = values.Count;
                return n % 2 == 1 ? values[n / 2] : (values[n / 2 - 1] + values[n / 2]) / 2.0;
            }

            var zero = keyboard.ReferenceRegion.IsEmpty ? options.ZeroGrey : Median(keyboard.ReferenceRegion);
            if (double.IsNaN(zero)) throw new InvalidOperationException("基准区域没有测量数据");
            return keyboard.Keys.Select(key =>
            {
                var level = Median(key.Region);
                var result = new KeyHeight { Name = key.Name, LowLimit = key.LowLimit, HighLimit = key.HighLimit };
                if (!double.IsNaN(level))
                {
                    result.Height = (float)((level - zero) * options.MicronsPerGrey / 1000.0);
                    result.Passed = result.Height >= key.LowLimit && result.Height <= key.HighLimit;
                }
                return result;
            }).ToList();
        }

        private static ushort[] ReadGray16(Bitmap image, out int width, out int height)
        {
            if (image == null || image.PixelFormat != PixelFormat.Format16bppGrayScale) throw new ArgumentException("需要16位灰度高度图像");
            width = image.Width;
            height = image.Height;
            var data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, image.PixelFormat);
            try
            {
                var pixels = new ushort[width * height];
                var row = new short[width];
                for (var y = 0; y < height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, width);
                    Buffer.BlockCopy(row, 0, pixels, y * width * 2, width * 2);
                }
                return pixels;
            }
            finally
            {
                image.UnlockBits(data);
            }
        }
    }
}
