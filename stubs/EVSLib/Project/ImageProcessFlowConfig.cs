// Stand-in for the vision engine's image-process flow: a camera's settings and its algorithm tools.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using SysaLix.EVSCore.AlgorithmTools;
using SysaLix.EVSCore.Camera;
using SysaLix.EVSCore.Common;
using SysaLix.EVSCore.Peripheral;

namespace SysaLix.EVSLib.Project
{
    /// <summary>
    /// A flow is kept twice: in AppSetting (its camera, for the station) and in each project (its
    /// algorithm tools, saved in the project folder under ImageProcessFlows/&lt;Index&gt;.json).
    /// </summary>
    public class ImageProcessFlowConfig
    {
        public int Index { get; set; }
        public string Name { get; set; } = string.Empty;
        public bool AllowModifyCameraConfigNumber { get; set; }
        public ICamera Camera { get; set; }
        public List<CameraConfig> CameraConfigs { get; set; } = new List<CameraConfig>();
        public int MonitorPort { get; set; }

        /// <summary>The tools by Id (project flows only).</summary>
        [JsonIgnore]
        public Dictionary<string, IAlgorithmTool> AlgorithmTools { get; private set; } = new Dictionary<string, IAlgorithmTool>();

        /// <summary>Folder of the project the flow belongs to; null for the flows of AppSetting.</summary>
        [JsonIgnore]
        internal string ProjectDir { get; set; }

        /// <summary>A new tool of the chosen type for this flow, with a free Id; it is not added yet.</summary>
        public IAlgorithmTool CreateAlgorithmTool(AlgorithmToolInfo info)
        {
            if (info?.ToolType == null) throw new ArgumentNullException(nameof(info));
            var tool = (IAlgorithmTool)Activator.CreateInstance(info.ToolType);
            var id = AlgorithmTools.Keys.Select(k => int.TryParse(k, out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
            tool.Id = id.ToString();
            tool.Name = $"{info.Name}{id}";
            tool.CcdIndex = Index;
            return tool;
        }

        /// <summary>Writes the flow's tools to its project folder.</summary>
        public void Save()
        {
            if (ProjectDir == null) throw new InvalidOperationException($"Flow {Index} belongs to no project.");
            JsonFile.Save(ToolsFile(ProjectDir, Index), AlgorithmTools.Values.ToList());
        }

        internal void LoadTools()
        {
            var tools = ProjectDir == null ? null : JsonFile.Load<List<IAlgorithmTool>>(ToolsFile(ProjectDir, Index));
            AlgorithmTools = (tools ?? new List<IAlgorithmTool>()).ToDictionary(t => t.Id);
        }

        internal static string ToolsFile(string projectDir, int index) =>
            Path.Combine(projectDir, "ImageProcessFlows", index + ".json");
    }
}
