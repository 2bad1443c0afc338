/*
 * Builds the DataSet for the staff screen and its tabs. One Add call per table declares only the
 * columns that binding or selects need before data is merged in. It follows the role screen's
 * DataSet but adds a DateTime column type and sets no primary keys, so a Merge into these tables
 * adds rows rather than matching existing ones.
 */
namespace P005.M050
{
    using System.Data;

    /// <summary>
    /// 职员 (5050) 的数据集：F001 的 Tables 与各页签用到的表。只声明数据到达前代码就要用的列
    /// （绑定、Select、默认值），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            // EntryDate uses the d suffix and becomes a DateTime column, and IsSys and IsDeleted
            // become Boolean columns.
            Add("FOT_User", "UserID:i", "UserCode", "UserName", "Password", "Email", "EntryDate:d", "LocID:i", "LocName", "DepartID:i", "DepartName", "IsSys:b", "Remark", "IsDeleted:b");
            Add("FOR_UserRole", "UserID:i", "RoleID:i", "RoleCode", "RoleName");
            Add("FOT_Role", "RoleID:i", "RoleCode", "RoleName");
            Add("FOR_LocationUser", "LocID:i", "UserID:i", "LocCode", "LocName");
            Add("FOT_Location", "LocID:i", "LocCode", "LocName");
            Add("FOR_UserStorage", "UserID:i", "StoID:i", "IsOperated:b", "StoCode", "StoName");
            Add("FOT_Storage", "StoID:i", "StoCode", "StoName");
            Add("FOR_UserBrand", "UserID:i", "BraID:i", "BraHelpCode", "BraName");
            Add("FGD_Brand", "BraID:i", "BraHelpCode", "BraName");
            Add("FOR_UserFunction", "UserID:i", "FuncID:i", "ParentID:i");
            Add("FOT_Function", "FuncID:i", "FuncCode", "FuncName", "FuncGrade:i", "ParentID:i");
            // 页签 C003 的工作表：用户的功能（UserFunction）和上下两组左右列表。
            Add("UserFunction", "UserID:i", "FuncID:i", "ParentID:i");
            // The four list tables share one layout, and IsSelected starts false on each new row.
            foreach (string t in new string[] { "TL", "TR", "BL", "BR" })
            {
                Add(t, "FuncID:i", "FuncCode", "FuncName", "ParentID:i", "IsSelected:c");
            }
            // 页签 C007（权限汇总）的功能列表，列随查询而来。
            Add("UserFunc");
            Add("FOR_UserRelatedUnit", "UserID:i", "RelID:i", "RelCode", "RelName");
            Add("FOT_RelatedUnit", "RelID:i", "RelCode", "RelName");
            Add("FOT_Depart", "DepartID:i", "DepartName", "HelpCode", "LocID:i", "IsDeleted:b");
            // F001C010 binds its grid to Code, Name and Remark on this table and fills every one
            // of these columns when it adds a row.
            Add("FOT_UserPosition", "ID:i", "Code", "Name", "Remark", "IsDeleted:b");
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、c=界面上的勾选列（Boolean，默认 false）、d=DateTime，其余为 String。</summary>
        private void Add(string table, params string[] columns)
        {
            // DataTableCollection.Add throws if a table name is repeated, so each name may appear
            // only once in the constructor.
            DataTable t = this.Tables.Add(table);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                string k = p.Length == 1 ? "" : p[1];
                // For "EntryDate:d" k is "d" and the column is DateTime; any other or missing
                // suffix gives a String column.
                DataColumn col = t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" || k == "c" ? typeof(bool) : k == "d" ? typeof(System.DateTime) : typeof(string));
                if (k == "c") col.DefaultValue = false;
            }
        }
    }
}
