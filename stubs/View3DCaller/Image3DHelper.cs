// Stand-in for the 3D image viewer library (View3DCaller): saving and loading 16-bit height
// images. A saved image is an 8-byte header (width, height as little-endian Int32) and the rows
// with the bitmap's stride; a .raw file has the same header and tightly packed rows.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace View3DCaller
{
    public static class Image3DHelper
    {
        public static bool Save3DImage(string filePath, Bitmap bmp16)
        {
            if (bmp16.PixelFormat != PixelFormat.Format16bppGrayScale) return false;
            var data = bmp16.LockBits(new Rectangle(Point.Empty, bmp16.Size), ImageLockMode.ReadOnly, bmp16.PixelFormat);
            var bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            bmp16.UnlockBits(data);
            using (var writer = new BinaryWriter(File.Create(filePath)))
            {
                writer.Write(bmp16.Width);
                writer.Write(bmp16.Height);
                writer.Write(bytes);
            }
            return true;
        }
    }

    public static class Tools
    {
        public static Bitmap LoadRaw16(string fileName)
        {
            using (var reader = new BinaryReader(File.OpenRead(fileName)))
            {
                var width = reader.ReadInt32();
                var height = reader.ReadInt32();
                var bmp = new Bitmap(width, height, PixelFormat.Format16bppGrayScale);
                var data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bmp.PixelFormat);
                for (var y = 0; y < height; y++)
                {
                    var row = reader.ReadBytes(width * 2);
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                }
                bmp.UnlockBits(data);
                return bmp;
            }
        }
    }
}
