/*
 * Declares five tables from compact "name:kind" specs through the private Add helper, which
 * creates each table and its typed columns in one pass. After the tables are built, the
 * constructor adds a computed CodeName column to the sub-type table and makes RelID the key of the
 * unit table.
 */
namespace P005.M060
{
    using System.Data;

    /// <summary>
    /// 分销客户 / 团购客户 / 供应商 / 往来单位 (5060、5061、5062、5064) 的数据集：各窗体 Tables 所列的表。
    /// 只声明数据到达前代码就要用的列（Add 赋值、Select 过滤、绑定），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            Add("FOD_UnitType", "ID:i", "Code", "Name", "UnitTypeID:i", "CSTypeID:i", "IsDeleted:b");
            Add("FOD_UnitSubType", "ID:i", "Code", "Name", "IsDeleted:b");
            // 类型下拉（F001C001.rilue_SubType）显示 CodeName。
            this.Tables["FOD_UnitSubType"].Columns.Add("CodeName", typeof(string), "Code + ' ' + Name");
            Add("FOT_RelatedUnit", "RelID:i", "RelCode", "RelName", "RelFullName", "HelpCode", "UnitTypeID:i", "UnitSubTypeID:i", "CSTypeID:i",
                "LocID:i", "AreaID:i", "RegionID:i", "IsShare:b", "IsLocked:b", "LockDate:d", "IsClosed:b", "OperateType:i", "RebatesPercen:m",
                "Credit_Limit:m", "MakerID:i", "MakerDate:d", "Remark", "IsDeleted:b",
                "OperateName", "MakerName", "LocName", "AreaName", "AreaCode", "RegionName", "RegionCode", "UnitTypeName");
            Add("FOT_RelatedUnitAddress", "AddressID:i", "RelID:i", "AddressCode", "AddressName", "Phone", "TaxNum", "TaxAddress", "OpenBank",
                "Accounts", "IsDefault:b", "Status:i", "Remark");
            Add("FOT_RelatedUnitContact", "ContactID:i", "RelID:i", "ContactCode", "ContactName", "Tel", "PhoneNumber", "FinanceTel",
                "IsDefault:b", "Status:i", "Remark");
            // 分页装入的页按主键并入（重复装入同一页不重复显示）。
            this.Tables["FOT_RelatedUnit"].PrimaryKey = new DataColumn[] { this.Tables["FOT_RelatedUnit"].Columns["RelID"] };
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、c=界面上的勾选列（Boolean，默认 false）、d=DateTime、m=Decimal，其余为 String。</summary>
        private void Add(string table, params string[] columns)
        {
            // Tables.Add throws DuplicateNameException if the name is already in the set, so each
            // table name may be declared only once.
            DataTable t = this.Tables.Add(table);
            foreach (string c in columns)
            {
                // "ID:i" splits into ["ID","i"]. A spec without a colon gives a single part, and
                // anything after a second colon is ignored.
                string[] p = c.Split(':');
                // No kind gives "", which falls through to the string branch below.
                string k = p.Length == 1 ? "" : p[1];
                // Any letter not listed, such as "x", also gives a string column. For example,
                // "LockDate:d" becomes DateTime and "Credit_Limit:m" becomes Decimal.
                DataColumn col = t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" || k == "c" ? typeof(bool) : k == "d" ? typeof(System.DateTime)
                    : k == "m" ? typeof(decimal) : typeof(string));
                // Only check columns get a default, so rows added in code start unchecked. "b"
                // columns stay DBNull until they are set.
                if (k == "c") col.DefaultValue = false;
            }
        }
    }
}
