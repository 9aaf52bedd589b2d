// Stand-in for the SysaLix.AppUtils library: writes a key of the program's appSettings.
using System.Configuration;

namespace SysaLix.AppUtils
{
    public static class Utils
    {
        public static void SaveAppConfig(string key, string value)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = config.AppSettings.Settings;
            if (settings[key] == null) settings.Add(key, value);
            else settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
