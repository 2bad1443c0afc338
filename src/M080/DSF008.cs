/*
 * Builds the import staging table directly, with one Int32 ID followed by four String columns for
 * group, colour, size and barcode text.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>
    /// 条码导入 (5086) 的数据集：F012 的 Tables（TEMP_GoodsCodeInit，Excel 读入的暂存行）。
    /// 声明界面与导入要写的列；ID 由服务器自增，不在客户端给值。
    /// </summary>
    public class DSF008 : DataSet
    {
        public DSF008()
        {
            this.DataSetName = "DSF008";
            DataTable t = this.Tables.Add("TEMP_GoodsCodeInit");
            // ID has no AutoIncrement or default, so rows added on the client hold DBNull in it.
            t.Columns.Add("ID", typeof(int));
            foreach (string c in new[] { "GoodsGroupName", "ColorName", "SizeName", "BarCode" })
                t.Columns.Add(c, typeof(string));
        }
    }
}
