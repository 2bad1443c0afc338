/*
 * Builds an empty DataSet holding one FOD_Company table, with the same four columns and int ID key
 * as the company table of DSF003, so duplicate IDs are refused.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 公司数据集（F004）
    /// </summary>
    public class DSF004 : DataSet
    {
        public DSF004()
        {
            DataTable c = Tables.Add("FOD_Company");
            c.Columns.Add("ID", typeof(int));
            c.Columns.Add("Code", typeof(string));
            c.Columns.Add("Name", typeof(string));
            c.Columns.Add("IsDeleted", typeof(bool));
            c.PrimaryKey = new DataColumn[] { c.Columns["ID"] };
        }
    }
}
