/*
 * Builds an empty DataSet holding one BD_SaleType table of ID, Code, Name and IsDeleted, keyed on
 * the int ID so that a duplicate ID is refused.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 销售类型数据集（F006）
    /// </summary>
    public class DSF006 : DataSet
    {
        public DSF006()
        {
            DataTable t = Tables.Add("BD_SaleType");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("IsDeleted", typeof(bool));
            t.PrimaryKey = new DataColumn[] { t.Columns["ID"] };
        }
    }
}
