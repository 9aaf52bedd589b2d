using Newtonsoft.Json;
using SysaLix.EVSLib.Settings;
using SysaLix.GapDetectSystem.Material;
using System;
using System.IO;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// Loads and saves the station's settings as JSON in the data folder: the device setting for
    /// the machine, and the project setting of the current project in that project's folder.
    /// A missing file gives the defaults, which are written at once.
    /// </summary>
    public static class SettingManager
    {
        private static readonly object locker = new object();
        private static DeviceSetting deviceSetting;
        private static GapProjectSetting projectSetting;
        private static string projectName;

        private static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        /// <summary>
        /// The folder GAPDETECT_DATA names, else "data" beside the program.
        /// </summary>
        public static string DataFolder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
                return string.IsNullOrEmpty(folder) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") : folder;
            }
        }

        private static string DeviceSettingPath => Path.Combine(DataFolder, "DeviceSetting.json");

        public static DeviceSetting DeviceSetting
        {
            get
            {
                lock (locker)
                {
                    if (deviceSetting == null)
                    {
                        deviceSetting = Load<DeviceSetting>(DeviceSettingPath);
                        if (string.IsNullOrEmpty(deviceSetting.DataSaveFolder))
                        {
                            deviceSetting.DataSaveFolder = Path.Combine(DataFolder, "Images");
                            Save(DeviceSettingPath, deviceSetting);
                        }
                    }
                    return deviceSetting;
                }
            }
        }

        /// <summary>
        /// The setting of ProjectManager's current project; it is reloaded when the current
        /// project changes.
        /// </summary>
        public static GapProjectSetting ProjectSetting
        {
            get
            {
                lock (locker)
                {
                    var name = ProjectManager.CurrentProject.Name;
                    if (projectSetting == null || projectName != name)
                    {
                        var folder = Path.Combine(DataFolder, "Projects", name);
                        projectSetting = Load<GapProjectSetting>(Path.Combine(folder, "GapProjectSetting.json"));
                        projectSetting.ProjectFolder = folder;
                        projectName = name;
                    }
                    // Positions saved for fewer axes than the device has get the missing axes, disabled at 0.
                    foreach (var pos in new[] { projectSetting.StartPos, projectSetting.WorkPos, projectSetting.MiddlePos })
                        while (pos.Pos.Count < DeviceSetting.AxisCount) pos.Pos.Add(new AxisPos { enable = false });
                    return projectSetting;
                }
            }
        }

        public static void SaveDeviceSetting()
        {
            lock (locker)
            {
                Save(DeviceSettingPath, DeviceSetting);
            }
        }

        public static void SaveProjectSetting()
        {
            lock (locker)
            {
                var setting = ProjectSetting;
                Save(Path.Combine(setting.ProjectFolder, "GapProjectSetting.json"), setting);
            }
        }

        private static T Load<T>(string path) where T : new()
        {
            if (File.Exists(path))
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(path), jsonSettings) ?? new T();
            var setting = new T();
            Save(path, setting);
            return setting;
        }

        private static void Save(string path, object setting)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(setting, jsonSettings));
        }
    }
}
