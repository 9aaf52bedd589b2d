// Stand-in for the in-house laser line 3D camera wrapper (IndependentLaser3DCamCaller, a device):
// simulated cameras listed in IndependentLaser3DCam.json in the data folder (GAPDETECT_DATA, else
// <BaseDirectory>/data); each grab gives the next height map of the camera's DataFolder as 16-bit
// heights: a .raw file (Int32 width, Int32 height, then rows of UInt16) as is, a picture's grey
// level times 257.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace IndependentLaser3DCamCaller
{
    /// <summary>
    /// 16-bit heights, row by row (one row a profile line).
    /// </summary>
    public class HeightMap
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public ushort[] Data { get; set; }
    }

    public class CameraCaller
    {
        private static readonly Dictionary<string, CameraCaller> Instances = new Dictionary<string, CameraCaller>();
        private static readonly string[] DataExtensions = { ".raw", ".bmp", ".png", ".tif", ".tiff" };
        private int _nextFile;

        private CameraCaller(string serialNumber, string dataFolder)
        {
            SerialNumber = serialNumber;
            DataFolder = dataFolder;
        }

        /// <summary>
        /// Serial numbers of the cameras in the settings (a default camera LBT-0001 reading
        /// Images/LBT-0001 when there is no settings file).
        /// </summary>
        public static List<string> getCameraIDs() => LoadSettings().Keys.ToList();

        /// <summary>
        /// The camera with this serial number (one object per camera), or null if there is none.
        /// </summary>
        public static CameraCaller getInstanceByID(string serialNumber)
        {
            if (!LoadSettings().TryGetValue(serialNumber ?? "", out var folder)) return null;
            lock (Instances)
            {
                if (!Instances.TryGetValue(serialNumber, out var camera) || camera.DataFolder != folder)
                {
                    Instances[serialNumber] = camera = new CameraCaller(serialNumber, folder);
                }
                return camera;
            }
        }

        public string SerialNumber { get; }
        public string ModelName => "Laser line 3D camera (simulated)";
        public string DataFolder { get; }
        public bool IsOpen { get; private set; }
        public bool IsAcquiring { get; private set; }
        public int ExposureTime { get; private set; } = 100;

        /// <summary>
        /// Profile lines a grab gives; 0 means as many as the height map has.
        /// </summary>
        public int LineCount { get; private set; }

        public string LastError { get; private set; } = "";

        /// <summary>
        /// Opens the camera; fails when its data folder holds no height map.
        /// </summary>
        public bool Open()
        {
            if (DataFiles().Length == 0) return Fail("相机数据目录中没有高度数据: " + DataFolder);
            IsOpen = true;
            return true;
        }

        public bool Close()
        {
            IsAcquiring = false;
            IsOpen = false;
            return true;
        }

        /// <summary>
        /// Sets the exposure time in microseconds (1..100000).
        /// </summary>
        public bool SetExposureTime(int microseconds)
        {
            if (!IsOpen) return Fail("相机未打开");
            if (microseconds < 1 || microseconds > 100000) return Fail("曝光时间超出范围: " + microseconds);
            ExposureTime = microseconds;
            return true;
        }

        public bool SetLineCount(int lines)
        {
            if (!IsOpen) return Fail("相机未打开");
            if (lines < 0) return Fail("行数超出范围: " + lines);
            LineCount = lines;
            return true;
        }

        public bool StartAcquisition()
        {
            if (!IsOpen) return Fail("相机未打开");
            IsAcquiring = true;
            return true;
        }

        public bool StopAcquisition()
        {
            IsAcquiring = false;
            return true;
        }

        /// <summary>
        /// The next height map of the folder (in name order, then from the first again), with
        /// LineCount lines (the map's lines repeated as needed), or null with LastError.
        /// </summary>
        public HeightMap Grab(uint timeoutInMs)
        {
            if (!IsAcquiring) { Fail("相机未开始采集"); return null; }
            var files = DataFiles();
            if (files.Length == 0) { Fail("相机数据目录中没有高度数据: " + DataFolder); return null; }
            var source = Load(files[_nextFile++ % files.Length]);
            if (source.Width == 0 || source.Height == 0) { Fail("高度数据为空"); return null; }
            var lines = LineCount > 0 ? LineCount : source.Height;
            var data = new ushort[source.Width * lines];
            for (var y = 0; y < lines; y++) Array.Copy(source.Data, y % source.Height * source.Width, data, y * source.Width, source.Width);
            return new HeightMap { Width = source.Width, Height = lines, Data = data };
        }

        private string[] DataFiles()
        {
            if (!Directory.Exists(DataFolder)) return new string[0];
            return Directory.GetFiles(DataFolder).Where(f => DataExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        private static HeightMap Load(string file)
        {
            if (Path.GetExtension(file).ToLowerInvariant() == ".raw")
            {
                using (var reader = new BinaryReader(File.OpenRead(file)))
                {
                    int w = reader.ReadInt32(), h = reader.ReadInt32();
                    var data = new ushort[w * h];
                    for (var i = 0; i < data.Length; i++) data[i] = reader.ReadUInt16();
                    return new HeightMap { Width = w, Height = h, Data = data };
                }
            }
            using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(file))))
            using (var argb = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                int w = image.Width, h = image.Height;
                using (var g = Graphics.FromImage(argb)) g.DrawImage(image, new Rectangle(0, 0, w, h));
                var bits = argb.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, argb.PixelFormat);
                var row = new int[w];
                var data = new ushort[w * h];
                for (var y = 0; y < h; y++)
                {
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, row, 0, w);
                    for (var x = 0; x < w; x++)
                    {
                        var c = Color.FromArgb(row[x]);
                        data[y * w + x] = (ushort)((c.R * 299 + c.G * 587 + c.B * 114) / 1000 * 257);
                    }
                }
                argb.UnlockBits(bits);
                return new HeightMap { Width = w, Height = h, Data = data };
            }
        }

        private bool Fail(string error)
        {
            LastError = error;
            return false;
        }

        private class CameraSetting
        {
            public string SerialNumber { get; set; }
            public string DataFolder { get; set; }
        }

        private class Settings
        {
            public List<CameraSetting> Cameras { get; set; } = new List<CameraSetting>();
        }

        /// <summary>
        /// Serial number to data folder; a relative folder is taken in the data folder.
        /// </summary>
        private static Dictionary<string, string> LoadSettings()
        {
            var data = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
            if (string.IsNullOrEmpty(data)) data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var file = Path.Combine(data, "IndependentLaser3DCam.json");
            var settings = File.Exists(file)
                ? JsonConvert.DeserializeObject<Settings>(File.ReadAllText(file)) ?? new Settings()
                : new Settings { Cameras = { new CameraSetting { SerialNumber = "LBT-0001", DataFolder = Path.Combine("Images", "LBT-0001") } } };
            return settings.Cameras.Where(c => !string.IsNullOrEmpty(c.SerialNumber))
                .ToDictionary(c => c.SerialNumber, c => Path.Combine(data, c.DataFolder ?? ""));
        }
    }
}
