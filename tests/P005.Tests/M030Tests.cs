/*
 * These xUnit tests drive the store maintenance form opened through Session. Each test edits rows
 * in the form's DataSet or clicks its buttons as a user would, saves, and then reads the database
 * back to check what was stored. The nested Sheet class wraps one open form: it switches tabs,
 * creates and saves a store, and focuses a store so the other tabs follow it; disposing it closes
 * the form. Expected message texts are compared as arrays against what the Answer and WithDialog
 * helpers return, and every test signs in first through the constructor.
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
    /// <summary>5030、门店 (P005.M030.F001) with its thirteen tabs and the dialogs F002/F003, opened from the menu and saved through the data server.</summary>
    public class M030Tests
    {

        /// <summary>
        /// Finds the store in the popup's own list and picks that row, as the user would from the
        /// dropdown.
        /// </summary>
        static void PickPos(P001.M010.PopupContainerEditSearchBase pceb, int posId)
        {
            // The empty query text is filtered in memory on PosID; if the store is not listed,
            // indexing [0] throws and the test fails.
            DataRow row = pceb.QueryList("").Table.Select("PosID=" + posId)[0];
            pceb.Pick(row);
        }

        /// <summary>
        /// Holds one open instance of the store form for a single test, so every helper works on
        /// the same DataSet and tab control.
        /// </summary>
        sealed class Sheet : IDisposable
        {
            public readonly M030.F001 Form;
            /// <summary>
            /// The cast fails with an InvalidCastException if Session opens anything other than
            /// this form type.
            /// </summary>
            public Sheet() { Form = (M030.F001)Session.Open("P005.M030.F001"); }
            public XtraTabControl Tabs => Get<XtraTabControl>(Form, "xtraTabControl");
            public T Tab<T>(string field) => Get<T>(Form, field);
            /// <summary>
            /// DataTableCollection returns null for an unknown name, so a wrong table name surfaces
            /// later as a NullReferenceException.
            /// </summary>
            public DataTable Table(string name) => Form.ds.Tables[name];
            public M030.F001C001 C1 => Tab<M030.F001C001>("c1");

            public void Show(string page)
            {
                // DoEvents lets the tab-change handlers run before the check below. The assert
                // fails if a handler keeps the old page selected.
                Tabs.SelectedTabPage = Get<XtraTabPage>(Form, page);
                Application.DoEvents();
                Assert.Equal(page, Tabs.SelectedTabPage.Name);
            }

            /// <summary>Adds a store on the first tab as the user does, with the fields it requires, and saves it; returns its PosID.</summary>
            public int NewStore(string code)
            {
                // Add is called with the first tab showing, so the new row lands in FOT_Pos.
                Show("PF001C001");
                Form.Add();
                // The new row is taken as the last row of FOT_Pos, which holds only while Add
                // appends to that table.
                DataRow r = Table("FOT_Pos").Rows.Cast<DataRow>().Last();
                // The code is stored in lower case so the upper-casing on save is also exercised;
                // StoreNeedsItsFieldsAndIsSavedUpperCased checks the stored value.
                r["PosCode"] = code.ToLower(); r["PosName"] = "门店" + code; r["PosFullName"] = "测试门店" + code;
                // Warehouse 9091 becomes the store's default, and the POS user tests later expect
                // users to inherit exactly this value.
                r["DefaultStoID"] = 9091; r["DefaultStoCode"] = "9091"; r["DefaultStoName"] = "总部仓";
                r["CompanyID"] = 5030; r["RegionID"] = 5030; r["AreaID"] = 5030;
                Assert.True(Form.Save());
                // PosID is read only after Save, so Save must have written the key back into the
                // row; the cast fails if it is not an int.
                return (int)r["PosID"];
            }

            /// <summary>Focuses the store on the first tab (searching it by code when it is not loaded), so the other tabs follow it.</summary>
            public void Pick(int posId, string code)
            {
                // The grid with the binding source lives on the first tab, so that tab is shown
                // before searching.
                Show("PF001C001");
                var bs = Get<BindingSource>(C1, "bsPos");
                // Stores added through NewStore are already in the table. Fixture stores such as
                // 9090 may not be loaded, so they are searched by code first.
                if (Table("FOT_Pos").Select("PosID=" + posId).Length == 0)
                {
                    Get<DevExpress.XtraEditors.TextEdit>(C1, "txtposcode").Text = code;
                    C1.Search();
                }
                // First throws InvalidOperationException if the store is not in the binding
                // source, even after the search.
                bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["PosID"] == posId);
                Get<GridControl>(C1, "gc_POS").Refresh();
                // Refreshing the grid and pumping messages let the position-change handlers update
                // currPosID, which the assert below reads.
                Application.DoEvents();
                Assert.Equal(posId, Get<int>(Form, "currPosID"));
            }

            /// <summary>
            /// DoEvents after disposing lets pending close messages run before the next test opens
            /// a new form.
            /// </summary>
            public void Dispose() { Form.Dispose(); Application.DoEvents(); }
        }

        /// <summary>
        /// xUnit creates a fresh instance for each test, so sign-in runs before every test.
        /// </summary>
        public M030Tests() { Session.SignIn(); }

        [Fact]
        public void StoreNeedsItsFieldsAndIsSavedUpperCased()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C001");
                s.Form.Add();
                DataRow r = s.Table("FOT_Pos").Rows.Cast<DataRow>().Last();
                string code = "p" + Code();
                r["PosCode"] = code; r["PosName"] = "门店";
                // Required fields are checked in order. With only code and short name set, the
                // first failure is the missing full name, and Save returns false after one
                // message.
                Assert.Equal(new[] { "门店全称为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r["PosFullName"] = "测试门店";
                Assert.Equal(new[] { "默认仓库为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                // Unlike NewStore, DefaultStoName is left unset here, so the save succeeds without
                // it.
                r["DefaultStoID"] = 9091; r["DefaultStoCode"] = "9091";
                r["CompanyID"] = 5030; r["RegionID"] = 5030; r["AreaID"] = 5030;
                Assert.True(s.Form.Save());
                DataRow db = Read("select * from FOT_Pos where PosID=" + r["PosID"]).Rows[0];
                Assert.Equal(code.ToUpper(), db["PosCode"]);
                Assert.Equal(9091, db["DefaultStoID"]);
                // LocID and OpenDate were never set on the row, so these asserts show that the
                // save fills them in: location 1 and the signed-in user's date.
                Assert.Equal(1, db["LocID"]);
                Assert.Equal(ClientSys.User.Date.Date, ((DateTime)db["OpenDate"]).Date);
            }
        }

        [Fact]
        public void StoreWithPosSheetsCannotBeDeletedOthersCan()
        {
            using (var s = new Sheet())
            {
                string code = "d" + Code();
                int id = s.NewStore(code);
                // Fixture store 9090 is the one expected to be referenced elsewhere, so deleting
                // it must be refused.
                s.Pick(9090, "9090");
                // The refusal appears as the only message, with no confirmation before it, and the
                // row stays in the loaded table.
                Assert.Equal(new[] { "门店被引用，无法删除！" }, Answer(DialogResult.OK, () => s.Form.Delete()));
                Assert.Equal(1, s.Table("FOT_Pos").Select("PosID=9090").Length);
                s.Pick(id, code);
                // An unreferenced store first asks for confirmation. The deletion reaches the
                // database only with the Save that follows.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, () => s.Form.Delete()));
                Assert.True(s.Form.Save());
                Assert.Equal(1, Read("select * from FOT_Pos where PosID=9090").Rows.Count);
                Assert.Equal(0, Read("select * from FOT_Pos where PosID=" + id).Rows.Count);
            }
        }

        [Fact]
        public void StoreIsClosedAndReopened()
        {
            using (var s = new Sheet())
            {
                string code = "c" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                // Closing marks the store in the row only; the Save below writes IsClosed and
                // CloseDate.
                Click(Get<Control>(s.C1, "btn_Close"));
                Assert.True(s.Form.Save());
                DataRow db = Read("select IsClosed, CloseDate from FOT_Pos where PosID=" + id).Rows[0];
                Assert.Equal(true, db["IsClosed"]);
                // The close date is compared with the machine's DateTime.Today here, not with the
                // user date used for OpenDate.
                Assert.Equal(DateTime.Today, db["CloseDate"]);
                Click(Get<Control>(s.C1, "btn_OpenPos"));
                Assert.True(s.Form.Save());
                db = Read("select IsClosed, CloseDate from FOT_Pos where PosID=" + id).Rows[0];
                Assert.Equal(false, db["IsClosed"]);
                // Reopening clears CloseDate to NULL rather than leaving the old date.
                Assert.Equal(DBNull.Value, db["CloseDate"]);
            }
        }

        [Fact]
        public void PosSettingsKeepParametersWarehousesShiftsAndTemplates()
        {
            using (var s = new Sheet())
            {
                s.Pick(9090, "9090");
                s.Show("PF001C002");
                var c2 = s.Tab<M030.F001C002>("c2");
                DataRow para = s.Table("FOR_PosParameters").Select("PosID=9090 and ParaCode='001'")[0];
                // Random.Next excludes its upper bound, so the copy count is 2 to 8 and usually
                // differs from the value already stored.
                string copies = new Random().Next(2, 9).ToString();
                para["DefaultValue"] = copies;
                Assert.True(s.Form.Save());
                Assert.Equal(copies, Read("select DefaultValue from FOR_PosParameters where PosID=9090 and ParaCode='001'").Rows[0][0]);

                string code = "s" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C002");
                // the store's warehouses: the popup lists the open warehouses it has not got yet; 全选 takes them all and saves at once
                c2.GetType().GetMethod("pceb_Sto_QueryPopUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c2, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                Click(Get<Control>(c2, "btn_Full"));
                var stos = Read("select StoID from FOR_PosStorage where PosID=" + id).Rows.Cast<DataRow>().Select(x => (int)x[0]).ToList();
                Assert.Contains(9091, stos);
                // 9091 and 9092 are both expected, so the fixture must have both as open
                // warehouses.
                Assert.Contains(9092, stos);

                // The focused grid decides which table Add appends to. Here a shift row is added,
                // then a print template row after focusing the other grid.
                Get<GridControl>(c2, "gc_Team").Focus();
                s.Form.Add();
                DataRow team = s.Table("FOT_PosTeam").Select("PosID=" + id).Single();
                team["TeamCode"] = "A"; team["TeamName"] = "早班";
                Get<GridControl>(c2, "gc_Print").Focus();
                s.Form.Add();
                DataRow tpl = s.Table("FOR_PosPrintTemplate").Select("PosID=" + id).Single();
                tpl["Code"] = "02";
                // Only the code is set; the name 退货小票 is filled in from code 02 without a save.
                Assert.Equal("退货小票", tpl["Name"]);
                var printers = Get<DevExpress.XtraEditors.ComboBoxEdit>(c2, "cbe_PosPrinter").Properties.Items.Cast<object>().Select(Convert.ToString).ToList();
                var installed = new List<string> { "" };
                try { installed.AddRange(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>()); } catch (Exception) { } // no printing system: no printers
                // The printer combo is expected to hold one blank entry followed by the installed
                // printers in the same order.
                Assert.Equal(installed, printers);
                Assert.True(s.Form.Save());
                Assert.Equal("早班", Read("select TeamName from FOT_PosTeam where PosID=" + id).Rows[0][0]);
                Assert.Equal("退货小票", Read("select Name from FOR_PosPrintTemplate where PosID=" + id).Rows[0][0]);
            }
        }

        [Fact]
        public void PaymentMethodIsAddedToTheStore()
        {
            using (var s = new Sheet())
            {
                string code = "m" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C003");
                s.Form.Add();
                DataRow r = s.Table("FOT_PosPayment").Select("PosID=" + id).Single();
                // The code is given in lower case and IsUse is left unset, to check the
                // upper-casing and the default below.
                r["PaymentCode"] = "xj"; r["PaymentName"] = "现金"; r["PaymentType"] = 50011;
                Assert.True(s.Form.Save());
                DataRow db = Read("select * from FOT_PosPayment where PosID=" + id).Rows[0];
                Assert.Equal("XJ", db["PaymentCode"]);
                Assert.Equal(50011, db["PaymentType"]);
                Assert.Equal(true, db["IsUse"]);
            }
        }

        [Fact]
        public void PosUserGetsTheStoresDefaultWarehouse()
        {
            using (var s = new Sheet())
            {
                string code = "u" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C004");
                s.Form.Add();
                DataRow r = s.Table("FOR_PosUser").Select("PosID=" + id).Single();
                r["UserID"] = 1; r["UserCode"] = "admin"; r["UserName"] = "系统管理员"; r["Cashier"] = true;
                Assert.True(s.Form.Save());
                DataRow db = Read("select * from FOR_PosUser where PosID=" + id).Rows[0];
                Assert.Equal(1, db["UserID"]);
                // The user row was given no warehouse, so 9091 is inherited from the store created
                // by NewStore.
                Assert.Equal(9091, db["DefaultStoID"]);
                Assert.Equal(true, db["Cashier"]);
            }
        }

        [Theory]
        [InlineData("PF001C005", "FOD_PosType")]
        [InlineData("PF001C009", "FOD_PosType2")]
        [InlineData("PF001C010", "FOD_PosType3")]
        [InlineData("PF001C006", "BRD_ModPriceReason")]
        [InlineData("PF001C007", "BRD_Weather")]
        public void CodeNameTabSavesUpperCasedCode(string page, string table)
        {
            using (var s = new Sheet())
            {
                s.Show(page);
                // Another client saves a row after this one loaded; the row added here must not take its ID.
                object max = s.Table(table).Compute("max(ID)", "");
                int other = (max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
                // Only the FOD tables get the IsDisc column, filled with 0; the other tables are
                // inserted without it.
                string disc = table.StartsWith("FOD") ? ",IsDisc" : "", no = table.StartsWith("FOD") ? ",0" : "";
                // The row goes straight to the database through Da(), so the form's loaded table
                // never sees it.
                Da().ExecuteSQL("test", $"insert into {table} (ID,Code,Name,IsDeleted{disc}) values ({other},'O{other}','名称O{other}',0{no})");
                s.Form.Add();
                DataRow r = s.Table(table).Rows.Cast<DataRow>().Last();
                // If Add took max(ID)+1 from the loaded rows, it would produce exactly `other` and
                // this assert would fail.
                Assert.NotEqual(other, Convert.ToInt32(r["ID"]));
                string code = "t" + Code();
                r["Code"] = code; r["Name"] = "名称" + code;
                Assert.True(s.Form.Save());
                Assert.Equal(code.ToUpper(), Read("select Code from " + table + " where ID=" + r["ID"]).Rows[0][0]);
            }
        }

        [Fact]
        public void GuideIsSavedInAnAreaWhichThenCannotBeDeleted()
        {
            using (var s = new Sheet())
            {
                string code = "g" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C013");
                s.Form.Add();
                // The area is saved first, so it has an ID the guide row can reference.
                DataRow area = s.Table("FOT_PosRegion").Select("PosID=" + id).Single();
                area["Code"] = "a1"; area["Name"] = "一楼";
                Assert.True(s.Form.Save());
                s.Show("PF001C008");
                s.Form.Add();
                DataRow guide = s.Table("FOT_PosGuide").Select("PosID=" + id).Single();
                guide["Code"] = "g1"; guide["Name"] = "张三"; guide["RegionID"] = area["ID"];
                Assert.True(s.Form.Save());
                DataRow db = Read("select * from FOT_PosGuide where PosID=" + id).Rows[0];
                Assert.Equal("G1", db["Code"]);
                Assert.Equal(area["ID"], db["RegionID"]);
                // The help code is formed from the initials of the name's pinyin: 张三 gives ZS. The
                // code is upper-cased from g1 to G1.
                Assert.Equal("ZS", db["HelpCode"]);
                s.Show("PF001C013");
                // Deleting the area now in use still asks for confirmation first, then refuses
                // with a second message; the row stays in the database.
                Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, () => s.Form.Delete()));
                Assert.Equal(1, Read("select * from FOT_PosRegion where PosID=" + id).Rows.Count);
            }
        }

        [Fact]
        public void GatherProjectIsSavedForTheStore()
        {
            using (var s = new Sheet())
            {
                string code = "i" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C012");
                // Adding on this tab shows no message at all, which is what the empty array
                // asserts.
                Assert.Equal(new string[0], Answer(DialogResult.OK, () => s.Form.Add()));
                DataRow r = s.Table("FOT_PosGatherProject").Select("PosID=" + id).Single();
                r["Name"] = "客流量";
                // With only the name set, the missing code is reported and Save returns false.
                Assert.Equal(new[] { "项目代码为必填项，不能为空！" }, Answer(DialogResult.OK, () => Assert.False(s.Form.Save())));
                r["Code"] = "kl";
                Assert.True(s.Form.Save());
                DataRow db = Read("select * from FOT_PosGatherProject where PosID=" + id).Rows[0];
                Assert.Equal("KL", db["Code"]);
                Assert.Equal(true, db["IsUse"]);
            }
        }

        [Fact]
        public void BatchPosUsersAddOnlyMissingLinksAndLeavingTheTabDoesNotSave()
        {
            using (var s = new Sheet())
            {
                string code = "b" + Code();
                int id = s.NewStore(code);
                s.Show("PF001C011");
                var c11 = s.Tab<M030.F001C011>("c11");
                // The batch tab works on its own Pos and User tables, where IsSelect marks the
                // pairs to link.
                s.Table("Pos").Select("PosID=" + id).Single()["IsSelect"] = true;
                s.Table("User").Select("UserID=1").Single()["IsSelect"] = true;
                // Switching away from the tab with a selection pending shows no message and writes
                // no link, as the next line confirms.
                Assert.Empty(Answer(DialogResult.OK, () => s.Show("PF001C006")));
                Assert.Equal(0, Read("select * from FOR_PosUser where PosID=" + id).Rows.Count);

                s.Show("PF001C011");
                // btn_Set writes the link for each selected store and user and reports one success
                // message.
                Assert.Equal(new[] { "操作成功！" }, Answer(DialogResult.OK, () => Click(Get<Control>(c11, "btn_Set"))));
                DataRow db = Read("select * from FOR_PosUser where PosID=" + id).Rows.Cast<DataRow>().Single();
                Assert.Equal(1, db["UserID"]);
                Assert.Equal(9091, db["DefaultStoID"]);
                // After setting, the selection flag on the store row is cleared.
                Assert.False((bool)s.Table("Pos").Select("PosID=" + id).Single()["IsSelect"]);

                s.Table("Pos").Select("PosID=" + id).Single()["IsSelect"] = true;
                s.Table("User").Select("UserID=1").Single()["IsSelect"] = true;
                // Running the same selection again still reports success but adds no second row.
                Assert.Equal(new[] { "操作成功！" }, Answer(DialogResult.OK, () => Click(Get<Control>(c11, "btn_Set"))));
                Assert.Equal(1, Read("select * from FOR_PosUser where PosID=" + id).Rows.Count);
            }
        }

        [Fact]
        public void CopyPaymentMethodsAddsOnlyTheCodesTheTargetLacks()
        {
            using (var s = new Sheet())
            {
                string src = "f" + Code(), dst = "f" + Code();
                int from = s.NewStore(src), to = s.NewStore(dst);
                // The source gets codes 01 and 02 and the target only 01, so only 02 is missing at
                // the target.
                foreach (var (pos, pcode, pname) in new[] { (from, src, "01"), (from, src, "02"), (to, dst, "01") })
                {
                    s.Pick(pos, pcode);
                    s.Show("PF001C003");
                    s.Form.Add();
                    // The row is taken as the last row of the whole payment table, not filtered by
                    // PosID, so Add must append.
                    DataRow r = s.Table("FOT_PosPayment").Rows.Cast<DataRow>().Last();
                    r["PaymentCode"] = pname; r["PaymentName"] = (pos == to ? "目标" : "源") + pname;
                    // Every field is given a non-default value, so the field-by-field comparison
                    // below catches any field the copy leaves at its default.
                    r["PaymentType"] = 50012; r["Rate"] = 0.5m; r["IsUse"] = false; r["Isperform"] = true; r["IsCredit"] = true;
                    Assert.True(s.Form.Save());
                }
                s.Show("PF001C001");
                // The first delegate works inside dialog F002; the second opens it from the copy
                // button on the first tab.
                var texts = WithDialog<M030.F002>(f =>
                {
                    PickPos(Get<P001.M010.PopupContainerEditSearchBase>(f, "pceb_SourcePos"), from);
                    PickPos(Get<P001.M010.PopupContainerEditSearchBase>(f, "pceb_TargetPos"), to);
                    Click(Get<Control>(f, "btn_UpdateDiscount"));
                }, () => Click(Get<Control>(s.C1, "btn_Copy")));
                Assert.Equal(new[] { "复制成功！" }, texts);
                var db = Read("select PaymentCode, PaymentName from FOT_PosPayment where PosID=" + to + " order by PaymentCode").Rows.Cast<DataRow>().Select(x => x[0] + ":" + x[1]).ToList();
                // The target keeps its own 01 with name 目标01 and gains only 02 with the source's
                // name.
                Assert.Equal(new[] { "01:目标01", "02:源02" }, db);
                // the copy carries every field of its source row
                DataRow source = Read("select * from FOT_PosPayment where PosID=" + from + " and PaymentCode='02'").Rows[0];
                DataRow copy = Read("select * from FOT_PosPayment where PosID=" + to + " and PaymentCode='02'").Rows[0];
                foreach (DataColumn c in source.Table.Columns)
                    if (c.ColumnName != "PaymentID" && c.ColumnName != "PosID") Assert.True(Equals(source[c.ColumnName], copy[c.ColumnName]), c.ColumnName);
            }
        }

        [Fact]
        public void CopyShiftsCopiesEveryShiftOfTheSource()
        {
            using (var s = new Sheet())
            {
                string src = "h" + Code(), dst = "h" + Code();
                int from = s.NewStore(src), to = s.NewStore(dst);
                s.Pick(from, src);
                s.Show("PF001C002");
                var c2 = s.Tab<M030.F001C002>("c2");
                Get<GridControl>(c2, "gc_Team").Focus();
                s.Form.Add();
                DataRow team = s.Table("FOT_PosTeam").Select("PosID=" + from).Single();
                team["TeamCode"] = "B"; team["TeamName"] = "晚班";
                Assert.True(s.Form.Save());
                var texts = WithDialog<M030.F002>(f =>
                {
                    PickPos(Get<P001.M010.PopupContainerEditSearchBase>(f, "pceb_SourcePos"), from);
                    PickPos(Get<P001.M010.PopupContainerEditSearchBase>(f, "pceb_TargetPos"), to);
                    Click(Get<Control>(f, "btn_UpdateDiscount"));
                }, () => Click(Get<Control>(c2, "btn_CopyTeam")));
                Assert.Equal(new[] { "复制成功！" }, texts);
                // Single fails unless the target, which had no shifts before, now holds exactly
                // one.
                DataRow db = Read("select * from FOT_PosTeam where PosID=" + to).Rows.Cast<DataRow>().Single();
                Assert.Equal("晚班", db["TeamName"]);
            }
        }

        [Fact]
        public void BindingSetsTheLocationsShopAndDisablesTheButton()
        {
            using (var s = new Sheet())
            {
                s.Show("PF001C001");
                var btn = Get<Control>(s.C1, "btnBinding");
                // The button must start enabled, which holds only while location 1 has no shop;
                // the finally block restores that state for later runs.
                Assert.True(btn.Enabled);
                string shop = "shop" + Code();
                try
                {
                    var texts = WithDialog<M030.F003>(f =>
                    {
                        Get<Control>(f, "txt_ShopID").Text = shop;
                        Get<Control>(f, "txt_ShopName").Text = "卖货通店铺";
                        Click(Get<Control>(f, "btn_OK"));
                    }, () => Click(btn));
                    Assert.Equal(new[] { "绑定成功！" }, texts);
                    // After a successful binding the button is disabled at once, without reopening
                    // the form.
                    Assert.False(btn.Enabled);
                    DataRow db = Read("select ShopID, ShopName from FOT_Location where LocID=1").Rows[0];
                    Assert.Equal(shop, db["ShopID"]);
                    Assert.Equal("卖货通店铺", db["ShopName"]);
                }
                finally { Da().ExecuteSQL("test", "update FOT_Location set ShopID=null, ShopName=null where LocID=1"); }
            }
        }

        [Fact]
        public void NewStoresPosParametersAreEditedAndSaved()
        {
            using (var s = new Sheet())
            {
                string code = "q" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C002");
                // A new store starts with two parameters, sorted by ParaCode: 001 with value 1 and
                // 002 with value 0.
                Assert.Equal(new[] { "001:1", "002:0" }, s.Table("FOR_PosParameters").Select("PosID=" + id, "ParaCode").Select(x => x["ParaCode"] + ":" + x["DefaultValue"]));
                s.Table("FOR_PosParameters").Select("PosID=" + id + " and ParaCode='001'")[0]["DefaultValue"] = "3";
                Assert.True(s.Form.Save());
                Assert.Equal("3", Read("select DefaultValue from FOR_PosParameters where PosID=" + id + " and ParaCode='001'").Rows[0][0]);
            }
        }

        [Fact]
        public void ATemplateCodePickedInItsRowNamesThatRowWhenTheNextRowIsClickedOrAdded()
        {
            using (var s = new Sheet())
            {
                string code = "t" + Code();
                int id = s.NewStore(code);
                s.Pick(id, code);
                s.Show("PF001C002");
                var gc = Get<GridControl>(s.Tab<M030.F001C002>("c2"), "gc_Print");
                gc.Focus(); s.Form.Add();
                // After the first Add, row 0 has the current cell.
                Assert.Equal(0, Grid(gc).CurrentCell?.RowIndex);   // the first row is focused as it comes
                gc.Focus(); s.Form.Add();
                // Clicks the Code cell of the given row, then sets the only visible lookup editor
                // in the grid to 02, as if picked from its list.
                void Pick(int row) { ClickCell(gc, row, "Code"); AllControls(Grid(gc)).OfType<DevExpress.XtraEditors.LookUpEdit>().Single(e => e.Visible).EditValue = "02"; }
                // Reads each row's Name as displayed, so a name counts only once the grid shows
                // it.
                IEnumerable<object> Names() => Enumerable.Range(0, Grid(gc).Rows.Count).Select(i => Grid(gc)[Col(Grid(gc), "Name"), i].FormattedValue);
                Pick(0);
                // Moving to row 1 commits row 0's code, so its name appears while row 1 stays
                // empty.
                ClickCell(gc, 1, "Code");
                Assert.Equal(new[] { "退货小票", "" }, Names());
                Pick(1);
                // Adding through the toolbar commits row 1 in the same way and appends an empty
                // third row.
                Tool(s.Form, "Add");
                Assert.Equal(new[] { "退货小票", "退货小票", "" }, Names());
            }
        }
    }
}
