/*
 * Declares two tables through DSFAttr.Add: property definitions with an Int32 EditType, and value
 * rows that carry an Int32 PropertyID with code, name and help code.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>商品附加属性 (5085) 的数据集：附加属性的定义（每个 EditType=1 的一页）与各属性的取值。</summary>
    public class DSF007 : DataSet
    {
        public DSF007()
        {
            this.DataSetName = "DSF007";
            DSFAttr.Add(this, "FGD_GoodsExtendProperty", "ID:i", "DBName", "Caption", "EditType:i");
            DSFAttr.Add(this, "FGD_GoodsExtendPropertyMap", "ID:i", "PropertyID:i", "Code", "Name", "HelpCode", "IsDeleted:b");
        }
    }
}
