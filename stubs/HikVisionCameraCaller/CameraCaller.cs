// Stand-in for the Hikvision camera wrapper (HikVisionCameraCaller, a device): simulated 2D
// cameras listed in HikVisionCamera.json in the data folder (GAPDETECT_DATA, else
// <BaseDirectory>/data); each grab gives the next picture of the camera's ImageFolder as 8-bit grey.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace HikVisionCameraCaller
{
    public class CameraCaller
    {
        private static readonly Dictionary<string, CameraCaller> Instances = new Dictionary<string, CameraCaller>();
        private static readonly string[] ImageExtensions = { ".bmp", ".png", ".jpg", ".jpeg", ".tif", ".tiff" };
        private int _nextImage;

        private CameraCaller(string serialNumber, string imageFolder)
        {
            SerialNumber = serialNumber;
            ImageFolder = imageFolder;
        }

        /// <summary>
        /// Serial numbers of the cameras in the settings (a default camera HIK-0001 reading
        /// Images/HIK-0001 when there is no settings file).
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
                if (!Instances.TryGetValue(serialNumber, out var camera) || camera.ImageFolder != folder)
                {
                    Instances[serialNumber] = camera = new CameraCaller(serialNumber, folder);
                }
                return camera;
            }
        }

        public string SerialNumber { get; }
        public string ModelName => "Hikvision 2D camera (simulated)";
        public string ImageFolder { get; }
        public bool IsOpen { get; private set; }
        public bool IsGrabbing { get; private set; }
        public int ExposureTime { get; private set; } = 5000;
        public int Width { get; private set; }
        public int Height { get; private set; }
        public string LastError { get; private set; } = "";

        /// <summary>
        /// Opens the camera; fails when its image folder holds no picture.
        /// </summary>
        public bool Open()
        {
            var files = ImageFiles();
            if (files.Length == 0) return Fail("相机图像目录中没有图像: " + ImageFolder);
            using (var first = LoadFile(files[0]))
            {
                Width = first.Width;
                Height = first.Height;
            }
            IsOpen = true;
            return true;
        }

        public bool Close()
        {
            IsGrabbing = false;
            IsOpen = false;
            return true;
        }

        /// <summary>
        /// Sets the exposure time in microseconds (1..10000000).
        /// </summary>
        public bool SetExposureTime(int microseconds)
        {
            if (!IsOpen) return Fail("相机未打开");
            if (microseconds < 1 || microseconds > 10000000) return Fail("曝光时间超出范围: " + microseconds);
            ExposureTime = microseconds;
            return true;
        }

        public bool StartGrabbing()
        {
            if (!IsOpen) return Fail("相机未打开");
            IsGrabbing = true;
            return true;
        }

        public bool StopGrabbing()
        {
            IsGrabbing = false;
            return true;
        }

        /// <summary>
        /// The next picture of the folder (in name order, then from the first again) as an 8-bit
        /// grey bitmap, or null with LastError when not grabbing or the folder is empty.
        /// </summary>
        public Bitmap Grab(uint timeoutInMs)
        {
            if (!IsGrabbing) { Fail("相机未开始采集"); return null; }
            var files = ImageFiles();
            if (files.Length == 0) { Fail("相机图像目录中没有图像: " + ImageFolder); return null; }
            var file = files[_nextImage++ % files.Length];
            using (var image = LoadFile(file))
            {
                var grey = ToGray8(image);
                Width = grey.Width;
                Height = grey.Height;
                return grey;
            }
        }

        private string[] ImageFiles()
        {
            if (!Directory.Exists(ImageFolder)) return new string[0];
            return Directory.GetFiles(ImageFolder).Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        private static Bitmap LoadFile(string file) => new Bitmap(new MemoryStream(File.ReadAllBytes(file)));

        private static Bitmap ToGray8(Bitmap image)
        {
            int w = image.Width, h = image.Height;
            var grey = new byte[w * h];
            if (image.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                var palette = image.Palette.Entries;
                var data = image.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, image.PixelFormat);
                var row = new byte[w];
                for (var y = 0; y < h; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, w);
                    for (var x = 0; x < w; x++) grey[y * w + x] = Luminance(palette[row[x]]);
                }
                image.UnlockBits(data);
            }
            else
            {
                using (var argb = new Bitmap(w, h, PixelFormat.Format32bppArgb))
                {
                    using (var g = Graphics.FromImage(argb)) g.DrawImage(image, new Rectangle(0, 0, w, h));
                    var data = argb.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, argb.PixelFormat);
                    var row = new int[w];
                    for (var y = 0; y < h; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, w);
                        for (var x = 0; x < w; x++) grey[y * w + x] = Luminance(Color.FromArgb(row[x]));
                    }
                    argb.UnlockBits(data);
                }
            }

            var result = new Bitmap(w, h, PixelFormat.Format8bppIndexed);
            var greyPalette = result.Palette;
            for (var i = 0; i < 256; i++) greyPalette.Entries[i] = Color.FromArgb(i, i, i);
            result.Palette = greyPalette;
            var target = result.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, result.PixelFormat);
            for (var y = 0; y < h; y++) Marshal.Copy(grey, y * w, target.Scan0 + y * target.Stride, w);
            result.UnlockBits(target);
            return result;
        }

        private static byte Luminance(Color c) => (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);

        private bool Fail(string error)
        {
            LastError = error;
            return false;
        }

        private class CameraSetting
        {
            public string SerialNumber { get; set; }
            public string ImageFolder { get; set; }
        }

        private class Settings
        {
            public List<CameraSetting> Cameras { get; set; } = new List<CameraSetting>();
        }

        /// <summary>
        /// Serial number to image folder; a relative folder is taken in the data folder.
        /// </summary>
        private static Dictionary<string, string> LoadSettings()
        {
            var data = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
            if (string.IsNullOrEmpty(data)) data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var file = Path.Combine(data, "HikVisionCamera.json");
            var settings = File.Exists(file)
                ? JsonConvert.DeserializeObject<Settings>(File.ReadAllText(file)) ?? new Settings()
                : new Settings { Cameras = { new CameraSetting { SerialNumber = "HIK-0001", ImageFolder = Path.Combine("Images", "HIK-0001") } } };
            return settings.Cameras.Where(c => !string.IsNullOrEmpty(c.SerialNumber))
                .ToDictionary(c => c.SerialNumber, c => Path.Combine(data, c.ImageFolder ?? ""));
        }
    }
}
