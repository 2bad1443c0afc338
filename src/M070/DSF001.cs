using System;
using System.Data;

namespace P005.M070
{
    /// <summary>
    /// 会员数据集: the tables the member form F001 (its four pages and the dialogs F003/F004) and the
    /// member-info form F002 use. Columns are declared where code binds to them, filters on them or writes
    /// them before the first load, with the types the data server returns; the rest arrive with Merge.
    /// </summary>
    public class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            Table("FCT_VIP", "VIPID", "VIPID:int", "VIPCode", "VIPName", "HelpCode", "Sex:bool", "Birthday:date", "Mobile", "Tel", "Fax", "Email", "IC",
                "Address", "City", "Province", "Country", "ZipCode", "Password", "IsUsePassword:bool", "Status:int", "OrgID:int", "LocID:int", "PosID:int",
                "AreaID:int", "RegionID:int", "GuideUserID:int", "CreaterID:int", "CreateDate:date", "editer:int", "editTime:date", "IsDeleted:bool",
                "AreaName", "AreaCode", "RegionName", "RegionCode", "LocName", "OrgName", "PosCode", "PosName", "GuideUserCode", "GuideUserName", "CreaterName");
            Table("FCT_Card", "CardID", "CardID:int", "CardCode", "VIPID:int", "CardTypeID:int", "CardStatusID:int", "CreateDate:date", "editer:int",
                "editTime:date", "IsDeleted:bool", "CardTypeName");
            Table("FCD_CardType", "ID", "ID:int", "Code", "Name", "PeriodDate:int", "IntegralDate:int", "IntegralLimit:int", "IntegralChange:decimal",
                "DeductionProportion:decimal", "IsShare:bool", "IsCardNotify:bool", "IsIntegralNotify:bool", "IsDeleted:bool");
            Table("PosSheet", "SheetID", "SheetID:int", "CardID:int", "SheetCode", "SheetDate:date", "Quantity:decimal", "Amount:decimal", "StatusID:int", "PosName", "MakerName");
            Table("BP_JF", "", "CardID:int", "SheetTypeID:int", "SheetID:int", "SheetCode", "Point:decimal", "AccDate:date", "MakerName", "SheetType");
            Table("VC_VipCoupon", "CouponID", "CouponID", "CouponCode", "SheetID:int", "CardID:int", "CouponsID:int", "WelfareID:int", "IsUse:int",
                "IsDeleted:bool", "CreateDate:date", "MarkerID:int", "Remark");
            Table("VC_Coupons", "CouponsID", "CouponsID:int", "CouponsName", "TotalNum:int", "Received:int", "IsSelect:bool", "CouponsNum:int");
            this.Tables["VC_Coupons"].Columns["IsSelect"].DefaultValue = false;
            Table("VC_Welfare", "WelfareID", "WelfareID:int", "WelfareCode", "WelfareName");
            Table("VC_BatchCouponLog", "SheetID", "SheetID:int", "CardTypeID", "CouponsVal", "VIPCount:int", "CouponCount:int", "IsSendSms:bool",
                "IsSendWx:bool", "LocID:int", "MakerID:int", "CreateDate:date", "Remark");
        }

        /// <summary>Adds a table with the key columns in key (comma-separated, "" for none); a column is "Name" (string) or "Name:int|bool|date|decimal".</summary>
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
            if (key == "") return;
            string[] keys = key.Split(',');
            DataColumn[] pk = new DataColumn[keys.Length];
            for (int i = 0; i < keys.Length; i++) pk[i] = t.Columns[keys[i]];
            t.PrimaryKey = pk;
        }
    }
}
