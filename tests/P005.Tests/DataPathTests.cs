/*
 * Drives IRDataAccess through the remoting proxy that ClientSys.User.RemotingFactory creates once
 * ServerFixture.Start has run, and checks what the data server answers. The checks cover table
 * naming and column types from DataSetLoad, DML and batches, paging, key allocation with
 * GetTableID, insert, update and delete through SaveDataSet, procedure errors, and T-SQL
 * constructs that must give SQL Server's answer. Most tests tag their rows with a fresh random
 * code from Code(), so rows left by earlier runs or other tests don't match their filters. Single
 * values are read back through One. Every call passes the host name H.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using RemotingUtility;
using Xunit;

namespace P005.Tests
{
    /// <summary>The data path through the real remoting proxy: IRDataAccess against the data server on a fresh database.</summary>
    public class DataPathTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own proxy, created
        /// after the server start call.
        /// </summary>
        readonly IRDataAccess da;
        /// <summary>
        /// Host name passed as the first argument of every data call in this class.
        /// </summary>
        const string H = "test";

        public DataPathTests()
        {
            // The server is started before the proxy is created from the signed-in user's factory.
            ServerFixture.Start();
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        }

        /// <summary>
        /// Ten hex characters of a new GUID, such as "3f9a0c12bd", used as a code or code prefix
        /// unique to one test run.
        /// </summary>
        static string Code() => Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Answers the first value of the query's result; a query that matches no row is expected
        /// to give DBNull.Value, not null.
        /// </summary>
        object One(string sql) => da.GetFieldValue(H, sql);

        [Fact]
        public void LoadNamesTablesTypesColumnsAndMakesDuplicateNamesUnique()
        {
            // Two tables in one call, named from the first array in order. The second query
            // selects OrgID twice, once through FOT_Location.* and once from FOT_Organization, so
            // the second copy is expected back as OrgID1. count(*) n is expected as int.
            var ds = da.DataSetLoad(H, new[] { "FOT_User", "Loc" }, new[] {
                "select * from FOT_User where UserCode='admin'",
                "select FOT_Location.*, FOT_Organization.OrgName, FOT_Organization.OrgID, count(*) n from FOT_Location join FOT_Organization on FOT_Organization.OrgID=FOT_Location.OrgID" });
            var u = ds.Tables["FOT_User"];
            Assert.Equal(typeof(int), u.Columns["UserID"].DataType);
            Assert.Equal(typeof(bool), u.Columns["IsSys"].DataType);
            Assert.Equal(typeof(DateTime), u.Columns["EntryDate"].DataType);
            // admin's IsSys must come back as a real bool, not as a 0 or 1 number.
            Assert.True((bool)u.Rows[0]["IsSys"]);
            var l = ds.Tables["Loc"];
            Assert.Equal(typeof(decimal), l.Columns["TaxRate"].DataType);
            Assert.Equal(typeof(int), l.Columns["OrgID1"].DataType);
            Assert.Equal(typeof(int), l.Columns["n"].DataType);
        }

        [Fact]
        public void DmlThroughLoadRunsAndAnswersAnEmptyNamedTableAndBatchesRunEveryStatement()
        {
            string c = Code();
            // An insert sent through DataSetLoad still runs, and the answer is a table named
            // FGD_DecadeType with no rows.
            var ds = da.DataSetLoad(H, "FGD_DecadeType", "insert into FGD_DecadeType (ID,Code,Name,IsDeleted,HelpCode) values (" + da.GetTableID(H, "FGD_DecadeType") + ",'" + c + "','" + c + "',0,'')");
            Assert.Equal(0, ds.Tables["FGD_DecadeType"].Rows.Count);
            // Two updates joined by a semicolon in one call; the check below gives "x|y" only if
            // both of them ran.
            da.ExecuteSQL(H, "update FGD_DecadeType set Name='x' where Code='" + c + "';update FGD_DecadeType set HelpCode='y' where Code='" + c + "'");
            Assert.Equal("x|y", One("select Name+'|'+HelpCode from FGD_DecadeType where Code='" + c + "'"));
            // A query that matches nothing answers DBNull.Value.
            Assert.Equal(DBNull.Value, One("select Name from FGD_DecadeType where Code='no such code'"));
        }

        [Fact]
        public void PageReturnsRowsStartRowToStartRowPlusMaxRows()
        {
            string c = Code();
            // Five rows with codes c0 to c4 and names w0 to w4, each with its own ID from
            // GetTableID.
            for (int i = 0; i < 5; i++)
                da.ExecuteSQL(H, "insert into BRD_Weather (ID,Code,Name,IsDeleted) values (" + da.GetTableID(H, "BRD_Weather") + ",'" + c + i + "','w" + i + "',0)");
            // startRow 1 with maxRows 2 skips w0 and gives w1 and w2, so startRow counts from
            // zero.
            var t = da.DataSetLoadByPage(H, "BRD_Weather", "select * from BRD_Weather where Code like '" + c + "%' order by Code", 1, 2).Tables["BRD_Weather"];
            Assert.Equal(new[] { "w1", "w2" }, t.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
        }

        [Fact]
        public void TableIDsNeverRepeatAndStayAboveTheTableMax()
        {
            // Two calls in a row must give increasing IDs.
            int a = (int)da.GetTableID(H, "FOD_Region"), b = (int)da.GetTableID(H, "FOD_Region");
            Assert.True(b > a);
            // A row is inserted directly at b+10, outside the allocator. The next ID must then be
            // one above the table's max, not one above the allocator's last value. With b = 40,
            // the insert uses 50 and the next call must give 51.
            da.ExecuteSQL(H, "insert into FOD_Region (ID,Code,Name,IsDeleted) values (" + (b + 10) + ",'" + Code() + "','r',0)");
            Assert.Equal(b + 11, (int)da.GetTableID(H, "FOD_Region"));
            // FOT_User already holds admin, so its next ID must be above 1.
            Assert.True((int)da.GetTableID(H, "FOT_User") > 1);
        }

        [Fact]
        public void SaveInsertsUpdatesAndDeletesByKeyWritingOnlyTheTablesColumns()
        {
            string c = Code();
            // where 1=0 returns no rows but gives the table's schema, plus a computed JoinedName
            // column that the database table lacks.
            var ds = da.DataSetLoad(H, "FGD_SeriesType", "select *, 'j' JoinedName from FGD_SeriesType where 1=0");
            var t = ds.Tables["FGD_SeriesType"];
            int id1 = (int)da.GetTableID(H, "FGD_SeriesType"), id2 = (int)da.GetTableID(H, "FGD_SeriesType");
            // Values follow the column order of select *, with JoinedName last; the save is
            // expected to leave that column out of the write.
            t.Rows.Add(id1, c + "1", "a", "", false, "shown only");
            t.Rows.Add(id2, c + "2", "b", "", false, "shown only");
            // An empty table with no database counterpart rides along in the changes; the save
            // must pass over it and not fail.
            ds.Tables.Add(new DataTable("NotInTheDatabase"));
            da.SaveDataSet(H, ds.GetChanges());
            // AcceptChanges marks both inserts unchanged, so the next GetChanges carries just the
            // one update and the one delete.
            ds.AcceptChanges();
            t.Rows[0]["Name"] = "a2";
            t.Rows[1].Delete();
            da.SaveDataSet(H, ds.GetChanges());
            // Only the updated first row must remain: its ID, new name and IsDeleted false.
            var back = da.DataSetLoad(H, "FGD_SeriesType", "select * from FGD_SeriesType where Code like '" + c + "%'").Tables[0];
            Assert.Equal(1, back.Rows.Count);
            Assert.Equal(id1, back.Rows[0]["ID"]);
            Assert.Equal("a2", back.Rows[0]["Name"]);
            Assert.Equal(false, back.Rows[0]["IsDeleted"]);
        }

        [Fact]
        public void SaveGivesAKeyToRowsWhoseKeyTheClientDoesNotKnow()
        {
            string c = Code();
            // Rows are added with no ID set; the save must give each one a key, hence two distinct
            // IDs for the two rows.
            var ds = da.DataSetLoad(H, "BP_SheetEvent", "select * from BP_SheetEvent where 1=0");
            var t = ds.Tables["BP_SheetEvent"];
            // Whole seconds, so the value round-trips exactly and can be compared with
            // max(OperateDate).
            var when = new DateTime(2026, 5, 6, 7, 8, 9);
            for (int i = 0; i < 2; i++) { var r = t.NewRow(); r["SheetCode"] = c; r["OperateDate"] = when; t.Rows.Add(r); }
            da.SaveDataSet(H, ds.GetChanges());
            Assert.Equal(2, Convert.ToInt32(One("select count(distinct ID) from BP_SheetEvent where SheetCode='" + c + "'")));
            Assert.Equal(when, One("select max(OperateDate) from BP_SheetEvent where SheetCode='" + c + "'"));
        }

        [Fact]
        public void UnknownProcedureFailsWithItsName()
        {
            // The procedure name is bracketed; the error message must still carry the bare name.
            var ex = Assert.ThrowsAny<Exception>(() => da.LoadDS(H, "[NoSuchProc]", new ArrayList(), new ArrayList()));
            Assert.Contains("NoSuchProc", ex.Message);
        }

        // ---- T-SQL rewrites: each gives SQL Server's answer ----

        [Fact]
        public void IsnullAndGetdate()
        {
            // isnull with an empty-string fallback must answer "" for this row, as SQL Server
            // would.
            Assert.Equal("", One("select isnull(ShopID,'') ShopID from FOT_Location where LocID=1"));
            // getdate must answer the current local time, within one minute of the test machine's
            // clock.
            var now = (DateTime)One("select getdate()");
            Assert.True(Math.Abs((now - DateTime.Now).TotalMinutes) < 1);
        }

        [Fact]
        public void TopNAlsoInsideASubquery()
        {
            // top 1 appears both in the outer query and in the scalar subquery; each must be
            // limited to one row.
            var t = da.DataSetLoad(H, "T", "select top 1 UserCode, (select top 1 LocName from FOT_Location order by LocID) LocName from FOT_User order by UserID").Tables[0];
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("总部", t.Rows[0]["LocName"]);
        }

        [Fact]
        public void ConvertStylesAndStringPlusButArithmeticPlusStays()
        {
            // Style 120 cut to varchar(10) leaves only the date part.
            Assert.Equal("2026-03-04", One("select CONVERT(varchar(10), '2026-03-04 05:06:07', 120)"));
            // Style 111 gives slash-separated dates and style 23 dashed ones; + here joins
            // strings.
            Assert.Equal("2026/03/04 ~ 2026-03-04", One("select CONVERT(varchar(100), '2026-03-04 05:06:07', 111)+' ~ '+CONVERT(varchar(100), '2026-03-04', 23)"));
            Assert.Equal("立减 5.00 元", One("select '立减 ' + CONVERT(nvarchar(20),CAST(5 AS decimal(18,2))) +' 元'"));
            // + joins the text columns, while LocID+1 inside CONVERT stays numeric addition: LocID
            // 1 gives 2, not "11".
            Assert.Equal("0001-总部|2", One("select FOT_Location.LocCode+'-'+FOT_Location.LocName+'|'+CONVERT(nvarchar(20),LocID+1) from FOT_Location where LocID=1"));
        }

        [Fact]
        public void DatePlusDaysComparesAsDates()
        {
            string c = Code().ToUpper(), today = DateTime.Today.ToString("yyyy-MM-dd"), yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // One month ending today with code cT, one ending yesterday with code cY. Each insert
            // calls GetTableID on its own, so the two get distinct IDs.
            da.ExecuteSQL(H, "insert into BCT_ContractMonth (MonthID,MonthCode,MonthName,BeginDate,EndDate,IsDeleted) values (" + da.GetTableID(H, "BCT_ContractMonth") + ",'" + c + "T','" + c + "','" + today + "','" + today + "',0);" +
                             "insert into BCT_ContractMonth (MonthID,MonthCode,MonthName,BeginDate,EndDate,IsDeleted) values (" + da.GetTableID(H, "BCT_ContractMonth") + ",'" + c + "Y','" + c + "','" + yesterday + "','" + yesterday + "',0)");
            // EndDate +1 adds one day. Today plus one is after now, so it qualifies. Yesterday
            // plus one is today at midnight, which is before now. Only the T row is answered.
            Assert.Equal(c + "T", One("select MonthCode from BCT_ContractMonth where MonthCode like '" + c + "%' and EndDate +1>=GETDATE()"));
        }

        [Fact]
        public void StuffForXmlPathJoinsNamesInOrder()
        {
            // The rows are inserted with Blue at ShowOrder 2 before Red at ShowOrder 1, so the
            // joined order has to come from ShowOrder.
            int g = (int)da.GetTableID(H, "FGD_GoodsColorGroup"), red = (int)da.GetTableID(H, "FGD_GoodsColor"), blue = (int)da.GetTableID(H, "FGD_GoodsColor");
            da.ExecuteSQL(H, $"insert into FGD_GoodsColor (ID,Code,Name,HelpCode,IsDeleted) values ({red},'R{red}','Red','RED',0),({blue},'B{blue}','Blue','BLUE',0);" +
                             $"insert into FGD_GoodsColorGroupMap (ID,ColorGroupID,ColorID,ShowOrder) values ({da.GetTableID(H, "FGD_GoodsColorGroupMap")},{g},{blue},2),({da.GetTableID(H, "FGD_GoodsColorGroupMap")},{g},{red},1)");
            // Each item is "; Name", and STUFF removes only the first character, the semicolon.
            // That leaves the leading space: " Red; Blue".
            Assert.Equal(" Red; Blue", One(@"select Name from (SELECT ColorGroupID, Name=STUFF((SELECT '; '+Name FROM (select ColorGroupID, Name, ShowOrder from [FGD_GoodsColorGroupMap] M left join FGD_GoodsColor C on M.ColorID=C.ID ) t
 WHERE ColorGroupID=tb.ColorGroupID order by ShowOrder FOR XML PATH('')), 1, 1, '')
FROM (select ColorGroupID, Name, ShowOrder from [FGD_GoodsColorGroupMap] M left join FGD_GoodsColor C on M.ColorID=C.ID ) tb
GROUP BY ColorGroupID) Colors where ColorGroupID=" + g));
        }

        [Fact]
        public void DboBitLiteralsLeadingZeroNumbersAndCaseInsensitiveEquals()
        {
            string c = Code();
            int id = (int)da.GetTableID(H, "BD_Dict");
            // TypeCode is stored as the text '0508001'.
            da.ExecuteSQL(H, $"insert into BD_Dict (ID,TypeCode,Code,Name,IsDeleted) values ({id},'0508001','{c}','Ab',1)");
            // Setting the bit column IsDeleted to '' is expected to store false.
            da.ExecuteSQL(H, $"update BD_Dict set IsDeleted='' where ID={id}");
            // One query covers a dbo. prefix, a numeric literal with a leading zero compared
            // against text, an upper-cased code, 'false' as a bit literal, and 'aB' matching 'Ab'
            // without regard to case.
            Assert.Equal(id, One($"select ID from dbo.BD_Dict where TypeCode=0508001 and Code='{c.ToUpper()}' and IsDeleted='false' and Name='aB'"));
        }
    }
}
