/*
 * Exercises the head-office goods archive screen and its self-run variant through real forms and a
 * live data server. The constructor signs in and, the first time only, seeds shared reference rows
 * (two brands, a big type, two suppliers, a size group) into static fields. Each test then inserts
 * its own styles with SQL, drives the form by reflecting on private controls and toolbar commands,
 * and reads the database back. Style names carry a fresh random prefix, so a name search finds
 * only that test's rows. Tests that sign in as another user or change an option restore admin and
 * the option in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using RemotingUtility;
using Xunit;
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>M080 5180 商品档案 / 5280 自营商品档案 (F101): styles, batch modify (F011), pictures, goods with pictures, points, through the data server.</summary>
    public class M080ArchiveTests
    {
        /// <summary>
        /// Data-access proxy for this instance; every helper below passes the signed-in user's host
        /// name with each call.
        /// </summary>
        readonly IRDataAccess da;
        /// <summary>
        /// Static so the seed survives from one instance to the next, because xUnit builds a new
        /// instance for each test; a zero brand means nothing has been seeded yet.
        /// </summary>
        static int brand, brand2, bigType, rel, rel2, sizeGroup;
        /// <summary>
        /// Code typed into the batch-modify value selector so that Enter resolves it to brand2.
        /// </summary>
        static string brand2Code;

        public M080ArchiveTests()
        {
            Session.SignIn();
            // Must follow SignIn, since the factory is read from the signed-in user.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            if (brand == 0) Seed();
        }

        /// <summary>
        /// "A8" plus the first eight hex digits of a new GUID, upper-cased, giving ten characters:
        /// a GUID starting 3f2a9c1b gives A83F2A9C1B. It serves both as a code and as a name prefix
        /// unique to one test.
        /// </summary>
        static string Code() => "A8" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        static BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Reads an instance field of any visibility by name; for a missing field GetField returns
        /// null and the GetValue call throws.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, All).GetValue(o);
        /// <summary>
        /// New key for a row of the given table, handed out by the server.
        /// </summary>
        int Id(string table) => Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, table));
        DataTable Load(string sql) => da.DataSetLoad(ClientSys.User.HostName, "T", sql).Tables["T"];
        /// <summary>
        /// Arguments go through string.Format, so the SQL text must not contain braces of its own
        /// other than the placeholders.
        /// </summary>
        void Sql(string sql, params object[] args) => da.ExecuteSQL(ClientSys.User.HostName, string.Format(sql, args));

        void Seed()
        {
            string c = Code();
            // Each Id call returns a separate key, so brand and brand2, and rel and rel2, are
            // distinct rows.
            brand = Id("FGD_Brand"); brand2 = Id("FGD_Brand"); bigType = Id("FGD_BrandBigType");
            rel = Id("FOT_RelatedUnit"); rel2 = Id("FOT_RelatedUnit"); sizeGroup = Id("FGD_GoodsSizeGroup");
            // Prefix N keeps brand2's code different from brand's, which is c itself.
            brand2Code = "N" + c;
            Sql("insert into FGD_Brand (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','牌{1}','{1}',0)", brand, c);
            Sql("insert into FGD_Brand (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','新牌{1}','{1}',0)", brand2, brand2Code);
            Sql("insert into FGD_BrandBigType (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','大类{1}','{1}',0)", bigType, c);
            // Supplier codes are c followed by the supplier's own id, so both suppliers share c
            // yet stay unique.
            foreach (int r in new[] { rel, rel2 })
                Sql("insert into FOT_RelatedUnit (RelID,RelCode,RelName,RelFullName,HelpCode,RegionID,AreaID,OperateType,RebatesPercen,IsDeleted) values ({0},'{1}{0}','供应商{1}{0}','供应商{1}{0}','{1}',5030,5030,0,0,0)", r, c);
            Sql("insert into FGD_GoodsSizeGroup (ID,Code,Name,HelpCode,IsDeleted) values ({0},'{1}','尺码组{1}','{1}',0)", sizeGroup, c);
        }

        /// <summary>A head-office style written straight to the database; returns its GoodsGroupID.</summary>
        int Style(string name, int relId, object auditor)
        {
            int gg = Id("FGT_GoodsGroup");
            // Code is S plus the key, and the factory code repeats it; price 100, cost 50,
            // discount 100, maker 1. The auditor argument lands in AuditorID, which the
            // audit-right test sets to the new user's id to make one style that user's own.
            Sql(@"insert into FGT_GoodsGroup (GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GoodsStatusID,BrandID,BBTypeID,GSizeGID,RelID,Price,CostPrice,Discount,CostType,
                FactoryCode,OperateType,RebatesPercen,MakerID,AuditorID,IsUse,IsNoGoods,IsDeleted) values ({0},'{1}','{2}',{3},0,{4},{5},{6},{7},100,50,100,0,'{1}',0,0,1,{8},0,0,0)",
                gg, "S" + gg, name, Id("FGD_GoodsColorGroup"), brand, bigType, sizeGroup, relId, auditor);
            return gg;
        }

        /// <summary>
        /// Defaults to the head-office screen; tests pass the 5280 title for the self-run variant.
        /// </summary>
        static FormBase Open(string title = "5180、商品档案") => (FormBase)Session.Open(title);

        static void Tab(FormBase f, string page)
        {
            Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, page);
            // Lets the page switch be processed before the caller touches that page's controls.
            Application.DoEvents();
        }

        /// <summary>Searches the style list by name on the styles tab.</summary>
        static DataTable Search(FormBase f, string name)
        {
            // c0 is the styles tab's control, and its name box filters the list.
            Get<DevExpress.XtraEditors.TextEdit>(Get<object>(f, "c0"), "txtgoodsname").Text = name;
            Tool(f, "Search");
            // The Search command refills this table, so the caller sees only rows matching the
            // name.
            return f.ds.Tables["FGT_GoodsGroup"];
        }

        /// <summary>Selects every listed style and sets its brand to brand2 through 批量修改 (F011).</summary>
        static void BatchModifyBrand(FormBase f)
        {
            object c0 = Get<object>(f, "c0");
            Get<GridView>(c0, "gv_Goods").SelectAll();
            // Modal runs the menu handler and applies the callback to F011 while it is open.
            // Nothing is saved here; the caller decides whether to save.
            Modal<P005.M080.F011>(() => Call(c0, "批量修改ToolStripMenuItem_Click", c0, EventArgs.Empty), d =>
            {
                Get<DevExpress.XtraEditors.ImageComboBoxEdit>(d, "icbe_Column").EditValue = "商品品牌";
                var sel = Get<SelectEdit>(d, "selValue");
                sel.Text = brand2Code;
                // Enter is sent through the protected OnKeyDown so the selector resolves the typed
                // code as when a user presses it.
                Call(sel, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Get<Button>(d, "btnOk").PerformClick();
            });
        }

        /// <summary>A user that is not a system user, with the given rights and suppliers; returns its code.</summary>
        string User(int[] funcs, int[] rels)
        {
            int id = Id("FOT_User");
            string code = "u" + id;
            // IsSys 0 and location 1; the user code is u plus the new id, so id 812 gives u812.
            Sql("insert into FOT_User (UserID,UserCode,UserName,LocID,IsSys,IsDeleted) values ({0},'{1}','用户{1}',1,0,0)", id, code);
            // An empty array inserts no rows, giving a user with no rights or no suppliers.
            foreach (int fn in funcs) Sql("insert into FOR_UserFunction (UserID,FuncID) values ({0},{1})", id, fn);
            foreach (int r in rels) Sql("insert into FOR_UserRelatedUnit (UserID,RelID) values ({0},{1})", id, r);
            return code;
        }

        [Fact]
        public void BothVariantsOpenWithTheirOwnSheetNameAndTabs()
        {
            // Both titles must open, and each tab page must be shown in turn.
            foreach (string title in new[] { "5180、商品档案", "5280、自营商品档案" })
            {
                var f = Open(title);
                Assert.Equal(title, f.SheetName);
                foreach (string page in new[] { "PF001C001", "PF001C002", "PF001C003", "PF001C004", "PF001C005", "PF001C000" })
                    Tab(f, page);
                // c5 is the points tab's control; it must be set once every page has been shown.
                Assert.NotNull(Get<object>(f, "c5"));
                Close(f);
            }
        }

        [Fact]
        public void AddsAStyleOfItsOwnLocationOnTheSelfRunScreen()
        {
            var f = Open("5280、自营商品档案");
            // Add appends the new style as the last row of the table, which the next line picks.
            Tool(f, "Add");
            DataRow r = f.ds.Tables["FGT_GoodsGroup"].Rows.Cast<DataRow>().Last();
            string fc = Code();
            r["BrandID"] = brand; r["BrandName"] = "牌"; r["BBTypeID"] = bigType; r["RelID"] = rel; r["GSizeGID"] = sizeGroup;
            r["FactoryCode"] = fc;
            Assert.True(f.Save());
            Close(f);
            var g = Load("select GoodsGroupName, LocID, AuditorID from FGT_GoodsGroup where FactoryCode='" + fc + "'");
            // The name is the brand name plus the factory code: with fc A81B2C3D4E the saved name
            // is 牌A81B2C3D4E.
            Assert.Equal("牌" + fc, g.Rows[0]["GoodsGroupName"]);
            // LocID is compared as text against the signed-in location.
            Assert.Equal(ClientSys.User.LocationID, g.Rows[0]["LocID"].ToString());
            // The save also logs a sheet event under type 5180, even from the 5280 screen, with a
            // remark starting with the style code and ":Added,".
            Assert.NotEmpty(Load("select ID from BP_SheetEvent where SheetTypeID=5180 and Remark like '" + r["GoodsGroupCode"] + ":Added,%'").Rows);
            // the head-office screen lists only head-office styles
            f = Open();
            Assert.Empty(Search(f, "牌" + fc).Rows);
            Close(f);
        }

        [Fact]
        public void BatchModifiesTwoStyles()
        {
            string p = Code();
            int a = Style("款" + p + "A", rel, 1), b = Style("款" + p + "B", rel, 1);
            var f = Open();
            // Both names share the prefix 款+p, so the search must return exactly these two.
            Assert.Equal(2, Search(f, "款" + p).Rows.Count);
            BatchModifyBrand(f);
            Assert.True(f.Save());
            Close(f);
            // Both rows must now carry brand2; because the values are equal, row order does not
            // matter.
            Assert.Equal(new object[] { brand2, brand2 }, Load("select BrandID from FGT_GoodsGroup where GoodsGroupID in (" + a + "," + b + ")").Rows.Cast<DataRow>().Select(x => x[0]));
        }

        static string PictureFile()
        {
            // Random name in the temp folder; the caller deletes the file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A 4×3 image, whose size the viewer check expects back.
            using (var bmp = new Bitmap(4, 3)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        [Fact]
        public void AddsShowsAndDeletesAPicture()
        {
            string p = Code();
            int a = Style("款" + p, rel, 1);
            var f = Open();
            Search(f, "款" + p);
            object c0 = Get<object>(f, "c0");
            // Raising the focus change by hand with row 0 makes the found style the current one
            // for the picture buttons.
            Call(c0, "gv_Goods_FocusedRowChanged", c0, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0));
            // radioButton3 opens the picture editor; Single asserts that exactly one ImgForm is
            // open.
            Get<RadioButton>(c0, "radioButton3").PerformClick();
            var editor = Application.OpenForms.OfType<ImageUtil.ImgForm>().Single();
            string file = PictureFile();
            editor.Upload(file);
            // Upload must store the file bytes unchanged in GoodsMsgDetail.Img for this style.
            Assert.Equal(File.ReadAllBytes(file), (byte[])Load("select Img from GoodsMsgDetail where GoodsGroupID=" + a).Rows[0][0]);
            editor.Close();
            // radioButton1 must be checked again once the editor closes.
            Assert.True(Get<RadioButton>(c0, "radioButton1").Checked);

            // radioButton2 shows the stored picture in a viewer, whose image must keep its 4×3
            // size.
            Get<RadioButton>(c0, "radioButton2").PerformClick();
            var viewer = Application.OpenForms.OfType<ImageUtil.ImgForm>().Single();
            Assert.Equal(new Size(4, 3), viewer.Image.Size);
            Get<RadioButton>(c0, "radioButton1").PerformClick();
            // Going back to radioButton1 must close every picture form.
            Assert.Empty(Application.OpenForms.OfType<ImageUtil.ImgForm>());

            Get<RadioButton>(c0, "radioButton3").PerformClick();
            // Delete raises a modal prompt that the empty callback accepts; the picture row must
            // then be gone.
            Modal<Form>(() => Application.OpenForms.OfType<ImageUtil.ImgForm>().Single().Delete(), x => { });
            Assert.Empty(Load("select GoodsGroupID from GoodsMsgDetail where GoodsGroupID=" + a).Rows);
            Get<RadioButton>(c0, "radioButton1").PerformClick();
            Close(f);
            File.Delete(file);
        }

        [Fact]
        public void ListsGoodsWithPicturesAndDeletesTheirPictures()
        {
            string p = Code();
            int a = Style("款" + p + "A", rel, 1), b = Style("款" + p + "B", rel, 1);
            string file = PictureFile();
            // Only style a gets a picture, keyed by its id as text; b exists so the list can show
            // that styles without one are left out.
            ImageUtil.Util.SaveImg(a.ToString(), File.ReadAllBytes(file));
            File.Delete(file);
            var f = Open();
            Tab(f, "PF001C004");
            object c4 = Get<object>(f, "c4");
            Get<DevExpress.XtraEditors.TextEdit>(c4, "textGoodsGroupName").Text = "款" + p;
            Tool(f, "Search");
            // The goods-with-pictures tab fills its own dataset, not the form's.
            DataTable list = Get<DataSet>(c4, "dset").Tables["FGT_GoodsGroupMsg"];
            Assert.Equal(new object[] { a }, list.Rows.Cast<DataRow>().Select(x => x["GoodsGroupID"]));
            ClickCell(Get<DevExpress.XtraGrid.GridControl>(c4, "gc_Goods"), 0, "IsSelect");   // ticked as the user ticks it
            // Modal collects what the prompt says, and that text must report that the batch delete
            // succeeded.
            var said = Modal<Form>(() => Tool(f, "Delete"), x => { });
            Assert.Contains("批量删除成功！", said);
            Assert.Empty(Load("select GoodsGroupID from GoodsMsgDetail where GoodsGroupID=" + a).Rows);
            Close(f);
        }

        /// <summary>The cells the grid control shows (its inner grid), painted.</summary>
        static DataGridView Cells(object control, string grid)
        {
            var g = Grid(Get<DevExpress.XtraGrid.GridControl>(control, grid));
            g.Refresh();   // painted, as on the screen
            Application.DoEvents();
            return g;
        }

        /// <summary>Clicks the check box of the first row's column field, as the user ticks or unticks it.</summary>
        static void Tick(DataGridView g, string field, bool value)
        {
            // First row of the named column; Col gives its index.
            g.CurrentCell = g[Col(g, field), 0];
            // The edit must be started before the editing cell accepts a value.
            g.BeginEdit(false);
            ((IDataGridViewEditingCell)g.CurrentCell).EditingCellFormattedValue = value;
            // Marking the cell dirty makes the grid commit the tick as a value change, as a click
            // would.
            g.NotifyCurrentCellDirty(true);
            Application.DoEvents();
        }

        [Fact]
        public void PointsTabSetsWhetherAStyleEarnsPoints()
        {
            string p = Code();
            int a = Style("款" + p, rel, 1);
            var f = Open();
            Search(f, "款" + p);
            Cells(Get<object>(f, "c0"), "gc_Goods");   // the list shown with the style current
            Tab(f, "PF001C005");
            DataGridView grid = Cells(Get<object>(f, "c5"), "gc_JF");
            // Row 0 must show this style: code S plus its id (id 9071 gives S9071) and its name.
            Assert.Equal(new object[] { "S" + a, "款" + p }, new[] { "GoodsGroupCode", "GoodsGroupName" }.Select(c => grid[Col(grid, c), 0].FormattedValue));
            Tick(grid, "IsJF", true);
            Tab(f, "PF001C000");
            // The database is read right after switching away, with no save in between, so the
            // tick must be stored by then.
            Assert.Equal(true, Load("select IsJF from GoodsGroupJF where GoodsGroupID=" + a).Rows[0][0]);
            Tab(f, "PF001C005");
            // Back on the tab, the grid must show the stored value.
            Assert.Equal(true, grid[Col(grid, "IsJF"), 0].Value);
            Tick(grid, "IsJF", false);
            Tab(f, "PF001C000");
            Close(f);
            // Unticking and leaving the tab must store false in the same GoodsGroupJF row.
            Assert.Equal(false, Load("select IsJF from GoodsGroupJF where GoodsGroupID=" + a).Rows[0][0]);
        }

        [Fact]
        public void Option1021ShowsAUserOnlyTheStylesOfHisSuppliers()
        {
            string p = Code();
            // mine belongs to rel and other to rel2; the user is given only rel.
            int mine = Style("款" + p + "A", rel, 1), other = Style("款" + p + "B", rel2, 1);
            string user = User(new int[0], new[] { rel });
            // Option 1021 is turned on through the data server, then the client reloads its
            // options so the screen sees the change.
            DataSet o = da.DataSetLoad("test", "SYS_Option", "select * from SYS_Option where OptionCode='1021'");
            o.Tables[0].Rows[0]["OptionValue"] = "y";
            // GetChanges sends only the edited option row.
            da.SaveDataSet("test", o.GetChanges());
            ClientUtility.SysOptionManage.LoadOption();
            try
            {
                var f = Open();
                // Admin still sees both styles while the option is on.
                Assert.Equal(2, Search(f, "款" + p).Rows.Count);
                Close(f);
                Client.Program.SignIn(user);
                f = Open();
                // The new user sees only the style of his own supplier.
                Assert.Equal(new object[] { mine }, Search(f, "款" + p).Rows.Cast<DataRow>().Select(r => r["GoodsGroupID"]));
                Close(f);
            }
            finally
            {
                // AcceptChanges clears the first edit, so GetChanges carries only the reset to n.
                o.AcceptChanges();
                o.Tables[0].Rows[0]["OptionValue"] = "n";
                da.SaveDataSet("test", o.GetChanges());
                ClientUtility.SysOptionManage.LoadOption();
                // Signing back in as admin keeps later tests from running as the restricted user.
                Client.Program.SignIn("admin");
            }
            var f2 = Open();
            // With the option off, both styles show again.
            Assert.Equal(2, Search(f2, "款" + p).Rows.Count);
            Close(f2);
        }

        [Fact]
        public void WithoutTheAuditRightOnlyOwnStylesAreBatchModifiedIsSysLiftsIt()
        {
            string user = User(new[] { 5180999 }, new int[0]);
            int uid = Convert.ToInt32(Load("select UserID from FOT_User where UserCode='" + user + "'").Rows[0][0]);
            string p = Code();
            // own has the new user as auditor; others has user 1.
            int own = Style("款" + p + "A", rel, uid), others = Style("款" + p + "B", rel, 1);
            try
            {
                Client.Program.SignIn(user);
                var f = Open();
                Search(f, "款" + p);
                BatchModifyBrand(f);
                // Only own takes brand2 in the screen's table, and others keeps brand; nothing is
                // saved.
                Assert.Equal(new object[] { brand2, brand }, new[] { own, others }.Select(id => f.ds.Tables["FGT_GoodsGroup"].Select("GoodsGroupID=" + id)[0]["BrandID"]));
                Close(f);
            }
            finally { Client.Program.SignIn("admin"); }
            var f2 = Open();
            Search(f2, "款" + p);
            // Signed in as admin, the same batch modify changes both styles, and the save stores
            // both.
            BatchModifyBrand(f2);
            Assert.True(f2.Save());
            Close(f2);
            Assert.Equal(new object[] { brand2, brand2 }, Load("select BrandID from FGT_GoodsGroup where GoodsGroupID in (" + own + "," + others + ")").Rows.Cast<DataRow>().Select(x => x[0]));
        }

        [Fact]
        public void ExtendedPropertyPickedOnAFreshScreenIsSaved()
        {
            string c = Code(), fc = Code();
            // Insert adds an extended-property value under property 1 with help code c and returns
            // its id.
            int craft = Insert("FGD_GoodsExtendPropertyMap", "ID", "PropertyID", 1, "Code", c, "Name", "刺绣" + c, "HelpCode", c, "IsDeleted", false);
            var f = Open();
            Tool(f, "Add");
            DataRow r = f.ds.Tables["FGT_GoodsGroup"].Rows.Cast<DataRow>().Last();
            r["BrandID"] = brand; r["BrandName"] = "牌"; r["BBTypeID"] = bigType; r["RelID"] = rel; r["GSizeGID"] = sizeGroup;
            r["FactoryCode"] = fc;
            // 工艺: what Enter in the column opens, with the value's help code typed
            Assert.True(SelectModulesMgr.ShowSelectForm(Get<Dictionary<string, SelectDataInfo>>(Get<object>(f, "c0"), "dictSMI")["ExtProperty1Name"], c));
            // Picking fills the new row's name column.
            Assert.Equal("刺绣" + c, r["ExtProperty1Name"]);
            Assert.True(f.Save());
            Close(f);
            // The saved style keeps the picked value's id in ExtProperty1.
            Assert.Equal(craft, Load("select ExtProperty1 from FGT_GoodsGroup where FactoryCode='" + fc + "'").Rows[0][0]);
        }

        [Fact]
        public void TextTypedInTheColourCellAndReturnOpenTheColourDialogFilteredByIt()
        {
            string p = Code();
            Style("款" + p, rel, 1);
            var f = Open();
            Search(f, "款" + p);
            var gc = Get<DevExpress.XtraGrid.GridControl>(Get<object>(f, "c0"), "gc_Goods");
            // RD is typed into row 0's colour cell without leaving it.
            TypeIn(gc, 0, "ColorsName", "RD");
            string filter = null;
            // Pressing Enter opens F008; the callback reads its search box and cancels, so no
            // colour is picked.
            Modal<P005.M080.F008>(() => Press(gc, Keys.Enter), d => { filter = Get<DevExpress.XtraEditors.TextEdit>(d, "txt_Search").Text; d.DialogResult = DialogResult.Cancel; });
            Assert.Equal("RD", filter);
            Close(f);
        }
    }
}
