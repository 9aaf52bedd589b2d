// Stand-in for the vendor's keyboard-inspection library (KeyBoardDetect): how the grey levels of a
// 16-bit height image map to heights, read from Keyboards/InspectorOptions.json under the
// program's folder by Init().
using System;
using System.IO;
using Newtonsoft.Json;

namespace KeyBoardDetect.Inspector
{
    public class InspectorOptions
    {
        public static InspectorOptions Instance { get; } = new InspectorOptions();

        /// <summary>
        /// Micrometres of height per grey level.
        /// </summary>
        public float MicronsPerGrey { get; set; } = 1;

        /// <summary>
        /// Grey level of height 0.
        /// </summary>
        public int ZeroGrey { get; set; } = 32768;

        /// <summary>
        /// Grey level of a point without measurement.
        /// </summary>
        public int InvalidGrey { get; set; }

        public void Init()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Keyboards", "InspectorOptions.json");
            var loaded = File.Exists(file) ? JsonConvert.DeserializeObject<InspectorOptions>(File.ReadAllText(file)) : null;
            loaded = loaded ?? new InspectorOptions();
            MicronsPerGrey = loaded.MicronsPerGrey;
            ZeroGrey = loaded.ZeroGrey;
            InvalidGrey = loaded.InvalidGrey;
        }
    }
}
