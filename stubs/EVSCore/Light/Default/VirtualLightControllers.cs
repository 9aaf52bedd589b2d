// Stand-in for the vision engine's light-controller plug-ins: in-memory serial and IO-driven controllers.
using System.Collections.Generic;
using System.Linq;

namespace SysaLix.EVSCore.Light.Default
{
    /// <summary>A serial-port light controller; it connects when a port is set.</summary>
    public class VirtualLightController : BaseLightController
    {
        public const string BrandModel = "Virtual - SerialLight";

        protected override bool CanConnect(LightControllerSetting setting) =>
            setting.Channels > 0 && !string.IsNullOrWhiteSpace(setting.COMPort);
    }

    public class VirtualIOLightController : BaseIOLightController
    {
        public const string BrandModel = "Virtual - IOLight";
    }

    /// <summary>One controller per brand/model, so a channel's state outlives the dialog that switched it.</summary>
    public class VirtualLightControllerFactory : ILightControllerFactory
    {
        private readonly Dictionary<string, ILightController> _controllers = new Dictionary<string, ILightController>
        {
            [VirtualLightController.BrandModel] = new VirtualLightController(),
            [VirtualIOLightController.BrandModel] = new VirtualIOLightController(),
        };

        public IEnumerable<string> SupportedBrandModels => _controllers.Keys.ToList();

        public ILightController GetController(string brandModel) =>
            brandModel != null && _controllers.TryGetValue(brandModel, out var controller) ? controller : null;
    }
}
