/*
 * Gathers one product's serial number, time, image paths and its result, key-height and gap lists,
 * then serializes the whole object to indented JSON.
 */
using KeyBoardDetect.Inspector;
using Newtonsoft.Json;
using SysaLix.GapDetectSystem.Gap;
using System.Collections.Generic;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// Everything measured on one product; getContent gives the text of its result.json.
    /// </summary>
    public class ThrowResultInfo
    {
        public string ProductSN = "";
        public string ProcessTime = "";
        public string ResultImageFloder = "";
        public string ShowingImagePath = "";
        public List<ResultInfo> Results = new List<ResultInfo>();
        public List<KeyHeight> keyHeights = new List<KeyHeight>();
        public List<KBGapResult> kBGapResults = new List<KBGapResult>();

        public void AddResult(ResultInfo result)
        {
            Results.Add(result);
        }

        public string getContent()
        {
            // Every public field is written, including the three lists, which start empty rather
            // than null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
