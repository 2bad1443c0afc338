// Stand-in for the stored procedure FGT_GoodsGroup_DELSECOND (5080/5180 商品档案, delete styles): @GoodsGroupID is a
// comma-separated list of style IDs. A style in use (its barcodes printed, IsUse=1, or stock of its barcodes in BP_JXC)
// is refused with an error and nothing is deleted; otherwise the styles and their goods are marked deleted (IsDeleted=1),
// so they show in the 已删除商品 tab; goods reactivated there show their style again (trigger FGT_Goods_Reactivate, db/schema.sql).
using System;
using System.Linq;
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class FGT_GoodsGroup_DELSECONDProcedure
    {
        public static object FGT_GoodsGroup_DELSECOND(SqliteConnection cn, Params p)
        {
            foreach (int id in Ids(p.Str("@GoodsGroupID")))
            {
                var used = Db.Query(cn, @"SELECT GoodsGroupCode FROM FGT_GoodsGroup g WHERE GoodsGroupID = ? AND (IsUse = 1 OR EXISTS
                    (SELECT 1 FROM BP_JXC j JOIN FGT_GoodsCode c ON c.GCodeID = j.GCodeID JOIN FGT_Goods s ON s.GoodsID = c.GoodsID WHERE s.GoodsGroupID = g.GoodsGroupID))", id);
                if (used.Rows.Count > 0) throw new Exception("款号 " + used.Rows[0][0] + " 已使用，不能删除！");
                Db.Exec(cn, "UPDATE FGT_GoodsGroup SET IsDeleted = 1 WHERE GoodsGroupID = ?", id);
                Db.Exec(cn, "UPDATE FGT_Goods SET IsDeleted = 1 WHERE GoodsGroupID = ?", id);
            }
            return true;
        }

        /// <summary>The IDs of a comma-separated list ("12,15,18").</summary>
        internal static int[] Ids(string list)
        {
            return (list ?? "").Split(',').Select(s => s.Trim()).Where(s => s != "").Select(int.Parse).ToArray();
        }
    }
}
