// Stand-in for the vision engine's image saving (SysaLix.EVSLib.Output): the formats it can save.
namespace SysaLix.EVSLib.Output
{
    public static class ImageSaveQueue
    {
        public static string[] SaveImageFormats { get; } = { "bmp", "jpg", "png", "tif" };
    }
}
