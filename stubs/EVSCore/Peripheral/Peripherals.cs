// Stand-in for the vision engine's peripheral contracts (SysaLix.EVSCore.Peripheral).
using System.IO.Ports;
using SysaLix.EVSCore.Camera;

namespace SysaLix.EVSCore.Peripheral
{
    /// <summary>A device model, identified by its brand/model text.</summary>
    public class PeripheralModel
    {
        public PeripheralModel(string id)
        {
            Id = id ?? string.Empty;
        }

        public string Id { get; }
    }

    /// <summary>A plug-in factory of device controllers and the devices they drive.</summary>
    public interface IPeripheralControllerFactory<TController, TPeripheral>
    {
        /// <summary>The device with this id of a model, or null for a model the factory does not know.</summary>
        TPeripheral GetPeripheral(PeripheralModel model, string id);
    }

    /// <summary>A camera of an image-process flow.</summary>
    public interface ICamera
    {
        CameraConfig Config { get; set; }
    }

    /// <summary>Serial-port settings of a peripheral.</summary>
    public class PeripheralComSetting
    {
        public string COMPort { get; set; } = string.Empty;
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; } = Parity.None;
        public StopBits StopBits { get; set; } = StopBits.One;
        /// <summary>Characters sent after each message.</summary>
        public string EndChars { get; set; } = string.Empty;
    }
}
