// Stand-in for the native picture-format converter (PictureFormatTransformCaller): 16-bit grey to
// 8-bit grey, keeping the high byte of each pixel.
using System;

namespace PictureFormatTransformCaller
{
    public class PictureFormatTransform
    {
        public static class DllInterface
        {
            public static unsafe int Gray16_To_Gray8Dll(IntPtr src, IntPtr dst, int srcStride, int dstStride, int width, int height)
            {
                for (var y = 0; y < height; y++)
                {
                    var s = (ushort*)((byte*)src + y * srcStride);
                    var d = (byte*)dst + y * dstStride;
                    for (var x = 0; x < width; x++) d[x] = (byte)(s[x] >> 8);
                }
                return 0;
            }
        }
    }
}
