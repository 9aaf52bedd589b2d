// Stand-in for the vision engine's image helpers (SysaLix.EVSCore.Common.ImageUtility).
using System.Drawing;
using System.Drawing.Imaging;

namespace SysaLix.EVSCore.Common
{
    public static class ImageUtility
    {
        /// <summary>Gives an 8-bit indexed bitmap the grey ramp (entry i = (i,i,i)).</summary>
        public static void SetGray8Palette(Bitmap bmp)
        {
            if (bmp.PixelFormat != PixelFormat.Format8bppIndexed) return;
            var pal = bmp.Palette;
            for (var i = 0; i < pal.Entries.Length; i++) pal.Entries[i] = Color.FromArgb(i, i, i);
            bmp.Palette = pal;
        }

        /// <summary>Copies the part of an 8-bit indexed bitmap inside rect into a new bitmap.</summary>
        public static unsafe Bitmap GetSubBitmap(Bitmap bmp, Rectangle rect)
        {
            rect.Intersect(new Rectangle(Point.Empty, bmp.Size));
            var sub = new Bitmap(rect.Width, rect.Height, bmp.PixelFormat);
            var src = bmp.LockBits(rect, ImageLockMode.ReadOnly, bmp.PixelFormat);
            var dst = sub.LockBits(new Rectangle(Point.Empty, sub.Size), ImageLockMode.WriteOnly, sub.PixelFormat);
            var rowBytes = rect.Width * Image.GetPixelFormatSize(bmp.PixelFormat) / 8;
            for (var y = 0; y < rect.Height; y++)
            {
                var s = (byte*)src.Scan0 + y * src.Stride;
                var d = (byte*)dst.Scan0 + y * dst.Stride;
                for (var x = 0; x < rowBytes; x++) d[x] = s[x];
            }
            bmp.UnlockBits(src);
            sub.UnlockBits(dst);
            if (bmp.PixelFormat == PixelFormat.Format8bppIndexed) sub.Palette = bmp.Palette;
            return sub;
        }
    }
}
