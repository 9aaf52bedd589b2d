/*
 * Bit depth of driver images; SSZN3DCamera reports bmp16, 16-bit grayscale.
 */
namespace GapLineProcess.Camera.Base
{
    public enum DataType
    {
        bmp8,
        bmp16
    }
}
