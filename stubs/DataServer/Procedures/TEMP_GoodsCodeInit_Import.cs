// Stand-in for the stored procedure TEMP_GoodsCodeInit_Import (5086 条码导入): imports the barcodes staged in TEMP_GoodsCodeInit.
// Each staged row is checked against the goods archive: the style by name (FGT_GoodsGroup), the colour among the style's goods
// (FGT_Goods.Color), the size in the style's size group (FGR_GoodsGroupSize.SizeName) and the barcode (not held by another code
// in FGT_GoodsCode). A good row sets the barcode on the code of that goods and size, adding the code (goods code + "-" + size
// code) when there is none. Every staged row is reported and leaves the staging table (the client does not learn the IDs the
// server gives its saved rows, so it could not delete them later). @MakerID, @AuditorID and @LocID are accepted.
// Returns one row per staged row: GoodsGroupID, GoodsGroupName, ColorName, SizeName, BarCode, Msg.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class TEMP_GoodsCodeInit_ImportProcedure
    {
        public const string Ok = "商品条码导入成功";

        public static object TEMP_GoodsCodeInit_Import(SqliteConnection cn, Params p)
        {
            var result = new DataTable("dsImportResult");
            result.Columns.Add("GoodsGroupID", typeof(int));
            foreach (string c in new[] { "GoodsGroupName", "ColorName", "SizeName", "BarCode", "Msg" }) result.Columns.Add(c, typeof(string));

            foreach (DataRow r in Db.Query(cn, "SELECT ID, GoodsGroupName, ColorName, SizeName, BarCode FROM TEMP_GoodsCodeInit ORDER BY ID").Rows)
            {
                string style = Convert.ToString(r["GoodsGroupName"]), color = Convert.ToString(r["ColorName"]),
                       size = Convert.ToString(r["SizeName"]), bar = Convert.ToString(r["BarCode"]).Trim();
                object groupId = DBNull.Value;
                string msg = Ok;
                var g = Db.Query(cn, "SELECT GoodsGroupID, GSizeGID FROM FGT_GoodsGroup WHERE GoodsGroupName = ? AND IsDeleted = 0 ORDER BY GoodsGroupID", style);
                if (g.Rows.Count == 0) msg = "款式名称不存在";
                else
                {
                    groupId = g.Rows[0]["GoodsGroupID"];
                    var goods = Db.Query(cn, "SELECT GoodsID, GoodsCode, GoodsName, Price, Discount, CostPrice FROM FGT_Goods WHERE GoodsGroupID = ? AND Color = ? AND IsDeleted = 0", groupId, color);
                    var sz = Db.Query(cn, "SELECT SizeID, SizeCode, ShowOrder FROM FGR_GoodsGroupSize WHERE GroupID = ? AND SizeName = ? AND IsDeleted = 0", g.Rows[0]["GSizeGID"], size);
                    if (goods.Rows.Count == 0) msg = "商品颜色不存在";
                    else if (sz.Rows.Count == 0) msg = "商品尺码不存在";
                    else
                    {
                        DataRow gd = goods.Rows[0], s = sz.Rows[0];
                        var other = Db.Scalar(cn, "SELECT GCodeCode FROM FGT_GoodsCode WHERE BarCode = ? AND IsDeleted = 0 AND NOT (GoodsID = ? AND GSizeID = ?)", bar, gd["GoodsID"], s["SizeID"]);
                        if (!(other is DBNull)) msg = "商品条码已存在（" + other + "）";
                        else if (Db.Exec(cn, "UPDATE FGT_GoodsCode SET BarCode = ? WHERE GoodsID = ? AND GSizeID = ? AND IsDeleted = 0", bar, gd["GoodsID"], s["SizeID"]) == 0)
                            Db.Exec(cn, @"INSERT INTO FGT_GoodsCode (GCodeID, GoodsID, GCodeCode, GCodeName, GSizeID, BarCode, Price, Discount, CostPrice, ShowOrder, IsDeleted)
                                VALUES (?,?,?,?,?,?,?,?,?,?,0)", Server.NextID("FGT_GoodsCode"), gd["GoodsID"], gd["GoodsCode"] + "-" + s["SizeCode"], gd["GoodsName"],
                                s["SizeID"], bar, gd["Price"], gd["Discount"], gd["CostPrice"], s["ShowOrder"]);
                    }
                }
                Db.Exec(cn, "DELETE FROM TEMP_GoodsCodeInit WHERE ID = ?", r["ID"]);
                result.Rows.Add(groupId, style, color, size, bar, msg);
            }
            return result;
        }
    }
}
