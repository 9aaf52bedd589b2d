// Stand-in for the vision engine's IO-card plug-in: one virtual IO card.
using System.Collections.Generic;

namespace SysaLix.EVSCore.IOController.Default
{
    public class VirtualIOController : IIOController
    {
        public const string BrandModel = "Virtual - IOCard";
    }

    public class VirtualIOControllerFactory : IIOControllerFactory
    {
        private readonly VirtualIOController _controller = new VirtualIOController();

        public IEnumerable<string> SupportedBrandModels => new[] { VirtualIOController.BrandModel };

        public IIOController GetController(string brandModel) =>
            brandModel == VirtualIOController.BrandModel ? _controller : null;
    }
}
