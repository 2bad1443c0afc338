// Stand-in for the stored procedure FGT_Goods_DELSECOND (商品颜色, delete goods): @GoodsID is a comma-separated list of
// goods IDs. Goods in use (stock of their barcodes in BP_JXC, or their style's barcodes printed, IsUse=1) are refused with
// an error; otherwise they are marked deleted (IsDeleted=1).
using System;
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class FGT_Goods_DELSECONDProcedure
    {
        public static object FGT_Goods_DELSECOND(SqliteConnection cn, Params p)
        {
            foreach (int id in FGT_GoodsGroup_DELSECONDProcedure.Ids(p.Str("@GoodsID")))
            {
                var used = Db.Query(cn, @"SELECT s.GoodsCode FROM FGT_Goods s LEFT JOIN FGT_GoodsGroup g ON g.GoodsGroupID = s.GoodsGroupID WHERE s.GoodsID = ? AND (g.IsUse = 1 OR EXISTS
                    (SELECT 1 FROM BP_JXC j JOIN FGT_GoodsCode c ON c.GCodeID = j.GCodeID WHERE c.GoodsID = s.GoodsID))", id);
                if (used.Rows.Count > 0) throw new Exception("商品 " + used.Rows[0][0] + " 已使用，不能删除！");
                Db.Exec(cn, "UPDATE FGT_Goods SET IsDeleted = 1 WHERE GoodsID = ?", id);
            }
            return true;
        }
    }
}
