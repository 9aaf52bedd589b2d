// Stand-in for the SysaLix.Imaging library: loads a picture into memory, keeping its pixel format
// and leaving the file unlocked.
using System.Drawing;
using System.IO;

namespace SysaLix.Imaging
{
    public static class BitmapHelper
    {
        public static Bitmap LoadBitmap(string filePath)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(filePath)))
            using (var image = new Bitmap(stream))
            {
                // A bitmap made from a stream needs that stream for its life; the clone does not.
                return image.Clone(new Rectangle(Point.Empty, image.Size), image.PixelFormat);
            }
        }
    }
}
