/*
 * Exercises the staff screen: adding, checking, deleting and reactivating staff, granting roles,
 * function rights, locations, warehouses, brands and suppliers on its tabs, checking the rights
 * summary tab, and keeping departments and positions. The nested Sheet opens the screen by its
 * form type name and acts on its controls through Get. Pick must come before Allow and Grant
 * because the rights tabs follow the focused user, and both of those save at their end. Tests read
 * the stored rows back with Read or Granted. Roles, warehouses, brands and related units are
 * created with Insert, so no test relies on rows already in the database.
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
    /// <summary>5050、职员 (P005.M050.F001) and its tabs, opened from the menu and saved through the data server.</summary>
    public class M050Tests
    {

        /// <summary>
        /// One opened staff screen. Its helpers change the live form, so a user must be picked
        /// before rights are granted to it.
        /// </summary>
        sealed class Sheet : IDisposable
        {
            public readonly M050.F001 Form;
            /// <summary>
            /// Opened by the form's type name, while the role screen is opened by its menu title.
            /// </summary>
            public Sheet() { Form = (M050.F001)Session.Open("P005.M050.F001"); }
            public XtraTabControl Tabs => Get<XtraTabControl>(Form, "xtraTabControl");
            public T Tab<T>(string field) => Get<T>(Form, field);
            public DataTable Table(string name) => Form.ds.Tables[name];
            /// <summary>
            /// Binding source of the first tab's user list. Pick moves it, and tests read it to see
            /// which users the list still shows.
            /// </summary>
            public BindingSource Users => Get<BindingSource>(Tab<M050.F001C001>("c1"), "bsUser");

            /// <summary>
            /// Pumps messages after the switch so handlers reacting to the page change run before
            /// the assert.
            /// </summary>
            public void Show(string page)
            {
                Tabs.SelectedTabPage = Get<XtraTabPage>(Form, page);
                Application.DoEvents();
                Assert.Equal(page, Tabs.SelectedTabPage.Name);
            }

            /// <summary>Adds a staff member on the first tab as the user does and saves it; returns its UserID.</summary>
            public int NewUser(string code)
            {
                Show("PF001C001");
                // Form.Add appends the row at the end of FOT_User, so Last picks it; UserID is
                // read from it after a successful Save.
                Form.Add();
                DataRow r = Table("FOT_User").Rows.Cast<DataRow>().Last();
                r["UserCode"] = code;
                r["UserName"] = "职员" + code;
                Assert.True(Form.Save());
                return (int)r["UserID"];
            }

            /// <summary>Picks the staff member on the first tab, so the rights tabs follow it.</summary>
            public void Pick(int userId)
            {
                Show("PF001C001");
                BindingSource bs = Users;
                // First throws if the user is not listed, as after a delete. DoEvents lets the
                // change reach currUserID, which the assert checks.
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["UserID"] == userId);
                Application.DoEvents();
                Assert.Equal(userId, Get<int>(Form, "currUserID"));
            }

            /// <summary>Moves the row with the given key to the right (allowed) list of a two-list tab and saves.</summary>
            public void Allow(string page, string control, string key, int id)
            {
                Show(page);
                var ps = Get<P001.M020.PermissionSetting>(Tab<Control>(control), "permissionSetting");
                // The left grid's view lists what can still be granted. Keys are compared as text,
                // so the match does not depend on the column's numeric type.
                var left = (DataView)Get<GridControl>(ps, "gcLeft").DataSource;
                left.Cast<DataRowView>().First(v => v[key].ToString() == id.ToString())["IsSelected"] = true;
                // The first Button with text > under the control moves the ticked rows to the
                // right list.
                Click(AllControls(ps).OfType<Button>().First(b => b.Text == ">"));
                Assert.True(Form.Save());
            }

            /// <summary>On the function-rights tab, grants the screen `module` of group `group` and its right `right`, and saves.</summary>
            public void Grant(int group, int module, int right)
            {
                Show("PF001C003");
                var c3 = Tab<M050.F001C003>("c3");
                Get<DevExpress.XtraEditors.LookUpEdit>(c3, "lueAppGroup").EditValue = group;
                // The function is focused in TL and moved right, then focused in TR so BL lists
                // its rights, and the right is focused and moved as well.
                Position(Get<BindingSource>(c3, "bsTL"), module);
                Click(Get<Control>(c3, "sbSingleToRightTop"));
                Position(Get<BindingSource>(c3, "bsTR"), module);
                Position(Get<BindingSource>(c3, "bsBL"), right);
                Click(Get<Control>(c3, "sbSingleToRightBottom"));
                Assert.True(Form.Save());
            }

            /// <summary>
            /// Convert.ToInt32 accepts any numeric FuncID type; First throws if the id is not
            /// listed.
            /// </summary>
            static void Position(BindingSource bs, int funcId)
            {
                bs.Position = Enumerable.Range(0, bs.Count).First(i => Convert.ToInt32(((DataRowView)bs[i])["FuncID"]) == funcId);
            }

            public void Dispose() { Form.Dispose(); Application.DoEvents(); }
        }

        /// <summary>
        /// All rows one user holds in a per-user grant table; the table name doubles as the
        /// DataTable name.
        /// </summary>
        static DataTable Granted(string table, int userId) => Read(table, "select * from " + table + " where UserID=" + userId);

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts signed in.
        /// </summary>
        public M050Tests() { Session.SignIn(); }

        [Fact]
        public void StaffNeedsCodeAndNameAndIsSaved()
        {
            using (var s = new Sheet())
            {
                s.Form.Add();
                DataRow r = s.Table("FOT_User").Rows.Cast<DataRow>().Last();
                string code = "u" + Code();
                r["UserCode"] = code;
                // With a code but no name, Save returns false, and the only message is the one
                // saying the name is required.
                Assert.Equal(new[] { "用户名称为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r["UserName"] = "张三";
                r["Email"] = "zs@example.com";
                var loc = Get<P001.M010.PopupContainerEditBase>(s.Tab<Control>("c1"), "pceb_Loc");
                // Picks the signed-in user's location in the popup; picking also fills LocName in
                // the row, which the next assert checks.
                loc.Pick(loc.QueryList("").Cast<DataRowView>().First(v => v["LocID"].ToString() == ClientSys.User.LocationID).Row);
                Assert.Equal(ClientSys.User.LocationName, r["LocName"]);
                Assert.True(s.Form.Save());
                DataRow db = Read("FOT_User", "select * from FOT_User where UserID=" + r["UserID"]).Rows[0];
                // The stored code is the typed code upper-cased, while the name and email are kept
                // as typed.
                Assert.Equal(code.ToUpper(), db["UserCode"]);
                Assert.Equal("张三", db["UserName"]);
                Assert.Equal("zs@example.com", db["Email"]);
                Assert.Equal(ClientSys.User.LocationID, db["LocID"].ToString());
                Assert.False((bool)db["IsDeleted"]);
            }
        }

        [Fact]
        public void DeletedStaffBecomesInactiveAndIsReactivated()
        {
            using (var s = new Sheet())
            {
                int user = s.NewUser("d" + Code());
                s.Pick(user);
                // After the confirmation is answered with OK, the user is only flagged IsDeleted,
                // not removed, and drops out of the first tab's list.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True((bool)Read("FOT_User", "select IsDeleted from FOT_User where UserID=" + user).Rows[0]["IsDeleted"]);
                Assert.DoesNotContain(s.Users.Cast<DataRowView>(), v => (int)v["UserID"] == user);

                // 未激活用户: the form builds this tab as it builds the others, with its da and ds.
                var c8 = new M050.F001C008(s.Form.da, s.Form.ds);
                // Placed on its tab page and shown by hand so its list of inactive users is loaded
                // before the lookup below.
                s.Tab<XtraTabPage>("PF001C008").Controls.Add(c8);
                c8.ShowControl();
                var bs = Get<BindingSource>(c8, "bsUser");
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["UserID"] == user);
                // Activating takes the user out of the inactive list; Save(false) then returns 0,
                // and the flag is cleared in the database.
                Click(Get<Control>(c8, "btn_Active"));
                Assert.DoesNotContain(bs.Cast<DataRowView>(), v => (int)v["UserID"] == user);
                Assert.Equal(0, s.Form.Save(false));
                Assert.False((bool)Read("FOT_User", "select IsDeleted from FOT_User where UserID=" + user).Rows[0]["IsDeleted"]);
            }
        }

        [Fact]
        public void UserGroupsAreGrantedAndRevoked()
        {
            string code = "r" + Code();
            // The role row is written directly, so the test needs no role from the role screen.
            int role = Insert("FOT_Role", "RoleID", "RoleCode", code, "RoleName", "店长" + code, "IsDeleted", false);
            using (var s = new Sheet())
            {
                int user = s.NewUser("g" + Code());
                s.Pick(user);
                s.Allow("PF001C002", "c2", "RoleID", role);
                // Single fails unless exactly one role row was stored for the user.
                Assert.Equal(role, (int)Granted("FOR_UserRole", user).Rows.Cast<DataRow>().Single()["RoleID"]);

                var ps = Get<P001.M020.PermissionSetting>(s.Tab<Control>("c2"), "permissionSetting");
                // << moves every granted role back, so after saving the user has no FOR_UserRole
                // rows.
                Click(AllControls(ps).OfType<Button>().First(b => b.Text == "<<"));
                Assert.True(s.Form.Save());
                Assert.Equal(0, Granted("FOR_UserRole", user).Rows.Count);
            }
        }

        [Fact]
        public void FunctionRightsAreGranted()
        {
            using (var s = new Sheet())
            {
                int user = s.NewUser("f" + Code());
                s.Pick(user);
                s.Grant(50, 5050, 5050002);
                // Granting one right also stores its function and group: {50, 5050, 5050002}.
                var funcs = Granted("FOR_UserFunction", user).Rows.Cast<DataRow>().Select(r => (int)r["FuncID"]).OrderBy(x => x);
                Assert.Equal(new[] { 50, 5050, 5050002 }, funcs);
            }
        }

        [Fact]
        public void LoadPermissionPicksUpChangedRights()
        {
            using (var s = new Sheet())
            {
                int user = s.NewUser("p" + Code());
                // The signed-in user is kept so the finally block can restore it and reload its
                // rights.
                string signedIn = ClientSys.User.UserID;
                try
                {
                    ClientSys.User.UserID = user.ToString();
                    ClientSys.User.IsSys = false;
                    ClientUtility.PermissionManage.LoadPermission();
                    Assert.False(ClientUtility.PermissionManage.Permission("5050009", true));
                    s.Pick(user);
                    s.Grant(50, 5050, 5050009);
                    // Saving the grant leaves the loaded rights unchanged; the change shows only
                    // after LoadPermission runs again.
                    Assert.False(ClientUtility.PermissionManage.Permission("5050009", true));
                    ClientUtility.PermissionManage.LoadPermission();
                    Assert.True(ClientUtility.PermissionManage.Permission("5050009", false));
                    // 5050010 was never granted, so it stays refused after the reload.
                    Assert.False(ClientUtility.PermissionManage.Permission("5050010", true));
                }
                finally
                {
                    ClientSys.User.UserID = signedIn;
                    ClientSys.User.IsSys = true;
                    ClientUtility.PermissionManage.LoadPermission();
                }
            }
        }

        [Fact]
        public void LocationsAreGranted()
        {
            // The signed-in user's location surely exists, so it is the one granted.
            int loc = int.Parse(ClientSys.User.LocationID);
            using (var s = new Sheet())
            {
                int user = s.NewUser("l" + Code());
                s.Pick(user);
                s.Allow("PF001C004", "c4", "LocID", loc);
                Assert.Equal(loc, (int)Granted("FOR_LocationUser", user).Rows.Cast<DataRow>().Single()["LocID"]);
            }
        }

        [Fact]
        public void WarehousesAreGrantedOperable()
        {
            string code = "s" + Code();
            // A new warehouse that is neither closed nor deleted, so the left list offers it.
            int sto = Insert("FOT_Storage", "StoID", "StoCode", code, "StoName", "仓库" + code, "StoTypeID", 1, "CompanyID", 1, "RegionID", 5030, "AreaID", 5030, "IsClosed", false, "IsDeleted", false);
            using (var s = new Sheet())
            {
                int user = s.NewUser("w" + Code());
                s.Pick(user);
                s.Allow("PF001C005", "c5", "StoID", sto);
                DataRow db = Granted("FOR_UserStorage", user).Rows.Cast<DataRow>().Single();
                Assert.Equal(sto, (int)db["StoID"]);
                // A warehouse moved to the right list is stored with IsOperated set.
                Assert.True((bool)db["IsOperated"]);
            }
        }

        [Fact]
        public void BrandsAreGranted()
        {
            string code = "b" + Code();
            // A new brand that is not deleted; the tab's key column for it is BraID.
            int brand = Insert("FGD_Brand", "ID", "Code", code, "HelpCode", code, "Name", "品牌" + code, "IsDeleted", false);
            using (var s = new Sheet())
            {
                int user = s.NewUser("b" + Code());
                s.Pick(user);
                s.Allow("PF001C006", "c6", "BraID", brand);
                Assert.Equal(brand, (int)Granted("FOR_UserBrand", user).Rows.Cast<DataRow>().Single()["BraID"]);
            }
        }

        [Fact]
        public void SuppliersAreGrantedButCustomersAreNotOffered()
        {
            string code = "v" + Code();
            // Supplier and customer rows differ only in codes, names and CSTypeID (2 and 1); the
            // tab offers only the supplier's kind.
            int supplier = Insert("FOT_RelatedUnit", "RelID", "RelCode", code, "HelpCode", code, "RelName", "供应商" + code, "RelFullName", "供应商" + code, "RegionID", 5030, "AreaID", 5030, "CSTypeID", 2, "IsDeleted", false);
            int customer = Insert("FOT_RelatedUnit", "RelID", "RelCode", "c" + code, "HelpCode", "c" + code, "RelName", "客户" + code, "RelFullName", "客户" + code, "RegionID", 5030, "AreaID", 5030, "CSTypeID", 1, "IsDeleted", false);
            using (var s = new Sheet())
            {
                int user = s.NewUser("v" + Code());
                s.Pick(user);
                s.Allow("PF001C011", "c11", "RelID", supplier);
                Assert.Equal(supplier, (int)Granted("FOR_UserRelatedUnit", user).Rows.Cast<DataRow>().Single()["RelID"]);
                var left = (DataView)Get<GridControl>(Get<P001.M020.PermissionSetting>(s.Tab<Control>("c11"), "permissionSetting"), "gcLeft").DataSource;
                // The customer is absent from the left list, so this tab cannot grant it.
                Assert.DoesNotContain(left.Cast<DataRowView>(), v => v["RelID"].ToString() == customer.ToString());
            }
        }

        [Fact]
        public void RightsSummaryShowsWhatTheOtherTabsGranted()
        {
            string code = "m" + Code();
            int role = Insert("FOT_Role", "RoleID", "RoleCode", code, "RoleName", "组" + code, "IsDeleted", false);
            var rf = new DataSet();
            DataTable t = rf.Tables.Add("FOR_RoleFunction");
            t.Columns.Add("RoleID", typeof(int)); t.Columns.Add("FuncID", typeof(int));
            // The role carries function 5020 and its right 5020001, so the summary should list
            // both under the role's code.
            t.Rows.Add(role, 5020); t.Rows.Add(role, 5020001);
            Da().SaveDataSet("test", rf);
            int sto = Insert("FOT_Storage", "StoID", "StoCode", code, "StoName", "仓库" + code, "StoTypeID", 1, "CompanyID", 1, "RegionID", 5030, "AreaID", 5030, "IsClosed", false, "IsDeleted", false);
            int brand = Insert("FGD_Brand", "ID", "Code", code, "HelpCode", code, "Name", "品牌" + code, "IsDeleted", false);
            int rel = Insert("FOT_RelatedUnit", "RelID", "RelCode", code, "HelpCode", code, "RelName", "供应商" + code, "RelFullName", "供应商" + code, "RegionID", 5030, "AreaID", 5030, "CSTypeID", 2, "IsDeleted", false);
            int loc = int.Parse(ClientSys.User.LocationID);
            using (var s = new Sheet())
            {
                int user = s.NewUser("m" + Code());
                s.Pick(user);
                s.Allow("PF001C002", "c2", "RoleID", role);
                s.Grant(50, 5050, 5050002);
                s.Allow("PF001C004", "c4", "LocID", loc);
                s.Allow("PF001C005", "c5", "StoID", sto);
                s.Allow("PF001C006", "c6", "BraID", brand);
                s.Allow("PF001C011", "c11", "RelID", rel);
                s.Show("PF001C007");
                var c7 = s.Tab<Control>("c7");

                // Each summary row reads FuncCode/RoleCode, and direct grants have no role code:
                // 5050002/ versus 5020001/ followed by the role code. Ordinal order puts / before
                // digits, so 50/ sorts before 5020/ and 5020/ before 5020001/.
                var funcs = s.Table("UserFunc").Rows.Cast<DataRow>().Select(r => r["FuncCode"] + "/" + r["RoleCode"]).OrderBy(x => x, StringComparer.Ordinal);
                Assert.Equal(new[] { "50/", "5020/" + code, "5020001/" + code, "5050/", "5050002/" }, funcs);
                var bsApp = Get<BindingSource>(c7, "bsApp");
                // Focusing function 5020 in bsApp limits bsFunc to its rights, here only 5020001.
                bsApp.Position = Enumerable.Range(0, bsApp.Count).First(i => ((DataRowView)bsApp[i])["FuncCode"].ToString() == "5020");
                Assert.Equal(new[] { "5020001" }, Get<BindingSource>(c7, "bsFunc").Cast<DataRowView>().Select(v => v["FuncCode"].ToString()));

                // Each of the other grants appears once in its own list on the summary tab.
                Assert.Equal(new[] { loc }, Get<BindingSource>(c7, "bsLocUser").Cast<DataRowView>().Select(v => (int)v["LocID"]));
                Assert.Equal(new[] { code }, Get<BindingSource>(c7, "bsUserSto").Cast<DataRowView>().Select(v => v["StoCode"].ToString()));
                Assert.Equal(new[] { code }, Get<BindingSource>(c7, "bsBrand").Cast<DataRowView>().Select(v => v["BraCode"].ToString()));
                Assert.Equal(new[] { code }, Get<BindingSource>(c7, "bsRelatedUnit").Cast<DataRowView>().Select(v => v["RelCode"].ToString()));
            }
        }

        [Fact]
        public void DepartmentGetsItsHelpCodeAndIsSaved()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C009");
                s.Form.Add();
                DataRow r = s.Table("FOT_Depart").Rows.Cast<DataRow>().Last();
                string name = "Dept " + Code();
                r["DepartName"] = name;
                Assert.True(s.Form.Save());
                DataRow db = Read("FOT_Depart", "select * from FOT_Depart where DepartID=" + r["DepartID"]).Rows[0];
                Assert.Equal(name, db["DepartName"]);
                // HelpCode is the name with spaces removed, upper-cased: a name such as Dept ab1
                // gives DEPTAB1.
                Assert.Equal(name.Replace(" ", "").ToUpper(), db["HelpCode"]);
                // A new department gets the signed-in user's location.
                Assert.Equal(ClientSys.User.LocationID, db["LocID"].ToString());
            }
        }

        [Fact]
        public void DepartmentWithUsersCannotBeDeleted()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C009");
                var ids = new List<int>();
                // Two departments: the first is given a user, the second stays unused.
                foreach (string name in new[] { "Used", "Empty" })
                {
                    s.Form.Add();
                    DataRow r = s.Table("FOT_Depart").Rows.Cast<DataRow>().Last();
                    r["DepartName"] = name + Code();
                    Assert.True(s.Form.Save());
                    ids.Add((int)r["DepartID"]);
                }
                int user = s.NewUser("e" + Code());
                s.Pick(user);
                var depart = Get<P001.M010.PopupContainerEditBase>(s.Tab<Control>("c1"), "pceb_Depart");
                // The user is placed in the first department through the popup on the first tab,
                // and the save is checked in FOT_User.
                depart.Pick(depart.QueryList("").Cast<DataRowView>().First(v => (int)v["ID"] == ids[0]).Row);
                Assert.True(s.Form.Save());
                Assert.Equal(ids[0], (int)Read("FOT_User", "select DepartID from FOT_User where UserID=" + user).Rows[0]["DepartID"]);

                s.Show("PF001C009");
                var bs = Get<BindingSource>(s.Tab<Control>("c9"), "bsDepart");
                bs.Position = bs.Find("DepartID", ids[1]);
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                bs.Position = bs.Find("DepartID", ids[0]);
                // The used department is refused after the confirmation, with a second message.
                // Save then keeps ids[0] and removes the unused ids[1].
                Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True(s.Form.Save());
                Assert.Equal(1, Read("FOT_Depart", "select DepartID from FOT_Depart where DepartID=" + ids[0]).Rows.Count);
                Assert.Equal(0, Read("FOT_Depart", "select DepartID from FOT_Depart where DepartID=" + ids[1]).Rows.Count);
            }
        }

        [Fact]
        public void PositionIsAddedSavedAndDeleted()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C010");
                s.Form.Add();
                DataRow r = s.Table("FOT_UserPosition").Rows.Cast<DataRow>().Last();
                string code = "p" + Code();
                r["Code"] = code;
                // As with staff, Save refuses a row with no name and shows only the required-name
                // message.
                Assert.Equal(new[] { "职位名称为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r["Name"] = "店员";
                Assert.True(s.Form.Save());
                int id = (int)r["ID"];
                DataRow db = Read("FOT_UserPosition", "select * from FOT_UserPosition where ID=" + id).Rows[0];
                // The stored code is upper-cased, and the name is kept as typed.
                Assert.Equal(code.ToUpper(), db["Code"]);
                Assert.Equal("店员", db["Name"]);

                var bs = Get<BindingSource>(s.Tab<Control>("c10"), "bsPosition");
                bs.Position = bs.Find("ID", id);
                // Deleting a position and saving removes the row itself, while deleted staff are
                // only flagged.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True(s.Form.Save());
                Assert.Equal(0, Read("FOT_UserPosition", "select ID from FOT_UserPosition where ID=" + id).Rows.Count);
            }
        }
    }
}
