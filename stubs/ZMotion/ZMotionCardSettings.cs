// Stand-in for the motion card's program settings (SysaLix.ZMotion stand-in): read from
// ZMotion.json in the data folder (GAPDETECT_DATA, else <BaseDirectory>/data) when a card opens.
using System;
using System.IO;
using Newtonsoft.Json;

namespace SysaLix.ZMotion
{
    public class ZMotionCardSettings
    {
        /// <summary>
        /// How many products the card feeds after it is opened; a negative number feeds without end.
        /// </summary>
        public int ProductCount { get; set; } = 2;

        /// <summary>
        /// Time from opening, or from the end of a product, to the next product's arrival.
        /// </summary>
        public int ProductIntervalMs { get; set; } = 1000;

        /// <summary>
        /// Card units per millimetre of the positions in the move routines (MPOS is in units).
        /// </summary>
        public float UnitsPerMm { get; set; } = 1000;

        // Modbus 4x registers of the product handshake.
        public ushort Var_Product_Arrive { get; set; } = 1000;
        public ushort Var_WritePosInfo_Finished { get; set; } = 1001;
        public ushort Var_Detect_Begin { get; set; } = 1002;
        public ushort Var_Order_Index { get; set; } = 1003;
        public ushort Var_Order_DetectFinished { get; set; } = 1004;
        public ushort Var_AllDetect_Finished { get; set; } = 1005;

        public static ZMotionCardSettings Load()
        {
            var data = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
            if (string.IsNullOrEmpty(data)) data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var file = Path.Combine(data, "ZMotion.json");
            return File.Exists(file)
                ? JsonConvert.DeserializeObject<ZMotionCardSettings>(File.ReadAllText(file)) ?? new ZMotionCardSettings()
                : new ZMotionCardSettings();
        }
    }
}
