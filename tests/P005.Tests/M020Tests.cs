/*
 * Drives the warehouse form M020.F001 as a user would: tabs are selected by name, rows are added
 * with Form.Add and saved with Form.Save, then read back to check what the data server stored. The
 * nested Sheet wraps one open form. Many tests create a warehouse with NewWarehouse and focus it
 * with Pick before working on one of the other tabs. Message boxes are answered through Answer,
 * which also collects their texts for assertions. Data the form cannot create, such as stock,
 * brands, small categories, goods zones and options, is written directly through Da().SaveDataSet.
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
    /// <summary>5020、仓库 (P005.M020.F001) and its eleven tabs, opened from the menu and saved through the data server.</summary>
    public class M020Tests
    {

        /// <summary>
        /// Owns one open form for the life of a using block. Dispose disposes it and pumps
        /// messages, so pending window messages are handled before the next test opens another
        /// form.
        /// </summary>
        sealed class Sheet : IDisposable
        {
            public readonly M020.F001 Form;
            public Sheet() { Form = (M020.F001)Session.Open("P005.M020.F001"); }
            /// <summary>
            /// Controls are reached by their private field names through Get, so renaming a
            /// designer field breaks these tests.
            /// </summary>
            public XtraTabControl Tabs => Get<XtraTabControl>(Form, "xtraTabControl");
            public T Tab<T>(string field) => Get<T>(Form, field);
            public DataSet Ds => Form.ds;
            public DataTable Table(string name) => Form.ds.Tables[name];

            public void Show(string page)
            {
                // Selecting the page and pumping messages lets the page's handlers run; the assert
                // fails if the selection did not take.
                Tabs.SelectedTabPage = Get<XtraTabPage>(Form, page);
                Application.DoEvents();
                Assert.Equal(page, Tabs.SelectedTabPage.Name);
            }

            /// <summary>Adds a warehouse on the first tab as the user does and saves it; returns its StoID.</summary>
            public int NewWarehouse(string code, string grade = null)
            {
                // Add acts on the selected tab, so the first tab is shown before it.
                Show("PF001C001");
                Form.Add();
                // The new row is taken to be the table's last row.
                DataRow r = Table("FOT_Storage").Rows.Cast<DataRow>().Last();
                // The code is entered in lower case; tests that read it back expect it stored in
                // upper case.
                r["StoCode"] = code.ToLower();
                r["StoName"] = "仓库" + code;
                r["StoTypeID"] = 1; r["StoTypeName"] = "门店仓";
                r["AreaID"] = 1; r["RegionID"] = 1; r["CompanyID"] = 1;
                if (grade != null) r["GradeName"] = grade;
                Assert.True(Form.Save());
                // StoID is read from the row after Save.
                return (int)r["StoID"];
            }

            /// <summary>Focuses the warehouse on the first tab's grid, as the user does, so the other tabs follow it.</summary>
            public void Pick(int stoId)
            {
                Show("PF001C001");
                // The warehouse is found by StoID in the first tab's binding source and made
                // current. After a grid refresh and a message pump, the form's private currStoID
                // must equal it.
                var bs = Get<BindingSource>(Tab<M020.F001C001>("c1"), "bsStorage");
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["StoID"] == stoId);
                var grid = Get<GridControl>(Tab<M020.F001C001>("c1"), "gc_Sto");
                grid.Refresh();
                Application.DoEvents();
                Assert.Equal(stoId, Get<int>(Form, "currStoID"));
            }

            public void Dispose() { Form.Dispose(); Application.DoEvents(); }
        }

        /// <summary>
        /// Every test here opens forms as the signed-in user, so each instance signs in first.
        /// </summary>
        public M020Tests() { Session.SignIn(); }

        [Fact]
        public void WarehouseNeedsItsFieldsIsSavedUpperCasedAndKeepsItsLockDate()
        {
            using (var s = new Sheet())
            {
                s.Form.Add();
                DataRow r = s.Table("FOT_Storage").Rows.Cast<DataRow>().Last();
                string code = "w" + Code();
                r["StoCode"] = code;
                // Saving with only a code must fail, showing one message that the warehouse name
                // is required.
                Assert.Equal(new[] { "仓库名称为必选项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r["StoName"] = "总仓"; r["StoTypeID"] = 1; r["StoTypeName"] = "门店仓";
                r["AreaID"] = 1; r["RegionID"] = 1; r["CompanyID"] = 1;
                var lockDate = Get<DevExpress.XtraEditors.DateEdit>(s.Tab<Control>("c1"), "de_LockDate");
                // Setting the value and then opening and closing the popup mimics a pick; the lock
                // check box is expected to become checked.
                lockDate.EditValue = new DateTime(2026, 1, 31);
                lockDate.ShowPopup();
                lockDate.ClosePopup(); // picking a lock date locks the warehouse
                Assert.True(Get<DevExpress.XtraEditors.CheckEdit>(s.Tab<Control>("c1"), "ce_IsLocked").Checked);
                Assert.True(s.Form.Save());
                // The saved row must hold the upper-cased code, the lock date and the lock flag,
                // plus the signed-in user and location filled in by the save.
                DataRow db = Read("FOT_Storage", "select * from FOT_Storage where StoID=" + r["StoID"]).Rows[0];
                Assert.Equal(code.ToUpper(), db["StoCode"]);
                Assert.Equal(new DateTime(2026, 1, 31), db["LockDate"]);
                Assert.True((bool)db["IsLocked"]);
                Assert.Equal(ClientSys.User.UserID, db["editer"].ToString());
                Assert.Equal(ClientSys.User.LocationID, db["LocID"].ToString());
            }
        }

        [Fact]
        public void WarehouseWithStockCannotBeDeleted()
        {
            using (var s = new Sheet())
            {
                // Two warehouses: one gets stock, the other stays empty.
                int stocked = s.NewWarehouse("s" + Code()), empty = s.NewWarehouse("e" + Code());
                var jxc = new DataSet();
                DataTable t = jxc.Tables.Add("BP_JXC");
                t.Columns.Add("StoID", typeof(int)); t.Columns.Add("LocId", typeof(int)); t.Columns.Add("Quantity", typeof(decimal));
                // One BP_JXC row with quantity 5 for the first warehouse at the user's location.
                t.Rows.Add(stocked, int.Parse(ClientSys.User.LocationID), 5m);
                Da().SaveDataSet("test", jxc);

                s.Pick(stocked);
                // With stock rows, Delete refuses with a single message and asks no confirmation.
                Assert.Equal(new[] { "仓库被引用，无法删除！" }, Answer(DialogResult.OK, s.Form.Delete));
                s.Pick(empty);
                // The empty warehouse asks for confirmation; OK marks it deleted, and Save removes
                // it from the database.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True(s.Form.Save());
                Assert.Equal(1, Read("FOT_Storage", "select StoID from FOT_Storage where StoID=" + stocked).Rows.Count);
                Assert.Equal(0, Read("FOT_Storage", "select StoID from FOT_Storage where StoID=" + empty).Rows.Count);
            }
        }

        [Fact]
        public void WarehouseTypeIsAddedAndSaved()
        {
            using (var s = new Sheet())
            {
                // With the type tab shown, Add creates an FOD_StorageType row and not a warehouse.
                s.Show("PF001C002");
                s.Form.Add();
                DataRow r = s.Table("FOD_StorageType").Rows.Cast<DataRow>().Last();
                string code = "t" + Code();
                r["Code"] = code; r["Name"] = "中转仓";
                Assert.True(s.Form.Save());
                DataRow db = Read("FOD_StorageType", "select * from FOD_StorageType where ID=" + r["ID"]).Rows[0];
                Assert.Equal(code.ToUpper(), db["Code"]);
                Assert.Equal("中转仓", db["Name"]);
            }
        }

        /// <summary>Moves the row with the given key to the right (allowed) list of a two-list tab and saves.</summary>
        static void Allow(Sheet s, string page, string control, string key, int id)
        {
            // The tab holds a two-list control. The row with the given key is marked IsSelected in
            // the left grid's view, then the ">" button is clicked, and the form is saved.
            s.Show(page);
            var ps = Get<P001.M020.PermissionSetting>(s.Tab<Control>(control), "permissionSetting");
            var left = (DataView)Get<GridControl>(ps, "gcLeft").DataSource;
            left.Cast<DataRowView>().First(v => v[key].ToString() == id.ToString())["IsSelected"] = true;
            Click(AllControls(ps).OfType<Button>().First(b => b.Text == ">"));
            Assert.True(s.Form.Save());
        }

        [Fact]
        public void WarehouseLocationsAreGranted()
        {
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("l" + Code());
                s.Pick(sto);
                int loc = int.Parse(ClientSys.User.LocationID);
                // Grants the user's own location to the new warehouse.
                Allow(s, "PF001C003", "c3", "LocID", loc);
                DataTable db = Read("FOR_LocationStorage", "select * from FOR_LocationStorage where StoID=" + sto);
                Assert.Equal(loc, (int)db.Rows.Cast<DataRow>().Single()["LocID"]);
                // A granted location is stored with IsOperated true.
                Assert.True((bool)db.Rows[0]["IsOperated"]);
            }
        }

        [Fact]
        public void WarehouseUsersAreGranted()
        {
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("u" + Code());
                s.Pick(sto);
                int user = int.Parse(ClientSys.User.UserID);
                // Grants the signed-in user; exactly one FOR_UserStorage row must result.
                Allow(s, "PF001C004", "c4", "UserID", user);
                DataTable db = Read("FOR_UserStorage", "select * from FOR_UserStorage where StoID=" + sto);
                Assert.Equal(user, (int)db.Rows.Cast<DataRow>().Single()["UserID"]);
            }
        }

        [Fact]
        public void WarehouseBrandsAreMovedToTheAllowedList()
        {
            // A brand is written directly, so the brand tab's left list has a known row to move.
            int brand = (int)Da().GetTableID("test", "FGD_Brand");
            var b = new DataSet();
            DataTable t = b.Tables.Add("FGD_Brand");
            t.Columns.Add("ID", typeof(int)); t.Columns.Add("Code"); t.Columns.Add("Name"); t.Columns.Add("HelpCode"); t.Columns.Add("IsDeleted", typeof(bool));
            t.Rows.Add(brand, "B" + Code(), "品牌" + brand, "PP" + brand, false);
            Da().SaveDataSet("test", b);
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("b" + Code());
                s.Pick(sto);
                s.Show("PF001C008");
                // The brand tab works on FOR_StorageBrandLeft. Marking the row IsSelected and
                // clicking the multiple-move button must take it out of that table, and Save then
                // writes an FOR_StorageBrand row.
                s.Table("FOR_StorageBrandLeft").Select("BrandID=" + brand).Single()["IsSelected"] = true;
                Click(Get<Control>(s.Tab<Control>("c8"), "sbMultipleToRight"));
                Assert.Empty(s.Table("FOR_StorageBrandLeft").Select("BrandID=" + brand));
                Assert.True(s.Form.Save());
                Assert.Equal(brand, (int)Read("FOR_StorageBrand", "select * from FOR_StorageBrand where StoID=" + sto).Rows.Cast<DataRow>().Single()["BrandID"]);
            }
        }

        [Fact]
        public void TransferReasonIsSavedAndShowsItsWarehouseTypes()
        {
            using (var s = new Sheet())
            {
                // A new warehouse type is created first, so the reason can refer to it by ID.
                s.Show("PF001C002");
                s.Form.Add();
                DataRow type = s.Table("FOD_StorageType").Rows.Cast<DataRow>().Last();
                string tc = "r" + Code();
                type["Code"] = tc; type["Name"] = "退货仓";
                Assert.True(s.Form.Save());
                string typeId = type["ID"].ToString();

                s.Show("PF001C005");
                s.Form.Add();
                DataRow r = s.Table("BMD_MoveReason").Rows.Cast<DataRow>().Last();
                string code = "m" + Code();
                // FromStoType and ToStoType hold the type's ID as text.
                r["Code"] = code; r["Name"] = "退货"; r["FromStoType"] = typeId; r["ToStoType"] = typeId;
                Assert.True(s.Form.Save());
                object id = r["ID"];
                DataRow db = Read("BMD_MoveReason", "select * from BMD_MoveReason where ID=" + id).Rows[0];
                Assert.Equal(code.ToUpper(), db["Code"]);
                // The ID text must come back unchanged in FromStoType.
                Assert.Equal(typeId, db["FromStoType"]);

                // ShowControl is expected to fill FromStoTypeList with the type's upper-cased
                // code, a dash and its name.
                s.Tab<M020.F001C005>("c5").ShowControl();
                Assert.Equal(tc.ToUpper() + "-退货仓", s.Table("BMD_MoveReason").Select("ID=" + id).Single()["FromStoTypeList"]);
            }
        }

        [Fact]
        public void TransferTypeIsSavedWithItsSubject()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C006");
                s.Form.Add();
                DataRow r = s.Table("BMD_MoveType").Rows.Cast<DataRow>().Last();
                string code = "d" + Code();
                // IsInOut true and CourseID 101 must be stored as given.
                r["Code"] = code; r["Name"] = "调入"; r["IsInOut"] = true; r["CourseID"] = 101;
                Assert.True(s.Form.Save());
                DataRow db = Read("BMD_MoveType", "select * from BMD_MoveType where ID=" + r["ID"]).Rows[0];
                Assert.Equal(code.ToUpper(), db["Code"]);
                Assert.True((bool)db["IsInOut"]);
                Assert.Equal(101, db["CourseID"]);
            }
        }

        [Fact]
        public void StorageAreaAndItsSmallCategoryAreSaved()
        {
            // A small category is written directly, so the area's popup has a known row to pick.
            int bs = (int)Da().GetTableID("test", "FGD_BrandSmallType");
            var b = new DataSet();
            DataTable t = b.Tables.Add("FGD_BrandSmallType");
            t.Columns.Add("ID", typeof(int)); t.Columns.Add("Code"); t.Columns.Add("Name"); t.Columns.Add("HelpCode"); t.Columns.Add("IsDeleted", typeof(bool));
            t.Rows.Add(bs, "S" + Code(), "小类" + bs, "XL" + bs, false);
            Da().SaveDataSet("test", b);
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("p" + Code());
                s.Pick(sto);
                s.Show("PF001C007");
                var c7 = s.Tab<M020.F001C007>("c7");
                // The area grid is focused before Add; the test then expects exactly one
                // FOT_StoragePart row, the new one.
                Get<GridControl>(c7, "gc_StoragePart").Focus();
                Application.DoEvents();
                s.Form.Add();
                DataRow part = s.Table("FOT_StoragePart").Rows.Cast<DataRow>().Single();
                string code = "a" + Code();
                part["PartCode"] = code; part["PartName"] = "A区";
                Assert.True(s.Form.Save());

                // The popup lists FGD_BrandSmallType rows. Marking one IsSelect and clicking OK
                // must link it to the area, saved as an FOR_StoPartBSType row with the area's
                // PartID.
                var pce = Get<DevExpress.XtraEditors.PopupContainerEdit>(c7, "pce_BS");
                pce.ShowPopup();
                s.Table("FGD_BrandSmallType").Select("ID=" + bs).Single()["IsSelect"] = true;
                Click(Get<Control>(c7, "btn_OK"));
                Assert.True(s.Form.Save());

                Assert.Equal(code.ToUpper(), Read("FOT_StoragePart", "select * from FOT_StoragePart where StoID=" + sto).Rows.Cast<DataRow>().Single()["PartCode"]);
                Assert.Equal(bs, (int)Read("FOR_StoPartBSType", "select * from FOR_StoPartBSType where PartID=" + part["PartID"]).Rows.Cast<DataRow>().Single()["BSTypeID"]);
            }
        }

        [Fact]
        public void ZonesAreAddedAsATreeWithTheirUsers()
        {
            using (var s = new Sheet())
            {
                // Created with grade 二级. After a root and one child, adding a lower zone must be
                // disabled.
                int sto = s.NewWarehouse("z" + Code(), "二级");
                s.Pick(sto);
                s.Show("PF001C009");
                var c9 = s.Tab<M020.F001C009>("c9");
                // With no zones yet, AddSame gives the single root row.
                Click(Get<Control>(c9, "btn_AddSame"));
                DataRow root = s.Table("FOT_Domain").Rows.Cast<DataRow>().Single();
                root["Code"] = "A"; root["Name"] = "甲区";
                Assert.True(s.Form.Save());
                Assert.True(Get<Control>(c9, "btn_AddLower").Enabled);
                // AddLower adds a child whose ParentID is the root's ID.
                Click(Get<Control>(c9, "btn_AddLower"));
                DataRow child = s.Table("FOT_Domain").Select("ParentID=" + root["ID"]).Single();
                child["Code"] = "A1"; child["Name"] = "甲一";
                Assert.True(s.Form.Save());
                Assert.False(Get<Control>(c9, "btn_AddLower").Enabled); // 二级 is the warehouse's lowest grade

                var bs = Get<BindingSource>(c9, "bs_Domain");
                // The root is made current before the user popup opens, and the chosen user must
                // then be stored for the root's DomainID.
                bs.Position = bs.IndexOf(bs.Cast<DataRowView>().First(v => v.Row == root));
                Get<DevExpress.XtraEditors.PopupContainerEdit>(c9, "pce_User").ShowPopup();
                s.Table("FOT_User").Select("UserID=" + ClientSys.User.UserID).Single()["IsSelect"] = true;
                Click(Get<Control>(c9, "btn_OK"));
                Assert.True(s.Form.Save());

                // Ordering by GradeID puts the root first and the child second.
                DataTable db = Read("FOT_Domain", "select * from FOT_Domain where StoID=" + sto + " order by GradeID");
                Assert.Equal(new[] { "A", "A1" }, db.Rows.Cast<DataRow>().Select(x => (string)x["Code"]));
                Assert.Equal(root["ID"], db.Rows[1]["ParentID"]);
                // HelpCode is filled in on save; for the name 甲区 it is expected as JQ.
                Assert.Equal("JQ", db.Rows[0]["HelpCode"]);
                Assert.Equal(ClientSys.User.UserID, Read("FOD_DomainUser", "select * from FOD_DomainUser where DomainID=" + root["ID"]).Rows.Cast<DataRow>().Single()["UserID"].ToString());
            }
        }

        [Fact]
        public void ZoneWithGoodsCannotBeDeleted()
        {
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("g" + Code(), "一级");
                s.Pick(sto);
                s.Show("PF001C009");
                var c9 = s.Tab<M020.F001C009>("c9");
                var zones = new List<DataRow>();
                foreach (string code in new[] { "G", "H" })
                {
                    // Two zones, G and H, each added with AddSame and saved at once, so both have
                    // IDs before goods are bound.
                    Click(Get<Control>(c9, "btn_AddSame"));
                    DataRow z = s.Table("FOT_Domain").Rows.Cast<DataRow>().Last();
                    z["Code"] = code; z["Name"] = "区" + code;
                    Assert.True(s.Form.Save());
                    zones.Add(z);
                }
                var gd = new DataSet();
                DataTable t = gd.Tables.Add("FOT_GoodsDomain");
                t.Columns.Add("DomainID", typeof(int)); t.Columns.Add("StoID", typeof(int)); t.Columns.Add("GoodsGroupID", typeof(int));
                // Goods are bound to zone G only.
                t.Rows.Add(zones[0]["ID"], sto, 1);
                Da().SaveDataSet("test", gd);

                var tree = Get<DevExpress.XtraTreeList.TreeList>(c9, "tl_Domain");
                var bs = Get<BindingSource>(c9, "bs_Domain");
                foreach (DataRow z in zones)
                {
                    // Each zone is made current and the tree focused before Delete. G must refuse
                    // with one message, and H must ask for confirmation.
                    bs.Position = bs.IndexOf(bs.Cast<DataRowView>().First(v => v.Row == z));
                    tree.Focus();
                    Application.DoEvents();
                    var said = Answer(DialogResult.OK, s.Form.Delete);
                    Assert.Equal(z == zones[0] ? "该货区已绑定商品，不能删除" : "您确定删除吗？", said.Single());
                }
                Assert.True(s.Form.Save());
                // After Save only G remains.
                Assert.Equal(new[] { "G" }, Read("FOT_Domain", "select Code from FOT_Domain where StoID=" + sto).Rows.Cast<DataRow>().Select(x => (string)x["Code"]));
            }
        }

        [Fact]
        public void BinsAreSavedWithUpperCaseCodesAndHelpCodes()
        {
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("k" + Code());
                s.Pick(sto);
                s.Show("PF001C010");
                s.Form.Add();
                DataRow r = s.Table("FOD_Warehouse").Rows.Cast<DataRow>().Single();
                r["Code"] = "k01"; r["Name"] = "货架一";
                // Code k01 must be saved as K01, and for the name 货架一 the HelpCode is expected as
                // HJY.
                Assert.True(s.Form.Save());
                DataRow db = Read("FOD_Warehouse", "select * from FOD_Warehouse where StoID=" + sto).Rows.Cast<DataRow>().Single();
                Assert.Equal("K01", db["Code"]);
                Assert.Equal("HJY", db["HelpCode"]);
            }
        }

        [Fact]
        public void BinCodeAndNameAreUnique()
        {
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("q" + Code());
                s.Pick(sto);
                s.Show("PF001C010");
                // Two new rows. Codes are compared without regard to case, so q1 clashes with Q1
                // and the save fails; after that fix, the repeated name must fail.
                s.Form.Add(); s.Form.Add();
                DataRow[] r = s.Table("FOD_Warehouse").Rows.Cast<DataRow>().ToArray();
                r[0]["Code"] = "Q1"; r[0]["Name"] = "一号";
                r[1]["Code"] = "q1"; r[1]["Name"] = "二号";
                Assert.Equal(new[] { "已经存在相同的代码Q1" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r[1]["Code"] = "Q2"; r[1]["Name"] = "一号";
                // The expected duplicate-name message carries the code Q1.
                Assert.Equal(new[] { "已经存在相同的名称Q1" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                // Neither failed save may write any row.
                Assert.Equal(0, Read("FOD_Warehouse", "select * from FOD_Warehouse where StoID=" + sto).Rows.Count);
                r[1]["Name"] = "二号";
                Assert.True(s.Form.Save());
                Assert.Equal(2, Read("FOD_Warehouse", "select * from FOD_Warehouse where StoID=" + sto).Rows.Count);
            }
        }

        [Fact]
        public void EventLogShowsTheWarehousesLoggedEventsNewestFirst()
        {
            using (var s = new Sheet())
            {
                int sto = s.NewWarehouse("v" + Code());
                // Over a second passes between the two saved events, so their times differ and
                // newest-first order is fixed: the second event, 冻结仓库, comes first.
                s.Form.AddEvent("5020", "仓库", sto.ToString(), "", 0, "新建仓库");
                Assert.True(s.Form.Save());
                System.Threading.Thread.Sleep(1100);
                s.Form.AddEvent("5020", "仓库", sto.ToString(), "", 1, "冻结仓库");
                Assert.True(s.Form.Save());
                s.Pick(sto);
                s.Show("PF001C011");
                var grid = Get<GridControl>(s.Tab<Control>("c11"), "gcEvent");
                var rows = ((BindingSource)grid.DataSource).Cast<DataRowView>().ToArray();
                Assert.Equal(new[] { "冻结仓库", "新建仓库" }, rows.Select(v => v["EventName"].ToString()));
                // Every event row must show the signed-in user's name.
                Assert.All(rows, v => Assert.Equal(ClientSys.User.UserName, v["EventUser"]));
            }
        }

        [Fact]
        public void Options1026And1027HideTheZoneAndBinTabs()
        {
            // Each pass sets options 1026 and 1027 and then opens a new form. finally puts both
            // back to "y", so a failed pass does not leave tabs hidden for later tests.
            try
            {
                foreach (var (zones, bins) in new[] { ("n", "y"), ("y", "n") })
                {
                    SetOptions(zones, bins);
                    using (var s = new Sheet())
                    {
                        // 1026 drives the zone tab and the grade picker on the first tab, 1027 the
                        // bin tab; the event tab shows either way.
                        Assert.Equal(zones == "y", s.Tab<XtraTabPage>("PF001C009").PageVisible);
                        Assert.Equal(bins == "y", s.Tab<XtraTabPage>("PF001C010").PageVisible);
                        Assert.Equal(zones == "y", Get<Control>(s.Tab<Control>("c1"), "pceb_Grade").Visible);
                        Assert.True(s.Tab<XtraTabPage>("PF001C011").PageVisible);
                    }
                }
            }
            finally { SetOptions("y", "y"); }
        }

        /// <summary>
        /// Writes the values straight into SYS_Option and reloads SysOptionManage so the client
        /// sees them. Only the 1026 and 1027 rows change, so GetChanges carries just those.
        /// </summary>
        static void SetOptions(string v1026, string v1027)
        {
            DataSet o = Da().DataSetLoad("test", "SYS_Option", "select * from SYS_Option");
            foreach (DataRow r in o.Tables["SYS_Option"].Rows)
                if (r["OptionCode"].ToString() == "1026") r["OptionValue"] = v1026;
                else if (r["OptionCode"].ToString() == "1027") r["OptionValue"] = v1027;
            Da().SaveDataSet("test", o.GetChanges());
            ClientUtility.SysOptionManage.LoadOption();
        }

        [Fact]
        public void PrintPreviewsTheWarehousesOnScreen()
        {
            using (var s = new Sheet())
            {
                string code = "v" + Code();
                s.NewWarehouse(code);
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(s.Tab<Control>("c1"), "gv_Sto");
                string page = null;
                // The Print tool opens forms; the modal one is taken as the preview, its first
                // control's text kept as the page, and the form closed. The page must have two
                // leading lines plus one line per grid row, the second being the tab-separated
                // column header, and must contain the new warehouse's row.
                Modal<Form>(() => Tool(s.Form, "Print"), f => { if (f.Modal) { page = f.Controls[0].Text; f.Close(); } });
                Assert.NotNull(page);
                var lines = page.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(2 + view.RowCount, lines.Length);
                Assert.StartsWith("仓库代码\t仓库名称\t仓库类型", lines[1]);
                Assert.Contains(lines, l => l.Contains(code.ToUpper()) && l.Contains("仓库" + code));
            }
        }
    }
}
