// Stand-in for the vendor's keyboard-inspection library (KeyBoardDetect): a keyboard recipe, the
// regions of its keys in the height image and their height limits, stored as Keyboard.json in
// Keyboards/LDS/<name> under the program's folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace KeyBoardDetect.Material
{
    public class KeyDefine
    {
        public string Name { get; set; } = "";

        /// <summary>
        /// Where the key top is in the height image, in pixels.
        /// </summary>
        public Rectangle Region { get; set; }

        /// <summary>
        /// Allowed key height over the reference, in millimetres (inclusive).
        /// </summary>
        public float LowLimit { get; set; }
        public float HighLimit { get; set; }
    }

    public class Keyboard : IDisposable
    {
        private const string FileName = "Keyboard.json";

        public static string RootFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Keyboards", "LDS");

        /// <summary>
        /// The recipe the inspector measures with (set by <see cref="LoadAndSet"/>).
        /// </summary>
        public static Keyboard Current { get; private set; }

        [JsonIgnore] public string Name { get; private set; }

        /// <summary>
        /// The region whose height is the zero of the key heights (the keyboard frame); when
        /// empty, the zero grey level of the inspector options is.
        /// </summary>
        public Rectangle ReferenceRegion { get; set; }

        public List<KeyDefine> Keys { get; set; } = new List<KeyDefine>();

        /// <summary>
        /// Names of the recipes (the folders under Keyboards/LDS).
        /// </summary>
        public static List<string> Enumerate()
        {
            return Directory.Exists(RootFolder) ? Directory.GetDirectories(RootFolder).Select(Path.GetFileName).ToList() : new List<string>();
        }

        /// <summary>
        /// Loads a recipe; a missing one gives a new empty recipe when <paramref name="createIfMissing"/>,
        /// else null.
        /// </summary>
        public static Keyboard Load(string name, bool createIfMissing)
        {
            var file = Path.Combine(RootFolder, name, FileName);
            Keyboard keyboard;
            if (File.Exists(file)) keyboard = JsonConvert.DeserializeObject<Keyboard>(File.ReadAllText(file)) ?? new Keyboard();
            else if (createIfMissing) keyboard = new Keyboard();
            else return null;
            keyboard.Name = name;
            return keyboard;
        }

        /// <summary>
        /// Loads a recipe and makes it the current one; null (and no current recipe) when it is missing.
        /// </summary>
        public static Keyboard LoadAndSet(string name)
        {
            Current = string.IsNullOrEmpty(name) ? null : Load(name, false);
            return Current;
        }

        public void Save()
        {
            var folder = Path.Combine(RootFolder, Name);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, FileName), JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public void Dispose()
        {
            if (Current == this) Current = null;
        }
    }
}
