using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using SysaLix.GapDetectSystem.Material;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// The station's part of a project (one product recipe): axis positions, capture steps, which
    /// vision flow analyses each region, how results are shown, and the gap limits.
    /// </summary>
    public class GapProjectSetting
    {
        public RunningPos StartPos = RunningPosOf(4);
        public RunningPos WorkPos = RunningPosOf(4);
        public RunningPos MiddlePos = RunningPosOf(4);

        public List<StepDefine> Steps = new List<StepDefine>();

        /// <summary>
        /// Vision flow (CCD index) of each region result, by the region's unique ID.
        /// </summary>
        public Dictionary<string, int> CCDIndexes = new Dictionary<string, int>();

        public Dictionary<string, ShowingInfo> ShowingInfos = new Dictionary<string, ShowingInfo>();

        /// <summary>
        /// Limits of the resin gap width in millimetres, and the millimetres of one pixel.
        /// </summary>
        public float GapLowLimit = 0.2f;
        public float GapHighLimit = 0.5f;
        public float GapPixelSize = 0.01f;

        [Newtonsoft.Json.JsonIgnore]
        public string ProjectFolder = "";

        private static RunningPos RunningPosOf(int axisCount)
        {
            var pos = new RunningPos();
            for (int i = 0; i < axisCount; i++) pos.Pos.Add(new AxisPos());
            return pos;
        }

        /// <summary>
        /// The orders are numbered from 1 without gaps, as the card runs them.
        /// </summary>
        public int GetOrderCount()
        {
            return Steps.Select(s => s.OrderIndex).Distinct().Count();
        }

        /// <summary>
        /// The steps of one order by axis group.
        /// </summary>
        public Dictionary<int, List<StepDefine>> GetStepByOrderIndex(int orderIndex)
        {
            return Steps.Where(s => s.OrderIndex == orderIndex)
                .GroupBy(s => s.GroupIndex)
                .ToDictionary(g => g.Key, g => g.ToList());
        }

        public int GetCCDIndex(string uniqueID)
        {
            return CCDIndexes.TryGetValue(uniqueID, out var index) ? index : 0;
        }

        public string GetUniqueID(int ccdIndex)
        {
            return CCDIndexes.FirstOrDefault(p => p.Value == ccdIndex).Key ?? "";
        }

        /// <summary>
        /// The unique IDs of all region results, in step order.
        /// </summary>
        public List<string> GetProcessFlowName()
        {
            return Steps.OrderBy(s => s.OrderIndex).ThenBy(s => s.GroupIndex).ThenBy(s => s.SeqenceIndex)
                .SelectMany(s => s.ProcessROIs.Keys.Select(s.GetUnqiueID)).ToList();
        }

        public ShowingInfo GetShowingInfo(string uniqueID)
        {
            return ShowingInfos.TryGetValue(uniqueID ?? "", out var info) ? info : new ShowingInfo { Description = uniqueID };
        }

        public void SetShowingInfo(string uniqueID, Rectangle pos, string description)
        {
            ShowingInfos[uniqueID] = new ShowingInfo { Description = description, ShowingPos = pos };
        }

        public string GetShowingBackgroundImagePath()
        {
            return Path.Combine(ProjectFolder, "showing.bmp");
        }

        /// <summary>
        /// Creates and returns the folder of one product run, under the data save folder and the
        /// project's name.
        /// </summary>
        public string GetDataSaveFolder(string sn, string time)
        {
            var folder = Path.Combine(SettingManager.DeviceSetting.DataSaveFolder, Path.GetFileName(ProjectFolder), sn + "_" + time);
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
