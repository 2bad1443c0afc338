using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
namespace P005.Tests
{
    public class M070Debug
    {
        readonly ITestOutputHelper o;
        public M070Debug(ITestOutputHelper o) { this.o = o; Session.SignIn(); }
        static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        [Fact]
        public void ZZ()
        {
            var da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            var d = new DataSet(); var t = d.Tables.Add("FCT_VIP"); t.Columns.Add("VIPID", typeof(int)); t.Columns.Add("VIPCode"); t.Columns.Add("VIPName"); t.Columns.Add("OrgID", typeof(int)); t.Columns.Add("LocID", typeof(int)); t.Columns.Add("Status", typeof(int));
            t.Rows.Add(Convert.ToInt32(da.GetTableID("t", "FCT_VIP")), "Q" + Guid.NewGuid().ToString("N").Substring(0, 6), "q", int.Parse(ClientSys.User.OrganizationID), int.Parse(ClientSys.User.LocationID), 0);
            da.SaveDataSet("t", d);
            var f = (P005.M070.F001)Session.Open("5070、会员");
            var c1 = Get<P005.M070.F001C001>(f, "c1");
            var bs = Get<BindingSource>(c1, "bsVIP");
            o.WriteLine($"count {bs.Count} pos {bs.Position} rows {f.ds.Tables["FCT_VIP"].Rows.Count}");
            var g0 = Get<DevExpress.XtraGrid.GridControl>(c1, "gc_VIP");
            o.WriteLine($"grid0 vis {g0.Visible} inner {g0.Controls[0].Visible} parentvis {c1.Visible} {c1.Parent?.Visible}");
            f.Add();
            o.WriteLine($"after add count {bs.Count} pos {bs.Position}");
            DataRow r = f.ds.Tables["FCT_VIP"].Rows.Cast<DataRow>().Last();
            r["VIPCode"] = "x" + Guid.NewGuid().ToString("N").Substring(0, 6); r["VIPName"] = "n";
            o.WriteLine("save " + f.Save());
            o.WriteLine($"after save count {bs.Count} pos {bs.Position}");
            int vipId = (int)r["VIPID"];
            bs.Position = Enumerable.Range(0, bs.Count).First(i => (int)((DataRowView)bs[i])["VIPID"] == vipId);
            o.WriteLine($"after pos count {bs.Count} pos {bs.Position}");
            var g = Get<DevExpress.XtraGrid.GridControl>(c1, "gc_VIP");
            o.WriteLine($"grid vis {g.Visible} {g.Width}x{g.Height} form vis {f.Visible} {f.WindowState}");
            g.Refresh();
            Application.DoEvents();
            o.WriteLine($"after refresh pos {bs.Position} cur {Get<int>(f, "currVIPID")} want {vipId}");
            f.Dispose();
        }
    }
}
