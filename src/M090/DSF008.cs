/*
 * Builds an empty DataSet holding one BD_SheetProperty table keyed on the int ID, whose rows carry
 * IsDefault beside IsDeleted; nothing here limits how many rows set IsDefault.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 单据性质数据集（F008）
    /// </summary>
    public class DSF008 : DataSet
    {
        public DSF008()
        {
            DataTable t = Tables.Add("BD_SheetProperty");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("IsDefault", typeof(bool));
            t.Columns.Add("IsDeleted", typeof(bool));
            t.PrimaryKey = new DataColumn[] { t.Columns["ID"] };
        }
    }
}
