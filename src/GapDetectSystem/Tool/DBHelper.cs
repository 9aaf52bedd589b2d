/*
 * Connects the authority module's sessions to the database: Init seeds missing role permissions,
 * then installs login and logout delegates on SessionManager. Login looks up a user by exact
 * username and password, logs the login and reloads roles; logout logs the event and clears the
 * session user. Both report their outcome through ActionResult.Code.
 */
using SysaLix.Authority;
using SysaLix.Authority.DBContext;
using SysaLix.Authority.Entity;
using SysaLix.Authority.Tool;
using System;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Tool
{
    /// <summary>
    /// 数据库工具类
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// The delegates exist only after this runs; a second call replaces them and repeats the
        /// permission seeding.
        /// </summary>
        public static void Init()
        {
            InitRolePermissionCodes();
            SessionManager.LoginAction = (username, password) =>
            {
                // A null result is treated as a failed login: no log entry is written and roles
                // are not reloaded.
                SessionManager.User = DbContext.Db.Queryable<User>().First(x => x.Username == username && x.Password == password);
                if(SessionManager.User != null)
                {
                    _operationLogRepository.Insert(new OperationLog
                    {
                        Username = SessionManager.User.Username,
                        Name = SessionManager.User.Name,
                        OperationTime = DateTime.Now,
                        Type = OperationType.Login
                    });
                    // 由于用户在该界面登录的时候可能存在当前用户账号原先较浅的权限，所以就会导致该界面的操作状态不正确，因此需要重新加载角色数据，使得界面的菜单和操作状态正确
                    DbContext.ReloadRoles();
                }
                // 0 for success, 1 when no user matched; for example, a wrong password returns 1.
                return new ActionResult { Code = SessionManager.User == null ? 1 : 0 };
            };
            SessionManager.LogoutAction = () =>
            {
                // With nobody logged in, logout still returns 0 but writes no log entry.
                if(SessionManager.User == null)
                {
                    return new ActionResult { Code = 0 };
                }
                _operationLogRepository.Insert(new OperationLog
                {
                    Username = SessionManager.User.Username,
                    Name = SessionManager.User.Name,
                    OperationTime = DateTime.Now,
                    Type = OperationType.Logout
                });
                // Cleared only after the entry is written, because the entry reads the user's
                // names from it.
                SessionManager.User = null;
                return new ActionResult { Code = 0 };
            };
        }

        /// <summary>
        /// 初始化角色权限
        /// </summary>
        public static void InitRolePermissionCodes()
        {
            var list = _roleRepository.GetList();
            var adminRole = list?.Find(x => x.Code == RoleManager.Instance.ROLE_ADMIN);
            var engineerRole = list?.Find(x => x.Code == RoleManager.Instance.ROLE_ENGINEER);
            // Only blank permission strings are filled, so permissions already saved are never
            // overwritten; a missing role or a null list changes nothing.
            if (adminRole != null && string.IsNullOrWhiteSpace(adminRole.PermissionCodes))
            {
                adminRole.BuildPermissions(AuthorityHelper.GetAdminPermissionCodes());
                _roleRepository.Update(adminRole);
            }
            if (engineerRole != null && string.IsNullOrWhiteSpace(engineerRole.PermissionCodes))
            {
                engineerRole.BuildPermissions(AuthorityHelper.GetEngineerPermissionCodes());
                _roleRepository.Update(engineerRole);
            }
        }

        static RoleRepository _roleRepository = new RoleRepository();
        static OperationLogRepository _operationLogRepository = new OperationLogRepository();
    }
}
