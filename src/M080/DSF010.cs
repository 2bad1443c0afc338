/*
 * Declares only the key column and the checkbox column of the picture-group table; merged data
 * supplies the rest.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>
    /// 已有图片商品 (F001C004) 的页内数据集：FGT_GoodsGroupMsg（有图片的款式）。
    /// IsSelect 是勾选列，全选与批量删除在数据到达前就要用它；其余列随 Merge 进来。
    /// </summary>
    public class DSF010 : DataSet
    {
        public DSF010()
        {
            this.DataSetName = "DSF010";
            DataTable t = this.Tables.Add("FGT_GoodsGroupMsg");
            t.Columns.Add("GoodsGroupID", typeof(int));
            // Rows created with NewRow start with IsSelect false rather than DBNull.
            t.Columns.Add("IsSelect", typeof(bool)).DefaultValue = false;
        }
    }
}
