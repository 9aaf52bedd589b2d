// Stand-in for the vision engine's local-file camera plug-in: "cameras" that read images from a folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Peripheral;

namespace SysaLix.EVSCore.Camera.Default
{
    public class LocalFileCameraController : ICameraController
    {
        public const string Brand = "LocalFile";
        public const string DefaultLocalFileCameraId = "LocalFileCamera0";

        private readonly Dictionary<string, LocalFileCamera> _cameras = new Dictionary<string, LocalFileCamera>();

        public ICamera GetCamera(string id)
        {
            lock (_cameras)
            {
                if (!_cameras.TryGetValue(id, out var camera)) _cameras[id] = camera = new LocalFileCamera(id);
                return camera;
            }
        }
    }

    /// <summary>Gives the image files of its folder (data/LocalImages/&lt;id&gt; by default) one after another.</summary>
    public class LocalFileCamera : ICamera
    {
        private static readonly string[] Extensions = { ".bmp", ".png", ".jpg", ".jpeg", ".tif", ".tiff" };
        private int _next;

        public LocalFileCamera(string id)
        {
            Id = id;
            ImageFolder = Path.Combine(JsonFile.DataFolder, "LocalImages", id);
        }

        public string Id { get; }
        public string ImageFolder { get; set; }
        public CameraConfig Config { get; set; }

        public Bitmap Capture()
        {
            if (!Directory.Exists(ImageFolder)) return null;
            var files = Directory.GetFiles(ImageFolder)
                .Where(f => Extensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal).ToArray();
            if (files.Length == 0) return null;
            var file = files[_next++ % files.Length];
            // GDI+ reads the stream for the bitmap's lifetime, so it stays open (it is only memory).
            return new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
        }
    }

    public class LocalFileCameraControllerFactory : ICameraControllerFactory
    {
        private readonly LocalFileCameraController _controller = new LocalFileCameraController();

        public IEnumerable<string> SupportedBrandModels => new[] { LocalFileCameraController.Brand };

        public ICameraController GetController(string brandModel) =>
            brandModel == LocalFileCameraController.Brand ? _controller : null;

        public ICamera GetPeripheral(PeripheralModel model, string id)
        {
            var brand = model is CameraModel cameraModel ? cameraModel.Brand : model?.Id;
            return GetController(brand)?.GetCamera(id);
        }
    }
}
