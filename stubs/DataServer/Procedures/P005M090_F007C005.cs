// Stand-in for the stored procedure P005M090_F007C005 (5093 历史单据查询, 零售管理): the POS sales (BRT_PosSheet, type
// 50010 零售单) of the filter, as the table PosSheet; the location is the POS's. @IsAcc: -1 all, 1 P (IsAcc), 0 A.
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class F007C005Procedure
    {
        public static object P005M090_F007C005(SqliteConnection cn, Params p)
        {
            int acc = p.Int("@IsAcc", -1);
            return F007Sheets.Find(cn, p, "PosSheet", new[] { 50010 },
                "SELECT " + F007Sheets.Columns + ", pos.PosName FROM (SELECT b.*, 50010 AS SheetTypeID, 0 AS IsDeleted FROM BRT_PosSheet b) s" +
                " LEFT JOIN FOT_Pos pos ON pos.PosID = s.PosID LEFT JOIN FOT_Location l ON l.LocID = pos.LocID" + F007Sheets.Users,
                "pos.LocID", acc == -1 ? null : acc == 1 ? "s.IsAcc = 1" : "ifnull(s.IsAcc, 0) = 0");
        }
    }
}
