/*
 * Declares a single credit table through DSFAttr.Add, with a Decimal Credit column, a DateTime
 * BeginDate/EndDate range and String display columns.
 */
namespace P005.M080
{
    using System.Data;

    /// <summary>兑换设置 (5084) 的数据集：FGT_GoodsCredit，连同从 View_NoGoodsCode 取来显示的代码、名称和单位。</summary>
    public class DSF005 : DataSet
    {
        public DSF005()
        {
            this.DataSetName = "DSF005";
            DSFAttr.Add(this, "FGT_GoodsCredit", "GCreditID:i", "OrgID:i", "GCodeID:i", "Credit:m", "BeginDate:d", "EndDate:d", "Remark", "GoodsCode", "GoodsName", "Unit");
        }
    }
}
