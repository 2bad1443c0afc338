/*
 * Drives the M010 organisation and location screen end to end against the in-process data server.
 * Tests seed rows with raw SQL through the data access object, open F001 through its menu entry,
 * pick tabs and edit rows in the screen's dataset f.ds, then save, close, and read the stored rows
 * back with SQL. The private helpers shadow TestUtil members of the same name, so Code, Get,
 * Answer and Close here use this class's versions. Fresh codes keep each test's rows apart in the
 * one database the run shares, and queries find them by prefix or by upper-cased value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using P001.M010;
using P005.M010;
using RemotingUtility;
using Xunit;
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>M010 organisations and locations (5010): the screen opened from its menu entry, each tab driven, saved and read back.</summary>
    public class M010Tests
    {
        /// <summary>
        /// Host name passed as the first argument of every data access call made here.
        /// </summary>
        const string H = "test";
        readonly IRDataAccess da;

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own data access object;
        /// SignIn returns at once after the first test has signed in.
        /// </summary>
        public M010Tests()
        {
            Session.SignIn();
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        }

        /// <summary>A fresh code in lower case; the screens store codes upper-cased.</summary>
        static string Code() => "m1" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Unlike TestUtil.Get, this finds only a non-public instance field declared on the
        /// object's runtime type itself, not one inherited from a base type.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        DataTable Load(string sql) => da.DataSetLoad(H, "T", sql).Tables["T"];
        /// <summary>
        /// The table's next key from the data server, used as the primary key of rows that Org and
        /// Loc insert by hand.
        /// </summary>
        int Id(string table) => Convert.ToInt32(da.GetTableID(H, table));

        /// <summary>
        /// Opens the screen as a user would, through the menu entry whose form type matches, and
        /// casts it to F001.
        /// </summary>
        static F001 Open() => (F001)Session.Open("P005.M010.F001");

        /// <summary>
        /// Any question shown while closing, such as whether to save pending changes, is answered
        /// No, so nothing unsaved is written on close.
        /// </summary>
        static void Close(Form f)
        {
            Answer(DialogResult.No, f.Close);
            f.Dispose();
        }

        /// <summary>Runs a, answering each message box it shows with answer; returns the messages.</summary>
        static List<string> Answer(DialogResult answer, Action a) => TestUtil.Modal<Form>(a, f => { }, answer);

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        static T Find<T>(Control root, string name) where T : Control => All(root).OfType<T>().FirstOrDefault(c => c.Name == name);

        /// <summary>Picks the tab of page type T, as the user clicks it, and returns the page.</summary>
        static T Tab<T>(F001 f) where T : Control
        {
            // Tab pages are matched by name, "P" followed by the page's control type name, e.g.
            // PF001C003 for F001C003.
            var tabs = Find<XtraTabControl>(f, "xtraTabControl");
            foreach (XtraTabPage p in tabs.TabPages)
                if (p.Name == "P" + typeof(T).Name) tabs.SelectedTabPage = p;
            // DoEvents lets the tab change run its handlers before the page is returned; if no
            // page name matches, the previously selected page stays and Single throws unless that
            // page holds exactly one T.
            Application.DoEvents();
            return tabs.SelectedTabPage.Controls.OfType<T>().Single();
        }

        /// <summary>Focuses the organisation in the tree of the first tab.</summary>
        static void FocusOrg(F001C001 c1, int orgId)
        {
            var tree = Find<TreeList>(c1, "tl_Org");
            // Focusing a node in the first tab's tree picks the organisation that the location
            // tabs then work on, as the location tests rely on.
            tree.FocusedNode = tree.FindNodeByKeyID(orgId);
            Application.DoEvents();
        }

        /// <summary>Picks the row matching text from a lookup list, as a double click in the popup does.</summary>
        static void Pick(RepositoryItemPopupContainerEditBase lookup, string text) => lookup.Pick(lookup.QueryList(text).Cast<DataRowView>().Single().Row);
        static void Pick(PopupContainerEditBase lookup, string text) => lookup.Pick(lookup.QueryList(text).Cast<DataRowView>().Single().Row);

        /// <summary>Ticks the row with key in the left list of the two-list editor and moves it right.</summary>
        static void Grant(Control page, string key, object id)
        {
            var ps = Find<P001.M020.PermissionSetting>(page, "permissionSetting");
            // tl is the editor's left-hand table; setting IsSelected on the matching row and then
            // clicking ">" moves it to the granted side, as the user's tick and click would.
            var left = Get<DataTable>(ps, "tl");
            left.Rows.Cast<DataRow>().Single(r => r[key].ToString() == id.ToString())["IsSelected"] = true;
            All(ps).OfType<Button>().Single(b => b.Text == ">").PerformClick();
        }

        /// <summary>
        /// Inserts a live organisation directly in the database; parent -1 makes it top level, as
        /// the saved ParentID of a new top-level organisation shows.
        /// </summary>
        int Org(string code, int parent)
        {
            int id = Id("FOT_Organization");
            da.ExecuteSQL(H, $"insert into FOT_Organization (OrgID,OrgCode,OrgName,OrgTypeID,ParentID,IsDeleted) values ({id},'{code}','组织{code}',1,{parent},0)");
            return id;
        }

        /// <summary>
        /// Inserts a live location under org with every column the location queries read filled in,
        /// so it appears in the screen like one saved there.
        /// </summary>
        int Loc(string code, int org)
        {
            int id = Id("FOT_Location");
            da.ExecuteSQL(H, $"insert into FOT_Location (LocID,LocCode,LocName,SAPCode,OrgID,AreaID,RegionID,LocTypeID,DefaultStoID,OpenDate,SheetRule,TaxRate,MainLoc,IsExamine,IsDeleted) values ({id},'{code}','地点{code}','{code}',{org},0,0,1,-1,'2025-01-01 00:00:00',3,17,0,0,0)");
            return id;
        }

        /// <summary>
        /// Adds an organisation, then a child through the add-lower button, picking each one's type
        /// from the popup; after saving, the codes are upper-cased, the first row is top level and
        /// the second points at the first.
        /// </summary>
        [Fact]
        public void Organisations_AddsOneUnderAnotherWithTypeFromPopup()
        {
            var f = Open();
            var c1 = Tab<F001C001>(f);
            var t = f.ds.Tables["FOT_Organization"];
            var types = (RepositoryItemPopupContainerEditBase)Find<TreeList>(c1, "tl_Org").Columns["OrgTypeName"].ColumnEdit;
            string c = Code();
            FocusOrg(c1, 1);
            c1.Add();
            DataRow parent = Last(t);
            parent["OrgCode"] = c;
            parent["OrgName"] = "组织" + c;
            // Pick writes to the current row; the second call below sets the child's type after
            // the child has become current.
            Pick(types, "总部");
            Get<SimpleButton>(c1, "btn_AddLower").PerformClick();
            DataRow child = Last(t);
            child["OrgCode"] = c + "01";
            child["OrgName"] = "下级" + c;
            Pick(types, "总部");
            Assert.Equal("总部", child["OrgTypeName"]);
            Assert.True(f.Save());
            Close(f);

            var saved = Load("select OrgID, OrgCode, ParentID, OrgTypeID from FOT_Organization where OrgCode like '" + c + "%' order by OrgCode");
            Assert.Equal(new[] { c.ToUpper(), c.ToUpper() + "01" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["OrgCode"]));
            // Although organisation 1 was focused before Add, the saved parent is -1.
            Assert.Equal(-1, saved.Rows[0]["ParentID"]);
            Assert.Equal(saved.Rows[0]["OrgID"], saved.Rows[1]["ParentID"]);
            Assert.All(saved.Rows.Cast<DataRow>(), r => Assert.Equal(1, r["OrgTypeID"]));
        }

        /// <summary>
        /// Seeds two organisations sharing the prefix c; searching by code finds both, and adding
        /// the name narrows the result to b, with the code filter still set.
        /// </summary>
        [Fact]
        public void Organisations_SearchByCodeAndName()
        {
            string c = Code();
            int a = Org(c + "a", -1), b = Org(c + "b", -1);
            var f = Open();
            var c1 = Tab<F001C001>(f);
            Find<TextEdit>(c1, "txtordcode").Text = c;
            f.Search();
            Assert.Equal(new[] { a, b }, f.ds.Tables["FOT_Organization"].Rows.Cast<DataRow>().Select(r => (int)r["OrgID"]).OrderBy(i => i));
            Find<TextEdit>(c1, "txtorgname").Text = "组织" + c + "b";
            f.Search();
            Assert.Equal(new[] { b }, f.ds.Tables["FOT_Organization"].Rows.Cast<DataRow>().Select(r => (int)r["OrgID"]));
            Close(f);
        }

        /// <summary>
        /// A new organisation without a type is refused with a message and nothing reaches the
        /// database.
        /// </summary>
        [Fact]
        public void Organisations_WithoutTypeAreNotSaved()
        {
            var f = Open();
            var c1 = Tab<F001C001>(f);
            string c = Code();
            FocusOrg(c1, 1);
            c1.Add();
            DataRow row = Last(f.ds.Tables["FOT_Organization"]);
            row["OrgCode"] = c;
            row["OrgName"] = "组织" + c;
            bool saved = true;
            Assert.Contains("组织类型不能为空", Answer(DialogResult.OK, () => saved = f.Save()));
            Assert.False(saved);
            // Discards the unsaved row so the screen closes with no pending changes.
            f.ds.RejectChanges();
            Close(f);
            Assert.Equal(0, Load("select OrgID from FOT_Organization where OrgCode='" + c + "'").Rows.Count);
        }

        /// <summary>
        /// Builds parent, child and grandchild plus a separate organisation that a location uses;
        /// deletes are refused while an organisation has children or locations.
        /// </summary>
        [Fact]
        public void Organisations_WithChildrenOrLocationsAreNotDeleted()
        {
            string c = Code();
            int parent = Org(c, -1), child = Org(c + "01", parent), used = Org(c + "02", -1), grandchild = Org(c + "0101", child);
            Loc(c, used);
            var f = Open();
            var c1 = Tab<F001C001>(f);

            FocusOrg(c1, parent);
            Assert.Contains("该组织下存在下级组织,请先删除下级组织！", Answer(DialogResult.OK, c1.Delete));
            FocusOrg(c1, child);
            Assert.Contains("该组织下存在下级组织,请先删除下级组织！", Answer(DialogResult.OK, c1.Delete));
            FocusOrg(c1, grandchild);
            Answer(DialogResult.OK, c1.Delete);
            FocusOrg(c1, used);
            Assert.Contains("该组织被地点主数据引用，请先删除地点主数据！", Answer(DialogResult.OK, c1.Delete));
            // The child can now be deleted because its grandchild was deleted in the dataset just
            // before, even though nothing has been saved yet.
            FocusOrg(c1, child);
            Answer(DialogResult.OK, c1.Delete);
            Assert.True(f.Save());
            Close(f);

            var left = Load("select OrgID from FOT_Organization where OrgCode like '" + c + "%'").Rows.Cast<DataRow>().Select(r => (int)r["OrgID"]);
            // Only parent and used remain; the like filter would also have matched the deleted
            // child and grandchild.
            Assert.Equal(new[] { parent, used }, left.OrderBy(i => i));
        }

        [Fact]
        public void OrganisationTypes_AddsTypeWithUpperCaseCode()
        {
            var f = Open();
            var c2 = Tab<F001C002>(f);
            string c = Code();
            c2.Add();
            DataRow row = Last(f.ds.Tables["FOD_OrganizationType"]);
            row["Code"] = c;
            row["Name"] = "类型" + c;
            Assert.True(f.Save());
            Close(f);
            // The type is stored with its code upper-cased and IsDeleted 0.
            Assert.Equal("类型" + c, Load("select Name from FOD_OrganizationType where Code='" + c.ToUpper() + "' and IsDeleted=0").Rows[0]["Name"]);
        }

        [Fact]
        public void LocationTypes_AddsTypeWithUpperCaseCode()
        {
            var f = Open();
            var c4 = Tab<F001C004>(f);
            string c = Code();
            c4.Add();
            DataRow row = Last(f.ds.Tables["FOD_LocationType"]);
            row["Code"] = c;
            row["Name"] = "地点类型" + c;
            Assert.True(f.Save());
            Close(f);
            Assert.Equal("地点类型" + c, Load("select Name from FOD_LocationType where Code='" + c.ToUpper() + "' and IsDeleted=0").Rows[0]["Name"]);
        }

        [Fact]
        public void Locations_AddsLocationToPickedOrganisationAndPages()
        {
            string c = Code();
            int org = Org(c, -1), area = Id("FOD_Area"), region = Id("FOD_Region");
            da.ExecuteSQL(H, $"insert into FOD_Area (ID,Code,Name,CompanyID,IsDeleted) values ({area},'{c}','地区{c}',-1,0)");
            da.ExecuteSQL(H, $"insert into FOD_Region (ID,Code,Name,IsDeleted) values ({region},'{c}','区域{c}',0)");
            Loc(c + "a", org);
            Loc(c + "b", org);
            // PageSize and InitPageSize belong to the process-wide signed-in user, so they are
            // restored in finally for the tests that follow.
            int pageSize = ClientSys.User.PageSize, initPageSize = ClientSys.User.InitPageSize;
            ClientSys.User.PageSize = ClientSys.User.InitPageSize = 2;
            try
            {
                var f = Open();
                FocusOrg(Tab<F001C001>(f), org);
                var c3 = Tab<F001C003>(f);
                var t = f.ds.Tables["FOT_Location"];
                // With page size 2 and two seeded locations, focusing the organisation loads both.
                Assert.Equal(2, t.Rows.Count);
                c3.Add();
                DataRow row = Last(t);
                row["LocCode"] = c + "c";
                row["LocName"] = "地点" + c;
                row["SAPCode"] = c;
                row["TaxRate"] = 13m;
                var gv = Get<DevExpress.XtraGrid.Views.Grid.GridView>(c3, "gv_OrgType");
                Pick((RepositoryItemPopupContainerEditBase)gv.Columns["LocTypeName"].ColumnEdit, "总部");
                Pick(Find<PopupContainerEditBase>(c3, "pceb_Area"), "地区" + c);
                Pick(Find<PopupContainerEditBase>(c3, "pceb_Region"), "区域" + c);
                // Picking the area from its popup writes its key into the current row, not just
                // its name.
                Assert.Equal(area, row["AreaID"]);
                Assert.True(f.Save());

                // The first page shows two of the organisation's three locations; the pager's next page brings the third
                // (saying yes if it asks to save the page first).
                c3.Search();
                Assert.Equal(2, t.Rows.Count);
                var pager = Find<P001.M080.MyDataNavigator>(c3, "mydn");
                // Three locations now exist for the organisation, but only two rows are loaded,
                // one page's worth.
                Assert.Equal(3, pager.TotalRows);
                Answer(DialogResult.Yes, () => pager.Buttons.DoClick(pager.CustomButtons.Cast<NavigatorCustomButton>().Single(b => b.ImageIndex == 4)));
                // After the next page, the table holds all three rows.
                Assert.Equal(3, t.Rows.Count);
                Close(f);
            }
            finally
            {
                ClientSys.User.PageSize = pageSize;
                ClientSys.User.InitPageSize = initPageSize;
            }

            // The code is stored upper-cased, so the suffix c becomes C.
            var saved = Load("select OrgID, AreaID, RegionID, LocTypeID, TaxRate from FOT_Location where LocCode='" + c.ToUpper() + "C'");
            Assert.Equal(1, saved.Rows.Count);
            // ItemArray follows the select list: OrgID, AreaID, RegionID, LocTypeID (1 from the
            // picked type) and TaxRate.
            Assert.Equal(new object[] { org, area, region, 1, 13m }, saved.Rows[0].ItemArray);
        }

        [Fact]
        public void Locations_RequireTheirFieldsBeforeSaving()
        {
            string c = Code();
            int org = Org(c, -1);
            var f = Open();
            FocusOrg(Tab<F001C001>(f), org);
            var c3 = Tab<F001C003>(f);
            c3.Add();
            DataRow row = Last(f.ds.Tables["FOT_Location"]);
            // Saving checks the fields in this order and stops at the first missing one, so each
            // step expects exactly one message and then fills that field before the next save.
            var fill = new (string message, Action set)[]
            {
                ("地点代码为必选项，不能为空！", () => row["LocCode"] = c),
                ("地点名称为必选项，不能为空！", () => row["LocName"] = "地点" + c),
                ("SAP客户代码为必选项，不能为空！", () => row["SAPCode"] = c),
                ("地点类型为必选项，不能为空！", () => { row["LocTypeID"] = 1; row["LocTypeName"] = "总部"; }),
                ("税率为必选项，不能为空！", () => row["TaxRate"] = 17m),
                ("所属区域为必选项，不能为空！", () => row["RegionID"] = 0),
                ("所属地区为必选项，不能为空！", () => row["AreaID"] = 0),
            };
            foreach (var step in fill)
            {
                bool saved = true;
                Assert.Equal(new[] { step.message }, Answer(DialogResult.OK, () => saved = f.Save()));
                Assert.False(saved);
                step.set();
            }
            // Once all seven fields are set, the save succeeds and the location is stored under
            // the focused organisation.
            Assert.True(f.Save());
            Close(f);
            Assert.Equal(org, Load("select OrgID from FOT_Location where LocCode='" + c.ToUpper() + "'").Rows[0]["OrgID"]);
        }

        [Fact]
        public void LocationAccess_GrantsUserAndWarehouseToPickedLocation()
        {
            string c = Code();
            int org = Org(c, -1), loc = Loc(c, org), user = Id("FOT_User"), sto = Id("FOT_Storage");
            // The user's own LocID is 1, not the new location, so the grant below is the only link
            // between the user and loc.
            da.ExecuteSQL(H, $"insert into FOT_User (UserID,UserCode,UserName,Password,LocID,IsSys,IsDeleted) values ({user},'{c}','用户{c}','',1,0,0)");
            da.ExecuteSQL(H, $"insert into FOT_Storage (StoID,StoCode,StoName,LocID,StoTypeID,CompanyID,RegionID,AreaID,IsClosed,IsDeleted) values ({sto},'{c}','仓库{c}',{loc},1,{org},5030,5030,0,0)");
            var f = Open();
            FocusOrg(Tab<F001C001>(f), org);
            var c3 = Tab<F001C003>(f);
            Find<GridControl>(c3, "gc_Loc").Refresh();

            var c5 = Tab<F001C005>(f);
            // The access tab names the current location as code, a separator and name.
            Assert.Equal(c + "－地点" + c, Find<TextEdit>(c5, "txt_Loc").Text);
            Grant(c5, "UserID", user);
            Assert.True(f.Save());
            var c6 = Tab<F001C006>(f);
            Grant(c6, "StoID", sto);
            // Each grant tab is saved on its own before moving to the next.
            Assert.True(f.Save());
            Close(f);

            Assert.Equal(1, Load($"select UserID from FOR_LocationUser where LocID={loc} and UserID={user}").Rows.Count);
            // A granted warehouse is stored with IsOperated true.
            Assert.Equal(true, Load($"select IsOperated from FOR_LocationStorage where LocID={loc} and StoID={sto}").Rows[0]["IsOperated"]);
        }

        [Fact]
        public void Locations_MovingToTheBookkeepingLocationAsksAndChangesNothing()
        {
            // The code is upper-cased first, so the codes in the database match c exactly and A
            // sorts before B, making other the first and current row.
            string c = Code().ToUpper();
            int org = Org(c, -1), other = Loc(c + "A", org), main = Loc(c + "B", org);
            da.ExecuteSQL(H, "update FOT_Location set MainLoc=1 where LocID=" + main);
            var f = Open();
            FocusOrg(Tab<F001C001>(f), org);
            var c3 = Tab<F001C003>(f);
            var gc = Find<GridControl>(c3, "gc_Loc");
            Assert.Equal(other, ((DataRowView)Get<BindingSource>(c3, "bsLoc").Current)["LocID"]);
            // Clicks main, then other, then main again; no message box may appear while doing so.
            Assert.Empty(Answer(DialogResult.OK, () => { foreach (int loc in new[] { main, other, main }) ClickCell(gc, RowOf(gc, "LocID", loc), "LocCode"); }));
            Assert.True(Find<CheckEdit>(c3, "ce_Main").Checked);
            // Moving between rows leaves the dataset with no changes, and main keeps MainLoc 1 in
            // the database.
            Assert.Null(f.ds.Tables["FOT_Location"].GetChanges());
            Close(f);
            Assert.Equal(1, Load("select MainLoc from FOT_Location where LocID=" + main).Rows[0][0]);
        }

        [Fact]
        public void Locations_NewLocationShowsItsEmptyFlagsUntickedAndSavesTheOneTicked()
        {
            string c = Code();
            int org = Org(c, -1);
            var f = Open();
            FocusOrg(Tab<F001C001>(f), org);
            var c3 = Tab<F001C003>(f);
            c3.Add();
            DataRow row = Last(f.ds.Tables["FOT_Location"]);
            row["LocCode"] = c; row["LocName"] = "地点" + c; row["SAPCode"] = c; row["LocTypeID"] = 1; row["LocTypeName"] = "总部";
            row["TaxRate"] = 17m; row["RegionID"] = 0; row["AreaID"] = 0;
            // The real CheckBox inside the CheckEdit, whose CheckState shows what the user sees.
            CheckBox box(string name) => All(Find<CheckEdit>(c3, name)).OfType<CheckBox>().Single();
            // A new location's two flags show Unchecked, not indeterminate.
            Assert.Equal(new[] { CheckState.Unchecked, CheckState.Unchecked }, new[] { box("ce_Main").CheckState, box("ce_IsExamine").CheckState });
            // A click on the inner box, as the mouse gives it, ticks ce_Main; only that flag is
            // then saved as 1.
            Click(box("ce_Main"));
            Assert.Equal(CheckState.Checked, box("ce_Main").CheckState);
            Assert.True(f.Save());
            Close(f);
            Assert.Equal(1, Load("select MainLoc from FOT_Location where LocCode='" + c.ToUpper() + "'").Rows[0][0]);
        }
    }
}
