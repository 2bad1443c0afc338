/*
 * Defines, in its constructor, one table of accounting subjects with code, name, ParentId and an
 * IsDeleted flag. ID is the primary key, so Rows.Find and Merge match rows by ID.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 会计科目数据集（F001）
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            DataTable t = Tables.Add("FAD_AccountingCourse");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("ParentId", typeof(int));
            t.Columns.Add("IsDeleted", typeof(bool));
            t.PrimaryKey = new DataColumn[] { t.Columns["ID"] };
        }
    }
}
