/*
 * Builds the store dataset's tables from the same "name:kind" specs as the warehouse set, with m
 * added for Decimal. Some tables are plain lookups; Pos, User and PosUser hold the ticks and
 * existing pairs used for batch user assignment. FOT_Location declares only ShopID and takes its
 * other columns from merged data. Only FOT_Pos gets a primary key.
 */
namespace P005.M030
{
    using System.Data;

    /// <summary>
    /// 门店 (5030) 的数据集：F001 的 Tables 与各页签用到的表。只声明数据到达前代码就要用的列
    /// （绑定、Select、新增行的默认值），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            // Amounts and rates such as MarketYearlyRent and SpentPoint use m, so they arrive as
            // Decimal rather than String.
            Add("FOT_Pos", "PosID:i", "PosCode", "PosName", "PosFullName", "LocID:i", "LocName", "LocTypeID:i", "LocTypeName", "Address",
                "AreaID:i", "AreaName", "AreaCode", "RegionID:i", "RegionName", "RegionCode", "CompanyID:i", "CompanyName", "CompanyCode",
                "PosTypeID:i", "PosTypeName", "PosTypeCode", "PosTypeID2:i", "PosTypeName2", "PosTypeCode2", "PosTypeID3:i", "PosTypeName3", "PosTypeCode3",
                "DefaultStoID:i", "DefaultStoName", "DefaultStoCode", "CenterStoID:i", "CenterStoName", "CenterStoCode", "LossStoID:i", "LossStoName", "LossStoCode",
                "VIPID:i", "VIPName", "VIPCode", "RelID:i", "RelCode", "RelName", "OpenDate:d", "CloseDate:d", "IsClosed:b", "IsMarket:b", "MarketYearlyRent:m",
                "SpentPoint:m", "PosPrinter", "PosBillHeader", "PosBillBottom", "IsDeleted:b");
            Add("FOR_PosParameters", "PosID:i", "ParaCode", "ParaName", "DefaultValue", "DefaultTag", "IsModify:b");
            Add("FOR_PosStorage", "PosID:i", "StoID:i", "StoCode", "StoName");
            Add("FOT_PosTeam", "TeamID:i", "PosID:i", "TeamCode", "TeamName", "IsDeleted:b");
            Add("FOT_PosPayment", "PaymentID:i", "PosID:i", "PaymentCode", "PaymentName", "PaymentType:i", "Rate:m", "CourseID:i", "CourseName",
                "IsCredit:b", "ISNoChange:b", "IsDefault:b", "IsRef:b", "IsUse:b", "Isperform:b", "IsDeleted:b");
            Add("FOR_PosUser", "PosID:i", "UserID:i", "UserCode", "UserName", "DefaultStoID:i", "DefaultStoCode", "DefaultStoName", "MinDiscount:m", "Remark",
                "guide:b", "Cashier:b", "Staff:b", "Admin:b", "Approve:b", "CancelConfirm:b", "RePrint:b", "Manager:b", "Return:b", "ModData:b",
                "CancelSheet:b", "DailyState:b", "CancelDailyState:b");
            Add("FOD_PosType", "ID:i", "Code", "Name", "IsDisc:b", "IsDeleted:b");
            Add("FOD_PosType2", "ID:i", "Code", "Name", "IsDisc:b", "IsDeleted:b");
            Add("FOD_PosType3", "ID:i", "Code", "Name", "IsDisc:b", "IsDeleted:b");
            Add("BRD_ModPriceReason", "ID:i", "Code", "Name", "IsDeleted:b");
            Add("BRD_Weather", "ID:i", "Code", "Name", "IsDeleted:b");
            Add("FOT_PosGuide", "ID:i", "PosID:i", "RegionID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            Add("FOT_PosRegion", "ID:i", "PosID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            Add("FOT_PosGatherProject", "ID:i", "PosID:i", "Code", "Name", "IsUse:b", "IsDeleted:b");
            // Only ShopID is declared before data arrives; its other columns come in with Merge.
            Add("FOT_Location", "ShopID");
            Add("FOR_PosPrintTemplate", "ID:i", "PosID:i", "Code", "Name", "Template", "IsEnable:b", "Remark");
            Add("BD_Dict_Payment", "ID:i", "Code", "Name", "HelpCode");
            Add("BD_Dict_Print", "ID:i", "Code", "Name", "HelpCode");
            // IsSelect is a tick column, so a new storage row starts unticked.
            Add("FOT_Storage", "StoID:i", "StoCode", "StoName", "LocCode", "LocName", "IsSelect:c");
            // 批量设置Pos用户 (C011)：勾选的门店、用户，及已有的门店用户。
            Add("Pos", "PosID:i", "PosCode", "PosName", "DefaultStoID:i", "DefaultStoCode", "DefaultStoName", "IsSelect:c");
            Add("User", "UserID:i", "UserCode", "UserName", "IsSelect:c");
            // With no key here, the same PosID and UserID pair can be held more than once.
            Add("PosUser", "PosID:i", "UserID:i");
            // 分页装入的页按主键并入（重复装入同一页不重复显示）。
            this.Tables["FOT_Pos"].PrimaryKey = new DataColumn[] { this.Tables["FOT_Pos"].Columns["PosID"] };
        }

        /// <summary>列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、c=界面上的勾选列（Boolean，默认 false）、d=DateTime、m=Decimal，其余为 String。</summary>
        private void Add(string table, params string[] columns)
        {
            DataTable t = this.Tables.Add(table);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                string k = p.Length == 1 ? "" : p[1];
                // Rate:m gives a Decimal column, IsSelect:c a Boolean column and Address a String
                // column.
                DataColumn col = t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" || k == "c" ? typeof(bool) : k == "d" ? typeof(System.DateTime)
                    : k == "m" ? typeof(decimal) : typeof(string));
                // Only c columns get a default of false; b columns keep DBNull on new rows.
                if (k == "c") col.DefaultValue = false;
            }
        }
    }
}
