// Stand-in for the vision engine's persistence: the JSON files the engine keeps in the data folder.
using System;
using System.IO;
using Newtonsoft.Json;

namespace SysaLix.EVSCore.Common
{
    internal static class JsonFile
    {
        /// <summary>Interface-typed members (cameras, tools, rules) keep their concrete type.</summary>
        internal static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        /// <summary>The folder named by GAPDETECT_DATA, else &lt;BaseDirectory&gt;/data.</summary>
        internal static string DataFolder
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
                return string.IsNullOrWhiteSpace(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") : dir;
            }
        }

        /// <summary>The object saved at path, or null when there is no such file.</summary>
        internal static T Load<T>(string path) where T : class
        {
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path), Settings) : null;
        }

        internal static void Save(string path, object value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(value, Settings));
        }
    }
}
