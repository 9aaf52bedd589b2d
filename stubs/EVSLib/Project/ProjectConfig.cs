// Stand-in for the vision engine's project (data/Projects/<Name>/: project.json, Settings/*.json, flows).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using SysaLix.EVSCore.Common;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Settings;
using SysaLix.PluginCore.Json;

namespace SysaLix.EVSLib.Project
{
    public class ProjectConfig
    {
        private readonly List<ImageProcessFlowConfig> _flows = new List<ImageProcessFlowConfig>();
        private readonly Dictionary<ProjectSettingType, object> _settings = new Dictionary<ProjectSettingType, object>();
        private string _baseDir;
        /// <summary>Folder of the project this one was cloned from, until it is saved once.</summary>
        private string _cloneSourceDir;

        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        /// <summary>Output port raised when the project's detection is done (-1 = none).</summary>
        public int IoPort { get; set; } = -1;

        /// <summary>The project's folder; null for a project that has no name yet.</summary>
        [JsonIgnore]
        public string BaseDir
        {
            get => _baseDir;
            internal set
            {
                _baseDir = value;
                foreach (var flow in _flows) flow.ProjectDir = value;
            }
        }

        /// <summary>One flow per flow of AppSetting (same Index and Name), holding this project's tools.</summary>
        [JsonIgnore]
        public List<ImageProcessFlowConfig> ImageProcessFlows
        {
            get
            {
                lock (_flows)
                {
                    foreach (var appFlow in AppSetting.Instance.ImageProcessFlows)
                    {
                        var flow = _flows.FirstOrDefault(f => f.Index == appFlow.Index);
                        if (flow == null)
                        {
                            flow = new ImageProcessFlowConfig { Index = appFlow.Index, ProjectDir = BaseDir };
                            flow.LoadTools();
                            _flows.Add(flow);
                        }
                        flow.Name = appFlow.Name;
                    }
                    return _flows.OrderBy(f => f.Index).ToList();
                }
            }
        }

        /// <summary>The flow with this Index, or null.</summary>
        public ImageProcessFlowConfig GetImageProcessFlow(int index) => ImageProcessFlows.FirstOrDefault(f => f.Index == index);

        /// <summary>Points the project at the folder of its (new) Name.</summary>
        public void ChangeBaseDirByName()
        {
            BaseDir = string.IsNullOrWhiteSpace(Name) ? null : Path.Combine(FileDirectory.ProjectFolder, Name);
        }

        /// <summary>
        /// A setting of the project: the saved one, or a new default when there is none. With useCache
        /// the project keeps and shares the object; without it the caller gets its own copy to edit.
        /// </summary>
        public T LoadSetting<T>(ProjectSettingType type, bool useCache = true) where T : class, new()
        {
            lock (_settings)
            {
                if (useCache && _settings.TryGetValue(type, out var cached) && cached is T hit) return hit;
                var setting = (BaseDir == null ? null : JsonFile.Load<T>(SettingFile(BaseDir, type))) ?? new T();
                if (useCache) _settings[type] = setting;
                return setting;
            }
        }

        public void SaveSetting<T>(ProjectSettingType type, T setting) where T : class
        {
            if (BaseDir == null) throw new InvalidOperationException("The project has no name.");
            lock (_settings)
            {
                JsonFile.Save(SettingFile(BaseDir, type), setting);
                _settings[type] = setting;
            }
        }

        /// <summary>Writes the project and its flows; a clone's first save also takes the source's other files.</summary>
        public void Save()
        {
            if (BaseDir == null) throw new InvalidOperationException("The project has no name.");
            JsonFile.Save(Path.Combine(BaseDir, ProjectManager.ProjectFileName), this);
            foreach (var flow in ImageProcessFlows) flow.Save();
            if (_cloneSourceDir != null && _cloneSourceDir != BaseDir && Directory.Exists(Path.Combine(_cloneSourceDir, "Settings")))
            {
                Directory.CreateDirectory(Path.Combine(BaseDir, "Settings"));
                foreach (var file in Directory.GetFiles(Path.Combine(_cloneSourceDir, "Settings")))
                {
                    var target = Path.Combine(BaseDir, "Settings", Path.GetFileName(file));
                    if (!File.Exists(target)) File.Copy(file, target);
                }
            }
            _cloneSourceDir = null;
        }

        /// <summary>A deep copy (tools included) that still reads its settings from this project's folder.</summary>
        public ProjectConfig Clone()
        {
            var clone = new ProjectConfig { Name = Name, Description = Description, IoPort = IoPort };
            foreach (var flow in ImageProcessFlows)
            {
                var copy = new ImageProcessFlowConfig { Index = flow.Index, Name = flow.Name };
                foreach (var tool in flow.AlgorithmTools.Values) copy.AlgorithmTools[tool.Id] = tool.SerializingClone();
                clone._flows.Add(copy);
            }
            clone.BaseDir = BaseDir;
            clone._cloneSourceDir = BaseDir;
            return clone;
        }

        private static string SettingFile(string baseDir, ProjectSettingType type) =>
            Path.Combine(baseDir, "Settings", SettingName(type) + ".json");

        private static string SettingName(ProjectSettingType type)
        {
            switch (type)
            {
                case ProjectSettingType.IO: return "IO";
                default: return type.ToString();
            }
        }
    }
}
