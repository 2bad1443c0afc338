/*
 * Builds the schema of the virtual-goods dataset before any server data arrives, so defaults,
 * bindings and filters already have typed columns to use. The constructor calls the instance Add,
 * which creates the named table and passes it to the static Add. The static Add turns each
 * "name:kind" spec into one typed column. The two attribute loops reuse the static Add to append
 * columns to the same table.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>
    /// 虚拟商品 (5081) 的数据集：F002 的 Tables（FGT_Goods）。只声明数据到达前代码就要用的列
    /// （Add 的默认值、明细框与弹出框的绑定、过滤），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// 删除时 F002C001 会把 FGT_GoodsCode 合并进来。
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            this.DataSetName = "DSF002";
            DataTable t = Add("FGT_Goods", "GoodsID:i", "GoodsCode", "GoodsName", "Color", "Unit", "GoodsStatusID:i", "Price:m", "Discount:m", "CostPrice:m", "CostType:m",
                "OnLineDate:d", "IsNoGoods:b", "IsDeleted:b", "GSizeGID:i", "GSizeGName", "GSizeGCode");
            // Each of the twelve attribute prefixes adds three columns; for example, "Brand"
            // yields BrandID (Int32), BrandName and BrandCode (String).
            foreach (string a in new[] { "Brand", "BBType", "BMType", "BSType", "Series", "PostSeason", "Decade", "Season", "Gender", "Division", "Channel", "Story" })
                Add(t, a + "ID:i", a + "Name", a + "Code");
            // Here the Int32 column takes the bare prefix with no "ID" suffix, so "GoodsProperty1"
            // yields GoodsProperty1, GoodsProperty1Name and GoodsProperty1Code.
            foreach (string a in new[] { "GoodsProperty1", "GoodsProperty2", "GoodsProperty3" })
                Add(t, a + ":i", a + "Name", a + "Code");
            // 零售净价 = 零售价 × 折扣 / 100（列表的 DiscPrice 列，不存库）
            t.Columns.Add("DiscPrice", typeof(decimal), "Price*Discount/100");
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、d=DateTime、m=Decimal，其余为 String。</summary>
        private DataTable Add(string table, params string[] columns)
        {
            return Add(this.Tables.Add(table), columns);
        }

        private static DataTable Add(DataTable t, params string[] columns)
        {
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                // A spec with no colon gets an empty kind, and an unknown letter also falls
                // through to String; only p[1] is read, so anything after a second colon is
                // ignored.
                string k = p.Length == 1 ? "" : p[1];
                t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" ? typeof(bool) : k == "d" ? typeof(System.DateTime) : k == "m" ? typeof(decimal) : typeof(string));
            }
            return t;
        }
    }
}
