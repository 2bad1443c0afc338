/*
 * Builds the DataSet shared by the role form and its tabs. Each Add call creates one table with
 * only the columns the code needs before any merge. Key then gives the two role-function tables a
 * composite primary key. Key must run after Add, since it looks up columns that Add created.
 */
namespace P005.M040
{
    using System.Data;

    /// <summary>
    /// 角色 (5040) 的数据集：F001 的 Tables 与各页签用到的表。只声明数据到达前代码就要用的列
    /// （绑定、Select、过滤、默认值），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            Add("FOT_Role", "RoleID:i", "RoleCode", "RoleName", "IsDeleted:b");
            Add("FOT_User", "UserID:i", "UserCode", "UserName");
            Add("FOR_UserRole", "UserID:i", "RoleID:i", "UserCode", "UserName");
            Add("FOT_Function", "FuncID:i", "FuncCode", "FuncName", "FuncGrade:i", "ParentID:i", "IsDeleted:b");
            Add("FOR_RoleFunction", "RoleID:i", "FuncID:i", "ParentID:i");
            // C003 的工作副本与四个列表（上：应用程序组下的功能点，下：当前功能点下的权限；左未授予，右已授予）。
            Add("RoleFunction", "RoleID:i", "FuncID:i", "ParentID:i");
            // The four list tables share one layout, and their IsSelected check column starts
            // false on every new row.
            foreach (string t in new string[] { "TL", "TR", "BL", "BR" })
                Add(t, "FuncID:i", "FuncCode", "FuncName", "ParentID:i", "IsSelected:c");
            // FOR_RoleFunction 被多次 Merge（C003 按角色、复制权限时全部），RoleFunction 每次显示都 Merge 它：
            // 按 (RoleID, FuncID) 合并，行才不重复。
            Key("FOR_RoleFunction", "RoleID", "FuncID");
            Key("RoleFunction", "RoleID", "FuncID");
        }

        /// <summary>
        /// Sets the named columns, in the order given, as the table's primary key, so Merge updates
        /// matching rows instead of appending them.
        /// </summary>
        private void Key(string table, params string[] columns)
        {
            DataTable t = this.Tables[table];
            DataColumn[] key = new DataColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++) key[i] = t.Columns[columns[i]];
            t.PrimaryKey = key;
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、c=界面上的勾选列（Boolean，默认 false），其余为 String。</summary>
        private void Add(string table, params string[] columns)
        {
            DataTable t = this.Tables.Add(table);
            foreach (string c in columns)
            {
                // For "FuncGrade:i" the parts are "FuncGrade" and "i", which gives an Int32
                // column; "RoleCode" has no colon, so k is empty and the column is String.
                string[] p = c.Split(':');
                string k = p.Length == 1 ? "" : p[1];
                DataColumn col = t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" || k == "c" ? typeof(bool) : typeof(string));
                if (k == "c") col.DefaultValue = false;
            }
        }
    }
}
