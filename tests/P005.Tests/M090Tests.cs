/*
 * Drives the M090 finance and basic-data screens end to end. Each test opens a form, edits rows of
 * its data set or clicks its buttons, saves, and then checks the outcome with direct queries on
 * the data server. Private controls are reached by reflection, message boxes are answered through
 * TestUtil.Modal with their texts returned, and forms are closed by answering No. GridJob covers
 * the one-grid screens with a single add, save, reload, delete and save cycle. The permission test
 * swaps the signed-in user and restores it in a finally. The F003 column test clears stored column
 * styles at its end. The F007 tests expect documents already present for June 2025 rather than
 * creating any.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HX.PublicModule;
using RemotingUtility;
using Xunit;

namespace P005.Tests
{
    /// <summary>M090 finance and basic data: each screen opened from its menu entry, driven, saved and read back from the data server.</summary>
    public class M090Tests
    {
        /// <summary>
        /// Remote data access created after sign-in; Load and the direct saves in the permission
        /// test go through it.
        /// </summary>
        readonly IRDataAccess da;

        public M090Tests()
        {
            // Sign-in comes first because the remoting factory belongs to the signed-in user.
            Session.SignIn();
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        }

        /// <summary>
        /// For example "M9" plus eight upper-case hex digits gives a ten-character code.
        /// </summary>
        static string Code() => "M9" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        static void Click(object form, string button) => Get<Button>(form, button).PerformClick();
        /// <summary>
        /// Returns the result as table T of the loaded data set.
        /// </summary>
        DataTable Load(string sql) => da.DataSetLoad(ClientSys.User.HostName, "T", sql).Tables["T"];

        /// <summary>Runs a, answering each message box it shows with answer; returns the messages.</summary>
        static List<string> Answer(DialogResult answer, Action a) => TestUtil.Modal<Form>(a, f => { }, answer);

        static FormBase Open(string type) => (FormBase)Session.Open(type);

        /// <summary>
        /// Answering No lets the form close past any prompt; the form is then disposed so it does
        /// not linger into later tests.
        /// </summary>
        static void Close(Form f)
        {
            Answer(DialogResult.No, f.Close);
            f.Dispose();
        }

        /// <summary>
        /// Skips rows in Deleted state, because reading a field of a deleted row throws. After a
        /// delete, the newest live row is still found.
        /// </summary>
        static DataRow Last(DataTable t) => t.Rows.Cast<DataRow>().Last(r => r.RowState != DataRowState.Deleted);

        [Fact]
        public void F001_AddsSubjectAndChildAndSavesTheTree()
        {
            var f = Open("P005.M090.F001");
            var t = f.ds.Tables["FAD_AccountingCourse"];
            // The fixed subject 101 must already be loaded before anything is added.
            Assert.Contains(t.Rows.Cast<DataRow>(), r => (string)r["Code"] == "101");
            string c = Code();
            Click(f, "btn_AddSame");
            DataRow parent = Last(t);
            parent["Code"] = c;
            parent["Name"] = "科目" + c;
            // The saved check below shows that this adds a child of the row added just before.
            Click(f, "btn_AddLower");
            DataRow child = Last(t);
            child["Code"] = c + "01";
            child["Name"] = "下级" + c;
            Assert.True(f.Save());
            Close(f);

            // Ordered by code, row 0 is c and row 1 is c01. The child's ParentId must equal the
            // parent's ID, and the top-level row has ParentId 0.
            var saved = Load("select ID, Code, ParentId from FAD_AccountingCourse where Code like '" + c + "%' order by Code");
            Assert.Equal(2, saved.Rows.Count);
            Assert.Equal(saved.Rows[0]["ID"], saved.Rows[1]["ParentId"]);
            Assert.Equal(0, saved.Rows[0]["ParentId"]);
        }

        [Fact]
        public void F001_RefusesToDeleteSubjects101To103AndSubjectsWithChildren()
        {
            var f = Open("P005.M090.F001");
            var tl = Get<DevExpress.XtraTreeList.TreeList>(f, "tl_AC");
            var t = f.ds.Tables["FAD_AccountingCourse"];
            string c = Code();
            Click(f, "btn_AddSame");
            Last(t)["Code"] = c;
            Click(f, "btn_AddLower");
            Last(t)["Code"] = c + "01";
            Assert.True(f.Save());

            tl.SetFocusedNode(tl.FindNodeByFieldValue("Code", "101"));
            // Subject 101 is refused with one message. c is refused because c01 sits below it. c01
            // has no children and goes without any message.
            Assert.Equal(new[] { "会计科目101、102和103不允许删除！" }, Answer(DialogResult.OK, f.Delete));
            tl.SetFocusedNode(tl.FindNodeByFieldValue("Code", c));
            Assert.Equal(new[] { "存在下级科目，不能删除！" }, Answer(DialogResult.OK, f.Delete));
            tl.SetFocusedNode(tl.FindNodeByFieldValue("Code", c + "01"));
            Assert.Empty(Answer(DialogResult.OK, f.Delete));
            Assert.True(f.Save());
            Close(f);

            // After the save only 101 and c remain of the three codes.
            Assert.Equal(new[] { "101", c }, Load("select Code from FAD_AccountingCourse where Code in ('101','" + c + "','" + c + "01') order by Code").Rows.Cast<DataRow>().Select(r => (string)r["Code"]));
        }

        /// <summary>Adds a year on F002 through the toolbar Add with the year grid focused and generates its twelve periods.</summary>
        static DataRow AddYearWithPeriods(FormBase f, string code)
        {
            // Focus decides which table the toolbar Add appends to: the year grid here, the month
            // grid in the next test.
            Get<Control>(f, "gc_Year").Focus();
            f.Add();
            DataRow y = Last(f.ds.Tables["FAT_AccountingYear"]);
            y["AccYCode"] = code;
            y["AccYName"] = "年度" + code;
            // The year covers 2030 from 1 January to 31 December; btn_Auto then generates periods
            // for it.
            y["Year"] = 2030;
            y["StartDate"] = new DateTime(2030, 1, 1);
            y["EndDate"] = new DateTime(2030, 12, 31);
            Click(f, "btn_Auto");
            return y;
        }

        [Fact]
        public void F002_AddsAYearGeneratesItsPeriodsAndSavesThem()
        {
            var f = Open("P005.M090.F002");
            string c = Code();
            DataRow y = AddYearWithPeriods(f, c);
            // Add with the month grid focused appends one more period: twelve generated plus one
            // gives the 13 counted. The extra row gets no code, and the later query keeps only
            // codes like c-%.
            Get<Control>(f, "gc_Month").Focus();
            f.Add();
            Assert.Equal(13, f.ds.Tables["FAT_AccountingMonth"].Select("AccYID = " + y["AccYID"]).Length);
            Assert.True(f.Save());
            Close(f);

            // Ordered by start date, row 7 is August: code c-8, quarter 3, half-year 2, ending 31
            // August 2030.
            var m = Load("select m.AccMCode, m.Month, m.Quarter, m.SemiYear, m.StartDate, m.EndDate from FAT_AccountingMonth m join FAT_AccountingYear y on y.AccYID = m.AccYID where y.AccYCode = '" + c + "' and m.AccMCode like '" + c + "-%' order by m.StartDate");
            Assert.Equal(12, m.Rows.Count);
            Assert.Equal(c + "-8", m.Rows[7]["AccMCode"]);
            Assert.Equal(3, m.Rows[7]["Quarter"]);
            Assert.Equal(2, m.Rows[7]["SemiYear"]);
            Assert.Equal(new DateTime(2030, 8, 31), m.Rows[7]["EndDate"]);
        }

        [Fact]
        public void F002_ClosedPeriodsAndYearsAreKeptFromDeletingAndReopening()
        {
            var f = Open("P005.M090.F002");
            var bsM = Get<BindingSource>(f, "bsM");
            string c = Code();
            DataRow y = AddYearWithPeriods(f, c);
            Assert.True(f.Save());

            bsM.Position = 0;
            // The first period is closed. btn_End then returns two messages; after skipping the
            // first, the second reports open periods, and the year stays not carried over.
            Answer(DialogResult.Yes, () => Click(f, "btn_MonthClose"));
            Assert.Equal(new[] { "该年度下有尚未关闭的会计期间" }, Answer(DialogResult.Yes, () => Click(f, "btn_End")).Skip(1));
            Assert.False((bool)y["IsCarryOver"]);
            Get<Control>(f, "gc_Month").Focus();
            // A closed period is refused deletion.
            Assert.Equal(new[] { "本会计期间已关闭，不能删除！" }, Answer(DialogResult.OK, f.Delete));

            // The period at position 1 is still open, so it deletes without a message and leaves
            // 11.
            bsM.Position = 1;
            Get<Control>(f, "gc_Month").Focus();
            Assert.Empty(Answer(DialogResult.OK, f.Delete));
            Assert.Equal(11, bsM.Count);
            // Every remaining period is closed, which lets btn_End carry the year over. Reopening
            // a period and deleting the year are then both refused.
            for (int i = 0; i < bsM.Count; i++) { bsM.Position = i; Answer(DialogResult.Yes, () => Click(f, "btn_MonthClose")); }
            Answer(DialogResult.Yes, () => Click(f, "btn_End"));
            Assert.True((bool)y["IsCarryOver"]);
            Assert.Equal("期间所属年度已经封帐，无法打开该期间", Answer(DialogResult.Yes, () => Click(f, "btn_MonthOpen")).Last());
            Get<Control>(f, "gc_Year").Focus();
            Assert.Equal(new[] { "本年度已结转，不能删除！" }, Answer(DialogResult.OK, f.Delete));
            Assert.True(f.Save());
            Close(f);

            // On the server the year is carried over, and all 11 remaining periods read
            // IsCarryOver true.
            Assert.True((bool)Load("select IsCarryOver from FAT_AccountingYear where AccYCode = '" + c + "'").Rows[0][0]);
            var m = Load("select m.IsCarryOver from FAT_AccountingMonth m join FAT_AccountingYear y on y.AccYID = m.AccYID where y.AccYCode = '" + c + "'");
            Assert.Equal(11, m.Rows.Count);
            Assert.All(m.Rows.Cast<DataRow>(), r => Assert.True((bool)r[0]));
        }

        [Fact]
        public void F003_SavesCompanyRegionAndAreaTabsAndShowsTheAreasCompanyOnReload()
        {
            var f = Open("P005.M090.F003");
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>(f, "tabControl");
            string c = Code();
            // Each Add lands in the table of the selected tab: the first tab gives a company,
            // PF003C002 a region and PF003C001 an area.
            f.Add();
            DataRow co = Last(f.ds.Tables["FOD_Company"]);
            // The code is stored in lower case, but the query below looks it up by the upper-case
            // c.
            co["Code"] = c.ToLower();
            co["Name"] = "公司" + c;
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "PF003C002");
            f.Add();
            DataRow re = Last(f.ds.Tables["FOD_Region"]);
            re["Code"] = c;
            re["Name"] = "区域" + c;
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "PF003C001");
            f.Add();
            DataRow ar = Last(f.ds.Tables["FOD_Area"]);
            ar["Code"] = c;
            ar["Name"] = "地区" + c;
            // The area is linked to the unsaved company through the new row's ID.
            ar["CompanyID"] = co["ID"];
            Assert.True(f.Save());
            Close(f);

            Assert.Equal("公司" + c, Load("select Name from FOD_Company where Code = '" + c + "'").Rows[0][0]);
            Assert.Equal("区域" + c, Load("select Name from FOD_Region where Code = '" + c + "'").Rows[0][0]);
            f = Open("P005.M090.F003");
            tabs = Get<DevExpress.XtraTab.XtraTabControl>(f, "tabControl");
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "PF003C001");
            // After reopening, the area row carries the company's name in CompanyName. It is then
            // deleted by placing bsArea on it.
            DataRow area = f.ds.Tables["FOD_Area"].Select("Code = '" + c + "'").Single();
            Assert.Equal("公司" + c, area["CompanyName"]);
            var bs = Get<BindingSource>(Get<ModuleControl>(f, "c1"), "bsArea");
            bs.Position = bs.Find("ID", area["ID"]);
            Answer(DialogResult.OK, f.Delete);
            Assert.True(f.Save());
            Close(f);
            Assert.Equal(0, Load("select count(*) n from FOD_Area where Code = '" + c + "'").Rows[0][0]);
        }

        /// <summary>Adds a row on a one-grid form, saves it, shows it after a reload, then deletes it and saves again.</summary>
        void GridJob(string type, string table, string key, string codeColumn, Action<DataRow, string> fill)
        {
            // GridJob uses two form sessions, with a close in between, so the second one sees only
            // saved data. fill writes the code and other columns of the new row.
            var f = Open(type);
            string c = Code();
            f.Add();
            DataRow r = Last(f.ds.Tables[table]);
            fill(r, c);
            Assert.True(f.Save());
            Close(f);

            f = Open(type);
            var t = f.ds.Tables[table];
            // Single fails if the code is missing or appears twice.
            DataRow back = t.Select(codeColumn + " = '" + c + "'").Single();
            // The form's first binding source is used to put the current row on the saved record.
            var bs = (BindingSource)f.BindingSourceObjs[0];
            bs.Position = bs.Find(key, back[key]);
            // Only the delete confirmation may appear; any other message fails the job.
            Assert.Empty(Answer(DialogResult.OK, f.Delete).Where(m => !m.StartsWith("您确定删除吗")));
            Assert.True(f.Save());
            Close(f);
            Assert.Equal(0, Load("select count(*) n from " + table + " where " + codeColumn + " = '" + c + "'").Rows[0][0]);
        }

        [Fact]
        public void F004_AddsSavesAndDeletesACompany() =>
            GridJob("P005.M090.F004", "FOD_Company", "ID", "Code", (r, c) => { r["Code"] = c; r["Name"] = "公司" + c; });

        /// <summary>
        /// The contract period code is written in lower case, while the reload and the final count
        /// look it up by c.
        /// </summary>
        [Fact]
        public void F005_AddsSavesAndDeletesAContractPeriod() =>
            GridJob("P005.M090.F005", "BCT_ContractMonth", "MonthID", "MonthCode", (r, c) => { r["MonthCode"] = c.ToLower(); r["MonthName"] = "期间" + c; });

        [Fact]
        public void F005_APeriodDeletedWhileItsCodeIsInEditLeavesTheNextPeriodAsSaved()
        {
            // Two periods, c1 and c2, are saved first in their own session.
            string c = Code();
            var f = Open("P005.M090.F005");
            foreach (string k in new[] { "1", "2" })
            {
                f.Add();
                DataRow r = Last(f.ds.Tables["BCT_ContractMonth"]);
                r["MonthCode"] = c + k; r["MonthName"] = "期间" + k;
            }
            Assert.True(f.Save());
            Close(f);

            f = Open("P005.M090.F005");
            var gc = Get<DevExpress.XtraGrid.GridControl>(f, "gc_Month");
            DataGridView g = TestUtil.Grid(gc);
            // The first click selects the cell and the second puts it into edit mode, which the
            // next assert requires.
            TestUtil.ClickCell(gc, TestUtil.RowOf(gc, "MonthCode", c + "1"), "MonthCode");
            TestUtil.ClickCell(gc, TestUtil.RowOf(gc, "MonthCode", c + "1"), "MonthCode");
            Assert.True(g.IsCurrentCellInEditMode);
            // c1 is deleted while its code is still being edited, then saved. The test then moves
            // to c2 and searches, which reloads the data.
            Answer(DialogResult.OK, () => TestUtil.Tool(f, "Delete"));
            Assert.True(f.Save());
            TestUtil.ClickCell(gc, TestUtil.RowOf(gc, "MonthCode", c + "2"), "MonthName");
            TestUtil.Tool(f, "Search");
            Close(f);
            // The query joins code and name with |, so only c2|期间2 may remain.
            Assert.Equal(new object[] { c + "2|期间2" }, Load("select MonthCode || '|' || MonthName n from BCT_ContractMonth where MonthCode like '" + c + "%'").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void F006_AddsSavesAndDeletesASaleType() =>
            GridJob("P005.M090.F006", "BD_SaleType", "ID", "Code", (r, c) => { r["Code"] = c.ToLower(); r["Name"] = "销售类型" + c; });

        [Fact]
        public void F008_AddsSavesAndDeletesADocumentProperty() =>
            GridJob("P005.M090.F008", "BD_SheetProperty", "ID", "Code", (r, c) => { r["Code"] = c; r["Name"] = "单据性质" + c; r["IsDefault"] = true; });

        [Fact]
        public void F006_AUserWithoutTheScreensRightGetsNoSaveAddOrDelete()
        {
            // The current identity is kept so the finally can put it back.
            string h = ClientSys.User.HostName, oldUser = ClientSys.User.UserID;
            bool oldSys = ClientSys.User.IsSys;
            // A new non-system user is created with a fresh ID and no function rights.
            int user = Convert.ToInt32(da.GetTableID(h, "FOT_User"));
            var d = new DataSet();
            DataTable u = d.Tables.Add("FOT_User");
            u.Columns.Add("UserID", typeof(int)); u.Columns.Add("UserCode"); u.Columns.Add("UserName"); u.Columns.Add("IsSys", typeof(bool)); u.Columns.Add("IsDeleted", typeof(bool));
            u.Rows.Add(user, Code(), "销售类型只读", false, false);
            da.SaveDataSet(h, d);
            // Opens a fresh F006 each time, so the toolbar reflects the permissions just loaded.
            // It asserts that Search is available and returns which of Save, Add and Delete are.
            Func<string[]> editButtons = () =>
            {
                var f = Open("P005.M090.F006");
                var bar = (ToolStrip)f.Controls["barTool"];
                Assert.True(bar.Items["btSearch"].Available);
                string[] shown = new[] { "Save", "Add", "Delete" }.Where(b => bar.Items["bt" + b].Available).ToArray();
                Close(f);
                return shown;
            };
            try
            {
                ClientSys.User.UserID = user.ToString();
                ClientSys.User.IsSys = false;
                ClientUtility.PermissionManage.LoadPermission();
                // With no rights, none of the three edit buttons are available.
                Assert.Empty(editButtons());

                d = new DataSet();
                DataTable g = d.Tables.Add("FOR_UserFunction");
                g.Columns.Add("UserID", typeof(int)); g.Columns.Add("FuncID", typeof(int));
                // The function ID 5095 is granted to the user, and after reloading permissions all
                // three buttons are available.
                g.Rows.Add(user, 5095);
                da.SaveDataSet(h, d);
                ClientUtility.PermissionManage.LoadPermission();
                Assert.Equal(new[] { "Save", "Add", "Delete" }, editButtons());
            }
            finally
            {
                // Identity and permissions are restored even when an assert fails; the user and
                // grant rows stay in the database.
                ClientSys.User.UserID = oldUser;
                ClientSys.User.IsSys = oldSys;
                ClientUtility.PermissionManage.LoadPermission();
            }
        }

        [Fact]
        public void F007_EachTabFindsTheDocumentsSeededForIt()
        {
            var f = Open("P005.M090.F007");
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>(f, "tabControl");
            // The expected sheet codes for each table, in tab order; tab i uses the i-th key as
            // written here.
            var expect = new Dictionary<string, string[]>
            {
                { "OrderSheet", new[] { "PO2506100001", "PI2506200001" } },
                { "MoveSheet", new[] { "MO2506100001", "MS2506200001" } },
                { "SaleSheet", new[] { "SO2506100001", "SS2506200001" } },
                { "StorageSheet", new[] { "SA2506100001", "CA2506200001" } },
                { "PosSheet", new[] { "RS2506100001", "RS2506200001" } },
            };
            for (int i = 1; i <= 5; i++)
            {
                tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "PF007C00" + i);
                var mc = tabs.SelectedTabPage.Controls.OfType<ModuleControl>().Single();
                // Both dates are set to cover June 2025.
                Get<Control>(mc, "de_StartDate").Text = new DateTime(2025, 6, 1).ToShortDateString();
                Get<Control>(mc, "de_EndDate").Text = new DateTime(2025, 6, 30).ToShortDateString();
                f.Search();
                string table = expect.Keys.ElementAt(i - 1);
                Assert.Equal(expect[table], f.ds.Tables[table].Rows.Cast<DataRow>().Select(r => (string)r["SheetCode"]));

                // The status filter of 1 keeps one code: the second one on tabs 1 to 4, and the
                // first one on tab 5 (PosSheet).
                Get<DevExpress.XtraEditors.ImageComboBoxEdit>(mc, "icbe_Status").EditValue = 1;
                f.Search();
                Assert.Equal(new[] { expect[table][i == 5 ? 0 : 1] }, f.ds.Tables[table].Rows.Cast<DataRow>().Select(r => (string)r["SheetCode"]));
            }
            Close(f);
        }

        [Fact]
        public void F007_TypeAndDateFiltersNarrowTheResult()
        {
            var f = Open("P005.M090.F007");
            var mc = Get<ModuleControl>(f, "c1");
            Get<Control>(mc, "de_StartDate").Text = new DateTime(2025, 6, 15).ToShortDateString();
            Get<Control>(mc, "de_EndDate").Text = new DateTime(2025, 6, 20).ToShortDateString();
            f.Search();
            var t = f.ds.Tables["OrderSheet"];
            // From 15 to 20 June only one order sheet, with SheetType 40020, is found, and its
            // auditor is 系统管理员.
            Assert.Equal(new object[] { 40020 }, t.Rows.Cast<DataRow>().Select(r => r["SheetType"]));
            Assert.Equal("系统管理员", t.Rows[0]["AuditorName"]);
            Get<Control>(mc, "de_StartDate").Text = new DateTime(2025, 6, 1).ToShortDateString();
            // Widening the start to 1 June and setting the type filter to 0 leaves only SheetType
            // 40010.
            Get<DevExpress.XtraEditors.ImageComboBoxEdit>(mc, "icbe_SheetType").EditValue = 0;
            f.Search();
            Assert.Equal(new object[] { 40010 }, t.Rows.Cast<DataRow>().Select(r => r["SheetType"]));
            Close(f);
        }

        [Fact]
        public void F007_ViewButtonOfAMoveSheetOpensItsDocument()
        {
            var f = Open("P005.M090.F007");
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>(f, "tabControl");
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(f, "PF007C002");
            var mc = tabs.SelectedTabPage.Controls.OfType<ModuleControl>().Single();
            Get<Control>(mc, "de_StartDate").Text = new DateTime(2025, 6, 1).ToShortDateString();
            Get<Control>(mc, "de_EndDate").Text = new DateTime(2025, 6, 30).ToShortDateString();
            f.Search();
            // The grid control holds a single DataGridView, which is reached here to drive its
            // cells.
            var grid = Get<DevExpress.XtraGrid.GridControl>(mc, "gc").Controls.OfType<DataGridView>().Single();
            // Editing colLookSheet in row 0 creates a ButtonEdit editor. Clicking its inner button
            // gives one message that starts with 单据“ and the row's SheetType.
            grid.CurrentCell = grid["colLookSheet", 0];
            grid.BeginEdit(true);
            var button = grid.Controls.OfType<DevExpress.XtraEditors.ButtonEdit>().Single().Controls.OfType<Button>().Single();
            var said = Answer(DialogResult.OK, () => TestUtil.Click(button));
            Assert.StartsWith("单据“" + f.ds.Tables["MoveSheet"].Rows[0]["SheetType"], Assert.Single(said));
            Close(f);
        }

        [Fact]
        public void F003_AreaCompanyColumnShownFromTheHeaderMenuLinksTheAreaAndIsKeptByTable()
        {
            string c = Code();
            // The company is inserted directly, and its ID is returned for the final check.
            int company = TestUtil.Insert("FOD_Company", "ID", "Code", c, "Name", "公司" + c, "IsDeleted", false);
            DataGridView Area(FormBase form)
            {
                var tabs = Get<DevExpress.XtraTab.XtraTabControl>(form, "tabControl");
                tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "PF003C001");
                return Get<DevExpress.XtraGrid.GridControl>(Get<ModuleControl>(form, "c1"), "gc_Area").Controls.OfType<DataGridView>().Single();
            }
            var f = Open("P005.M090.F003");
            var grid = Area(f);
            // ClearStyle is called on the area module control before the column change, and on
            // every module control in the finally at the end.
            TestUtil.Call(Get<ModuleControl>(f, "c1"), "ClearStyle");
            var menu = grid.Columns[0].HeaderCell.ContextMenuStrip;
            menu.Show(grid, System.Drawing.Point.Empty);
            // The 所属公司 entry in the header menu's 列选择 submenu is clicked; colCompanyName is then
            // edited in the new row.
            var chooser = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "列选择");
            chooser.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "所属公司").PerformClick();
            menu.Close();
            f.Add();
            DataRow ar = Last(f.ds.Tables["FOD_Area"]);
            ar["Code"] = c;
            ar["Name"] = "地区" + c;
            // Editing the new row's company cell gives a PopupContainerEditBase. QueryList by the
            // company name must return exactly one row, and Pick assigns it.
            grid.CurrentCell = grid["colCompanyName", grid.Rows.Count - 1];
            grid.BeginEdit(true);
            var pceb = grid.Controls.OfType<P001.M010.PopupContainerEditBase>().Single();
            pceb.Pick(pceb.QueryList("公司" + c).Cast<DataRowView>().Single().Row);
            Assert.True(f.Save());
            // After the save, the toolbar Table command is run with its message answered OK; the
            // reopen below expects colCompanyName to still be there.
            Answer(DialogResult.OK, () => TestUtil.Tool(f, "Table"));
            Close(f);
            Assert.Equal(company, Load("select CompanyID from FOD_Area where Code = '" + c + "'").Rows[0][0]);

            f = Open("P005.M090.F003");
            try { Assert.True(Area(f).Columns.Contains("colCompanyName")); }
            finally { foreach (var mc in TestUtil.AllControls(f).OfType<ModuleControl>()) TestUtil.Call(mc, "ClearStyle"); Close(f); }
        }

        [Fact]
        public void F002_TheGeneratedPeriodsShowTheirDataInTheGrid()
        {
            string c = Code();
            // Sorted as strings, for example c-1, c-10, c-11, c-12, c-2 and so on. The shown codes
            // are sorted the same way, so the grid's row order does not matter.
            var expected = Enumerable.Range(1, 12).Select(i => c + "-" + i).OrderBy(x => x);
            IEnumerable<string> Shown(Form form)
            {
                DataGridView g = TestUtil.Grid(Get<DevExpress.XtraGrid.GridControl>(form, "gc_Month"));
                // The grid is refreshed and pending messages pumped so that FormattedValue
                // reflects the bound data.
                g.Refresh();
                Application.DoEvents();
                return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[TestUtil.Col(g, "AccMCode")].FormattedValue)).OrderBy(x => x);
            }
            var f = Open("P005.M090.F002");
            AddYearWithPeriods(f, c);
            Assert.Equal(expected, Shown(f));
            Assert.True(f.Save());
            Close(f);

            f = Open("P005.M090.F002");
            var years = Get<DevExpress.XtraGrid.GridControl>(f, "gc_Year");
            // Finds the saved year's row by its code and clicks it, so the month grid shows that
            // year's periods after the reload.
            int row = TestUtil.Grid(years).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[TestUtil.Col(TestUtil.Grid(years), "AccYCode")].FormattedValue) == c).Index;
            TestUtil.ClickCell(years, row, "AccYCode");
            Assert.Equal(expected, Shown(f));
            Close(f);
        }
    }
}
