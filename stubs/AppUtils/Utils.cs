// Stand-in for the SysaLix.AppUtils library: writes a key of the program's appSettings, keeping the
// rest of the config file (mono's dllmap among it) as it is.
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SysaLix.AppUtils
{
    public static class Utils
    {
        public static void SaveAppConfig(string key, string value)
        {
            var file = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            var config = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("configuration"));
            var appSettings = config.Root.Element("appSettings");
            if (appSettings == null) config.Root.AddFirst(appSettings = new XElement("appSettings"));
            var setting = appSettings.Elements("add").FirstOrDefault(x => (string)x.Attribute("key") == key);
            if (setting == null) appSettings.Add(setting = new XElement("add", new XAttribute("key", key)));
            setting.SetAttributeValue("value", value);
            config.Save(file);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
