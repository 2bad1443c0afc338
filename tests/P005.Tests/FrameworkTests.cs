/*
 * Checks two client framework rules with real forms and data. FormBase must ask before closing
 * with unsaved rows and save on Yes. PermissionManage must grant a non-system user the functions
 * given directly or through a role. Test data is written with SaveDataSet. The permission test
 * swaps the identity on ClientSys.User, restores it in finally, and reloads permissions each time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientUtility;
using HX.PublicModule;
using RemotingUtility;
using Xunit;

namespace P005.Tests
{
    /// <summary>Rules of the client framework that no module test reaches.</summary>
    public class FrameworkTests
    {
        /// <summary>
        /// Adds one row to table in d, creating the table on first use. Columns are made only while
        /// the table has none, typed from the values given, so later calls for the same table must
        /// pass the same columns in the same order.
        /// </summary>
        static void Row(DataSet d, string table, string columns, params object[] values)
        {
            DataTable t = d.Tables.Contains(table) ? d.Tables[table] : d.Tables.Add(table);
            string[] cols = columns.Split(',');
            if (t.Columns.Count == 0)
                for (int i = 0; i < cols.Length; i++) t.Columns.Add(cols[i], values[i].GetType());
            t.Rows.Add(values);
        }

        /// <summary>Runs a, answering each message box it shows with answer; returns the messages.</summary>
        static List<string> Answer(DialogResult answer, Action a) => TestUtil.Modal<Form>(a, f => { }, answer);

        [Fact]
        public void FormBase_ClosingWithUnsavedEditsAsks_CancelKeepsItOpen_YesSaves()
        {
            // Opens the form by its ID and adds one unsaved BCT_ContractMonth row, the edit that
            // must make closing ask.
            var f = (FormBase)Session.Open("P005.M090.F005");
            string code = "FW" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            DataTable t = f.ds.Tables["BCT_ContractMonth"];
            DataRow r = t.NewRow();
            r["MonthID"] = f.da.GetTableID(ClientSys.User.HostName, "BCT_ContractMonth");
            r["MonthCode"] = code;
            r["MonthName"] = "关闭检查";
            r["BeginDate"] = r["EndDate"] = DateTime.Today;
            r["IsDeleted"] = false;
            t.Rows.Add(r);
            // Cancel at the prompt must keep the form open and undisposed.
            Assert.Equal(new[] { "数据已修改，是否保存？" }, Answer(DialogResult.Cancel, f.Close));
            Assert.False(f.IsDisposed);
            // Yes shows exactly one message and closes the form; the row is then read from the
            // database to prove it was saved.
            Assert.Single(Answer(DialogResult.Yes, f.Close));
            Assert.True(f.IsDisposed);
            var back = f.da.DataSetLoad(ClientSys.User.HostName, "T", "select MonthName from BCT_ContractMonth where MonthCode = '" + code + "'").Tables["T"];
            Assert.Equal("关闭检查", back.Rows.Cast<DataRow>().Single()["MonthName"]);
        }

        [Fact]
        public void Permission_NonSysUserHasDirectAndRoleRightsOnly()
        {
            Session.SignIn();
            IRDataAccess da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            string h = ClientSys.User.HostName;
            // Fresh IDs for a user, a role and three functions, so the rows don't clash with
            // existing ones.
            int user = Convert.ToInt32(da.GetTableID(h, "FOT_User")), role = Convert.ToInt32(da.GetTableID(h, "FOT_Role"));
            int[] f = { Convert.ToInt32(da.GetTableID(h, "FOT_Function")), Convert.ToInt32(da.GetTableID(h, "FOT_Function")), Convert.ToInt32(da.GetTableID(h, "FOT_Function")) };
            string p = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataSet d = new DataSet();
            Row(d, "FOT_User", "UserID,UserCode,UserName,IsSys,IsDeleted", user, p, "权限测试", false, false);
            Row(d, "FOT_Role", "RoleID,RoleCode,RoleName,IsDeleted", role, p, "权限测试", false);
            for (int i = 0; i < 3; i++) Row(d, "FOT_Function", "FuncID,FuncCode,FuncName,IsDeleted", f[i], p + i, "功能" + i, false);
            Row(d, "FOR_UserRole", "UserID,RoleID", user, role);
            // Function 0 reaches the user only through the role, function 1 is granted directly,
            // and function 2 is defined but granted to nobody.
            Row(d, "FOR_RoleFunction", "RoleID,FuncID", role, f[0]);
            Row(d, "FOR_UserFunction", "UserID,FuncID", user, f[1]);
            // One SaveDataSet writes all six tables.
            da.SaveDataSet(h, d);

            // The signed-in identity is kept here and restored in finally, so later tests run as
            // before.
            string oldUser = ClientSys.User.UserID;
            bool oldSys = ClientSys.User.IsSys;
            try
            {
                ClientSys.User.UserID = user.ToString();
                ClientSys.User.IsSys = false;
                // With true passed for the undefined code p+"X", the answer is true. The defined
                // but ungranted p+2 answers false despite the same true.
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
                // Reloading after the restore puts the original user's rights back into
                // PermissionManage.
                PermissionManage.LoadPermission();
            }
        }
    }
}
