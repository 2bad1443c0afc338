/*
 * Creates twelve auxiliary-attribute tables with the same ID, Code, Name, HelpCode and IsDeleted
 * columns through DSFAttr.Add. It also adds a column-less FGT_GoodsGroup table whose schema comes
 * from merged data.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>商品辅助属性 (5083) 的数据集：F004 的十二张属性表（列相同）与 CheckDeleteData 查的 FGT_GoodsGroup。</summary>
    public class DSF004 : DataSet
    {
        public DSF004()
        {
            this.DataSetName = "DSF004";
            foreach (string t in new string[] { "FGD_SeriesType", "FGD_PostSeasonType", "FGD_DecadeType", "FGD_SeasonType", "FGD_GenderType", "FGD_DivisionType",
                "FGD_ChannelType", "FGD_StoryType", "FGT_Fabric", "FGD_GoodsProperty1", "FGD_GoodsProperty2", "FGD_GoodsProperty3" })
                DSFAttr.Add(this, t, "ID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
            DSFAttr.Add(this, "FGT_GoodsGroup");
        }
    }
}
