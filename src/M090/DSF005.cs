/*
 * Builds an empty DataSet holding one BCT_ContractMonth table keyed on the int MonthID, each row
 * carrying a code, a name, a BeginDate and EndDate range and an IsDeleted flag.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 期货期间数据集（F005）
    /// </summary>
    public class DSF005 : DataSet
    {
        public DSF005()
        {
            DataTable t = Tables.Add("BCT_ContractMonth");
            t.Columns.Add("MonthID", typeof(int));
            t.Columns.Add("MonthCode", typeof(string));
            t.Columns.Add("MonthName", typeof(string));
            t.Columns.Add("BeginDate", typeof(DateTime));
            // Nothing here checks that EndDate is not before BeginDate or that two ranges do not
            // overlap.
            t.Columns.Add("EndDate", typeof(DateTime));
            t.Columns.Add("IsDeleted", typeof(bool));
            t.PrimaryKey = new DataColumn[] { t.Columns["MonthID"] };
        }
    }
}
