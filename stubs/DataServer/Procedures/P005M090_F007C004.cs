// Stand-in for the stored procedure P005M090_F007C004 (5093 历史单据查询, 仓库管理): the stock-adjust documents of the
// filter, as the table StorageSheet. Type index 0..1: 20020 库存盘点调整单, 20030 成本调整单.
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class F007C004Procedure
    {
        public static object P005M090_F007C004(SqliteConnection cn, Params p)
        {
            return F007Sheets.Find(cn, p, "StorageSheet", new[] { 20020, 20030 },
                "SELECT " + F007Sheets.Columns + " FROM BIT_AdjustSheet s LEFT JOIN FOT_Location l ON l.LocID = s.LocID" + F007Sheets.Users, "s.LocID");
        }
    }
}
