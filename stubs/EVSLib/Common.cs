// Stand-in for the vision engine's library helpers (SysaLix.EVSLib.Common): folders, timing, UI context.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SysaLix.EVSCore.Common;

namespace SysaLix.EVSLib.Common
{
    public static class FileDirectory
    {
        /// <summary>data/Projects: one folder per project.</summary>
        public static string ProjectFolder => Path.Combine(JsonFile.DataFolder, "Projects");
    }

    /// <summary>Times named steps: each Start ends the step before it.</summary>
    public class Profiler
    {
        private readonly Stopwatch _watch = new Stopwatch();
        private readonly List<KeyValuePair<string, long>> _starts = new List<KeyValuePair<string, long>>();

        public void Start(string step)
        {
            _watch.Start();
            _starts.Add(new KeyValuePair<string, long>(step, _watch.ElapsedMilliseconds));
        }

        /// <summary>"step: n ms" for each step, the last one up to now.</summary>
        public string GetElapsedTimeString()
        {
            var now = _watch.ElapsedMilliseconds;
            return string.Join(", ", _starts.Select((s, i) =>
                $"{s.Key}: {(i + 1 < _starts.Count ? _starts[i + 1].Value : now) - s.Value} ms"));
        }
    }

    public static class TPLUtils
    {
        /// <summary>The calling thread's synchronization context, a WinForms one installed if it has none.</summary>
        public static SynchronizationContext GetThreadSynchronizationContext()
        {
            if (SynchronizationContext.Current == null)
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            return SynchronizationContext.Current;
        }
    }
}
