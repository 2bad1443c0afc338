/*
 * Exercises the unit forms and the brand-rights form end to end. Each test opens a form from the
 * menu and drives it through tab selection, Add, edits to the last row of the form's DataSet,
 * Save, Delete and button clicks. It then reads the database back with Read to check what was
 * stored. Rows a form must only see are written straight through Da().SaveDataSet, using IDs
 * reserved with GetTableID. Sheet wraps a unit form and keeps one order: a unit is picked on the
 * first tab before the address and contact tabs act on it.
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
    /// <summary>
    /// M060: 5060 分销客户, 5061 团购客户, 5062 供应商, 5064 往来单位 (units with addresses and contacts, one kind each)
    /// and 5063 品牌权限设置 (brand/users, brand/warehouses), opened from the menu and saved through the data server.
    /// </summary>
    public class M060Tests
    {

        /// <summary>Saves a unit of the given kind directly (as another screen would have), returning its RelID.</summary>
        static int OtherUnit(int unitType, int csType)
        {
            // Builds a one-table DataSet named after the database table and holding only the
            // columns filled below.
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("FOT_RelatedUnit");
            foreach (string c in new[] { "RelID", "UnitTypeID", "CSTypeID", "LocID", "AreaID", "RegionID" }) t.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "RelCode", "RelName", "RelFullName" }) t.Columns.Add(c);
            foreach (string c in new[] { "IsShare", "IsDeleted" }) t.Columns.Add(c, typeof(bool));
            // The ID is reserved from the server before the row is built, so one value serves as
            // RelID and in the code and names. An ID of 812, for example, gives RelCode "O812".
            int id = Convert.ToInt32(Da().GetTableID("test", "FOT_RelatedUnit"));
            // Rows.Add takes values in the order the columns were added: the six ints, then the
            // three strings, then the two bools. LocID is parsed from the signed-in user's
            // LocationID string, so a non-numeric value throws FormatException here.
            t.Rows.Add(id, unitType, csType, int.Parse(ClientSys.User.LocationID), 5030, 5030, "O" + id, "其他" + id, "其他单位" + id, false, false);
            Da().SaveDataSet("test", ds);
            return id;
        }

        /// <summary>One of the unit forms (F001, F002, F003, F005): tabs PF001C001 units, PF001C002 addresses, PF001C003 contacts.</summary>
        sealed class Sheet : IDisposable
        {
            /// <summary>
            /// Session.Open returns the form for a menu entry; the cast throws InvalidCastException
            /// if that form does not derive from FormBase.
            /// </summary>
            public readonly HX.PublicModule.FormBase Form;
            public Sheet(string type) { Form = (HX.PublicModule.FormBase)Session.Open(type); }
            /// <summary>
            /// Controls are looked up by name on every access rather than cached, which the
            /// type-switch test relies on to see C1 replaced.
            /// </summary>
            public XtraTabControl Tabs => Get<XtraTabControl>(Form, "xtraTabControl");
            public DataTable Table(string name) => Form.ds.Tables[name];
            public Control C1 => Get<Control>(Form, "c1");

            /// <summary>
            /// Selects a tab page by its field name. DoEvents lets the tab-change handlers run
            /// before the assertion checks that the selection stayed on the requested page.
            /// </summary>
            public void Show(string page)
            {
                Tabs.SelectedTabPage = Get<XtraTabPage>(Form, page);
                Application.DoEvents();
                Assert.Equal(page, Tabs.SelectedTabPage.Name);
            }

            /// <summary>RelIDs the unit tab lists.</summary>
            public int[] Listed() => Table("FOT_RelatedUnit").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => (int)r["RelID"]).ToArray();

            /// <summary>Adds a unit on the first tab as the user does and saves it; returns its RelID.</summary>
            public int NewUnit(string name)
            {
                // The form must be on the unit tab, because Add and Save act on the selected tab's
                // table.
                Show("PF001C001");
                Form.Add();
                // Form.Add is expected to append the new row at the end of FOT_RelatedUnit, so
                // Last() picks it.
                DataRow r = Table("FOT_RelatedUnit").Rows.Cast<DataRow>().Last();
                r["RelName"] = name; r["RelFullName"] = name + "有限公司";
                // Both the IDs and their display names are filled, since the required-field checks
                // test the IDs.
                r["AreaID"] = 5030; r["AreaName"] = "门店地区"; r["RegionID"] = 5030; r["RegionName"] = "门店区域";
                Assert.True(Form.Save());
                // RelID is read after Save, so the value the form assigned to the row is what is
                // returned.
                return (int)r["RelID"];
            }

            /// <summary>Focuses the unit on the first tab's grid, so the address and contact tabs follow it.</summary>
            public void Pick(int relId)
            {
                // Positions the grid's BindingSource on the unit's row. First throws
                // InvalidOperationException if the unit is not listed on this form.
                Show("PF001C001");
                var bs = Get<BindingSource>(C1, "bsRel");
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["RelID"] == relId);
                // The grid refresh and DoEvents let the focus-change handling update currRelID,
                // which the assertion then checks; the address and contact tabs key off that
                // field.
                Get<GridControl>(C1, "gc_Rel").Refresh();
                Application.DoEvents();
                Assert.Equal(relId, Get<int>(Form, "currRelID"));
            }

            /// <summary>Adds an address and a contact to the unit on their tabs and saves each.</summary>
            public void AddressAndContact(int relId, string code)
            {
                // Picking first makes the new address and contact belong to relId; each tab is
                // saved on its own.
                Pick(relId);
                Show("PF001C002");
                Form.Add();
                DataRow a = Table("FOT_RelatedUnitAddress").Rows.Cast<DataRow>().Last();
                // The code is entered lower-case, with "a" + code; UnitJob later expects "A" +
                // code upper-cased, so the stored code is upper-cased.
                a["AddressCode"] = "a" + code; a["AddressName"] = "地址" + code;
                Assert.True(Form.Save());
                Show("PF001C003");
                Form.Add();
                DataRow c = Table("FOT_RelatedUnitContact").Rows.Cast<DataRow>().Last();
                c["ContactCode"] = "c" + code; c["ContactName"] = "联系人" + code;
                Assert.True(Form.Save());
            }

            /// <summary>
            /// DoEvents after Dispose flushes messages the closing form leaves queued, so the next
            /// form opens on a settled message loop.
            /// </summary>
            public void Dispose() { Form.Dispose(); Application.DoEvents(); }
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so sign-in runs before every test.
        /// </summary>
        public M060Tests() { Session.SignIn(); }

        /// <summary>The job of a unit form: a unit of its kind with an address and a contact is saved and read back; the form lists only its kind.</summary>
        static void UnitJob(string form, int unitType, int csType)
        {
            // Saves a unit of another kind so the form can be checked to leave it out. For
            // distribution (1,1) the other is unit type 2 (group buy); for every other form it is
            // (1,1).
            int other = OtherUnit(unitType == 1 && csType == 1 ? 2 : 1, 1);
            string code = Code();
            int relId;
            // The first sheet is disposed before reading back, so the second opening reloads from
            // the database instead of reusing in-memory rows.
            using (var s = new Sheet(form))
            {
                relId = s.NewUnit("单位" + code);
                s.AddressAndContact(relId, code);
            }
            // Rows[0] throws if the unit was not saved.
            DataRow u = Read("FOT_RelatedUnit", "select * from FOT_RelatedUnit where RelID=" + relId).Rows[0];
            // RelCode is expected to equal the RelID as text. unitType and csType are boxed ints,
            // so the comparison also requires the columns to come back as int.
            Assert.Equal(new object[] { "单位" + code, "单位" + code + "有限公司", unitType, csType, relId.ToString() },
                new[] { u["RelName"], u["RelFullName"], u["UnitTypeID"], u["CSTypeID"], u["RelCode"] });
            // Single() requires exactly one address, with its code upper-cased: "a" + code is
            // stored as "A" + code.ToUpper().
            Assert.Equal("A" + code.ToUpper(), Read("FOT_RelatedUnitAddress", "select * from FOT_RelatedUnitAddress where RelID=" + relId).Rows.Cast<DataRow>().Single()["AddressCode"]);
            Assert.Equal("联系人" + code, Read("FOT_RelatedUnitContact", "select * from FOT_RelatedUnitContact where RelID=" + relId).Rows.Cast<DataRow>().Single()["ContactName"]);
            using (var s = new Sheet(form))
            {
                Assert.Contains(relId, s.Listed());
                Assert.DoesNotContain(other, s.Listed());
                // Checks every loaded row and not only the new one, so any unit of another kind on
                // the form fails the test.
                Assert.All(s.Table("FOT_RelatedUnit").Rows.Cast<DataRow>(), r => Assert.Equal(new[] { unitType, csType }, new[] { (int)r["UnitTypeID"], (int)r["CSTypeID"] }));
            }
        }

        [Fact] public void DistributionCustomerIsSavedWithAddressAndContact() => UnitJob("5060、分销客户", 1, 1);
        [Fact] public void GroupBuyCustomerIsSavedWithAddressAndContact() => UnitJob("5061、团购客户", 2, 1);
        [Fact] public void SupplierIsSavedWithAddressAndContact() => UnitJob("5062、供应商", 1, 2);
        /// <summary>
        /// The trading-partner form opens on partner type 1, the distribution kind, so it saves
        /// units as (1,1) like 5060.
        /// </summary>
        [Fact] public void TradingPartnerIsSavedWithAddressAndContact() => UnitJob("5064、往来单位", 1, 1);

        [Fact]
        public void TradingPartnerTypeSwitchRebuildsTheTabsForTheChosenKind()
        {
            // The group-buy unit is saved before the form opens, so it is in the database when the
            // switch reloads the list.
            int groupBuy = OtherUnit(2, 1);
            using (var s = new Sheet("5064、往来单位"))
            {
                var sel = Get<HX.PublicModule.SelectEdit>(s.Form, "selRelType");
                Assert.Equal("分销客户", sel.Text); // the form opens on partner type 1
                int distributor = s.NewUnit("分销" + Code());
                Assert.DoesNotContain(groupBuy, s.Listed());
                s.Show("PF001C002");
                // c1 and c2 are captured before the switch so the test can later show they were
                // replaced; the address tab is shown first so that its control is in place.
                Control c1 = s.C1, c2 = Get<Control>(s.Form, "c2");
                s.Show("PF001C001");

                // Setting Text alone does not apply the choice. OnKeyDown is protected on Control,
                // so it is invoked by reflection with Enter, the key the user would press.
                sel.Text = "团购客户";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sel, new object[] { new KeyEventArgs(Keys.Enter) });
                Application.DoEvents();
                // The chosen entry's UnitTypeID in ValueList is 2, the group-buy kind.
                Assert.Equal(2, sel.ValueList["UnitTypeID"]);
                // A different c1 instance shows the unit tab was rebuilt, not merely refiltered.
                Assert.NotSame(c1, s.C1);
                Assert.Contains(groupBuy, s.Listed());
                Assert.DoesNotContain(distributor, s.Listed());

                string code = Code();
                int relId = s.NewUnit("团购" + code);
                s.AddressAndContact(relId, code);
                XtraTabPage page2 = Get<XtraTabPage>(s.Form, "PF001C002");
                // The address page must hold only the rebuilt control; the old c2 is gone and
                // exactly one control remains.
                Assert.DoesNotContain(c2, page2.Controls.Cast<Control>()); // the address tab shows the rebuilt control only
                Assert.Single(page2.Controls);
                DataRow u = Read("FOT_RelatedUnit", "select * from FOT_RelatedUnit where RelID=" + relId).Rows[0];
                // The unit saved after the switch carries the group-buy kind (2,1), not the type
                // the form opened on.
                Assert.Equal(new[] { 2, 1 }, new[] { (int)u["UnitTypeID"], (int)u["CSTypeID"] });
                Assert.Single(Read("FOT_RelatedUnitAddress", "select * from FOT_RelatedUnitAddress where RelID=" + relId).Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void UnitAddressAndContactNeedTheirFields()
        {
            using (var s = new Sheet("5060、分销客户"))
            {
                // The form opens on the unit tab, so Add appends to FOT_RelatedUnit without
                // calling Show.
                s.Form.Add();
                DataRow r = s.Table("FOT_RelatedUnit").Rows.Cast<DataRow>().Last();
                // Steps run in the order the form checks its fields. Each save must fail with the
                // message for the first field still missing, and then that field is filled. With
                // name and full name filled, for example, the next save reports the region, then
                // the area, then the rebate.
                var steps = new (string message, Action fill)[]
                {
                    ("单位名称为必填项，不能为空！", () => r["RelName"] = "必填" + Code()),
                    ("单位全称为必填项，不能为空！", () => r["RelFullName"] = "必填有限公司"),
                    ("单位区域为必填项，不能为空！", () => r["RegionID"] = 5030),
                    ("单位地区为必填项，不能为空！", () => r["AreaID"] = 5030),
                    ("请填写返点比例！", () => r["RebatesPercen"] = 5m), // operate type 1 (返点) needs a rebate
                };
                // OperateType 1 is set before the loop so the rebate check becomes the last
                // required field.
                r["OperateType"] = 1;
                foreach (var step in steps)
                {
                    // Each failed save must raise exactly one message, the expected one, answered
                    // with OK.
                    Assert.Equal(new[] { step.message }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                    step.fill();
                }
                Assert.True(s.Form.Save());
                // 5m is a decimal, so RebatesPercen must come back as decimal for the values to be
                // equal.
                Assert.Equal(5m, Read("FOT_RelatedUnit", "select RebatesPercen from FOT_RelatedUnit where RelID=" + r["RelID"]).Rows[0][0]);

                // The unit is picked so the new address and contact rows are attached to it.
                s.Pick((int)r["RelID"]);
                s.Show("PF001C002");
                s.Form.Add();
                // The address code is checked before the address name, so one failing save reports
                // only the code.
                Assert.Equal(new[] { "地址代码为必选项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                s.Table("FOT_RelatedUnitAddress").Rows.Cast<DataRow>().Last()["AddressCode"] = "x";
                Assert.Equal(new[] { "地址名称为必选项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                s.Table("FOT_RelatedUnitAddress").Rows.Cast<DataRow>().Last()["AddressName"] = "x";
                s.Show("PF001C003");
                s.Form.Add();
                // Contact code is checked before the contact name; after filling the code, the
                // next save reports the name.
                Assert.Equal(new[] { "代码为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                s.Table("FOT_RelatedUnitContact").Rows.Cast<DataRow>().Last()["ContactCode"] = "x";
                Assert.Equal(new[] { "姓名为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
            }
        }

        [Fact]
        public void SupplierUsedByAStyleCannotBeDeleted()
        {
            using (var s = new Sheet("5062、供应商"))
            {
                // Two suppliers are saved through the form: one to be referenced by a goods group
                // and one left free.
                int used = s.NewUnit("在用" + Code()), free = s.NewUnit("空闲" + Code());
                // A goods-group row pointing at the used supplier through RelID is written
                // directly, as another screen would save it.
                var gg = new DataSet();
                DataTable t = gg.Tables.Add("FGT_GoodsGroup");
                t.Columns.Add("GoodsGroupID", typeof(int)); t.Columns.Add("GoodsGroupCode"); t.Columns.Add("RelID", typeof(int)); t.Columns.Add("IsDeleted", typeof(bool));
                int id = Convert.ToInt32(Da().GetTableID("test", "FGT_GoodsGroup"));
                t.Rows.Add(id, "G" + id, used, false);
                Da().SaveDataSet("test", gg);

                s.Pick(used);
                // For a supplier in use, the confirmation is followed by a refusal message.
                Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, s.Form.Delete));
                s.Pick(free);
                // For the free supplier only the confirmation appears. Save then commits the
                // deletion, and the database check shows that only the free row is gone.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, s.Form.Delete));
                Assert.True(s.Form.Save());
                Assert.Equal(1, Read("FOT_RelatedUnit", "select RelID from FOT_RelatedUnit where RelID=" + used).Rows.Count);
                Assert.Equal(0, Read("FOT_RelatedUnit", "select RelID from FOT_RelatedUnit where RelID=" + free).Rows.Count);
            }
        }

        /// <summary>A new brand, plus (for the rights) a new user and a new warehouse of the signed-in organisation.</summary>
        static (int brand, int user, int sto) BrandUserWarehouse()
        {
            // All three IDs are reserved first, and the rows are saved together in one SaveDataSet
            // call.
            int brand = Convert.ToInt32(Da().GetTableID("test", "FGD_Brand")), user = Convert.ToInt32(Da().GetTableID("test", "FOT_User")),
                sto = Convert.ToInt32(Da().GetTableID("test", "FOT_Storage"));
            string code = Code();
            var ds = new DataSet();
            DataTable b = ds.Tables.Add("FGD_Brand"), u = ds.Tables.Add("FOT_User"), w = ds.Tables.Add("FOT_Storage");
            b.Columns.Add("ID", typeof(int)); b.Columns.Add("Code"); b.Columns.Add("Name"); b.Columns.Add("HelpCode"); b.Columns.Add("IsDeleted", typeof(bool));
            // The brand's code is "b" + code and its name is "品牌" + code; the popup test relies on
            // this pairing.
            b.Rows.Add(brand, "b" + code, "品牌" + code, "PP" + code, false);
            u.Columns.Add("UserID", typeof(int)); u.Columns.Add("LocID", typeof(int)); u.Columns.Add("UserCode"); u.Columns.Add("UserName"); u.Columns.Add("IsDeleted", typeof(bool));
            // The user row is saved with LocID 1, while the warehouse takes the signed-in user's
            // location.
            u.Rows.Add(user, 1, "u" + code, "用户" + code, false);
            foreach (string c in new[] { "StoID", "LocID", "StoTypeID", "CompanyID", "RegionID", "AreaID" }) w.Columns.Add(c, typeof(int));
            w.Columns.Add("StoCode"); w.Columns.Add("StoName"); w.Columns.Add("IsClosed", typeof(bool)); w.Columns.Add("IsDeleted", typeof(bool));
            w.Rows.Add(sto, int.Parse(ClientSys.User.LocationID), 1, 1, 5030, 5030, "s" + code, "仓库" + code, false, false);
            Da().SaveDataSet("test", ds);
            return (brand, user, sto);
        }

        /// <summary>
        /// Moves a BindingSource to the row whose column equals id. First throws
        /// InvalidOperationException if no row matches.
        /// </summary>
        static void Focus(BindingSource bs, string column, int id) =>
            bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])[column] == id);

        [Fact]
        public void BrandUsersAreGrantedAndWithdrawn()
        {
            var (brand, user, _) = BrandUserWarehouse();
            string sql = "select UserID from FOR_UserBrand where BraID=" + brand;
            var f = (HX.PublicModule.FormBase)Session.Open("5063、品牌权限设置");
            try
            {
                var c1 = Get<Control>(f, "c1");
                // Setting EditValue chooses the brand, and DoEvents lets the form load the left
                // list (not granted) and the right list (granted) for it.
                Get<DevExpress.XtraEditors.LookUpEdit>(c1, "lue_Brand").EditValue = brand;
                Application.DoEvents();
                Focus(Get<BindingSource>(c1, "bsLeft"), "UserID", user);
                // The single-move button moves the focused left row to the right list; the grant
                // is written only on Save.
                Click(Get<Control>(c1, "sbSingleToRight"));
                Assert.True(f.Save());
                // Exactly one user, the new one, holds the new brand.
                Assert.Equal(new object[] { user }, Read("FOR_UserBrand", sql).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());

                // Withdrawing works in the opposite direction, from the focused right row back to
                // the left list.
                Focus(Get<BindingSource>(c1, "bsRight"), "UserID", user);
                Click(Get<Control>(c1, "sbSingleToLeft"));
                Assert.True(f.Save());
                Assert.Empty(Read("FOR_UserBrand", sql).Rows.Cast<DataRow>());
                // After the save, the withdrawn user is listed again among the not-granted users
                // in FOR_UserBrandLeft.
                Assert.Contains(user, f.ds.Tables["FOR_UserBrandLeft"].Rows.Cast<DataRow>().Select(r => (int)r["UserID"]));
            }
            finally { f.Dispose(); Application.DoEvents(); }
        }

        [Fact]
        public void BrandWarehousesAreGrantedAndWithdrawn()
        {
            var (brand, _, sto) = BrandUserWarehouse();
            string sql = "select StoID from FOR_StorageBrand where BrandID=" + brand;
            var f = (HX.PublicModule.FormBase)Session.Open("5063、品牌权限设置");
            try
            {
                var tabs = Get<XtraTabControl>(f, "xtraTabControl");
                // Warehouse rights are on the second tab, which is selected before c2 is fetched.
                tabs.SelectedTabPage = Get<XtraTabPage>(f, "PF001C002");
                Application.DoEvents();
                var c2 = Get<Control>(f, "c2");
                Get<DevExpress.XtraEditors.LookUpEdit>(c2, "lue_Brand").EditValue = brand;
                Application.DoEvents();
                // The multiple-move buttons move rows flagged IsSelected, not the focused one;
                // Single() requires the new warehouse to be listed exactly once.
                f.ds.Tables["FOR_StorageBrandLeft"].Select("StoID=" + sto).Single()["IsSelected"] = true;
                Click(Get<Control>(c2, "sbMultipleToRight"));
                Assert.True(f.Save());
                Assert.Equal(new object[] { sto }, Read("FOR_StorageBrand", sql).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());

                // Granted warehouses are held in the form's FOR_StorageBrand table, so the flag is
                // set there to move the row back.
                f.ds.Tables["FOR_StorageBrand"].Select("StoID=" + sto).Single()["IsSelected"] = true;
                Click(Get<Control>(c2, "sbMultipleToLeft"));
                Assert.True(f.Save());
                Assert.Empty(Read("FOR_StorageBrand", sql).Rows.Cast<DataRow>());
            }
            finally { f.Dispose(); Application.DoEvents(); }
        }

        [Fact]
        public void BrandPickedFromTheListIsTheOneGranted()
        {
            var (brand, user, _) = BrandUserWarehouse();
            // The brand's code is read back so the popup entry can be found by its text.
            string code = (string)Read("FGD_Brand", "select Code from FGD_Brand where ID=" + brand).Rows[0][0];
            var f = (HX.PublicModule.FormBase)Session.Open("5063、品牌权限设置");
            try
            {
                var c1 = Get<Control>(f, "c1");
                var lue = Get<DevExpress.XtraEditors.LookUpEdit>(c1, "lue_Brand");
                // The brand is chosen as the user does: open the popup, select the ListView item
                // whose text is the code, then click it.
                lue.ShowPopup();
                var list = AllControls(lue.PopupForm).OfType<ListView>().Single();
                list.Items.Cast<ListViewItem>().Single(i => i.Text == code).Selected = true;
                Click(list);
                // Code "bX" belongs to name "品牌X", so Substring(1) drops the leading "b" to give
                // the expected name.
                Assert.Equal("品牌" + code.Substring(1), lue.Text);
                Focus(Get<BindingSource>(c1, "bsLeft"), "UserID", user);
                Click(Get<Control>(c1, "sbSingleToRight"));
                Assert.True(f.Save());
                // The grant is stored for the brand picked in the list, proving the popup choice
                // set the lookup's value.
                Assert.Equal(new object[] { user }, Read("FOR_UserBrand", "select UserID from FOR_UserBrand where BraID=" + brand).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            }
            finally { f.Dispose(); Application.DoEvents(); }
        }
    }
}
