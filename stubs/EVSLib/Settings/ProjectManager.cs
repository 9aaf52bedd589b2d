// Stand-in for the vision engine's project store: the projects in data/Projects and the current one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SysaLix.EVSCore.Common;
using SysaLix.EVSLib.Common;
using SysaLix.EVSLib.Project;

namespace SysaLix.EVSLib.Settings
{
    public static class ProjectManager
    {
        internal const string ProjectFileName = "project.json";
        private const string DefaultProjectName = "Default";
        private static readonly object Lock = new object();
        private static ProjectConfig _current;

        /// <summary>The last project loaded with remember (else the first one; a "Default" project when there is none).</summary>
        public static ProjectConfig CurrentProject
        {
            get
            {
                lock (Lock)
                {
                    if (_current != null) return _current;
                    var last = File.Exists(LastProjectFile) ? File.ReadAllText(LastProjectFile).Trim() : null;
                    var name = IsExist(last) ? last : ProjectNames.FirstOrDefault();
                    if (name == null)
                    {
                        var project = Create();
                        project.Name = DefaultProjectName;
                        Add(project);
                        name = DefaultProjectName;
                    }
                    _current = Read(name);
                    return _current;
                }
            }
        }

        /// <summary>Names of the saved projects.</summary>
        public static IEnumerable<string> ProjectNames =>
            Directory.Exists(FileDirectory.ProjectFolder)
                ? Directory.GetDirectories(FileDirectory.ProjectFolder).Select(Path.GetFileName).Where(IsExist)
                    .OrderBy(n => n, StringComparer.Ordinal).ToList()
                : new List<string>();

        private static string LastProjectFile => Path.Combine(FileDirectory.ProjectFolder, "last-project.txt");

        /// <summary>A new project with no name and default settings; Add saves it.</summary>
        public static ProjectConfig Create() => new ProjectConfig();

        public static bool IsExist(string name) =>
            !string.IsNullOrWhiteSpace(name) && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 &&
            File.Exists(Path.Combine(FileDirectory.ProjectFolder, name, ProjectFileName));

        /// <summary>Saves a project under a name that no project has yet.</summary>
        public static bool Add(ProjectConfig project)
        {
            if (project == null || string.IsNullOrWhiteSpace(project.Name) || IsExist(project.Name) ||
                project.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return false;
            project.ChangeBaseDirByName();
            project.Save();
            return true;
        }

        /// <summary>Saves an existing project.</summary>
        public static bool Update(ProjectConfig project)
        {
            if (project == null || !IsExist(project.Name)) return false;
            project.ChangeBaseDirByName();
            project.Save();
            return true;
        }

        /// <summary>Makes the saved project of this name current; with remember it is also the one opened at the next start.</summary>
        public static bool Load(string name, bool remember)
        {
            if (!IsExist(name)) return false;
            var project = Read(name);
            lock (Lock) _current = project;
            if (remember) File.WriteAllText(LastProjectFile, name);
            return true;
        }

        /// <summary>Deletes a saved project other than the current one.</summary>
        public static bool Delete(string name)
        {
            if (!IsExist(name) || name == CurrentProject.Name) return false;
            Directory.Delete(Path.Combine(FileDirectory.ProjectFolder, name), true);
            return true;
        }

        /// <summary>The engine's Lua scripting is not part of this stand-in, so there are no variables to set up.</summary>
        public static void InitLuaVariable()
        {
        }

        private static ProjectConfig Read(string name)
        {
            var project = JsonFile.Load<ProjectConfig>(Path.Combine(FileDirectory.ProjectFolder, name, ProjectFileName));
            project.Name = name;
            project.ChangeBaseDirByName();
            return project;
        }
    }
}
