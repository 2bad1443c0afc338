using System;
using System.Data;
using ClientUtility;
using RemotingUtility;
using Xunit;

namespace P005.Tests
{
    /// <summary>Rules of the client framework that no module test reaches.</summary>
    public class FrameworkTests
    {
        static void Row(DataSet d, string table, string columns, params object[] values)
        {
            DataTable t = d.Tables.Contains(table) ? d.Tables[table] : d.Tables.Add(table);
            string[] cols = columns.Split(',');
            if (t.Columns.Count == 0)
                for (int i = 0; i < cols.Length; i++) t.Columns.Add(cols[i], values[i].GetType());
            t.Rows.Add(values);
        }

        [Fact]
        public void Permission_NonSysUserHasDirectAndRoleRightsOnly()
        {
            Session.SignIn();
            IRDataAccess da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            string h = ClientSys.User.HostName;
            int user = Convert.ToInt32(da.GetTableID(h, "FOT_User")), role = Convert.ToInt32(da.GetTableID(h, "FOT_Role"));
            int[] f = { Convert.ToInt32(da.GetTableID(h, "FOT_Function")), Convert.ToInt32(da.GetTableID(h, "FOT_Function")), Convert.ToInt32(da.GetTableID(h, "FOT_Function")) };
            string p = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet d = new DataSet();
            Row(d, "FOT_User", "UserID,UserCode,UserName,IsSys,IsDeleted", user, p, "权限测试", false, false);
            Row(d, "FOT_Role", "RoleID,RoleCode,RoleName,IsDeleted", role, p, "权限测试", false);
            for (int i = 0; i < 3; i++) Row(d, "FOT_Function", "FuncID,FuncCode,FuncName,IsDeleted", f[i], p + i, "功能" + i, false);
            Row(d, "FOR_UserRole", "UserID,RoleID", user, role);
            Row(d, "FOR_RoleFunction", "RoleID,FuncID", role, f[0]);
            Row(d, "FOR_UserFunction", "UserID,FuncID", user, f[1]);
            da.SaveDataSet(h, d);

            string oldUser = ClientSys.User.UserID;
            bool oldSys = ClientSys.User.IsSys;
            try
            {
                ClientSys.User.UserID = user.ToString();
                ClientSys.User.IsSys = false;
                PermissionManage.LoadPermission();
                Assert.True(PermissionManage.Permission(p + 0, false));   // through the role
                Assert.True(PermissionManage.Permission(p + 1, false));   // granted to the user
                Assert.False(PermissionManage.Permission(p + 2, true));   // a defined function not granted
                Assert.True(PermissionManage.Permission(p + "X", true));  // no such function: the default
            }
            finally
            {
                ClientSys.User.UserID = oldUser;
                ClientSys.User.IsSys = oldSys;
                PermissionManage.LoadPermission();
            }
        }
    }
}
