/*
 * Caches the current user's function rights. LoadPermission fetches the functions and the
 * user-function, user-role and role-function links in one remote call. It then keeps two sets:
 * every defined code, and the codes granted to User.UserID. Permission answers from those sets and
 * loads them on first use; system users skip them entirely.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClientUtility
{
    /// <summary>
    /// 用户的功能权限。IsSys 用户拥有全部权限；其他用户的权限为 FOR_UserFunction 中直接授予的功能，
    /// 加上经 FOR_UserRole 所属角色在 FOR_RoleFunction 中的功能（按 FOT_Function.FuncCode 比较）。
    /// </summary>
    public static class PermissionManage
    {
        private static HashSet<string> granted;
        private static HashSet<string> defined;

        /// <summary>当前用户是否有功能 functionCode 的权限；FOT_Function 中没有这个功能代码时返回 defaultValue。</summary>
        public static bool Permission(string functionCode, bool defaultValue)
        {
            if (ClientSys.User.IsSys) return true;
            if (granted == null) LoadPermission();
            // An undefined code, null included, returns the caller's default: Permission("9999",
            // true) is true when 9999 is not in FOT_Function.
            if (!defined.Contains(functionCode ?? "")) return defaultValue;
            return granted.Contains(functionCode);
        }

        /// <summary>为 ClientSys.User.UserID 重新装载权限。</summary>
        public static void LoadPermission()
        {
            DataSet d = ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName,
                new[] { "FOT_Function", "FOR_UserFunction", "FOR_UserRole", "FOR_RoleFunction" },
                new[] { "select FuncID, FuncCode from FOT_Function where IsDeleted = 0",
                        "select UserID, FuncID from FOR_UserFunction",
                        "select UserID, RoleID from FOR_UserRole",
                        "select RoleID, FuncID from FOR_RoleFunction" });
            // All IDs are matched as strings, so matching depends on each column's ToString form.
            string user = Convert.ToString(ClientSys.User.UserID);
            Dictionary<string, string> codeOf = new Dictionary<string, string>();
            HashSet<string> def = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow r in d.Tables["FOT_Function"].Rows)
            {
                codeOf[r["FuncID"].ToString()] = r["FuncCode"].ToString();
                def.Add(r["FuncCode"].ToString());
            }
            HashSet<string> funcs = new HashSet<string>();
            HashSet<string> roles = new HashSet<string>();
            foreach (DataRow r in d.Tables["FOR_UserFunction"].Rows)
                if (r["UserID"].ToString() == user) funcs.Add(r["FuncID"].ToString());
            foreach (DataRow r in d.Tables["FOR_UserRole"].Rows)
                if (r["UserID"].ToString() == user) roles.Add(r["RoleID"].ToString());
            // Role grants join the same set of function IDs as direct grants, so a function
            // granted both ways counts once.
            foreach (DataRow r in d.Tables["FOR_RoleFunction"].Rows)
                if (roles.Contains(r["RoleID"].ToString())) funcs.Add(r["FuncID"].ToString());
            HashSet<string> codes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string f in funcs)
            {
                string code;
                // Function IDs without an undeleted FOT_Function row are dropped.
                if (codeOf.TryGetValue(f, out code)) codes.Add(code);
            }
            // Both sets are replaced only after every table has been read, so a load that throws
            // leaves the previous sets in place.
            defined = def;
            granted = codes;
        }
    }
}
