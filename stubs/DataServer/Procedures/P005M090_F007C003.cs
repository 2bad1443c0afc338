// Stand-in for the stored procedure P005M090_F007C003 (5093 历史单据查询, 分销管理): the sale documents of the
// filter, as the table SaleSheet. Type index 0..3: 35010 销售订单, 35015 团购订单, 35020 销售单, 35030 销售退货单.
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class F007C003Procedure
    {
        public static object P005M090_F007C003(SqliteConnection cn, Params p)
        {
            return F007Sheets.Find(cn, p, "SaleSheet", new[] { 35010, 35015, 35020, 35030 },
                "SELECT " + F007Sheets.Columns + " FROM BST_SaleSheet s LEFT JOIN FOT_Location l ON l.LocID = s.LocID" + F007Sheets.Users, "s.LocID");
        }
    }
}
