using System;
using System.Data;

namespace P005.M010
{
    /// <summary>
    /// 组织、地点数据集: the tables the M010 form and its six pages use. Columns are declared where a
    /// page binds to them or writes them before its first load, with the types the data server returns.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            Table("FOT_Organization", "OrgID", "OrgID:int", "OrgCode", "OrgName", "OrgTypeID:int", "ParentID:int", "IsDeleted:bool", "OrgTypeName");
            Table("FOD_OrganizationType", "ID", "ID:int", "Code", "Name", "IsDeleted:bool");
            Table("FOT_Location", "LocID", "LocID:int", "LocCode", "LocName", "ShortName", "OrgID:int", "AreaID:int", "RegionID:int", "LocTypeID:int",
                "DefaultStoID:int", "OpenDate:date", "SAPCode", "SheetRule:int", "TaxRate:decimal", "MainLoc:int", "IsExamine:int", "ShopID", "ShopName", "IsDeleted:bool",
                "OrgName", "AreaName", "AreaCode", "RegionName", "RegionCode", "LocTypeName", "DefaultStoName", "DefaultStoCode");
            Table("FOD_LocationType", "ID", "ID:int", "Code", "Name", "IsDeleted:bool");
            Table("FOR_LocationUser", "LocID,UserID", "LocID:int", "UserID:int", "UserCode", "UserName");
            Table("FOR_LocationStorage", "LocID,StoID", "LocID:int", "StoID:int", "IsOperated:bool", "StoCode", "StoName");
            Table("FOT_User", "UserID", "UserID:int", "UserCode", "UserName");
            Table("FOT_Storage", "StoID", "StoID:int", "StoCode", "StoName");
        }

        /// <summary>Adds a table; a column is "Name" (string) or "Name:int|bool|date|decimal".</summary>
        private void Table(string name, string key, params string[] columns)
        {
            DataTable t = this.Tables.Add(name);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                Type type = typeof(string);
                if (p.Length > 1)
                    type = p[1] == "int" ? typeof(int) : p[1] == "bool" ? typeof(bool) : p[1] == "date" ? typeof(DateTime) : typeof(decimal);
                t.Columns.Add(p[0], type);
            }
            string[] keys = key.Split(',');
            DataColumn[] pk = new DataColumn[keys.Length];
            for (int i = 0; i < keys.Length; i++) pk[i] = t.Columns[keys[i]];
            t.PrimaryKey = pk;
        }
    }
}
