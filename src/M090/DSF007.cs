/*
 * Builds an empty DataSet of five result tables that share the same eleven document columns. The
 * constructor names each table and any extra string columns it adds after them. AddSheet builds
 * each table.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 历史单据查询数据集（F007）：各页签的查询结果表，由存储过程 [P005M090_F007C00n] 填充
    /// </summary>
    public class DSF007 : DataSet
    {
        public DSF007()
        {
            AddSheet("OrderSheet", "RelName");
            AddSheet("MoveSheet", "StoName", "SendStorageName", "ReceiveStorageName");
            AddSheet("SaleSheet");
            AddSheet("StorageSheet");
            AddSheet("PosSheet", "PosName");
        }

        /// <summary>
        /// Adds a table under name with the shared columns in a fixed order, then one string column
        /// per entry of names in the given order. With no extra names, as for SaleSheet and
        /// StorageSheet, only the shared columns exist. None of these tables gets a primary key.
        /// </summary>
        private void AddSheet(string name, params string[] names)
        {
            DataTable t = Tables.Add(name);
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetType", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("SheetDate", typeof(DateTime));
            t.Columns.Add("AccDate", typeof(DateTime));
            t.Columns.Add("StatusID", typeof(int));
            t.Columns.Add("LocName", typeof(string));
            t.Columns.Add("Quantity", typeof(decimal));
            t.Columns.Add("Amount", typeof(decimal));
            t.Columns.Add("MakerName", typeof(string));
            t.Columns.Add("AuditorName", typeof(string));
            // An extra name equal to one of the shared columns makes Columns.Add throw a
            // DuplicateNameException.
            foreach (string n in names)
            {
                t.Columns.Add(n, typeof(string));
            }
        }
    }
}
