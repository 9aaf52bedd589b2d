// Stand-in for the sign-in library (SysaLix.Authority): its entities (users, roles, operation log).
using System;
using System.Collections.Generic;

namespace SysaLix.Authority.Entity
{
    public class User
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Name { get; set; }

        public string RoleCode { get; set; }
    }

    public class Role
    {
        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary>Permission codes, comma separated.</summary>
        public string PermissionCodes { get; set; }

        public void BuildPermissions(IEnumerable<string> codes)
        {
            PermissionCodes = string.Join(",", codes);
        }
    }

    public enum OperationType
    {
        Login,
        Logout
    }

    public class OperationLog
    {
        public string Username { get; set; }

        public string Name { get; set; }

        public DateTime OperationTime { get; set; }

        public OperationType Type { get; set; }
    }
}
