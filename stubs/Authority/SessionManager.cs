// Stand-in for the sign-in library (SysaLix.Authority): the session, the role codes and the action result.
using SysaLix.Authority.Entity;
using System;

namespace SysaLix.Authority
{
    /// <summary>Result of a sign-in action; Code 0 = ok.</summary>
    public class ActionResult
    {
        public int Code { get; set; }
    }

    /// <summary>The signed-in user and the actions the program sets for logging in and out.</summary>
    public static class SessionManager
    {
        public static User User { get; set; }

        public static Func<string, string, ActionResult> LoginAction { get; set; }

        public static Func<ActionResult> LogoutAction { get; set; }

        /// <summary>Logs in through <see cref="LoginAction"/>; refused (Code 1) when no action is set.</summary>
        public static ActionResult Login(string username, string password)
        {
            return LoginAction?.Invoke(username, password) ?? new ActionResult { Code = 1 };
        }

        /// <summary>Logs out through <see cref="LogoutAction"/>.</summary>
        public static ActionResult Logout()
        {
            return LogoutAction?.Invoke() ?? new ActionResult { Code = 1 };
        }
    }

    public class RoleManager
    {
        public static RoleManager Instance { get; } = new RoleManager();

        public string ROLE_ADMIN => "admin";

        public string ROLE_ENGINEER => "engineer";
    }
}
