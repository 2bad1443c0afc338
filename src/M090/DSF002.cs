/*
 * Defines, in its constructor, an accounting-year table and an accounting-month table, each keyed
 * by its own ID and carrying date ranges, carry-over and deletion flags. Months are linked to
 * their year through AccYID.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 会计期间数据集（F002）：会计年度及其会计期间
    /// </summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            DataTable y = Tables.Add("FAT_AccountingYear");
            y.Columns.Add("AccYID", typeof(int));
            y.Columns.Add("AccYCode", typeof(string));
            y.Columns.Add("AccYName", typeof(string));
            y.Columns.Add("Year", typeof(int));
            y.Columns.Add("StartDate", typeof(DateTime));
            y.Columns.Add("EndDate", typeof(DateTime));
            y.Columns.Add("IsCarryOver", typeof(bool));
            y.Columns.Add("IsDeleted", typeof(bool));
            y.PrimaryKey = new DataColumn[] { y.Columns["AccYID"] };

            DataTable m = Tables.Add("FAT_AccountingMonth");
            m.Columns.Add("AccMID", typeof(int));
            m.Columns.Add("AccYID", typeof(int));
            m.Columns.Add("AccMCode", typeof(string));
            m.Columns.Add("AccMName", typeof(string));
            m.Columns.Add("Month", typeof(int));
            m.Columns.Add("Quarter", typeof(int));
            m.Columns.Add("SemiYear", typeof(int));
            m.Columns.Add("StartDate", typeof(DateTime));
            m.Columns.Add("EndDate", typeof(DateTime));
            m.Columns.Add("IsCarryOver", typeof(bool));
            m.Columns.Add("IsDeleted", typeof(bool));
            m.PrimaryKey = new DataColumn[] { m.Columns["AccMID"] };

            // 期间表按年度显示（F002 的 bsM 以此关系为 DataMember）
            Relations.Add(new DataRelation("FK_FAT_ACCYEAR_REFERENCE_FAT_ACCMON", y.Columns["AccYID"], m.Columns["AccYID"], false));
        }
    }
}
