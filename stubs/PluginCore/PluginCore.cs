// Stand-in for the vision engine's plug-in core (SysaLix.PluginCore): the plug-in registry and JSON cloning.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SysaLix.EVSCore.Camera.Default;
using SysaLix.EVSCore.IOController.Default;
using SysaLix.EVSCore.Light.Default;

namespace SysaLix.PluginCore.Plugin
{
    /// <summary>The device plug-ins of this stand-in: local-file cameras, in-memory lights and IO card.</summary>
    public class PluginManager
    {
        public static PluginManager Instance { get; } = new PluginManager();

        private readonly List<object> _factories = new List<object>
        {
            new LocalFileCameraControllerFactory(),
            new VirtualLightControllerFactory(),
            new VirtualIOControllerFactory(),
        };

        /// <summary>The plug-in factory of this kind, or null when there is none.</summary>
        public T GetFactory<T>() where T : class => _factories.OfType<T>().FirstOrDefault();
    }
}

namespace SysaLix.PluginCore.Json
{
    public static class JsonCloneExtensions
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };

        /// <summary>A deep copy made through JSON; it keeps the concrete type of obj.</summary>
        public static T SerializingClone<T>(this T obj) =>
            obj == null ? obj : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj, typeof(object), Settings), Settings);
    }
}
