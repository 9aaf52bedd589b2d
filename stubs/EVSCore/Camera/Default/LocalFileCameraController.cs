// Stand-in for the vision engine's local-file camera plug-in.
using SysaLix.EVSCore.Peripheral;

namespace SysaLix.EVSCore.Camera.Default
{
    public class LocalFileCameraController : ICameraController
    {
        public const string Brand = "LocalFile";
        public const string DefaultLocalFileCameraId = "LocalFileCamera0";
    }

    public class LocalFileCamera : ICamera
    {
        public CameraConfig Config { get; set; }
    }

    public class LocalFileCameraControllerFactory : ICameraControllerFactory
    {
        public ICamera GetPeripheral(PeripheralModel model, string id)
        {
            var brand = model is CameraModel cameraModel ? cameraModel.Brand : model?.Id;
            return brand == LocalFileCameraController.Brand ? new LocalFileCamera() : null;
        }
    }
}
