/*
 * Drives the 5080 goods screen the way a user does and then checks what reached the database
 * through the data server proxy. Private fields of the forms are reached by reflection, so toolbar
 * commands, button clicks and tab changes run the screen's own handlers. The constructor signs in
 * and runs Seed once per process, filling static ids for a brand, big type, supplier, size group
 * with three sizes, and two colours that every test reuses. Each test builds its own codes with
 * Code(), either through the screen or straight in SQL, so runs never share rows; modal dialogs
 * are answered through Modal and Answer, which return the texts they showed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using Xunit;
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>M080 5080 商品档案: styles, colours, size barcodes, deleted goods, and the dialogs they open, through the data server.</summary>
    public class M080GoodsTests
    {
        /// <summary>
        /// Per-instance proxy from the signed-in user; every SQL call passes the user's host name
        /// along with it.
        /// </summary>
        readonly IRDataAccess da;
        /// <summary>
        /// Static so the seeded rows outlive the per-test instances xUnit creates; brand staying 0
        /// marks that Seed has not run yet.
        /// </summary>
        static int brand, bigType, rel, sizeGroup, size1, size2, size3, color1, color2;
        /// <summary>
        /// seedCode is the code stamped on every seeded row; the import test rebuilds seeded names
        /// from it, such as 牌 plus seedCode.
        /// </summary>
        static string seedCode, colorCode1, colorCode2;

        public M080GoodsTests()
        {
            // Sign-in comes first because the proxy below is taken from ClientSys.User.
            Session.SignIn();
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            if (brand == 0) Seed();
        }

        /// <summary>
        /// "M8" plus the first 8 hex digits of a new GUID in upper case, e.g. "M8" + "3F2A9C01"
        /// gives "M83F2A9C01", so rows from earlier runs are not matched.
        /// </summary>
        static string Code() => "M8" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        /// <summary>
        /// Non-public is included because the controls are private fields of the forms.
        /// </summary>
        static BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Looks the field up on the runtime type only, so a private field declared on a base class
        /// is not found (see the buttons lookup in the last test); a missing name fails with a
        /// NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, All).GetValue(o);
        static void Click(object form, string button) => Get<Button>(form, button).PerformClick();
        /// <summary>
        /// The seed calls this several times for one table and relies on each call returning a
        /// distinct id, so size1, size2 and size3 differ.
        /// </summary>
        int Id(string table) => Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, table));
        /// <summary>
        /// The result is loaded under the table name "T" and that table is returned.
        /// </summary>
        DataTable Load(string sql) => da.DataSetLoad(ClientSys.User.HostName, "T", sql).Tables["T"];

        /// <summary>A brand, big type, supplier, size group with three sizes, and two colours for the styles of these tests.</summary>
        void Seed()
        {
            string c = seedCode = Code();
            // Ids are all reserved before any insert, so the size rows can already point at the
            // size group.
            brand = Id("FGD_Brand"); bigType = Id("FGD_BrandBigType"); rel = Id("FOT_RelatedUnit"); sizeGroup = Id("FGD_GoodsSizeGroup");
            size1 = Id("FGR_GoodsGroupSize"); size2 = Id("FGR_GoodsGroupSize"); size3 = Id("FGR_GoodsGroupSize"); color1 = Id("FGD_GoodsColor"); color2 = Id("FGD_GoodsColor");
            // The R and B prefixes keep the two colour codes distinct while both carry the seed
            // code, e.g. "RM83F2A9C01" and "BM83F2A9C01".
            colorCode1 = "R" + c; colorCode2 = "B" + c;
            string h = ClientSys.User.HostName;
            da.ExecuteSQL(h, string.Format("insert into FGD_Brand (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','牌{1}','{1}',0)", brand, c));
            da.ExecuteSQL(h, string.Format("insert into FGD_BrandBigType (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','大类{1}','{1}',0)", bigType, c));
            da.ExecuteSQL(h, string.Format("insert into FOT_RelatedUnit (RelID,RelCode,RelName,RelFullName,HelpCode,RegionID,AreaID,OperateType,RebatesPercen,IsDeleted) values ({0},'{1}','供应商{1}','供应商{1}','{1}',5030,5030,0,0,0)", rel, c));
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsSizeGroup (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','尺码组{1}','{1}',0)", sizeGroup, c));
            // ShowOrder 1, 2, 3 fixes the order M, L, XL, which C001 checks as the -M, -L, -XL
            // suffixes of the size codes.
            da.ExecuteSQL(h, string.Format("insert into FGR_GoodsGroupSize (SizeID,GroupID,SizeCode,SizeName,ShowOrder,IsDeleted) values ({0},{1},'M','中码',1,0)", size1, sizeGroup));
            da.ExecuteSQL(h, string.Format("insert into FGR_GoodsGroupSize (SizeID,GroupID,SizeCode,SizeName,ShowOrder,IsDeleted) values ({0},{1},'L','大码',2,0)", size2, sizeGroup));
            da.ExecuteSQL(h, string.Format("insert into FGR_GoodsGroupSize (SizeID,GroupID,SizeCode,SizeName,ShowOrder,IsDeleted) values ({0},{1},'XL','加大码',3,0)", size3, sizeGroup));
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsColor (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','红{1}','{1}',0)", color1, colorCode1));
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsColor (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','蓝{1}','{1}',0)", color2, colorCode2));
        }

        /// <summary>
        /// Runs the action through Modal with a handler that leaves the form as it is, so every
        /// modal box gets the given answer; the returned strings are what tests search for message
        /// texts.
        /// </summary>
        static List<string> Answer(DialogResult answer, Action a) => Modal<Form>(a, f => { }, answer);

        /// <summary>
        /// Opened by its menu title; the last test opens the 5180 and 5280 entries the same way.
        /// </summary>
        static FormBase Open() => (FormBase)Session.Open("5080、商品档案");

        static void Tab(FormBase f, string page)
        {
            // The tab control and its pages are private fields, so pages are picked by field name,
            // such as "PF001C002".
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl");
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, page);
            // Lets the page-change handlers run, so the data and toolbar the page sets up are in
            // place before the test reads them.
            Application.DoEvents();
        }

        /// <summary>Adds a style on the goods page as the user does: attributes from the lookups and a colour through F008; saves it.</summary>
        DataRow AddStyle(FormBase f, string factoryCode, params string[] colorCodes)
        {
            // c0 is the goods page control, whose double-click handler opens the F008 colour
            // dialog.
            object c0 = Get<object>(f, "c0");
            Tool(f, "Add");
            // Add appends the new style row, so the last row of the table is the one to fill.
            DataRow r = Last(f.ds.Tables["FGT_GoodsGroup"]);
            // Only the brand name 牌 is set; C000 shows the screen builds GoodsGroupName from it
            // and the factory code, e.g. 牌 + "M83F2A9C01".
            r["BrandID"] = brand; r["BrandName"] = "牌";
            r["BBTypeID"] = bigType; r["RelID"] = rel; r["GSizeGID"] = sizeGroup;
            r["FactoryCode"] = factoryCode;
            // The colours are added in the order given, and C000 checks that this order becomes
            // the ShowOrder of the colour group map.
            foreach (string cc in colorCodes)
                Modal<P005.M080.F008>(() => Call(c0, "txt_Colors_DoubleClick", c0, EventArgs.Empty), d =>
                {
                    // The code typed into the search box picks the colour that btn_Add moves
                    // across; btn_OK closes the dialog with the choice.
                    Get<DevExpress.XtraEditors.TextEdit>(d, "txt_Search").Text = cc;
                    Click(d, "btn_Add");
                    Click(d, "btn_OK");
                });
            // Save must report success, so a refused style fails the test here and not at a later
            // assertion.
            Assert.True(f.Save());
            return r;
        }

        [Fact]
        public void C000_AddsStyleWithAttributesAndColours()
        {
            var f = Open();
            string fc = Code();
            DataRow r = AddStyle(f, fc, colorCode1, colorCode2);
            Assert.Equal("牌" + fc, r["GoodsGroupName"]);
            Close(f);

            // The fresh factory code makes the match unique, so Single proves exactly one style
            // was written.
            var g = Load("select GoodsGroupID, GoodsGroupName, BrandID, BBTypeID, RelID, GSizeGID, ColorGroupID, HelpCode, IsDeleted from FGT_GoodsGroup where FactoryCode='" + fc + "'");
            Assert.Single(g.Rows);
            Assert.Equal(brand, g.Rows[0]["BrandID"]);
            Assert.Equal(sizeGroup, g.Rows[0]["GSizeGID"]);
            Assert.Equal(false, g.Rows[0]["IsDeleted"]);
            // Reads the colour codes back in ShowOrder through the map of the style's colour
            // group.
            var colors = Load("select c.Code from FGD_GoodsColorGroupMap m join FGD_GoodsColor c on c.ID=m.ColorID where m.ColorGroupID=" + g.Rows[0]["ColorGroupID"] + " order by m.ShowOrder");
            Assert.Equal(new[] { colorCode1, colorCode2 }, colors.Rows.Cast<DataRow>().Select(x => (string)x["Code"]));
            Assert.Equal("牌" + fc + "颜色组", Load("select ColorGroupName from FGD_GoodsColorGroup where ColorGroupID=" + g.Rows[0]["ColorGroupID"]).Rows[0][0]);
            // Requires a sheet event of type 5080 whose remark contains ":Added,".
            Assert.NotEmpty(Load("select ID from BP_SheetEvent where SheetTypeID=5080 and Remark like '%:Added,%'").Rows);

            // the style list finds it again through its search (the colour names come from the STUFF ... FOR XML PATH query)
            f = Open();
            // The name search box takes the full generated name, so the search returns only the
            // new style.
            Get<DevExpress.XtraEditors.TextEdit>(Get<object>(f, "c0"), "txtgoodsname").Text = "牌" + fc;
            Tool(f, "Search");
            DataRow found = f.ds.Tables["FGT_GoodsGroup"].Rows.Cast<DataRow>().Single();
            // The colour names come back joined by "; " in map order, red first.
            Assert.Equal("红" + colorCode1 + "; 蓝" + colorCode2, found["ColorsName"]);
            // 查看日志 opens the event viewer on the sheet's events, the new style's among them
            object c0 = Get<object>(f, "c0");
            Call(c0, "btn_ViewEvent_Click", c0, EventArgs.Empty);
            // Single needs exactly one event viewer open at this point.
            var viewer = Application.OpenForms.OfType<P001.M050.F001>().Single();
            Application.DoEvents();
            var events = (DataTable)Get<DevExpress.XtraGrid.GridControl>(viewer, "gcEvent").DataSource;
            Assert.Contains(events.Rows.Cast<DataRow>(), e => e["Remark"].ToString().Contains(":Added,"));
            viewer.Close();
            Close(f);
        }

        /// <summary>Focuses the row of the control's grid view that matches, as a click on it does.</summary>
        static void Focus(object control, string view, Func<DataRow, bool> match)
        {
            var v = Get<DevExpress.XtraGrid.Views.Grid.GridView>(control, view);
            // Row handles 0 to RowCount-1 are scanned for the first matching data row; First
            // throws when none matches.
            v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).First(h => match(v.GetDataRow(h)));
            Application.DoEvents();
        }

        [Fact]
        public void C001_SavedStyleGetsItsColourGoodsAndTheirSizeCodes()
        {
            var f = Open();
            string fc = Code();
            DataRow style = AddStyle(f, fc, colorCode1, colorCode2);
            string code = (string)style["GoodsGroupCode"];
            // Focusing the new style is what makes the colour page show its goods.
            Focus(Get<object>(f, "c0"), "gv_Goods", r => r == style);
            Tab(f, "PF001C001");
            // GoodsCode is the style code plus the colour code, so descending order puts the "R…"
            // red goods before the "B…" blue goods.
            Assert.Equal(new[] { "红" + colorCode1, "蓝" + colorCode2 }, f.ds.Tables["FGT_Goods"].Select("GoodsGroupID=" + style["GoodsGroupID"], "GoodsCode DESC").Select(g => (string)g["Color"]));
            foreach (string color in new[] { "红" + colorCode1, "蓝" + colorCode2 })
            {
                // The colour page is reselected each round because the previous round left the
                // size page showing.
                Tab(f, "PF001C001");
                Focus(Get<object>(f, "c1"), "gv_Goods", g => (string)g["Color"] == color);
                DataRow goods = f.ds.Tables["FGT_Goods"].Select("Color='" + color + "'").Single();
                // The first character of the colour name, 红 or 蓝, picks which colour code should
                // end the goods code.
                Assert.Equal(code + (color[0] == '红' ? colorCode1 : colorCode2), goods["GoodsCode"]);
                Assert.Equal(style["GoodsGroupName"] + color, goods["GoodsName"]);
                Tab(f, "PF001C002");
                DataRow[] codes = f.ds.Tables["FGT_GoodsCode"].Select("GoodsID=" + goods["GoodsID"], "ShowOrder");
                // Each size code is the goods code plus "-" and the size code in ShowOrder, e.g.
                // goods code X gives X-M, X-L, X-XL.
                Assert.Equal(new[] { "-M", "-L", "-XL" }.Select(s => goods["GoodsCode"] + s), codes.Select(r => (string)r["GCodeCode"]));
                // "B" plus the size code gives barcodes that are distinct across all six sizes, so
                // each save passes the duplicate check.
                foreach (DataRow r in codes) r["BarCode"] = "B" + r["GCodeCode"];
                Tool(f, "Save");
            }
            Close(f);
            var saved = Load("select c.GCodeCode, c.BarCode from FGT_GoodsCode c join FGT_Goods g on g.GoodsID=c.GoodsID where g.GoodsGroupID=" + style["GoodsGroupID"]);
            // Two colours times three sizes gives six saved size codes.
            Assert.Equal(6, saved.Rows.Count);
            Assert.All(saved.Rows.Cast<DataRow>(), r => Assert.Equal("B" + r["GCodeCode"], r["BarCode"]));
        }

        /// <summary>A style with one colour goods, written straight to the database; returns its GoodsGroupID and GoodsID.</summary>
        int[] StyleWithGoods(string fc)
        {
            // Both ids are reserved first because the goods row refers to the style id.
            int gg = Id("FGT_GoodsGroup"), g = Id("FGT_Goods");
            // ColorGroupID -1 leaves the style without a colour group; Price 100 is what C002
            // expects each size to inherit; IsUse 0 keeps it deletable.
            da.ExecuteSQL(ClientSys.User.HostName, string.Format(@"insert into FGT_GoodsGroup (GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GoodsStatusID,BrandID,BBTypeID,GSizeGID,RelID,
                Price,CostPrice,Discount,CostType,FactoryCode,IsUse,IsNoGoods,IsDeleted) values ({0},'{1}','款{1}',-1,0,{2},{3},{4},{5},100,50,100,0,'{1}',0,0,0)", gg, fc, brand, bigType, sizeGroup, rel));
            // One goods of colour 红 whose GoodsCode equals the factory code, so its size codes
            // become fc-M, fc-L and fc-XL.
            da.ExecuteSQL(ClientSys.User.HostName, string.Format(@"insert into FGT_Goods (GoodsID,GoodsGroupID,GoodsCode,GoodsName,Color,GoodsStatusID,BrandID,BBTypeID,GSizeGID,
                Price,CostPrice,Discount,CostType,FactoryCode,IsNoGoods,IsDeleted) values ({0},{1},'{2}','款{2}红','红',0,{3},{4},{5},100,50,100,0,'{2}',0,0)", g, gg, fc, brand, bigType, sizeGroup));
            return new[] { gg, g };
        }

        FormBase OpenSizes(int[] ids, string fc)
        {
            var f = Open();
            object c0 = Get<object>(f, "c0");
            // Setting GoodsInfo stands in for picking the style in the list; the hashtable carries
            // the keys the colour and size pages read.
            c0.GetType().GetProperty("GoodsInfo").SetValue(c0, new Hashtable { { "GoodsGroupID", ids[0] }, { "GoodsGroupName", "款" + fc },
                { "GoodsGroupCode", fc }, { "GSizeGID", sizeGroup }, { "ColorGroupID", -1 } });
            // The colour page is shown before the size page so a goods is focused when the size
            // page loads.
            Tab(f, "PF001C001");
            Tab(f, "PF001C002");
            return f;
        }

        /// <summary>Types a barcode on the size page into the code of the size (made when the goods was saved).</summary>
        static DataRow TypeBarcode(FormBase f, int size, string barCode)
        {
            // Single expects exactly one size code for the size in the focused goods.
            DataRow r = f.ds.Tables["FGT_GoodsCode"].Select("GSizeID=" + size).Single();
            r["BarCode"] = barCode;
            return r;
        }

        [Fact]
        public void C002_GeneratesSizeBarcodesAndRefusesADuplicate()
        {
            string fc = Code();
            int[] ids = StyleWithGoods(fc);
            var f = OpenSizes(ids, fc);
            // "69" plus the fresh code gives a barcode no other test uses.
            DataRow r = TypeBarcode(f, size1, "69" + fc);
            Assert.Equal(fc + "-M", r["GCodeCode"]);
            // The size code takes the style's Price of 100 that StyleWithGoods wrote.
            Assert.Equal(100m, r["Price"]);
            Assert.True(f.Save());
            Assert.Single(Load("select GCodeID from FGT_GoodsCode where BarCode='69" + fc + "' and GoodsID=" + ids[1] + " and GCodeCode='" + fc + "-M'").Rows);

            // Reusing the same barcode on the L size must be caught when saving.
            TypeBarcode(f, size2, "69" + fc);
            // The OK answer dismisses the warning box while Save returns false.
            var said = Answer(DialogResult.OK, () => Assert.False(f.Save()));
            Assert.Contains("69" + fc + "条码重复！", said);
            Close(f);
            // Only the M row holds the barcode, so the refused save wrote nothing.
            Assert.Single(Load("select GCodeID from FGT_GoodsCode where BarCode='69" + fc + "'").Rows);
        }

        [Fact]
        public void C003_DeletedStyleIsReactivated()
        {
            string fc = Code();
            int[] ids = StyleWithGoods(fc);
            var f = Open();
            Get<DevExpress.XtraEditors.TextEdit>(Get<object>(f, "c0"), "txtgoodsname").Text = "款" + fc;
            Tool(f, "Search");
            // Deletion acts on the rows whose IsSelect flag is set, not on the focused row.
            f.ds.Tables["FGT_GoodsGroup"].Rows[0]["IsSelect"] = true;
            // OK answers the confirmation that deletion asks for.
            Answer(DialogResult.OK, () => Tool(f, "Delete"));
            // Deleting marks both the style and its goods as deleted and keeps the rows.
            Assert.Equal(true, Load("select IsDeleted from FGT_GoodsGroup where GoodsGroupID=" + ids[0]).Rows[0][0]);
            Assert.Equal(true, Load("select IsDeleted from FGT_Goods where GoodsID=" + ids[1]).Rows[0][0]);

            // The deleted goods page has its own search box and data set in c3.
            Tab(f, "PF001C003");
            object c3 = Get<object>(f, "c3");
            Get<DevExpress.XtraEditors.TextEdit>(c3, "textEditGoodsName").Text = "款" + fc;
            Tool(f, "Search");
            DataTable deleted = Get<DataSet>(c3, "dset").Tables["FGT_Goods"];
            Assert.Single(deleted.Rows);
            deleted.Rows[0]["IsSelect"] = true;
            // Reactivation acts on the selected rows of c3's data set.
            Call(c3, "btnActive_Click", c3, EventArgs.Empty);
            Assert.Equal(false, Load("select IsDeleted from FGT_Goods where GoodsID=" + ids[1]).Rows[0][0]);
            // the style shows again on 商品档案
            Tab(f, "PF001C000");
            // The name typed on the goods page earlier still filters the search, so only this
            // style comes back.
            Tool(f, "Search");
            Assert.Equal(new object[] { ids[0] }, f.ds.Tables["FGT_GoodsGroup"].Rows.Cast<DataRow>().Select(r => r["GoodsGroupID"]));
            Close(f);
        }

        [Fact]
        public void C003_ReactivatedGoodsSurviveTheNextDeleteAndDeletedGoodsTakeTheirCodes()
        {
            string fc = Code();
            // Suffixes 1 and 2 give two styles whose codes both start with fc, so one search on fc
            // finds both.
            int[] kept = StyleWithGoods(fc + "1"), gone = StyleWithGoods(fc + "2");
            da.ExecuteSQL(ClientSys.User.HostName, "update FGT_Goods set IsDeleted=1 where GoodsID in (" + kept[1] + "," + gone[1] + ")");
            var f = Open();
            Tab(f, "PF001C003");
            object c3 = Get<object>(f, "c3");
            Get<DevExpress.XtraEditors.TextEdit>(c3, "textEditGoodsID").Text = fc;
            Tool(f, "Search");
            var gc = Get<DevExpress.XtraGrid.GridControl>(c3, "gc_Goods");
            // ClickCell ticks IsSelect through the grid, as a user does, rather than by writing to
            // the row.
            ClickCell(gc, RowOf(gc, "GoodsID", kept[1]), "IsSelect");
            Call(c3, "btnActive_Click", c3, EventArgs.Empty);
            ClickCell(gc, RowOf(gc, "GoodsID", gone[1]), "IsSelect");
            // The following Delete on the deleted goods page acts on the goods just ticked.
            Answer(DialogResult.OK, () => Tool(f, "Delete"));
            Close(f);
            Assert.Equal(false, Load("select IsDeleted from FGT_Goods where GoodsID=" + kept[1]).Rows[0][0]);
            // StyleWithGoods writes no size codes, so the three found here, one per seeded size,
            // were made during this flow.
            Assert.Equal(3, Load("select GCodeID from FGT_GoodsCode where GoodsID=" + kept[1]).Rows.Count);
            // On this page deletion removes the goods row itself, and its size codes with it.
            Assert.Empty(Load("select GoodsID from FGT_Goods where GoodsID=" + gone[1]).Rows);
            Assert.Empty(Load("select GCodeID from FGT_GoodsCode where GoodsID=" + gone[1]).Rows);
        }

        [Fact]
        public void StyleInUseIsNotDeleted()
        {
            string fc = Code();
            int[] ids = StyleWithGoods(fc);
            // IsUse=1 is the flag the delete check refuses on.
            da.ExecuteSQL(ClientSys.User.HostName, "update FGT_GoodsGroup set IsUse=1 where GoodsGroupID=" + ids[0]);
            var f = Open();
            Get<DevExpress.XtraEditors.TextEdit>(Get<object>(f, "c0"), "txtgoodsname").Text = "款" + fc;
            Tool(f, "Search");
            f.ds.Tables["FGT_GoodsGroup"].Rows[0]["IsSelect"] = true;
            var said = Answer(DialogResult.OK, () => Tool(f, "Delete"));
            Assert.Contains(said, s => s.Contains("已使用，不能删除"));
            // The refused style stays in the list.
            Assert.Single(f.ds.Tables["FGT_GoodsGroup"].Rows);
            Close(f);
            Assert.Equal(false, Load("select IsDeleted from FGT_GoodsGroup where GoodsGroupID=" + ids[0]).Rows[0][0]);
            Assert.Equal(false, Load("select IsDeleted from FGT_Goods where GoodsID=" + ids[1]).Rows[0][0]);
        }

        [Fact]
        public void NewYearAddsItsDecadeForNewStyles()
        {
            string year = DateTime.Now.Year.ToString();
            // Removing this year's decade rows makes opening the screen add the row again.
            da.ExecuteSQL(ClientSys.User.HostName, "delete from FGD_DecadeType where Name like '" + year + "%'");
            var f = Open();
            var decade = Load("select ID, Code, HelpCode from FGD_DecadeType where Name='" + year + "'");
            Assert.Single(decade.Rows);
            // The new decade's Code is its ID padded to five digits, e.g. ID 42 gives "00042".
            Assert.Equal(Convert.ToInt32(decade.Rows[0]["ID"]).ToString("D5"), decade.Rows[0]["Code"]);
            Close(f);
            // the next time the screen opens the year is there: it is not added again, and new styles take it
            f = Open();
            // Add on the second opening fills DecadeID of the new style with the current year's
            // decade.
            Tool(f, "Add");
            Assert.Equal(decade.Rows[0]["ID"], Last(f.ds.Tables["FGT_GoodsGroup"])["DecadeID"]);
            Close(f);
            // Still one row, so the second opening did not add the year again.
            Assert.Single(Load("select ID from FGD_DecadeType where Name='" + year + "'").Rows);
        }

        [Fact]
        public void ColoursOfAStyleSharingItsColourGroupGoToAGroupOfItsOwn()
        {
            string a = Code(), b = Code();
            int[] sa = StyleWithGoods(a), sb = StyleWithGoods(b);
            int group = Id("FGD_GoodsColorGroup");
            string h = ClientSys.User.HostName;
            // One colour group holding only color1 is shared by both styles.
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsColorGroup (ColorGroupID,ColorGroupCode,ColorGroupName,IsDeleted) values ({0},'{0}','共用',0)", group));
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsColorGroupMap (ID,ColorGroupID,ColorID,ShowOrder) values ({0},{1},{2},1)", Id("FGD_GoodsColorGroupMap"), group, color1));
            da.ExecuteSQL(h, "update FGT_GoodsGroup set ColorGroupID=" + group + " where GoodsGroupID in (" + sa[0] + "," + sb[0] + ")");
            var f = Open();
            object c0 = Get<object>(f, "c0");
            Get<DevExpress.XtraEditors.TextEdit>(c0, "txtgoodsname").Text = "款" + a;
            Tool(f, "Search");
            // the colours of another style's group are in the data set too (the colour tab loads them when it shows that style)
            int other = Id("FGD_GoodsColorGroup"), color3 = Id("FGD_GoodsColor");
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsColor (ID,Code,Name,HelpCode,IsDeleted) values ({0},'G{1}','绿{1}','G{1}',0)", color3, a));
            da.ExecuteSQL(h, string.Format("insert into FGD_GoodsColorGroupMap (ID,ColorGroupID,ColorID,ShowOrder) values ({0},{1},{2},1)", Id("FGD_GoodsColorGroupMap"), other, color3));
            // Merging the other group's map into the screen's data set puts unrelated colours next
            // to the shared group's.
            f.ds.Merge(da.DataSetLoad(h, "FGD_GoodsColorGroupMap", "select * from FGD_GoodsColorGroupMap where ColorGroupID=" + other));
            Modal<P005.M080.F008>(() => Call(c0, "txt_Colors_DoubleClick", c0, EventArgs.Empty), d =>
            {
                Get<DevExpress.XtraEditors.TextEdit>(d, "txt_Search").Text = colorCode2;
                Click(d, "btn_Add");
                Click(d, "btn_OK");
            });
            // Adding colour 2 to style a must not change the shared group, so saving has to give
            // style a a group of its own.
            Assert.True(f.Save());
            Close(f);
            object own = Load("select ColorGroupID from FGT_GoodsGroup where GoodsGroupID=" + sa[0]).Rows[0][0];
            Assert.NotEqual(group, own);
            // The new group holds the shared colour and the added one, and none of the other
            // group's.
            Assert.Equal(new object[] { color1, color2 }, Load("select ColorID from FGD_GoodsColorGroupMap where ColorGroupID=" + own + " order by ColorID").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(group, Load("select ColorGroupID from FGT_GoodsGroup where GoodsGroupID=" + sb[0]).Rows[0][0]);
            // Style b keeps the shared group, still with its single map row.
            Assert.Single(Load("select ID from FGD_GoodsColorGroupMap where ColorGroupID=" + group).Rows);
        }

        [Fact]
        public void F008_StyleInUseKeepsItsColours()
        {
            // The dialog works on this data set; all colours are merged in so a search can find
            // colour 2.
            var ds = new P005.M080.DSF001();
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGD_GoodsColor", "select * from FGD_GoodsColor"));
            int group = Id("FGD_GoodsColorGroup");
            da.ExecuteSQL(ClientSys.User.HostName, string.Format("insert into FGD_GoodsColorGroupMap (ID,ColorGroupID,ColorID,ShowOrder) values ({0},{1},{2},1)", Id("FGD_GoodsColorGroupMap"), group, color1));
            // Built with true, under which Remove answers with the in-use message seen below.
            var d = new P005.M080.F008(da, ds, group, true);
            d.Show();
            // Removing the existing colour is refused with a message; OK closes it.
            var said = Answer(DialogResult.OK, () => Click(d, "btn_Remove"));
            Assert.Contains("该款式已使用，不能去掉已有的颜色！", said);
            Get<DevExpress.XtraEditors.TextEdit>(d, "txt_Search").Text = colorCode2;
            Click(d, "btn_Add");
            Click(d, "btn_OK");
            Assert.Equal(DialogResult.OK, d.DialogResult);
            // dsCopy holds the dialog's result after OK.
            var map = d.dsCopy.Tables["FGD_GoodsColorGroupMap"].Select("ColorGroupID=" + group, "ShowOrder");
            Assert.Equal(new object[] { color1, color2 }, map.Select(r => r["ColorID"]));
            // The added colour takes ShowOrder 2, after the existing colour's 1.
            Assert.Equal(2, map[1]["ShowOrder"]);
            d.Dispose();
        }

        [Fact]
        public void F009_ImportsStylesFromTheFileAndShowsThemInF010()
        {
            var f = Open();
            object c0 = Get<object>(f, "c0");
            Call(c0, "btn_Import_Click", c0, EventArgs.Empty);
            // The import dialog opened by the button must be the only one open.
            var imp = Application.OpenForms.OfType<P005.M080.F009>().Single();
            string a = Code(), b = Code(), file = Path.Combine(Path.GetTempPath(), a + ".csv");
            // The header names columns such as 品牌* and 颜色*; row 2 uses the seeded names, row 3 an
            // unknown brand.
            File.WriteAllText(file, "款号,款式名称,原货号,品牌*,大类*,供应商*,尺码组*,颜色*,零售价\n"
                + string.Format("{0},,{0},牌{1},大类{1},供应商{1},尺码组{1},\"红{2}; 蓝{3}\",199.5\n", a, seedCode, colorCode1, colorCode2)
                + string.Format("{0},,{0},没有的品牌,大类,供应商,尺码组,红,10\n", b), Encoding.UTF8);
            imp.LoadFile(file);
            string tip = null;
            // Import returns the count imported, 1, and opens F010, whose lbSum text is kept
            // before closing it.
            var said = Modal<P005.M080.F010>(() => Assert.Equal(1, imp.Import()), r => { tip = Get<Control>(r, "lbSum").Text; r.Close(); });
            Assert.Equal("共成功导入1个商品，1个商品导入失败。", tip);
            Assert.Contains(said, s => s.Contains("第3行：品牌“没有的品牌”不存在"));
            imp.Close();
            Close(f);
            File.Delete(file);

            var g = Load("select GoodsGroupName, Price, BrandID, RelID, GSizeGID, ColorGroupID, ImportDate from FGT_GoodsGroup where GoodsGroupCode='" + a + "'");
            Assert.Single(g.Rows);
            Assert.Equal(199.5m, g.Rows[0]["Price"]);
            Assert.Equal(rel, g.Rows[0]["RelID"]);
            // Imported styles carry an ImportDate.
            Assert.NotEqual(DBNull.Value, g.Rows[0]["ImportDate"]);
            // Both listed colours end up in the new style's colour group.
            Assert.Equal(2, Load("select ID from FGD_GoodsColorGroupMap where ColorGroupID=" + g.Rows[0]["ColorGroupID"]).Rows.Count);
            // The row with the unknown brand wrote no style.
            Assert.Empty(Load("select GoodsGroupID from FGT_GoodsGroup where GoodsGroupCode='" + b + "'").Rows);
        }

        [Fact]
        public void F006_PrintsLabelsPerSizeAndMarksTheStyleInUse()
        {
            string fc = Code();
            int[] ids = StyleWithGoods(fc);
            var f = OpenSizes(ids, fc);
            // Printing needs a saved barcode on at least one size, so M gets "68" plus the code.
            TypeBarcode(f, size1, "68" + fc);
            Assert.True(f.Save());
            object c2 = Get<object>(f, "c2");
            DataTable labels = null;
            string[] page = null;
            Modal<P005.M080.F006>(() => Call(c2, "btn_Print_Click", c2, EventArgs.Empty), p =>
            {
                // A store is chosen by setting the value list of the private selector directly.
                Get<SelectEdit>(p, "selSto").ValueList = new Hashtable { { "StoID", 9091 }, { "StoName", "总部仓" } };
                DataSet pds = Get<DataSet>(p, "ds");
                // A print count of 3 on the single code row should give three labels.
                pds.Tables["FGT_GoodsCodePrint"].Rows[0]["PrintSum"] = 3;
                Modal<Form>(() => Click(p, "btn_preview"), preview =>
                {
                    // Modal forms other than the R5080 report preview are left as they are.
                    if (!preview.Text.StartsWith("R005.M080.R5080")) return;
                    // The preview shows the label page as text lines in one text box.
                    page = preview.Controls.OfType<TextBox>().Single().Lines;
                    preview.Close();
                });
                labels = pds.Tables["R5080"];
            });
            Close(f);
            Assert.Equal(3, labels.Rows.Count);
            // Label rows are numbered 1 to 3, one row per copy, all with the same barcode.
            Assert.Equal(new object[] { 1, 2, 3 }, labels.Rows.Cast<DataRow>().Select(r => r["Index"]));
            Assert.All(labels.Rows.Cast<DataRow>(), r => Assert.Equal("68" + fc, r["BarCode"]));
            Assert.Equal(3, page.Count(l => l.Contains("68" + fc)));
            // Printing labels sets IsUse on the style, which is what blocks its deletion.
            Assert.Equal(true, Load("select IsUse from FGT_GoodsGroup where GoodsGroupID=" + ids[0]).Rows[0][0]);
        }

        [Fact]
        public void ColourTabsOfferTheFirstCommitsButtonsAndDeletedGoodsItsSearchAndDelete()
        {
            foreach (string title in new[] { "5080、商品档案", "5180、商品档案", "5280、自营商品档案" })
            {
                var f = (FormBase)Session.Open(title);
                // Read through typeof(FormBase), since Get looks only on the runtime form type and
                // would miss this private base field.
                var buttons = (Dictionary<string, ToolStripButton>)typeof(FormBase).GetField("buttons", All).GetValue(f);
                // Lists the available button keys in sorted order, joined by commas, so each
                // expected string is written in that order.
                string Shown() => string.Join(",", buttons.Where(b => b.Value.Available).Select(b => b.Key).OrderBy(k => k));
                Tab(f, "PF001C001");
                // The colour page offers no Save; the size page adds Save, and the deleted goods
                // page offers Search and Delete.
                Assert.Equal("Exit,Help,Print,Table", Shown());
                Tab(f, "PF001C002");
                Assert.Equal("Exit,Help,Print,Save,Table", Shown());
                Tab(f, "PF001C003");
                Assert.Equal("Delete,Exit,Help,Search,Table", Shown());
                Close(f);
            }
        }
    }
}
