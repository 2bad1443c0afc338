/*
 * Builds the warehouse dataset's tables from compact column specs, where Add turns each
 * "name:kind" string into a typed column. Tick columns default to false so new rows start
 * unticked. BP_SheetEvent is created with no columns, so its schema comes wholly from the data
 * merged in. Two unconstrained relations tie detail tables to their masters. Only FOT_Storage gets
 * a primary key.
 */
namespace P005.M020
{
    using System.Data;

    /// <summary>
    /// 仓库 (5020) 的数据集：F001 的 Tables 与各页签用到的表。只声明数据到达前代码就要用的列
    /// （绑定、Select、默认值、关系），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            // For example, ID:i becomes an Int32 column ID, and Code becomes a String column.
            Add("FOD_StorageType", "ID:i", "Code", "Name", "IsDeleted:b");
            Add("FOT_Storage", "StoID:i", "StoCode", "StoName", "LocID:i", "LocName", "AreaID:i", "AreaName", "AreaCode", "RegionID:i", "RegionName", "RegionCode",
                "CompanyID:i", "CompanyName", "CompanyCode", "StoTypeID:i", "StoTypeName", "StoTypeCode", "CostType:i", "IsClosed:b", "CloseDate:d", "IsLocked:b", "LockDate:d",
                "IsLockStock:b", "LockStockDate:d", "IsNegativeStock:b", "IsGradeLimit:b", "GradeName", "Is3PL:b", "IsExportXml:b", "ExportXmlDate:d", "IsIn:b", "IsOut:b",
                "Remark", "editer:i", "editTime:d", "IsDeleted:b");
            Add("FOT_Location", "LocID:i", "LocCode", "LocName");
            Add("FOR_LocationStorage", "LocID:i", "StoID:i", "IsOperated:b", "LocCode", "LocName");
            Add("FOT_User", "UserID:i", "UserCode", "UserName", "IsSelect:c");
            Add("FOR_UserStorage", "UserID:i", "StoID:i", "IsOperated:b", "UserCode", "UserName");
            Add("FOT_StoragePart", "PartID:i", "StoID:i", "PartCode", "PartName", "Remark", "IsDeleted:b");
            Add("FOR_StoPartBSType", "ID:i", "PartID:i", "BSTypeID:i", "BSTypeCode", "BSTypeName");
            Add("FGD_BrandSmallType", "ID:i", "Code", "Name", "IsSelect:c");
            Add("BMD_MoveReason", "ID:i", "Code", "Name", "FromStoType", "ToStoType", "IsMoveRequestSheet:b", "IsDeleted:b", "FromStoTypeList", "ToStoTypeList");
            Add("StorageType", "ID:i", "Code", "Name", "IsSelected:c");
            Add("BMD_MoveType", "ID:i", "Code", "Name", "IsInOut:b", "IsDefault:b", "CourseID:i", "CourseName", "IsDeleted:b");
            Add("FOR_StorageBrand", "StoID:i", "BrandID:i", "BrandCode", "BrandName", "IsSelected:c");
            Add("FOR_StorageBrandLeft", "BrandID:i", "BrandCode", "BrandName", "IsSelected:c");
            Add("FOT_Domain", "ID:i", "StoID:i", "ParentID:i", "GradeID:i", "Code", "Name", "HelpCode", "Remark", "IsDeleted:b");
            Add("FOD_DomainUser", "ID:i", "DomainID:i", "UserID:i", "UserCode", "UserName");
            Add("FOD_Warehouse", "ID:i", "StoID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            // A table with no columns takes whatever columns the first merge brings.
            Add("BP_SheetEvent");
            // 页签 C007、C009 的明细表通过这两个关系跟随主表当前行（只建关系，不建约束）。
            this.Relations.Add("FOT_StoragePart_FOR_StoPartBSType", this.Tables["FOT_StoragePart"].Columns["PartID"], this.Tables["FOR_StoPartBSType"].Columns["PartID"], false);
            // Passing false creates no unique or foreign-key constraints, so child rows whose
            // parent is not loaded are still accepted.
            this.Relations.Add("FOT_Domain_FOD_DomainUser", this.Tables["FOT_Domain"].Columns["ID"], this.Tables["FOD_DomainUser"].Columns["DomainID"], false);
            // 分页装入的页按主键并入（重复装入同一页不重复显示）。
            this.Tables["FOT_Storage"].PrimaryKey = new DataColumn[] { this.Tables["FOT_Storage"].Columns["StoID"] };
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、c=界面上的勾选列（Boolean，默认 false）、d=DateTime，其余为 String。</summary>
        private void Add(string table, params string[] columns)
        {
            // Tables.Add throws on a name already in the set, so each table name here may appear
            // only once.
            DataTable t = this.Tables.Add(table);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                // A spec with no colon yields an empty kind; an unknown kind such as x also falls
                // through to String.
                string k = p.Length == 1 ? "" : p[1];
                DataColumn col = t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" || k == "c" ? typeof(bool) : k == "d" ? typeof(System.DateTime) : typeof(string));
                // Without this, a new row's tick column would be DBNull rather than false; b
                // columns keep the DBNull default.
                if (k == "c") col.DefaultValue = false;
            }
        }
    }
}
