// Stand-in for the sign-in library (SysaLix.Authority): the permission codes of the built-in roles.
using System.Collections.Generic;

namespace SysaLix.Authority.Tool
{
    public static class AuthorityHelper
    {
        public const string UserManagement = "UserManagement";
        public const string ChangePassword = "ChangePassword";
        public const string OperationLog = "OperationLog";

        public static List<string> GetAdminPermissionCodes()
        {
            return new List<string> { UserManagement, ChangePassword, OperationLog };
        }

        public static List<string> GetEngineerPermissionCodes()
        {
            return new List<string> { ChangePassword, OperationLog };
        }
    }
}
