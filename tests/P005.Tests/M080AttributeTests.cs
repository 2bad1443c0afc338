/*
 * Exercises the goods attribute screens (main, auxiliary, exchange, additional) through real forms
 * and the data server. Each test signs in, opens a screen by its menu title, adds rows through the
 * form, saves and reads the database back, often checking the help code the save derives from the
 * name. To check that an attribute in use cannot be deleted, StyleUsing writes a bare style that
 * references the attribute's id. Answer replies to prompts and returns their texts, so the order
 * of messages can be asserted. Every opened form is closed in a finally block, which answers No to
 * whatever the close asks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using HX.PublicModule;
using Xunit;
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>M080 goods attributes: 5082 主要属性, 5083 辅助属性, 5084 兑换设置, 5085 附加属性, opened from the menu and saved through the data server.</summary>
    public class M080AttributeTests
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Eight upper-case hex digits from a new GUID, with no prefix. Tests put a prefix before
        /// it, and the derived help codes keep it as their tail: 牌+c is saved with help code P+c.
        /// </summary>
        static string Code() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        static FormBase Open(string title) => (FormBase)Session.Open(title);

        static void Close(Form f)
        {
            // Answer replies No to whatever the close raises; the form is then disposed and queued
            // messages processed, so the next test starts without it.
            Answer(DialogResult.No, f.Close);
            f.Dispose();
            Application.DoEvents();
        }

        static void Tab(FormBase f, string page)
        {
            var tabs = Get<XtraTabControl>(f, "xtraTabControl");
            tabs.SelectedTabPage = Get<XtraTabPage>(f, page);
            Application.DoEvents();
            // Fails at once if the page did not become the selected one.
            Assert.Equal(page, tabs.SelectedTabPage.Name);
        }

        /// <summary>Adds a row on the current tab, names it and saves; returns the row.</summary>
        static DataRow AddNamed(FormBase f, string table, string name)
        {
            // Add works on whichever table the current tab edits, and the new row is that table's
            // last one.
            f.Add();
            DataRow r = Last(f.ds.Tables[table]);
            r["Name"] = name;
            // The save must succeed; the returned row then holds the key the form assigned.
            Assert.True(f.Save());
            return r;
        }

        /// <summary>A style that uses attribute id through column (as 5080 saves one).</summary>
        static void StyleUsing(string column, object id)
        {
            // A dataset named like the style table, holding only the key, code, name, deleted
            // flag, the three price columns and the one reference column.
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("FGT_GoodsGroup");
            t.Columns.Add("GoodsGroupID", typeof(int)); t.Columns.Add("GoodsGroupCode", typeof(string)); t.Columns.Add("GoodsGroupName", typeof(string)); t.Columns.Add("IsDeleted", typeof(bool));
            foreach (string c in new[] { "Price", "CostPrice", "Discount" }) t.Columns.Add(c, typeof(decimal));
            t.Columns.Add(column, typeof(int));
            string code = Code();
            // Values follow column order: a fresh key, code K+c, name 款+c, not deleted, price 100,
            // cost 50, discount 100, then the attribute id.
            t.Rows.Add(Convert.ToInt32(Da().GetTableID("test", "FGT_GoodsGroup")), "K" + code, "款" + code, false, 100m, 50m, 100m, Convert.ToInt32(id));
            // The row is Added, so SaveDataSet inserts it.
            Da().SaveDataSet("test", ds);
        }

        /// <summary>Picks the current row's parent by its code through the tab's own selector (what Enter in the parent column opens).</summary>
        static void PickParent(object tab, string selector, string code)
        {
            // dictSMI maps a column name to its selector; ShowSelectForm given the code must find
            // and pick a row and return true.
            Assert.True(SelectModulesMgr.ShowSelectForm(Get<Dictionary<string, SelectDataInfo>>(tab, "dictSMI")[selector], code));
        }

        /// <summary>
        /// Each test signs in again before opening any screen.
        /// </summary>
        public M080AttributeTests() { Session.SignIn(); }

        [Fact]
        public void BrandIsSavedWithItsHelpCodeAndMaker()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                string c = Code();
                DataRow r = AddNamed(f, "FGD_Brand", "牌" + c);
                DataRow db = Read("select * from FGD_Brand where ID=" + r["ID"]).Rows[0];
                Assert.Equal("牌" + c, db["Name"]);
                // The help code derives from the name: 牌+c is saved as P+c.
                Assert.Equal("P" + c, db["HelpCode"]);
                // MakerID holds the signed-in user's id, compared as text.
                Assert.Equal(ClientSys.User.UserID, db["MakerID"].ToString());
                Assert.False((bool)db["IsDeleted"]);
            }
            finally { Close(f); }
        }

        [Fact]
        public void BrandUsedByAStyleCannotBeDeleted()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                DataRow used = AddNamed(f, "FGD_Brand", "牌" + Code());
                // A style now refers to this brand, which makes the brand count as used.
                StyleUsing("BrandID", used["ID"]);
                // Delete asks for confirmation and then refuses; Answer returns both messages in
                // order.
                Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, f.Delete));
                // Saving after the refusal succeeds and leaves the brand in the table.
                Assert.True(f.Save());
                Assert.Equal(1, Read("select ID from FGD_Brand where ID=" + used["ID"]).Rows.Count);

                // An unreferenced brand gets only the confirmation and is gone from the table
                // after the save.
                int free = (int)AddNamed(f, "FGD_Brand", "牌" + Code())["ID"];
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, f.Delete));
                Assert.True(f.Save());
                Assert.Equal(0, Read("select ID from FGD_Brand where ID=" + free).Rows.Count);
            }
            finally { Close(f); }
        }

        [Fact]
        public void CategoriesSitUnderTheirParents()
        {
            string c = Code();
            FormBase f = Open("5082、商品主要属性");
            try
            {
                Tab(f, "PF003C002");
                DataRow big = AddNamed(f, "FGD_BrandBigType", "大类" + c);
                // The help code is filled on the in-memory row by the save: 大类+c gives DL+c.
                Assert.Equal("DL" + c, big["HelpCode"]);

                Tab(f, "PF003C003");
                f.Add();
                DataRow mid = Last(f.ds.Tables["FGD_BrandMidType"]);
                mid["Name"] = "中类" + c;
                // The middle type's parent is picked by the big type's help code, which copies its
                // id and name into the row.
                PickParent(Get<object>(f, "c3"), "BBTypeName", "DL" + c);
                Assert.Equal(big["ID"], mid["BBTypeID"]);
                Assert.Equal("大类" + c, mid["BBTypeName"]);
                Assert.True(f.Save());

                Tab(f, "PF003C004");
                f.Add();
                DataRow small = Last(f.ds.Tables["FGD_BrandSmallType"]);
                small["Name"] = "小类" + c;
                small["Code"] = "s" + c;
                // The small type's parent is picked by ZL+c, the help code the middle type got
                // when it was saved.
                PickParent(Get<object>(f, "c4"), "BMTypeName", "ZL" + c);
                Assert.True(f.Save());

                Assert.Equal(big["ID"], Read("select BBTypeID from FGD_BrandMidType where ID=" + mid["ID"]).Rows[0][0]);
                DataRow db = Read("select * from FGD_BrandSmallType where ID=" + small["ID"]).Rows[0];
                Assert.Equal(mid["ID"], db["BMTypeID"]);
                // The code typed as s+c is saved upper-cased, and the help code becomes XL+c.
                Assert.Equal("S" + c, db["Code"]);
                Assert.Equal("XL" + c, db["HelpCode"]);
            }
            finally { Close(f); }

            // A fresh screen loads from the database, so the parent name shown must come from the
            // stored link.
            f = Open("5082、商品主要属性");
            try
            {
                Tab(f, "PF003C004");
                DataRow shown = f.ds.Tables["FGD_BrandSmallType"].Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == "小类" + c);
                Assert.Equal("中类" + c, shown["BMTypeName"]);
            }
            finally { Close(f); }
        }

        [Fact]
        public void SizesAreSavedOnlyAfterConfirmation()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                string c = Code();
                Tab(f, "PF003C005");
                object c5 = Get<object>(f, "c5");
                // Focusing the group grid makes the next Add add a size group.
                Get<GridControl>(c5, "gc_Group").Focus();
                Application.DoEvents();
                f.Add();
                DataRow group = Last(f.ds.Tables["FGD_GoodsSizeGroup"]);
                group["Name"] = "尺码组" + c;
                // Focusing the size grid makes Add add sizes to the current group instead.
                Get<GridControl>(c5, "gc_GroupSize").Focus();
                Application.DoEvents();
                f.Add();
                f.Add();
                var sizes = f.ds.Tables["FGR_GoodsGroupSize"].Rows.Cast<DataRow>().ToArray();
                // The size table must hold just the two rows added.
                Assert.Equal(2, sizes.Length);
                sizes[0]["SizeCode"] = "s" + c; sizes[0]["SizeName"] = "小码";
                sizes[1]["SizeCode"] = "m" + c; sizes[1]["SizeName"] = "中码";

                // Cancel on the confirmation still returns true from Save, but nothing is written.
                Assert.Equal(new[] { "保存成功将不可修改，是否继续？" }, Answer(DialogResult.Cancel, () => Assert.True(f.Save())));
                Assert.Equal(0, Read("select ID from FGD_GoodsSizeGroup where ID=" + group["ID"]).Rows.Count);

                // OK writes the group and its sizes.
                Assert.Equal(new[] { "保存成功将不可修改，是否继续？" }, Answer(DialogResult.OK, () => Assert.True(f.Save())));
                Assert.Equal("尺码组" + c, Read("select Name from FGD_GoodsSizeGroup where ID=" + group["ID"]).Rows[0][0]);
                DataTable db = Read("select SizeCode, SizeName, ShowOrder from FGR_GoodsGroupSize where GroupID=" + group["ID"] + " order by ShowOrder");
                // Size codes are saved upper-cased (s+c becomes S+c), with ShowOrder 1 and 2 in
                // the order the sizes were added.
                Assert.Equal(new object[] { "S" + c, "M" + c }, db.Rows.Cast<DataRow>().Select(r => r["SizeCode"]).ToArray());
                Assert.Equal(new object[] { 1, 2 }, db.Rows.Cast<DataRow>().Select(r => r["ShowOrder"]).ToArray());
            }
            finally { Close(f); }
        }

        [Fact]
        public void ASizeNotYetSavedStaysWithItsGroupWhileAnotherGroupIsViewed()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                string c = Code();
                Tab(f, "PF003C005");
                object c5 = Get<object>(f, "c5");
                var groups = Get<BindingSource>(c5, "bsGoodsSizeGroup");
                Get<GridControl>(c5, "gc_Group").Focus();
                Application.DoEvents();
                f.Add();
                f.Add();
                var added = f.ds.Tables["FGD_GoodsSizeGroup"].Rows.Cast<DataRow>().Skip(f.ds.Tables["FGD_GoodsSizeGroup"].Rows.Count - 2).ToArray();
                added[0]["Name"] = "尺码组" + c; added[1]["Name"] = "尺码组二" + c;
                // Both groups are saved, with the prompt confirmed, before any size is added.
                Answer(DialogResult.OK, () => Assert.True(f.Save()));
                // Find gives each group's position in the binding source, which is used to switch
                // the current group.
                int first = groups.Find("ID", added[0]["ID"]), second = groups.Find("ID", added[1]["ID"]);
                groups.Position = first;
                Get<GridControl>(c5, "gc_GroupSize").Focus();
                Application.DoEvents();
                f.Add();
                DataRow size = Last(f.ds.Tables["FGR_GoodsGroupSize"]);
                size["SizeCode"] = "s" + c; size["SizeName"] = "小码";
                // Moving to the other group and back must neither drop nor save the new size.
                groups.Position = second;
                groups.Position = first;
                Assert.Equal(DataRowState.Added, size.RowState);
                Answer(DialogResult.OK, () => Assert.True(f.Save()));
                // After the save, the first group has exactly one size, both on the screen and in
                // the database.
                Assert.Single(f.ds.Tables["FGR_GoodsGroupSize"].Select("GroupID=" + added[0]["ID"]));
                Assert.Equal("S" + c, Read("select SizeCode from FGR_GoodsGroupSize where GroupID=" + added[0]["ID"]).Rows.Cast<DataRow>().Single()[0]);
            }
            finally { Close(f); }
        }

        [Fact]
        public void ColourIsSavedAndOneUsedByAStyleCannotBeDeleted()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                string c = Code();
                Tab(f, "PF003C006");
                f.Add();
                DataRow r = Last(f.ds.Tables["FGD_GoodsColor"]);
                r["Code"] = "c" + c; r["Name"] = "红" + c;
                Assert.True(f.Save());
                DataRow db = Read("select * from FGD_GoodsColor where ID=" + r["ID"]).Rows[0];
                Assert.Equal("c" + c, db["Code"]);
                // 红+c gives help code H+c.
                Assert.Equal("H" + c, db["HelpCode"]);

                // The colour goes into a new colour group, and a style uses that group, which
                // makes the colour count as used.
                var map = new DataSet();
                DataTable t = map.Tables.Add("FGD_GoodsColorGroupMap");
                t.Columns.Add("ID", typeof(int)); t.Columns.Add("ColorGroupID", typeof(int)); t.Columns.Add("ColorID", typeof(int));
                int group = Convert.ToInt32(Da().GetTableID("test", "FGD_GoodsColorGroup"));
                t.Rows.Add(Convert.ToInt32(Da().GetTableID("test", "FGD_GoodsColorGroupMap")), group, r["ID"]);
                Da().SaveDataSet("test", map);
                StyleUsing("ColorGroupID", group);
                Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, f.Delete));
                // The refused delete leaves the row Unchanged, so no later save removes it.
                Assert.Equal(DataRowState.Unchanged, r.RowState);
            }
            finally { Close(f); }
        }

        /// <summary>
        /// Each entry holds the tab page, the attribute table, and the style column that references
        /// that table.
        /// </summary>
        static readonly string[][] AuxTabs =
        {
            new[] { "PF004C001", "FGD_SeriesType", "SeriesID" }, new[] { "PF004C002", "FGD_PostSeasonType", "PostSeasonID" },
            new[] { "PF004C003", "FGD_DecadeType", "DecadeID" }, new[] { "PF004C004", "FGD_SeasonType", "SeasonID" },
            new[] { "PF004C005", "FGD_GenderType", "GenderID" }, new[] { "PF004C006", "FGD_DivisionType", "DivisionID" },
            new[] { "PF004C007", "FGD_ChannelType", "ChannelID" }, new[] { "PF004C008", "FGD_StoryType", "StoryID" },
            new[] { "PF004C009", "FGD_GoodsProperty1", "GoodsProperty1" }, new[] { "PF004C010", "FGD_GoodsProperty2", "GoodsProperty2" },
            new[] { "PF004C011", "FGD_GoodsProperty3", "GoodsProperty3" }, new[] { "PF004C012", "FGT_Fabric", "FabricID" },
        };

        [Fact]
        public void EachAuxiliaryAttributeTabAddsAndSaves()
        {
            FormBase f = Open("5083、商品辅助属性");
            try
            {
                foreach (string[] tab in AuxTabs)
                {
                    string c = Code();
                    Tab(f, tab[0]);
                    // Each tab adds a row named 属性+c, whose help code must be SX+c.
                    DataRow r = AddNamed(f, tab[1], "属性" + c);
                    DataRow db = Read("select Name, HelpCode, IsDeleted from " + tab[1] + " where ID=" + r["ID"]).Rows[0];
                    Assert.Equal("属性" + c, db["Name"]);
                    Assert.Equal("SX" + c, db["HelpCode"]);
                }
            }
            finally { Close(f); }
        }

        [Fact]
        public void AuxiliaryAttributeUsedByAStyleCannotBeDeleted()
        {
            FormBase f = Open("5083、商品辅助属性");
            try
            {
                // the story tab last: a style's StoryID must not stand in for the other attributes
                foreach (string[] tab in AuxTabs.OrderBy(t => t[2] == "StoryID"))
                {
                    // Tabs come in AuxTabs order with the story tab moved last: OrderBy on a bool
                    // puts false first and keeps ties in their original order.
                    Tab(f, tab[0]);
                    DataRow used = AddNamed(f, tab[1], "用" + Code());
                    // A new style refers to this one value through the tab's column.
                    StyleUsing(tab[2], used["ID"]);
                    Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, f.Delete));
                    // After the refusal the row stays Unchanged.
                    Assert.Equal(DataRowState.Unchanged, used.RowState);
                }
                Tab(f, "PF004C012");
                // A fabric that no style uses is deleted after one confirmation and is gone from
                // the table once saved.
                DataRow free = AddNamed(f, "FGT_Fabric", "面料" + Code());
                int id = (int)free["ID"];
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, f.Delete));
                Assert.True(f.Save());
                Assert.Equal(0, Read("select ID from FGT_Fabric where ID=" + id).Rows.Count);
            }
            finally { Close(f); }
        }

        [Fact]
        public void ExchangeItemIsPickedFromNonGoodsAndSavedForTheOrganisation()
        {
            string c = Code();
            // a virtual goods saved on 5081 gets its code, which 5084 picks
            FormBase v = Open("5081、虚拟商品");
            try
            {
                // The virtual goods is added through the toolbar with code V+c, name 礼品+c and unit
                // 个.
                Tool(v, "Add");
                DataRow g = Last(v.ds.Tables["FGT_Goods"]);
                g["GoodsCode"] = "V" + c; g["GoodsName"] = "礼品" + c; g["Unit"] = "个";
                Assert.True(v.Save());
            }
            finally { Close(v); }
            // Single asserts that the saved goods has exactly one code row; its GCodeID is what
            // 5084 must store.
            int codeId = (int)Read("select c.GCodeID from FGT_GoodsCode c join FGT_Goods g on g.GoodsID=c.GoodsID where g.GoodsCode='V" + c + "'").Rows.Cast<DataRow>().Single()[0];

            FormBase f = Open("5084、兑换设置");
            int id;
            try
            {
                f.Add();
                DataRow r = Last(f.ds.Tables["FGT_GoodsCredit"]);
                // The key is kept so the row can be read back after the form closes.
                id = (int)r["GCreditID"];
                var picker = Get<P001.M030.RepositoryItemButtonEditBase>(f, "rite_GoodsCode");
                // QueryList looks up goods codes by the typed text, and exactly one must match.
                DataView found = picker.QueryList("V" + c);
                Assert.Equal(1, found.Count);
                // Picking copies the code id and the goods name into the new row.
                picker.Pick(found[0].Row);
                Assert.Equal(codeId, r["GCodeID"]);
                Assert.Equal("礼品" + c, r["GoodsName"]);
                r["Credit"] = 150m;
                r["Remark"] = "兑换" + c;
                Assert.True(f.Save());
            }
            finally { Close(f); }

            DataRow db = Read("select * from FGT_GoodsCredit where GCreditID=" + id).Rows[0];
            Assert.Equal(codeId, db["GCodeID"]);
            Assert.Equal(150m, db["Credit"]);
            // OrgID holds the signed-in user's organisation, compared as text.
            Assert.Equal(ClientSys.User.OrganizationID, db["OrgID"].ToString());
            f = Open("5084、兑换设置");
            try
            {
                // When the screen is reopened, the row shows the code and unit taken from the
                // linked goods.
                DataRow shown = f.ds.Tables["FGT_GoodsCredit"].Rows.Cast<DataRow>().Single(x => (int)x["GCreditID"] == id);
                Assert.Equal("V" + c, shown["GoodsCode"]);
                Assert.Equal("个", shown["Unit"]);
            }
            finally { Close(f); }
        }

        [Fact]
        public void ExtendedAttributesGetOneTabEachAndKeepTheirValues()
        {
            string c = Code();
            var props = new DataSet();
            DataTable p = props.Tables.Add("FGD_GoodsExtendProperty");
            p.Columns.Add("ID", typeof(int)); p.Columns.Add("DBName", typeof(string)); p.Columns.Add("Caption", typeof(string)); p.Columns.Add("EditType", typeof(int));
            // There are two definitions: listed has EditType 1 and typed has EditType 0.
            int listed = Convert.ToInt32(Da().GetTableID("test", "FGD_GoodsExtendProperty")), typed = Convert.ToInt32(Da().GetTableID("test", "FGD_GoodsExtendProperty"));
            p.Rows.Add(listed, "ExtProperty1", "产地" + c, 1);
            p.Rows.Add(typed, "Remark1", "说明" + c, 0);
            Da().SaveDataSet("test", props);
            // AcceptChanges makes the rows Unchanged, so Delete in the cleanup marks them Deleted
            // and the save removes them; on Added rows Delete would only drop them from the table.
            props.AcceptChanges();
            try
            {
                FormBase f = Open("5085、商品附加属性");
                try
                {
                    var tabs = Get<XtraTabControl>(f, "xtraTabControl");
                    var captions = Read("select Caption from FGD_GoodsExtendProperty where EditType=1").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
                    // The screen has one tab per EditType 1 definition, in the order this query
                    // returns them, so the EditType 0 definition gets no tab.
                    Assert.Equal(captions, tabs.TabPages.Cast<XtraTabPage>().Select(t => t.Text).ToArray());
                    Assert.Contains("产地" + c, captions);

                    XtraTabPage page = tabs.TabPages.Cast<XtraTabPage>().Single(t => t.Text == "产地" + c);
                    tabs.SelectedTabPage = page;
                    Application.DoEvents();
                    f.Add();
                    DataRow r = Last(f.ds.Tables["FGD_GoodsExtendPropertyMap"]);
                    r["Name"] = "江苏" + c;
                    Assert.True(f.Save());
                    DataRow db = Read("select * from FGD_GoodsExtendPropertyMap where ID=" + r["ID"]).Rows[0];
                    // The saved value belongs to the listed definition, and 江苏+c gives help code
                    // JS+c.
                    Assert.Equal(listed, db["PropertyID"]);
                    Assert.Equal("JS" + c, db["HelpCode"]);

                    // A style referring to the value through ExtProperty1 makes the value count as
                    // used.
                    StyleUsing("ExtProperty1", r["ID"]);
                    Assert.Equal(new[] { "您确定删除吗？", "已经使用不可删除" }, Answer(DialogResult.OK, f.Delete));
                    Assert.Equal(DataRowState.Unchanged, r.RowState);
                }
                finally { Close(f); }
            }
            finally
            {
                // The cleanup removes both definitions even if a check fails, so later openings of
                // 5085 do not show them.
                foreach (DataRow r in p.Rows.Cast<DataRow>().ToArray()) r.Delete();
                Da().SaveDataSet("test", props);
            }
        }

        /// <summary>Adds a brand on the 品牌 tab as the user does: 新增, then the name typed into the new row's cell.</summary>
        static GridControl TypeNewBrand(FormBase f, string name)
        {
            // c1 is the brand tab's control, and gc_Brand is its grid.
            var gc = Get<GridControl>(Get<object>(f, "c1"), "gc_Brand");
            Tool(f, "Add");
            // The toolbar Add puts the new row last in the grid, and TypeIn enters the name there.
            TypeIn(gc, Grid(gc).Rows.Count - 1, "Name", name);
            return gc;
        }

        [Fact]
        public void WithOtherBrandsListedSaveChecksAndSavesTheAddedBrand()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                string c = Code();
                TypeNewBrand(f, "牌" + c);
                // A toolbar save shows no message and stores the brand with help code P+c, even
                // though the grid lists other brands too.
                Assert.Empty(Answer(DialogResult.OK, () => Tool(f, "Save")));
                Assert.Equal("P" + c, Read("select HelpCode from FGD_Brand where Name='牌" + c + "'").Rows[0][0]);

                Tool(f, "Add");
                // An empty new row then fails the save with the single message that the brand help
                // code is required.
                Assert.Equal(new[] { "品牌助记码为必填项，不能为空！" }, Answer(DialogResult.OK, () => Tool(f, "Save")));
            }
            finally { Close(f); }
        }

        [Fact]
        public void ABrandDeletedWhileItsNameIsTypedTakesTheTypedTextAlong()
        {
            FormBase f = Open("5082、商品主要属性");
            try
            {
                string c = Code();
                TypeNewBrand(f, "B" + c);
                // Deleting the row while its name is still being typed asks only for confirmation.
                Assert.Equal(new[] { "您确定删除吗？" }, Answer(DialogResult.OK, () => Tool(f, "Delete")));
                GridControl gc = TypeNewBrand(f, "C" + c);
                Assert.Empty(Answer(DialogResult.OK, () => Tool(f, "Save")));
                // Only the second brand reaches the table; the name typed into the deleted row
                // goes with that row.
                Assert.Equal(new object[] { "C" + c }, Read("select Name from FGD_Brand where Name like '%" + c + "'").Rows.Cast<DataRow>().Select(r => r[0]));
                // The grid's current cell still shows the second brand's name after the save.
                Assert.Equal("C" + c, Grid(gc).CurrentCell.FormattedValue);
            }
            finally { Close(f); }
        }
    }
}
