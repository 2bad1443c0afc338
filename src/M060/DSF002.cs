/*
 * Builds the brand-permission tables with a smaller Add helper. Each user or storage pair has a
 * table that carries the brand key and a left table that does not.
 */
namespace P005.M060
{
    using System.Data;

    /// <summary>
    /// 品牌权限设置 (5063) 的数据集：品牌、品牌/用户与品牌/仓库的左右两个列表。右表是要保存的权限表，
    /// 左表只用于显示；IsSelected 为界面上的勾选列。
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            this.DataSetName = "DSF002";
            Add("FGD_Brand", "ID:i", "Code", "Name");
            Add("FOR_UserBrand", "BraID:i", "UserID:i", "UserCode", "UserName", "IsSelected:c");
            Add("FOR_UserBrandLeft", "UserID:i", "UserCode", "UserName", "IsSelected:c");
            Add("FOR_StorageBrand", "StoID:i", "BrandID:i", "StoCode", "StoName", "IsSelected:c");
            Add("FOR_StorageBrandLeft", "StoID:i", "StoCode", "StoName", "IsSelected:c");
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、c=界面上的勾选列（Boolean，默认 false），其余为 String。</summary>
        private void Add(string table, params string[] columns)
        {
            DataTable t = this.Tables.Add(table);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                string k = p.Length == 1 ? "" : p[1];
                // Only "i" and "c" are recognised here. A spec such as "X:b" or "X:d" becomes a
                // string column, unlike the M060 DSF001 helper.
                DataColumn col = t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "c" ? typeof(bool) : typeof(string));
                // The default lets newly added rows show as unchecked rather than DBNull.
                if (k == "c") col.DefaultValue = false;
            }
        }
    }
}
