/*
 * Runs SessionManager's login and logout and DBHelper.Init's role seeding against a data folder of
 * their own. The constructor points GAPDETECT_DATA at a fresh temp folder before calling Init, so
 * every repository a test creates reads and writes there. Dispose restores the variable and
 * deletes the folder. The collection attribute keeps these tests from running at the same time as
 * others that change the same variable.
 */
using SysaLix.Authority;
using SysaLix.Authority.DBContext;
using SysaLix.Authority.Entity;
using SysaLix.Authority.Tool;
using SysaLix.GapDetectSystem.Tool;
using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>DBHelper's login/logout actions and role seeding over the sign-in stand-in, each test in its own data folder.</summary>
    [Collection("GAPDETECT_DATA")]
    public class DBHelperTests : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "gapdetect-auth-" + Guid.NewGuid().ToString("N"));
        readonly string _previousFolder = Environment.GetEnvironmentVariable("GAPDETECT_DATA");

        public DBHelperTests()
        {
            Environment.SetEnvironmentVariable("GAPDETECT_DATA", _folder);
            // The static user is cleared first so that a login left by another test cannot carry
            // over.
            SessionManager.User = null;
            DBHelper.Init();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("GAPDETECT_DATA", _previousFolder);
            Directory.Delete(_folder, true);
        }

        static OperationLog LastLog()
        {
            var logs = new OperationLogRepository().GetList();
            // The newest entry is last; returning null for an empty log lets a test assert that
            // nothing was written.
            return logs.Count == 0 ? null : logs[logs.Count - 1];
        }

        [Fact]
        public void Init_SeedsEmptyRolePermissions()
        {
            DbContext.ReloadRoles();
            var roles = new RoleRepository().GetList();
            Assert.Equal(string.Join(",", AuthorityHelper.GetAdminPermissionCodes()), roles.Find(x => x.Code == RoleManager.Instance.ROLE_ADMIN).PermissionCodes);
            Assert.Equal(string.Join(",", AuthorityHelper.GetEngineerPermissionCodes()), roles.Find(x => x.Code == RoleManager.Instance.ROLE_ENGINEER).PermissionCodes);
        }

        [Fact]
        public void Init_LeavesARoleTableWithoutAdminAndEngineerRoles()
        {
            // Writing this file relies on Init having created the folder; an empty Roles list,
            // once reloaded, must still be empty after a second Init.
            File.WriteAllText(Path.Combine(_folder, "authority.json"), "{ \"Roles\": [] }");
            DbContext.ReloadRoles();
            DBHelper.Init();
            Assert.Empty(new RoleRepository().GetList());
        }

        [Fact]
        public void LoginAction_RefusesWrongPassword_AcceptsRightOneAndLogsIt()
        {
            // Code 1 marks a refused login, which sets no user and writes no operation log; Code 0
            // marks a successful one.
            Assert.Equal(1, SessionManager.LoginAction("admin", "wrong").Code);
            Assert.Null(SessionManager.User);
            Assert.Null(LastLog());

            Assert.Equal(0, SessionManager.LoginAction("admin", "admin").Code);
            Assert.Equal("admin", SessionManager.User.Username);
            Assert.Equal(OperationType.Login, LastLog().Type);
            Assert.Equal("admin", LastLog().Username);
        }

        [Fact]
        public void LogoutAction_LogsLogoutAndClearsUser()
        {
            SessionManager.LoginAction("admin", "admin");
            Assert.Equal(0, SessionManager.LogoutAction().Code);
            Assert.Null(SessionManager.User);
            Assert.Equal(OperationType.Logout, LastLog().Type);
            Assert.Equal("admin", LastLog().Username);
        }
    }
}
