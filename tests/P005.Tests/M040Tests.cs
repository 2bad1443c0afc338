/*
 * Drives the role screen through its tabs in a signed-in session and checks the database rows that
 * each action leaves. The nested Sheet opens the screen, selects tab pages, adds and focuses
 * roles, and moves functions and rights between the lists of the rights tab, reaching the form's
 * controls through Get. Each test then reads FOT_Role, FOR_UserRole or FOR_RoleFunction back
 * through Read. Modal runs an action under a polling timer so the dialogs it opens can be
 * answered, and NewUser writes a user row straight through the data server. The last test switches
 * the session user and signs in as admin again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Xunit;
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>5040、角色 (P005.M040.F001): roles, their users, their function rights and the copy of rights, through the data server.</summary>
    public class M040Tests
    {
        /// <summary>
        /// Returns the role's granted FuncIDs sorted ascending, so tests can compare them with an
        /// ordered array whatever order the server returns. Groups, functions and rights all come
        /// back in this one list, e.g. {50, 5020, 5020001}.
        /// </summary>
        static int[] Funcs(int roleId) =>
            Read("FOR_RoleFunction", "select FuncID from FOR_RoleFunction where RoleID=" + roleId).Rows.Cast<DataRow>().Select(r => (int)r["FuncID"]).OrderBy(i => i).ToArray();

        /// <summary>Runs act; while it runs, each modal form it opens is handed to onForm (message boxes: their text is kept and they are closed with OK).</summary>
        static List<string> Modal(Action act, Action<Form> onForm = null)
        {
            var texts = new List<string>();
            // A WinForms timer ticks through the message loop that a modal dialog runs, so the
            // tick can see and close the forms that act is blocked on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // OpenForms is copied with ToArray because closing a box or running the handler
                // can change the collection during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Skips non-modal and hidden forms, so only a dialog that is currently
                    // blocking is handled.
                    if (!f.Modal || !f.Visible) continue;
                    // Message boxes are matched by their runtime type name and their text is read
                    // through Get. Setting DialogResult closes the box and lets act go on.
                    if (f.GetType().Name == "MessageBoxForm") { texts.Add(Get<string>(f, "msgbox_text")); f.DialogResult = DialogResult.OK; }
                    else if (onForm != null) { var h = onForm; onForm = null; h(f); }
                }
            };
            timer.Start();
            // DoEvents after act lets pending messages and ticks run before the timer stops. The
            // finally stops it even if act throws, so it cannot fire into later tests.
            try { act(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Creates a user row directly through the data server rather than the staff screen, and
        /// returns its ID.
        /// </summary>
        static int NewUser()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("FOT_User");
            foreach (string c in new[] { "UserID", "LocID" }) t.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "UserCode", "UserName", "Password" }) t.Columns.Add(c);
            t.Columns.Add("IsSys", typeof(bool)); t.Columns.Add("IsDeleted", typeof(bool));
            // The key is fetched from the server first and written into the row, so the test knows
            // the UserID without reading it back.
            int id = Convert.ToInt32(Da().GetTableID("test", "FOT_User"));
            string code = "u" + Code();
            // Values follow the column order added above: UserID, LocID, UserCode, UserName,
            // Password, IsSys, IsDeleted; LocID is 1 and the user is not a system user.
            t.Rows.Add(id, 1, code, "用户" + code, "", false, false);
            Da().SaveDataSet("test", ds);
            return id;
        }

        /// <summary>
        /// One opened role screen. The helpers change the live form, so they must be called in the
        /// order a user would act, e.g. NewRole, then Pick, then Grant.
        /// </summary>
        sealed class Sheet : IDisposable
        {
            public readonly M040.F001 Form;
            public Sheet() { Form = (M040.F001)Session.Open("5040、角色"); }
            public DataTable Table(string name) => Form.ds.Tables[name];
            public T Tab<T>(string field) => Get<T>(Form, field);

            /// <summary>
            /// Pumps messages after the switch so handlers that react to the page change run before
            /// the caller goes on; the assert fails if the page was not selected.
            /// </summary>
            public void Show(string page)
            {
                var tabs = Get<XtraTabControl>(Form, "xtraTabControl");
                tabs.SelectedTabPage = Get<XtraTabPage>(Form, page);
                Application.DoEvents();
                Assert.Equal(page, tabs.SelectedTabPage.Name);
            }

            /// <summary>Adds a role on the first tab as the user does and saves it; returns its RoleID.</summary>
            public int NewRole(string code)
            {
                Show("PF001C001");
                Form.Add();
                // Form.Add appends the new row at the end of FOT_Role, so Last is that row.
                DataRow r = Table("FOT_Role").Rows.Cast<DataRow>().Last();
                r["RoleCode"] = code;
                r["RoleName"] = "角色" + code;
                Assert.True(Form.Save());
                return (int)r["RoleID"];
            }

            /// <summary>Focuses the role on the first tab's grid, as the user does, so the other tabs follow it.</summary>
            public void Pick(int roleId)
            {
                Show("PF001C001");
                var c1 = Tab<M040.F001C001>("c1");
                var bs = Get<BindingSource>(c1, "bsRole");
                // First throws if the role is not listed. Refresh and DoEvents let the grid's
                // focus change reach the form, which the assert checks through currRoleID.
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["RoleID"] == roleId);
                Get<GridControl>(c1, "gc_Role").Refresh();
                Application.DoEvents();
                Assert.Equal(roleId, Get<int>(Form, "currRoleID"));
            }

            /// <summary>On the rights tab: picks the group, moves the ticked functions to the granted list, then the ticked rights of the current function.</summary>
            public void Grant(int group, int function, params int[] rights)
            {
                Show("PF001C003");
                var c3 = Tab<M040.F001C003>("c3");
                Get<DevExpress.XtraEditors.LookUpEdit>(c3, "lueAppGroup").EditValue = group;
                // Ticks the function in the TL table itself; Select(...)[0] throws if the chosen
                // group does not offer that function.
                Table("TL").Select("FuncID=" + function)[0]["IsSelected"] = true;
                Click(Get<Control>(c3, "sbMultipleToRightTop"));
                var bsTR = Get<BindingSource>(c3, "bsTR");
                // Focusing the function in the granted list decides which rights BL offers below
                // for ticking.
                bsTR.Position = Enumerable.Range(0, bsTR.Count).First(i => (int)((DataRowView)bsTR[i])["FuncID"] == function);
                foreach (int f in rights) Table("BL").Select("FuncID=" + f)[0]["IsSelected"] = true;
                Click(Get<Control>(c3, "sbMultipleToRightBottom"));
            }

            /// <summary>
            /// Pumps messages after disposing, so the form's closing work ends before the next test
            /// opens another.
            /// </summary>
            public void Dispose() { Form.Dispose(); Application.DoEvents(); }
        }

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts signed in.
        /// </summary>
        public M040Tests() { Session.SignIn(); }

        [Fact]
        public void RoleIsAddedWithItsCodeUpperCased()
        {
            using (var s = new Sheet())
            {
                string code = "r" + Code();
                int id = s.NewRole(code);
                DataRow db = Read("FOT_Role", "select * from FOT_Role where RoleID=" + id).Rows[0];
                // The stored code is the typed code upper-cased; the name is kept as typed.
                Assert.Equal(code.ToUpper(), db["RoleCode"]);
                Assert.Equal("角色" + code, db["RoleName"]);
                Assert.False((bool)db["IsDeleted"]);
            }
        }

        [Fact]
        public void RoleIsGivenUsers()
        {
            int user = NewUser();
            using (var s = new Sheet())
            {
                int role = s.NewRole("r" + Code());
                s.Pick(role);
                s.Show("PF001C002");
                var ps = Get<P001.M020.PermissionSetting>(s.Tab<M040.F001C002>("c2"), "permissionSetting");
                // Ticks the new user in the left list of the shared two-list control; the > button
                // below moves ticked rows to the role.
                Get<DataTable>(ps, "tl").Select("UserID='" + user + "'")[0]["IsSelected"] = true;
                Click(FindButton(ps, ">"));
                Assert.True(s.Form.Save());
                Assert.Equal(new[] { user }, Read("FOR_UserRole", "select UserID from FOR_UserRole where RoleID=" + role).Rows.Cast<DataRow>().Select(r => (int)r["UserID"]));
            }
        }

        /// <summary>
        /// Depth-first search of the child controls for a Button with exactly this text; the first
        /// match in control order wins and null comes back when none matches.
        /// </summary>
        static Control FindButton(Control root, string text)
        {
            foreach (Control c in root.Controls)
            {
                if (c is Button && c.Text == text) return c;
                Control f = FindButton(c, text);
                if (f != null) return f;
            }
            return null;
        }

        [Fact]
        public void TickedFunctionsAreSavedWithTheirGroup()
        {
            using (var s = new Sheet())
            {
                int role = s.NewRole("r" + Code());
                s.Pick(role);
                // Grants function 5020 of group 50 with two of its rights; the saved list then
                // holds the group, the function and both rights.
                s.Grant(50, 5020, 5020001, 50200999);
                Assert.True(s.Form.Save());
                Assert.Equal(new[] { 50, 5020, 5020001, 50200999 }, Funcs(role));

                // Taking the function back takes its rights with it; the group goes with its last function.
                var c3 = s.Tab<M040.F001C003>("c3");
                s.Table("TR").Select("FuncID=5020")[0]["IsSelected"] = true;
                Click(Get<Control>(c3, "sbMultipleToLeftTop"));
                Assert.True(s.Form.Save());
                Assert.Empty(Funcs(role));
            }
        }

        [Fact]
        public void TakingAFunctionBackFromOneRoleLeavesTheRoleViewedBeforeItsRights()
        {
            // The first sheet grants and saves both roles; the second opens afresh, so both roles'
            // rights are loaded from the database.
            int first, second;
            using (var s = new Sheet())
            {
                first = s.NewRole("a" + Code()); second = s.NewRole("b" + Code());
                foreach (int role in new[] { first, second })
                {
                    s.Pick(role);
                    s.Grant(50, 5020, 5020001);
                    Assert.True(s.Form.Save());
                }
            }
            using (var s = new Sheet())
            {
                // Viewing first and then second leaves second focused, and the final asserts check
                // that only second lost its rights.
                foreach (int role in new[] { first, second })
                {
                    s.Pick(role);
                    s.Show("PF001C003");
                }
                var c3 = s.Tab<M040.F001C003>("c3");
                Get<DevExpress.XtraEditors.LookUpEdit>(c3, "lueAppGroup").EditValue = 50;
                s.Table("TR").Select("FuncID=5020")[0]["IsSelected"] = true;
                Click(Get<Control>(c3, "sbMultipleToLeftTop"));
                Assert.True(s.Form.Save());
            }
            Assert.Empty(Funcs(second));
            Assert.Equal(new[] { 50, 5020, 5020001 }, Funcs(first));
        }

        [Fact]
        public void RightsAreCopiedToAnotherRole()
        {
            using (var s = new Sheet())
            {
                int source = s.NewRole("s" + Code()), target = s.NewRole("t" + Code());
                s.Pick(source);
                s.Grant(50, 5040, 5040001, 5040002);
                s.Show("PF001C001");
                s.Pick(target);
                s.Grant(50, 5020, 5020001);
                s.Show("PF001C001");

                // The copy button opens F001C004 modally; the handler picks source and target in
                // its two search boxes and clicks OK, and Modal collects the message box that
                // follows.
                var messages = Modal(() => Click(Get<Control>(s.Tab<M040.F001C001>("c1"), "btn_CopyRole")), f =>
                {
                    Assert.IsType<M040.F001C004>(f);
                    foreach (var p in new[] { Tuple.Create("pceb_SourceRole", source), Tuple.Create("pceb_TargetRole", target) })
                    {
                        var pc = Get<P001.M010.PopupContainerEditSearchBase>(f, p.Item1);
                        // Pick receives the DataRow behind the listed row whose RoleID matches.
                        pc.Pick(pc.QueryList("").Cast<DataRowView>().First(r => (int)r["RoleID"] == p.Item2).Row);
                    }
                    Click(Get<Control>(f, "btn_Ok"));
                });
                Assert.Equal(new[] { "复制成功！" }, messages);
                // The target keeps its own {50, 5020, 5020001} and gains {5040, 5040001, 5040002};
                // group 50 appears once, and the list is sorted.
                Assert.Equal(new[] { 50, 5020, 5040, 5020001, 5040001, 5040002 }, Funcs(target));
                // Copying leaves the source role unchanged.
                Assert.Equal(new[] { 50, 5040, 5040001, 5040002 }, Funcs(source));
            }
        }

        [Fact]
        public void RightsOfARoleAreTheRightsOfItsUsers()
        {
            int user = NewUser();
            using (var s = new Sheet())
            {
                int role = s.NewRole("r" + Code());
                s.Pick(role);
                s.Grant(50, 5040, 5040001);
                Assert.True(s.Form.Save());
                // The user is linked to the role by writing FOR_UserRole directly, not through the
                // screen.
                var ds = new DataSet();
                DataTable t = ds.Tables.Add("FOR_UserRole");
                t.Columns.Add("UserID", typeof(int)); t.Columns.Add("RoleID", typeof(int));
                t.Rows.Add(user, role);
                Da().SaveDataSet("test", ds);
            }
            try
            {
                // Makes the session act as the new non-system user and reloads the rights, so
                // Permission answers from that user's role only.
                ClientSys.User.UserID = user.ToString();
                ClientSys.User.IsSys = false;
                ClientUtility.PermissionManage.LoadPermission();
                // Only 5040001 was granted to the role; 5040002 and 50400999 were not, so both are
                // refused.
                Assert.True(ClientUtility.PermissionManage.Permission("5040001", false));
                Assert.False(ClientUtility.PermissionManage.Permission("5040002", true));
                Assert.False(ClientUtility.PermissionManage.Permission("50400999", false));
                // The screen shows that user the roles tab only, and no editing on it.
                using (var s = new Sheet())
                {
                    Assert.True(s.Tab<XtraTabPage>("PF001C001").PageVisible);
                    Assert.False(s.Tab<XtraTabPage>("PF001C002").PageVisible);
                    Assert.False(s.Tab<XtraTabPage>("PF001C003").PageVisible);
                }
            }
            finally
            {
                // Signing in as admin again restores the session even when an assert failed; the
                // check after it shows the admin's rights are back.
                Client.Program.SignIn("admin");
            }
            Assert.True(ClientUtility.PermissionManage.Permission("5040002", false));
        }
    }
}
