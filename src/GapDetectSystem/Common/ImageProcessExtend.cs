/*
 * Loads, cuts, saves and converts 16-bit greyscale bitmaps, and turns them into 8-bit grey bitmaps
 * with a linear grey palette. The methods are static and share no state; each can be called on its
 * own. Unsupported input gives null from GetBmp8 and GetSub and false from SaveBmp16, while
 * LoadGray16 throws.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using SysaLix.EVSCore.Common;
using PictureFormatTransformCaller;
using PictureProcessCaller;
using View3DCaller;

namespace SysaLix.GapDetectSystem.Common
{
    public class ImageProcessExtend
    {
        /// <summary>
        /// Any source that is not 16-bit greyscale gives null. Otherwise both bitmaps are locked so
        /// the native routine can read and write raw scan lines, using each bitmap's own stride.
        /// </summary>
        public static Bitmap GetBmp8(Bitmap bmp16)
        {
            if (bmp16.PixelFormat == PixelFormat.Format16bppGrayScale)
            {
                var bmpDestination = new Bitmap(bmp16.Width, bmp16.Height, PixelFormat.Format8bppIndexed);
                var bmpDesinationData = bmpDestination.LockBits(new Rectangle(Point.Empty, bmpDestination.Size),
                    ImageLockMode.ReadWrite, bmpDestination.PixelFormat);
                var bmpSourceData =
                    bmp16.LockBits(new Rectangle(Point.Empty, bmp16.Size), ImageLockMode.ReadWrite, bmp16.PixelFormat);
                PictureFormatTransform.DllInterface.Gray16_To_Gray8Dll(bmpSourceData.Scan0, bmpDesinationData.Scan0,
                    bmpSourceData.Stride, bmpDesinationData.Stride, bmp16.Width, bmp16.Height);
                bmp16.UnlockBits(bmpSourceData);
                bmpDestination.UnlockBits(bmpDesinationData);
                // Palette returns a copy, so the entries are edited and then assigned back. Entry
                // i becomes grey (i,i,i), so pixel value i shows as grey level i instead of a
                // system-palette colour.
                var pal = bmpDestination.Palette;
                for (var i = 0; i < pal.Entries.Length; i++) pal.Entries[i] = Color.FromArgb(i, i, i);
                bmpDestination.Palette = pal;

                return bmpDestination;
            }

            return null;
        }

        /// <summary>
        /// A null argument or any exception from the save gives false, so callers only learn
        /// success or failure.
        /// </summary>
        public static bool SaveBmp16(Bitmap bmp3D, string filePath)
        {
            if (filePath == null || bmp3D == null) return false;
            try
            {
                return Image3DHelper.Save3DImage(filePath, bmp3D);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A rectangle the same size as the bitmap returns the source instance itself, whatever its
        /// X and Y, so callers share ownership of it. Otherwise the width is clipped at the right
        /// edge: for a 100-wide bitmap with X=90 and Width=20, width becomes 10.
        /// </summary>
        public static Bitmap GetSub(Bitmap bmp, Rectangle rct)
        {
            if (rct.Width == bmp.Width && rct.Height == bmp.Height) return bmp;
            var x = rct.X;
            var y = rct.Y;
            if (x < 0) x = 0;
            if (y < 0) y = 0;
            var width = rct.Width;
            if (width + x >= bmp.Width) width = bmp.Width - x;
            var height = rct.Height;
            if (height + y >= bmp.Height) height = bmp.Height - y;

            Bitmap image = null;

            // Only 16-bit grey and 8-bit indexed sources are cut; any other format returns null.
            if (bmp.PixelFormat == PixelFormat.Format16bppGrayScale)
                image = PictureProcessArithm.getSub(bmp, width, height, x, y);
            else if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
                image = ImageUtility.GetSubBitmap(bmp, new Rectangle(x, y, width, height));

            return image;
        }

        /// <summary>
        /// A .raw file goes to Tools.LoadRaw16. Any other file must hold a 4-byte width, then a
        /// 4-byte height, then the pixel rows laid out with the bitmap's stride. Any failure is
        /// replaced by a new generic Exception, so the original error is lost.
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
                    // BitConverter uses the machine's byte order, so on a little-endian machine
                    // the bytes 00 04 00 00 read as 1024.
                    var width = BitConverter.ToInt32(new byte[] { bytes[0], bytes[1], bytes[2], bytes[3] }, 0);
                    var height = BitConverter.ToInt32(new byte[] { bytes[4], bytes[5], bytes[6], bytes[7] }, 0);
                    var bmpGray16 = new Bitmap(width, height, PixelFormat.Format16bppGrayScale);
                    var bmpdata = bmpGray16.LockBits(new Rectangle(Point.Empty, bmpGray16.Size),
                        ImageLockMode.ReadWrite, bmpGray16.PixelFormat);
                    // The stride is the row length in bytes rounded up to a multiple of 4. For
                    // width 1023 that is 2046 rounded to 2048, so the file must hold that padding
                    // after its 8 header bytes.
                    Marshal.Copy(bytes, 8, bmpdata.Scan0, bmpdata.Stride * bmpdata.Height);
                    bmpGray16.UnlockBits(bmpdata);
                    return bmpGray16;
                }
            }
            catch
            {
                throw new Exception("加载16位图失败");
            }
        }
    }
}
