// Stand-in for the vision engine's camera contracts (SysaLix.EVSCore.Camera).
using System;
using System.Runtime.InteropServices;
using SysaLix.EVSCore.Peripheral;

namespace SysaLix.EVSCore.Camera
{
    /// <summary>A camera model: brand and model name.</summary>
    public class CameraModel : PeripheralModel
    {
        public CameraModel(string brand, string model) : base($"{brand} - {model}")
        {
            Brand = brand;
        }

        public string Brand { get; }
    }

    /// <summary>Capture settings of one camera configuration of a flow.</summary>
    public class CameraConfig
    {
        public TriggerInfo TriggerInfo { get; set; } = new TriggerInfo();
    }

    /// <summary>Where the capture trigger comes from.</summary>
    public class TriggerInfo
    {
        public int InputChannel { get; set; }
    }

    /// <summary>A camera brand's controller.</summary>
    public interface ICameraController
    {
    }

    public interface ICameraControllerFactory : IPeripheralControllerFactory<ICameraController, ICamera>
    {
    }

    /// <summary>A height image: Width × Height 16-bit heights, row by row.</summary>
    public class Image3D
    {
        public int Width { get; private set; }
        public int Height { get; private set; }
        public ushort[] Data { get; private set; } = new ushort[0];

        /// <summary>Copies the heights of a locked Format16bppGrayScale bitmap (rows padded to 4 bytes).</summary>
        public void SetImageData3D(IntPtr scan0, int width, int height)
        {
            var stride = (width * 2 + 3) & ~3;
            var data = new ushort[width * height];
            var row = new short[width];
            for (var y = 0; y < height; y++)
            {
                Marshal.Copy(scan0 + y * stride, row, 0, width);
                Buffer.BlockCopy(row, 0, data, y * width * 2, width * 2);
            }
            Width = width;
            Height = height;
            Data = data;
        }

        public float GetHeight(int x, int y) => Data[y * Width + x];
    }
}
