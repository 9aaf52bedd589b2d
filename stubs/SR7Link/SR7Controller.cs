// Stand-in for an SR7 3D line-laser controller (SR7Link SDK, a device): the controllers and their
// setting items are kept in SR7Link.json in the data folder (GAPDETECT_DATA, else
// <BaseDirectory>/data); a batch has item 10 (batch points) profiles, taken line by line from the
// height maps of the controller's DataFolder (a .raw file: Int32 width, Int32 height, rows of
// UInt16; or a picture, grey level times 257), a height being the value less 32768 and 0 meaning
// no measurement.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace SsznCS
{
    internal class SR7Controller
    {
        public const int OK = 0;
        public const int ErrorNotFound = -999;
        public const int ErrorParameter = -997;
        public const int ErrorHandle = -995;
        public const int ErrorMode = -983;
        public const int NoMeasurement = -1000000000;
        private static readonly string[] DataExtensions = { ".raw", ".bmp", ".png", ".tif", ".tiff" };

        /// <summary>
        /// Open controllers by device id.
        /// </summary>
        public static readonly SR7Controller[] Devices = new SR7Controller[64];

        private int _nextFile;

        public string Ip { get; set; }
        public string DataFolder { get; set; }

        /// <summary>
        /// Setting items by number: 10 batch points, 262 exposure.
        /// </summary>
        public Dictionary<int, int> Items { get; set; } = new Dictionary<int, int>();

        [JsonIgnore] public bool Measuring { get; set; }
        [JsonIgnore] public int[] Batch { get; private set; }
        [JsonIgnore] public int BatchWidth { get; private set; }
        [JsonIgnore] public int BatchLines { get; private set; }

        public static SR7Controller Get(int deviceId) => deviceId >= 0 && deviceId < Devices.Length ? Devices[deviceId] : null;

        /// <summary>
        /// Takes the next height map of the data folder and makes the batch from it.
        /// </summary>
        public int MakeBatch()
        {
            var folder = Path.Combine(DataFolderRoot(), DataFolder ?? "");
            var files = Directory.Exists(folder)
                ? Directory.GetFiles(folder).Where(f => DataExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal).ToArray()
                : new string[0];
            Items.TryGetValue(10, out var lines);
            if (files.Length == 0 || lines <= 0) return ErrorParameter;
            var source = Load(files[_nextFile++ % files.Length], out var width, out var height);
            if (width == 0 || height == 0) return ErrorParameter;
            var batch = new int[width * lines];
            for (var i = 0; i < batch.Length; i++)
            {
                var value = source[i / width % height * width + i % width];
                batch[i] = value == 0 ? NoMeasurement : value - 32768;
            }
            Batch = batch;
            BatchWidth = width;
            BatchLines = lines;
            return OK;
        }

        private static ushort[] Load(string file, out int width, out int height)
        {
            if (Path.GetExtension(file).ToLowerInvariant() == ".raw")
            {
                using (var reader = new BinaryReader(File.OpenRead(file)))
                {
                    width = reader.ReadInt32();
                    height = reader.ReadInt32();
                    var data = new ushort[width * height];
                    for (var i = 0; i < data.Length; i++) data[i] = reader.ReadUInt16();
                    return data;
                }
            }
            using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(file))))
            using (var argb = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                width = image.Width;
                height = image.Height;
                using (var g = Graphics.FromImage(argb)) g.DrawImage(image, new Rectangle(0, 0, width, height));
                var bits = argb.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, argb.PixelFormat);
                var row = new int[width];
                var data = new ushort[width * height];
                for (var y = 0; y < height; y++)
                {
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, row, 0, width);
                    for (var x = 0; x < width; x++)
                    {
                        var c = Color.FromArgb(row[x]);
                        data[y * width + x] = (ushort)((c.R * 299 + c.G * 587 + c.B * 114) / 1000 * 257);
                    }
                }
                argb.UnlockBits(bits);
                return data;
            }
        }

        private class Settings
        {
            public List<SR7Controller> Controllers { get; set; } = new List<SR7Controller>();
        }

        private static string DataFolderRoot()
        {
            var data = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
            return string.IsNullOrEmpty(data) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") : data;
        }

        /// <summary>
        /// The controllers of the settings; without a settings file, one at 127.0.0.1 reading
        /// Images/SS3D with 500 batch points and exposure 3.
        /// </summary>
        public static List<SR7Controller> LoadAll()
        {
            var file = Path.Combine(DataFolderRoot(), "SR7Link.json");
            if (File.Exists(file)) return (JsonConvert.DeserializeObject<Settings>(File.ReadAllText(file)) ?? new Settings()).Controllers;
            return new List<SR7Controller>
            {
                new SR7Controller { Ip = "127.0.0.1", DataFolder = Path.Combine("Images", "SS3D"), Items = { [10] = 500, [262] = 3 } }
            };
        }

        /// <summary>
        /// Stores this controller's setting items, as the controller keeps them over a restart.
        /// </summary>
        public void SaveItems()
        {
            var all = LoadAll();
            var mine = all.FirstOrDefault(c => c.Ip == Ip);
            if (mine == null) all.Add(mine = this);
            mine.Items = Items;
            Directory.CreateDirectory(DataFolderRoot());
            File.WriteAllText(Path.Combine(DataFolderRoot(), "SR7Link.json"), JsonConvert.SerializeObject(new Settings { Controllers = all }, Formatting.Indented));
        }
    }
}
