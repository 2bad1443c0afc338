/*
 * Holds the query logic shared by the popup editors. Sql takes the select text first from ByType
 * by PopupType, then from ByField by the key column of the first Fields pair. Load wraps that text
 * with the caller's extra condition and runs it on the server, unless an initial DataSet supplies
 * the rows. Filter builds a DataView filter from a fixed filter and the typed text. Apply copies
 * the picked row into ValueList and into the current row that CurrentRow finds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace P001.M010
{
    /// <summary>
    /// 弹出查询的公共部分：按 PopupType（或 FieldsList 的关键列）取查询语句、向数据服务器取行、按输入过滤、
    /// 把选中的行按 FieldsList 写入 DataSource 的当前行和 ValueList。
    /// </summary>
    internal static class PopupLookup
    {
        /// <summary>
        /// Select texts shared by several PopupType values. Each returns a key, a code and a name
        /// column (some with extra columns), and each is limited to IsDeleted=0.
        /// </summary>
        const string Area = "select ID,Code,Name from FOD_Area where IsDeleted=0",
            Region = "select ID,Code,Name from FOD_Region where IsDeleted=0",
            Company = "select ID,Code,Name from FOD_Company where IsDeleted=0",
            Sto = "select StoID,StoCode,StoName from FOT_Storage where IsDeleted=0",
            Loc = "select LocID,LocCode,LocName from FOT_Location where IsDeleted=0",
            UserList = "select UserID,UserCode,UserName from FOT_User where IsDeleted=0",
            Pos = "select PosID,PosCode,PosName from FOT_Pos where IsDeleted=0",
            Role = "select RoleID,RoleCode,RoleName from FOT_Role where IsDeleted=0",
            Rel = "select RelID,RelCode,RelName,HelpCode,OperateType,RebatesPercen from FOT_RelatedUnit where IsDeleted=0",
            Vip = "select VIPID,VIPCode,VIPName from FCT_VIP where IsDeleted=0",
            CardType = "select ID,Code,Name from FCD_CardType where IsDeleted=0 and ID>0",
            Size = "select SizeID,SizeCode,SizeName,GroupID from FGR_GoodsGroupSize where IsDeleted=0",
            Goods = "select GoodsID ID,GoodsCode Code,GoodsName Name from FGT_Goods where IsDeleted=0";

        /// <summary>
        /// Std gives the plain ID, Code, Name list of a table; Help adds the HelpCode column to the
        /// same list.
        /// </summary>
        static string Std(string table) => "select ID,Code,Name from " + table + " where IsDeleted=0";
        static string Help(string table) => "select ID,Code,Name,HelpCode from " + table + " where IsDeleted=0";

        /// <summary>名为数据的 PopupType 值所查的表。</summary>
        static readonly Dictionary<PopupType, string> ByType = new Dictionary<PopupType, string>
        {
            [PopupType.Area] = Area, [PopupType.AreaList] = Area, [PopupType.Base_Area] = Area, [PopupType.地区选择] = Area,
            [PopupType.Region] = Region, [PopupType.RegionList] = Region, [PopupType.Base_Region] = Region, [PopupType.区域选择] = Region,
            [PopupType.CompanysList] = Company, [PopupType.公司选择] = Company,
            [PopupType.Sto] = Sto, [PopupType.仓库选择] = Sto, [PopupType.WareHouse] = Sto,
            [PopupType.LocType] = Std("FOD_LocationType"), [PopupType.StoTypeList] = Std("FOD_StorageType"),
            [PopupType.Location_GradeList] = "select ID,Code,Name from BD_Dict where IsDeleted=0 and TypeCode='20100002'",
            [PopupType.会计科目] = Std("FAD_AccountingCourse"),
            [PopupType.VIPSelect] = Vip,
            [PopupType.NoCardVIP] = Vip + " and VIPID not in (select VIPID from FCT_Card where IsDeleted=0)",
            [PopupType.Base_CardType] = CardType, [PopupType.Popup卡类型] = CardType,
            [PopupType.门店类型1选择] = Std("FOD_PosType"), [PopupType.门店类型2选择] = Std("FOD_PosType2"), [PopupType.门店类型3选择] = Std("FOD_PosType3"),
            [PopupType.往来单位选择] = Rel, [PopupType.Rel08] = Rel,
            [PopupType.Customer] = "select RelID ID,RelCode Code,RelName Name from FOT_RelatedUnit where IsDeleted=0 and CSTypeID<>2",
            [PopupType.Dep] = "select DepartID ID,HelpCode Code,DepartName Name from FOT_Depart where IsDeleted=0",
            [PopupType.Goods] = Goods, [PopupType.GoodsList] = Goods, [PopupType.商品选择] = Goods,
            [PopupType.Brand] = Help("FGD_Brand"), [PopupType.Brand08] = Help("FGD_Brand"), [PopupType.FGD_BrandType] = Help("FGD_Brand"),
            [PopupType.BrandBigType] = Help("FGD_BrandBigType"), [PopupType.BBType08] = Help("FGD_BrandBigType"), [PopupType.FGD_BBType] = Help("FGD_BrandBigType"),
            [PopupType.BrandMidType] = Help("FGD_BrandMidType"), [PopupType.BMType08] = Help("FGD_BrandMidType"), [PopupType.FGD_BMType] = Help("FGD_BrandMidType"),
            [PopupType.BrandSmallType] = Help("FGD_BrandSmallType"), [PopupType.BSType08] = Help("FGD_BrandSmallType"), [PopupType.FGD_BSType] = Help("FGD_BrandSmallType"),
            [PopupType.GSize08] = Help("FGD_GoodsSizeGroup"), [PopupType.FGD_SizeGroup] = Help("FGD_GoodsSizeGroup"),
            [PopupType.Size] = Size,
            // 尺码组里的新尺码：取已有的尺码代码/名称，不带 ID（新行保留自己的 SizeID）。
            [PopupType.ProductSize] = "select distinct SizeCode Code,SizeName Name from FGR_GoodsGroupSize where IsDeleted=0",
            [PopupType.Series] = Help("FGD_SeriesType"), [PopupType.Series08] = Help("FGD_SeriesType"), [PopupType.SeriesType] = Help("FGD_SeriesType"),
            [PopupType.Postseason] = Help("FGD_PostSeasonType"), [PopupType.PostSeason08] = Help("FGD_PostSeasonType"), [PopupType.PostSeasonType] = Help("FGD_PostSeasonType"),
            [PopupType.Decade08] = Help("FGD_DecadeType"), [PopupType.FGD_DeCade] = Help("FGD_DecadeType"), [PopupType.DecadeType] = Help("FGD_DecadeType"),
            [PopupType.Season] = Help("FGD_SeasonType"), [PopupType.Season08] = Help("FGD_SeasonType"), [PopupType.SeasonType] = Help("FGD_SeasonType"),
            [PopupType.Gender] = Help("FGD_GenderType"), [PopupType.Gender08] = Help("FGD_GenderType"), [PopupType.GenderType] = Help("FGD_GenderType"),
            [PopupType.Division] = Help("FGD_DivisionType"), [PopupType.Division08] = Help("FGD_DivisionType"), [PopupType.DivisionType] = Help("FGD_DivisionType"),
            [PopupType.Channel] = Help("FGD_ChannelType"), [PopupType.Channel08] = Help("FGD_ChannelType"), [PopupType.ChannelType] = Help("FGD_ChannelType"),
            [PopupType.Story] = Help("FGD_StoryType"), [PopupType.Story08] = Help("FGD_StoryType"), [PopupType.StoryType] = Help("FGD_StoryType"),
            [PopupType.GoodsProperty1] = Help("FGD_GoodsProperty1"), [PopupType.GoodsProperty108] = Help("FGD_GoodsProperty1"),
            [PopupType.GoodsProperty2] = Help("FGD_GoodsProperty2"), [PopupType.GoodsProperty208] = Help("FGD_GoodsProperty2"),
            [PopupType.GoodsProperty3] = Help("FGD_GoodsProperty3"), [PopupType.GoodsProperty308] = Help("FGD_GoodsProperty3"),
            [PopupType.FGT_Fabric] = Help("FGT_Fabric"), [PopupType.Fabric08] = Help("FGT_Fabric"),
        };

        /// <summary>
        /// 显示方式的值（或组合值）：表由 FieldsList 第一对的关键列决定——源列不是泛称 ID 时取源列（StoID、UserID...），
        /// 否则取目标列（OrgTypeID、CourseID...）。
        /// </summary>
        static readonly Dictionary<string, string> ByField = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["StoID"] = Sto, ["LocID"] = Loc, ["UserID"] = UserList, ["PosID"] = Pos, ["RoleID"] = Role, ["RelID"] = Rel,
            ["VIPID"] = Vip, ["SizeID"] = Size, ["AreaID"] = Area, ["RegionID"] = Region, ["CompanyID"] = Company,
            ["OrgTypeID"] = Std("FOD_OrganizationType"), ["LocTypeID"] = Std("FOD_LocationType"), ["StoTypeID"] = Std("FOD_StorageType"),
            ["CourseID"] = Std("FAD_AccountingCourse"), ["CardTypeID"] = CardType, ["UnitTypeID"] = "select UnitTypeID ID,Code,Name,CSTypeID from FOD_UnitType where IsDeleted=0",
            ["BrandID"] = Help("FGD_Brand"), ["BBTypeID"] = Help("FGD_BrandBigType"), ["BMTypeID"] = Help("FGD_BrandMidType"),
            ["BSTypeID"] = Help("FGD_BrandSmallType"), ["GSizeGID"] = Help("FGD_GoodsSizeGroup"), ["SeriesID"] = Help("FGD_SeriesType"),
            ["PostSeasonID"] = Help("FGD_PostSeasonType"), ["DecadeID"] = Help("FGD_DecadeType"), ["SeasonID"] = Help("FGD_SeasonType"),
            ["GenderID"] = Help("FGD_GenderType"), ["DivisionID"] = Help("FGD_DivisionType"), ["ChannelID"] = Help("FGD_ChannelType"),
            ["StoryID"] = Help("FGD_StoryType"), ["GoodsProperty1"] = Help("FGD_GoodsProperty1"), ["GoodsProperty2"] = Help("FGD_GoodsProperty2"),
            ["GoodsProperty3"] = Help("FGD_GoodsProperty3"), ["FabricID"] = Help("FGT_Fabric"), ["PosTypeID"] = Std("FOD_PosType"),
            ["PosTypeID2"] = Std("FOD_PosType2"), ["PosTypeID3"] = Std("FOD_PosType3"), ["GradeName"] = ByTypeSql(PopupType.Location_GradeList),
        };

        /// <summary>
        /// Used by the ByField initializer. This works because ByType is declared, and so
        /// initialized, before ByField; moving ByField above ByType would find ByType still null
        /// when it runs.
        /// </summary>
        static string ByTypeSql(PopupType t) => ByType[t];

        /// <summary>查询语句；没有对应的表时为 null。</summary>
        public static string Sql(PopupType type, Fields[] fields)
        {
            // A PopupType found in ByType wins over FieldsList. Values not in ByType, such as
            // DialogWindow or ListOnly | AllList, fall through to the column lookup.
            if (ByType.TryGetValue(type, out var sql)) return sql;
            var f = fields?.FirstOrDefault(x => x != null);
            if (f == null) return null;
            // A source of "ID" or "Name" uses the target column as key. For example, source "ID"
            // with target "OrgTypeID" looks up OrgTypeID, while source "StoID" looks up StoID
            // whatever the target. Keys match ignoring case.
            string key = string.Equals(f.SourceField, "ID", StringComparison.OrdinalIgnoreCase) || string.Equals(f.SourceField, "Name", StringComparison.OrdinalIgnoreCase) ? f.TargetField : f.SourceField;
            // An unknown key gives null, which Load turns into an InvalidOperationException.
            return ByField.TryGetValue(key, out sql) ? sql : null;
        }

        /// <summary>
        /// 取查询的行：有 InitDataSet 时用它的第一张表；否则向数据服务器查询。
        /// WhereString 是设计代码给的附加条件（" where groupid='5'" 或 " and ..."）；其他值（如 "-1"）表示没有可选的行。
        /// </summary>
        public static DataTable Load(PopupType type, Fields[] fields, string where, DataSet init)
        {
            // An InitDataSet with at least one table bypasses Sql, WhereString and the server.
            if (init != null && init.Tables.Count > 0) return init.Tables[0];
            string sql = Sql(type, fields);
            if (sql == null) throw new InvalidOperationException("没有为弹出类型 " + type + " 定义查询。");
            string w = (where ?? "").Trim();
            // For example, " where groupid='5'" gives select * from (sql) T where groupid='5', and
            // " and Code like 'A%'" gives ... T where 1=1 and Code like 'A%'. Any other non-blank
            // value, such as "-1", gives ... T where 1=0, which returns the columns but no rows.
            // Wrapping the query lets conditions use aliased names such as Code in the Goods
            // query.
            if (w.StartsWith("where", StringComparison.OrdinalIgnoreCase)) sql = "select * from (" + sql + ") T " + w;
            else if (w.StartsWith("and", StringComparison.OrdinalIgnoreCase)) sql = "select * from (" + sql + ") T where 1=1 " + w;
            else if (w != "") sql = "select * from (" + sql + ") T where 1=0";
            var da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // Only the first table of the result is returned.
            return da.DataSetLoad(ClientSys.User.HostName, "PopupList", sql).Tables[0];
        }

        /// <summary>按 FilterString（DataView 过滤式）和输入的文字（在各文字列中模糊匹配，"*" 为全部）过滤。</summary>
        public static DataView Filter(DataTable t, string filterString, string text)
        {
            var parts = new List<string>();
            // The caller's filter is bracketed, so an "or" inside it cannot bind with the text
            // condition.
            if (!string.IsNullOrWhiteSpace(filterString)) parts.Add("(" + filterString + ")");
            text = (text ?? "").Trim();
            if (text != "" && text != "*")
            {
                // Escapes for DataView LIKE: a quote is doubled, and "[", "*" and "%" are
                // bracketed so they match literally. "[" goes first, so the brackets added later
                // are not escaped again. For example, typing 50% gives like '%50[%]%'.
                string like = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                // Only string columns are searched, and a match in any one of them is enough. For
                // example, "ab" over Code and Name gives ([Code] like '%ab%' or [Name] like
                // '%ab%').
                var cols = t.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string)).Select(c => "[" + c.ColumnName + "] like '%" + like + "%'").ToList();
                // A table without string columns ignores the text rather than filtering out every
                // row.
                if (cols.Count > 0) parts.Add("(" + string.Join(" or ", cols) + ")");
            }
            // With no parts the filter is empty, and the view shows every row.
            return new DataView(t) { RowFilter = string.Join(" and ", parts) };
        }

        /// <summary>把选中的行按 FieldsList 写入 ValueList（以目标列为键）和 DataSource 的当前行。</summary>
        public static void Apply(DataRow picked, Fields[] fields, object dataSource, Hashtable valueList)
        {
            // Cleared first, so after a pick ValueList holds only this row's values, keyed by
            // target column.
            valueList.Clear();
            DataRow target = CurrentRow(dataSource);
            foreach (var f in fields ?? new Fields[0])
            {
                // Pairs whose source column is missing from the picked row are skipped and leave
                // no entry. For example, the ProductSize list has no SizeID, so a SizeID pair
                // leaves the target row's SizeID as it was.
                if (f == null || !picked.Table.Columns.Contains(f.SourceField)) continue;
                object v = picked[f.SourceField];
                valueList[f.TargetField] = v;
                // ValueList still gets the value when there is no current row or no such target
                // column.
                if (target == null || !target.Table.Columns.Contains(f.TargetField)) continue;
                var col = target.Table.Columns[f.TargetField];
                // Read-only and expression columns cannot be assigned, so they are left as they
                // are.
                if (col.ReadOnly || col.Expression != "") continue;
                // DBNull and values of the column's type are written as they are; others are
                // converted, such as an int ID into a long column.
                target[f.TargetField] = v == DBNull.Value || col.DataType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, col.DataType);
            }
        }

        public static DataRow CurrentRow(object dataSource)
        {
            // A BindingSource gives its current row only when positioned on a DataRowView, and a
            // DataRowView gives its own row. Anything else, a DataTable included, gives null.
            if (dataSource is BindingSource bs && bs.Position >= 0 && bs.Current is DataRowView drv) return drv.Row;
            return (dataSource as DataRowView)?.Row;
        }

        public static object Value(object dataSource, string member)
        {
            var r = CurrentRow(dataSource);
            // Null when there is no current row, no member or no such column; a DBNull in the row
            // is returned unchanged.
            return r != null && !string.IsNullOrEmpty(member) && r.Table.Columns.Contains(member) ? r[member] : null;
        }
    }
}
