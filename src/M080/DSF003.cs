/*
 * Declares the main-attribute tables through the shared DSFAttr.Add helper. DSFAttr.Add creates a
 * table on the given dataset and adds one typed column for each "name:kind" spec. The mid and
 * small brand-type tables carry their parent's Int32 ID, plus String columns for the parent's name
 * and help code.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>
    /// 商品主要属性 (5082) 的数据集：F003 的 Tables 与 CheckDeleteData 查的 FGT_GoodsGroup。只声明数据到达前代码就要用的列
    /// （绑定、默认值、查找），类型与数据服务器返回的一致；其余列随 Merge 进来。
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            this.DataSetName = "DSF003";
            DSFAttr.Add(this, "FGD_Brand", "ID:i", "Code", "Name", "HelpCode", "MakerID:i", "MakerDate:d", "MakerName", "IsDeleted:b");
            DSFAttr.Add(this, "FGD_BrandBigType", "ID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            DSFAttr.Add(this, "FGD_BrandMidType", "ID:i", "BBTypeID:i", "Code", "Name", "HelpCode", "IsDeleted:b", "BBTypeName", "BBTypeHelpCode");
            DSFAttr.Add(this, "FGD_BrandSmallType", "ID:i", "BMTypeID:i", "Code", "Name", "HelpCode", "IsDeleted:b", "BMTypeName", "BMTypeHelpCode");
            DSFAttr.Add(this, "FGD_GoodsSizeGroup", "ID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            DSFAttr.Add(this, "FGR_GoodsGroupSize", "SizeID:i", "GroupID:i", "SizeCode", "SizeName", "ShowOrder:i", "IsDeleted:b");
            // The primary key on SizeID lets Rows.Find and Merge match size rows by that key;
            // duplicate SizeID values in the table raise a ConstraintException.
            Tables["FGR_GoodsGroupSize"].PrimaryKey = new[] { Tables["FGR_GoodsGroupSize"].Columns["SizeID"] };
            DSFAttr.Add(this, "FGD_GoodsColor", "ID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            // FGT_GoodsGroup is passed no column specs, so it starts with no columns and gets its
            // whole schema from the first Merge.
            DSFAttr.Add(this, "FGT_GoodsGroup");
        }
    }

    /// <summary>M080 属性数据集共用：列写作 "名称[:类型]"，类型 i=Int32、b=Boolean、d=DateTime、m=Decimal，其余为 String。</summary>
    internal static class DSFAttr
    {
        internal static void Add(DataSet ds, string table, params string[] columns)
        {
            // Tables.Add throws DuplicateNameException if the name is already present, so each
            // table can be declared only once per dataset.
            DataTable t = ds.Tables.Add(table);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                string k = p.Length == 1 ? "" : p[1];
                // For example, "MakerDate:d" becomes a DateTime column named MakerDate, while a
                // bare "Code" becomes a String column.
                t.Columns.Add(p[0], k == "i" ? typeof(int) : k == "b" ? typeof(bool) : k == "d" ? typeof(System.DateTime) : k == "m" ? typeof(decimal) : typeof(string));
            }
        }
    }
}
