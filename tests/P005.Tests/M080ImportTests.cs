/*
 * Drives two M080 screens end to end against the data server. The first adds, searches, pages and
 * deletes a virtual good. The second is a barcode import screen: it is fed prepared staging rows,
 * and the test reads its modal result dialog. The constructor signs in and creates the data access
 * object that Id, Load and Sql share. Private controls are reached by reflection through Get.
 * Modal runs an action while a UI-thread timer answers message boxes and hands any matching modal
 * dialog to a callback. Each test makes its own rows under a fresh code from Code, so runs do not
 * meet each other's data.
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
using static P005.Tests.TestUtil;

namespace P005.Tests
{
    /// <summary>M080 5081 虚拟商品 and 5086 条码导入 (with its result list F013), through the data server.</summary>
    public class M080ImportTests
    {
        /// <summary>
        /// Remote data access created after sign-in; every query helper passes it the signed-in
        /// user's host name.
        /// </summary>
        readonly IRDataAccess da;

        public M080ImportTests()
        {
            // Sign-in must come first, because the data access object is built from the signed-in
            // user's remoting factory.
            Session.SignIn();
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        }

        /// <summary>
        /// For example "V8" plus the first eight hex digits of a new GUID, upper-cased, gives a
        /// ten-character code such as V83FA91C2B.
        /// </summary>
        static string Code() => "V8" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        /// <summary>
        /// Lets Get reach private as well as public instance fields.
        /// </summary>
        static BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Reads a field by name through reflection. A wrong name makes GetField return null, so
        /// GetValue then throws NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, All).GetValue(o);
        /// <summary>
        /// Fetches a new ID for the named table from the server as an int; the fixture inserts
        /// below use these IDs as keys.
        /// </summary>
        int Id(string table) => Convert.ToInt32(da.GetTableID(ClientSys.User.HostName, table));
        DataTable Load(string sql) => da.DataSetLoad(ClientSys.User.HostName, "T", sql).Tables["T"];
        /// <summary>
        /// Arguments are pasted in as text by string.Format, so each string value needs its own
        /// quotes inside the statement, as the inserts below write them.
        /// </summary>
        void Sql(string sql, params object[] args) => da.ExecuteSQL(ClientSys.User.HostName, string.Format(sql, args));

        /// <summary>Runs a; a dialog of type T that opens is handed to handle and then closed; message boxes are answered with answer. Returns the messages.</summary>
        static List<string> Modal<T>(Action a, Action<T> handle, DialogResult answer = DialogResult.OK) where T : Form
        {
            var said = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the message
            // loop of any modal dialog or message box that a opens.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Open forms are copied to a list first, because closing a form inside the loop
                // would change Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    // Message boxes are recognised by type name. Their text is read from the
                    // private msgbox_text field, and setting DialogResult to answer closes them.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        said.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (f is T t && f.Modal)
                    {
                        // The timer is stopped while handle runs so that no tick can re-enter. The
                        // finally closes the dialog and restarts the timer even if handle throws,
                        // so a can return.
                        timer.Stop();
                        try { handle(t); } finally { f.Close(); timer.Start(); }
                    }
                }
            };
            timer.Start();
            // DoEvents after a processes messages still queued; the finally stops and disposes the
            // timer so it cannot tick into later tests.
            try { a(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return said;
        }

        static void Close(Form f)
        {
            // Any prompt raised while closing is answered No, so the close is not held up by a
            // message box.
            Modal<Form>(f.Close, _ => { }, DialogResult.No);
            f.Dispose();
        }

        [Fact]
        public void F002_AddsVirtualGoodWithCodeListsItPagedAndDeletesItWithItsBarcodes()
        {
            var f = (FormBase)Session.Open("5081、虚拟商品");
            object c1 = Get<object>(f, "c1");
            string code = Code();
            Tool(f, "Add");
            // Add appends a row to FGT_Goods, so the last row is the new good.
            DataRow r = f.ds.Tables["FGT_Goods"].Rows.Cast<DataRow>().Last();
            // The lower-case value is deliberate; the assert after Save expects the upper-case
            // code back.
            r["GoodsCode"] = code.ToLower();            // the control upper-cases the code
            r["GoodsName"] = "积分礼品" + code;
            r["Price"] = 12.5m;
            Tool(f, "Save");
            Assert.Equal(code, r["GoodsCode"]);
            var g = Load("select GoodsID, GoodsName, Price, IsNoGoods, IsDeleted from FGT_Goods where GoodsCode='" + code + "'");
            Assert.Single(g.Rows);
            // Read straight from the server: one row, flagged IsNoGoods, with the price as typed.
            Assert.Equal(true, g.Rows[0]["IsNoGoods"]);
            Assert.Equal(12.5m, g.Rows[0]["Price"]);
            int goodsId = (int)g.Rows[0]["GoodsID"];

            // the search finds the good, the pager counts it
            Get<Control>(c1, "txtgoodscode").Text = code;
            Tool(f, "Search");
            Assert.Equal(new[] { code }, f.ds.Tables["FGT_Goods"].Rows.Cast<DataRow>().Select(x => (string)x["GoodsCode"]));
            // The pager field mydn must count only the single match.
            Assert.Equal(1, Get<P001.M080.MyDataNavigator>(c1, "mydn").TotalRows);

            // 删除: the good goes through FGT_Goods_DELSECOND with its barcodes and leaves the list
            var said = Modal<Form>(() => Tool(f, "Delete"), _ => { });
            Assert.Contains("您确定删除吗？", said);
            Tool(f, "Save");
            // The check only asks that no row with IsDeleted=0 remains for that ID.
            Assert.Empty(Load("select GoodsID from FGT_Goods where IsDeleted=0 and GoodsID=" + goodsId).Rows);
            Close(f);
        }

        [Fact]
        public void F012_ChecksRowsAgainstArchiveImportsGoodRowAndListsResultsInF013()
        {
            // the archive: a style with one size and one colour, and a barcode already held by another code
            string c = Code(), style = "款" + c, color = "红" + c, taken = "T" + c, bar = "B" + c;
            // Four new IDs are taken from the server. The code c also serves as the size group
            // code and the style code, and prefixes every name, so this run's archive is unique.
            int sizeGroup = Id("FGD_GoodsSizeGroup"), size = Id("FGR_GoodsGroupSize"), group = Id("FGT_GoodsGroup"), goods = Id("FGT_Goods");
            Sql("insert into FGD_GoodsSizeGroup (ID,Code,Name,IsDeleted) values ({0},'{1}','尺码组{1}',0)", sizeGroup, c);
            Sql("insert into FGR_GoodsGroupSize (SizeID,GroupID,SizeCode,SizeName,ShowOrder,IsDeleted) values ({0},{1},'M','中码',1,0)", size, sizeGroup);
            Sql("insert into FGT_GoodsGroup (GoodsGroupID,GoodsGroupCode,GoodsGroupName,GSizeGID,IsDeleted) values ({0},'{1}','{2}',{3},0)", group, c, style, sizeGroup);
            // The good's code is c+"01", so the barcode record generated later is expected as
            // c+"01-M": the good code, a dash, then the size code M.
            Sql("insert into FGT_Goods (GoodsID,GoodsGroupID,GoodsCode,GoodsName,Color,Price,Discount,CostPrice,IsDeleted) values ({0},{1},'{2}01','{3}','{4}',99,100,40,0)", goods, group, c, style + color, color);
            // The taken barcode belongs to a record with GoodsID and GSizeID -1, not to the good
            // above.
            Sql("insert into FGT_GoodsCode (GCodeID,GoodsID,GCodeCode,GSizeID,BarCode,IsDeleted) values ({0},-1,'X{1}',-1,'{2}',0)", Id("FGT_GoodsCode"), c, taken);

            var f = (FormBase)Session.Open("5086、条码导入");
            // Rows are put straight into the staging table instead of being read from a sheet.
            DataTable t = f.ds.Tables["TEMP_GoodsCodeInit"];
            // the rows ExcelToDS makes from the sheet's 款式名称/商品颜色/商品尺码/商品条码 columns
            foreach (var x in new[] { new[] { "无此款" + c, color, "中码", "1" + bar }, new[] { style, "无此色", "中码", "2" + bar }, new[] { style, color, "无此码", "3" + bar },
                                      new[] { style, color, "中码", taken }, new[] { style, color, "中码", bar } })
            {
                // There are five rows, one per outcome: unknown style, unknown colour, unknown
                // size, taken barcode, and a good row. The prefixes 1, 2 and 3 keep their barcodes
                // distinct.
                DataRow sfr = t.NewRow();
                sfr["GoodsGroupName"] = x[0]; sfr["ColorName"] = x[1]; sfr["SizeName"] = x[2]; sfr["BarCode"] = x[3];
                t.Rows.Add(sfr);
            }

            DataTable listed = null;
            string sum = null;
            // btnImport opens F013 modally. Its grid source and its summary label are captured
            // before Modal closes it.
            Modal<P005.M080.F013>(() => Get<Button>(f, "btnImport").PerformClick(), d =>
            {
                listed = (DataTable)Get<DevExpress.XtraGrid.GridControl>(d, "gc_Goods").DataSource;
                sum = Get<Control>(d, "lbSum").Text;
            });
            Assert.NotNull(listed);
            // Results are keyed by barcode and limited to this run's suffix c; a duplicate barcode
            // would make ToDictionary throw.
            var msg = listed.Rows.Cast<DataRow>().Where(x => x["BarCode"].ToString().EndsWith(c)).ToDictionary(x => (string)x["BarCode"], x => (string)x["Msg"]);
            Assert.Equal("款式名称不存在", msg["1" + bar]);
            Assert.Equal("商品颜色不存在", msg["2" + bar]);
            Assert.Equal("商品尺码不存在", msg["3" + bar]);
            Assert.StartsWith("商品条码已存在", msg[taken]);
            Assert.Equal("商品条码导入成功", msg[bar]);
            // With only this run's five rows listed, the label reads 共成功导入1个商品条码，4个商品条码导入失败。
            Assert.Equal(string.Format("共成功导入{0}个商品条码，{1}个商品条码导入失败。", listed.Select("Msg='商品条码导入成功'").Length, listed.Select("Msg<>'商品条码导入成功'").Length), sum);
            Assert.Equal(0, t.Rows.Count);   // a successful import clears the grid

            var code = Load("select GCodeCode, BarCode from FGT_GoodsCode where GoodsID=" + goods + " and GSizeID=" + size);
            Assert.Single(code.Rows);
            // For example, with c = V83FA91C2B the code is V83FA91C2B01-M.
            Assert.Equal(c + "01-M", code.Rows[0]["GCodeCode"]);
            Assert.Equal(bar, code.Rows[0]["BarCode"]);
            // This run's staging rows are gone from the server table as well.
            Assert.Empty(Load("select ID from TEMP_GoodsCodeInit where BarCode like '%" + c + "'").Rows);
            Close(f);
        }
    }
}
