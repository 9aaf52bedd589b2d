// Stand-in for the native picture-processing library (PictureProcessCaller): crops a 16-bit grey
// bitmap.
using System.Drawing;
using System.Drawing.Imaging;

namespace PictureProcessCaller
{
    public static class PictureProcessArithm
    {
        public static unsafe Bitmap getSub(Bitmap bmp, int width, int height, int x, int y)
        {
            var sub = new Bitmap(width, height, PixelFormat.Format16bppGrayScale);
            var src = bmp.LockBits(new Rectangle(x, y, width, height), ImageLockMode.ReadOnly, bmp.PixelFormat);
            var dst = sub.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, sub.PixelFormat);
            for (var row = 0; row < height; row++)
            {
                var s = (ushort*)((byte*)src.Scan0 + row * src.Stride);
                var d = (ushort*)((byte*)dst.Scan0 + row * dst.Stride);
                for (var col = 0; col < width; col++) d[col] = s[col];
            }
            bmp.UnlockBits(src);
            sub.UnlockBits(dst);
            return sub;
        }
    }
}
