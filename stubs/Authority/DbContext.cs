// Stand-in for the sign-in library (SysaLix.Authority): its store, kept in authority.json in the data folder.
using Newtonsoft.Json;
using SysaLix.Authority.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace SysaLix.Authority.DBContext
{
    /// <summary>
    /// Users, roles and the operation log, read from &lt;data folder&gt;/authority.json (the folder is
    /// GAPDETECT_DATA, else &lt;BaseDirectory&gt;/data; read again when that variable changes).
    /// A first run creates the admin and engineer roles and the user admin/admin.
    /// </summary>
    public static class DbContext
    {
        public static AuthorityDb Db { get; } = new AuthorityDb();

        static readonly object _lock = new object();
        static string _file;
        static AuthorityData _data;

        internal static AuthorityData Data
        {
            get
            {
                lock (_lock)
                {
                    var folder = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
                    if (string.IsNullOrEmpty(folder))
                        folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                    var file = Path.Combine(folder, "authority.json");
                    if (_data == null || file != _file)
                    {
                        _file = file;
                        _data = Read() ?? CreateFirstRun();
                    }
                    return _data;
                }
            }
        }

        /// <summary>Reads the roles again from the file.</summary>
        public static void ReloadRoles()
        {
            lock (_lock)
            {
                var data = Data;
                data.Roles = Read()?.Roles ?? data.Roles;
            }
        }

        internal static void Save()
        {
            lock (_lock)
            {
                var data = Data;
                Directory.CreateDirectory(Path.GetDirectoryName(_file));
                File.WriteAllText(_file, JsonConvert.SerializeObject(data, Formatting.Indented));
            }
        }

        internal static List<T> Table<T>()
        {
            var data = Data;
            if (typeof(T) == typeof(User)) return (List<T>)(object)data.Users;
            if (typeof(T) == typeof(Role)) return (List<T>)(object)data.Roles;
            if (typeof(T) == typeof(OperationLog)) return (List<T>)(object)data.OperationLogs;
            throw new NotSupportedException(typeof(T).Name);
        }

        static AuthorityData Read()
        {
            return File.Exists(_file) ? JsonConvert.DeserializeObject<AuthorityData>(File.ReadAllText(_file)) : null;
        }

        static AuthorityData CreateFirstRun()
        {
            _data = new AuthorityData();
            _data.Roles.Add(new Role { Code = RoleManager.Instance.ROLE_ADMIN, Name = "管理员", PermissionCodes = "" });
            _data.Roles.Add(new Role { Code = RoleManager.Instance.ROLE_ENGINEER, Name = "工程师", PermissionCodes = "" });
            _data.Users.Add(new User { Username = "admin", Password = "admin", Name = "管理员", RoleCode = RoleManager.Instance.ROLE_ADMIN });
            Save();
            return _data;
        }
    }

    internal class AuthorityData
    {
        public List<User> Users { get; set; } = new List<User>();

        public List<Role> Roles { get; set; } = new List<Role>();

        public List<OperationLog> OperationLogs { get; set; } = new List<OperationLog>();
    }

    /// <summary>The query root of <see cref="DbContext.Db"/>.</summary>
    public class AuthorityDb
    {
        public AuthorityQueryable<T> Queryable<T>()
        {
            return new AuthorityQueryable<T>(DbContext.Table<T>());
        }
    }

    public class AuthorityQueryable<T>
    {
        readonly List<T> _rows;

        internal AuthorityQueryable(List<T> rows)
        {
            _rows = rows;
        }

        /// <summary>The first row that matches, or null.</summary>
        public T First(Expression<Func<T, bool>> predicate)
        {
            return _rows.FirstOrDefault(predicate.Compile());
        }
    }

    public class RoleRepository
    {
        public List<Role> GetList()
        {
            return new List<Role>(DbContext.Data.Roles);
        }

        public void Update(Role role)
        {
            var roles = DbContext.Data.Roles;
            var i = roles.FindIndex(x => x.Code == role.Code);
            if (i >= 0) roles[i] = role;
            DbContext.Save();
        }
    }

    public class OperationLogRepository
    {
        public List<OperationLog> GetList()
        {
            return new List<OperationLog>(DbContext.Data.OperationLogs);
        }

        public void Insert(OperationLog log)
        {
            DbContext.Data.OperationLogs.Add(log);
            DbContext.Save();
        }
    }
}
