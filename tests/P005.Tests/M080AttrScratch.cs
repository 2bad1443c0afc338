using System; using System.Data; using System.Linq; using System.Reflection; using System.Windows.Forms; using Xunit; using HX.PublicModule;
namespace P005.Tests {
public class M080AttrScratch {
  [Fact] public void TypeName() {
    Session.SignIn();
    var f = (FormBase)Session.Open("5083、商品辅助属性");
    f.Add();
    var c1 = f.GetType().GetField("c1", BindingFlags.Instance|BindingFlags.NonPublic).GetValue(f);
    var gv = (DevExpress.XtraGrid.Views.Grid.GridView)c1.GetType().GetField("gv_Type", BindingFlags.Instance|BindingFlags.NonPublic).GetValue(c1);
    var grid = (DataGridView)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetProperty("Grid", BindingFlags.Instance|BindingFlags.NonPublic).GetValue(gv);
    grid.Focus(); Application.DoEvents();
    int col = (int)grid.GetType().GetMethod("IndexOf", BindingFlags.Instance|BindingFlags.NonPublic|BindingFlags.Public).Invoke(grid, new object[]{ gv.Columns["Name"] });
    grid.CurrentCell = grid[col, grid.Rows.Count-1];
    Assert.True(grid.BeginEdit(true));
    grid.EditingControl.Text = "系列甲";
    Console.Error.WriteLine("before enter");
    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance|BindingFlags.NonPublic).Invoke(grid, new object[]{ Keys.Enter });
    Application.DoEvents();
    var r = f.ds.Tables["FGD_SeriesType"].Rows.Cast<DataRow>().Last();
    Console.Error.WriteLine("after enter: " + r["Name"] + " " + r["HelpCode"]);
    Assert.Equal("系列甲", r["Name"]);
  }
}}
