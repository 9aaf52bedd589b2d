// Stand-in for the vision engine's IO-controller contracts and settings (SysaLix.EVSCore.IOController).
using System.Collections.Generic;
using SysaLix.EVSCore.Peripheral;

namespace SysaLix.EVSCore.IOController
{
    public enum IOPortEventType
    {
        None,
        /// <summary>Output raised when a side of the workpiece is done.</summary>
        Aside_Complete_Done,
        /// <summary>Output that lights a camera's phase.</summary>
        PhaseCamera,
    }

    /// <summary>One IO port (or group of ports) and what it is used for.</summary>
    public class IOPort
    {
        public string Name { get; set; } = string.Empty;
        public ushort Port { get; set; }
        public IOPortEventType EventType { get; set; }
        /// <summary>1 = output, 0 = input.</summary>
        public int Mode { get; set; }
    }

    public class IOControlSetting
    {
        public PeripheralModel Model { get; set; } = new PeripheralModel(string.Empty);
        public List<IOPort> Ports { get; set; } = new List<IOPort>();
        public List<IOPort> GroupPorts { get; set; } = new List<IOPort>();
    }

    public interface IIOController
    {
    }

    public interface IIOControllerFactory
    {
        IEnumerable<string> SupportedBrandModels { get; }

        /// <summary>The controller of a brand/model, or null for one the factory does not know.</summary>
        IIOController GetController(string brandModel);
    }
}
