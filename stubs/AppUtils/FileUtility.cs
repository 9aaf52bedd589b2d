// Stand-in for the SysaLix.AppUtils library: file-system helpers.
using System.IO;

namespace SysaLix.AppUtils
{
    public static class FileUtility
    {
        /// <summary>
        /// Copies the files of a folder into another, which is created if needed; false when the
        /// source folder does not exist.
        /// </summary>
        public static bool CopyDirectory(string sourceDir, string destDir, bool recursive, bool overwrite)
        {
            if (!Directory.Exists(sourceDir)) return false;
            Directory.CreateDirectory(destDir);
            foreach (var file in Directory.GetFiles(sourceDir))
            {
                var target = Path.Combine(destDir, Path.GetFileName(file));
                if (overwrite || !File.Exists(target)) File.Copy(file, target, true);
            }
            if (recursive)
            {
                foreach (var dir in Directory.GetDirectories(sourceDir))
                {
                    CopyDirectory(dir, Path.Combine(destDir, Path.GetFileName(dir)), true, overwrite);
                }
            }
            return true;
        }
    }
}
