// Stand-in for the stored procedure P005M090_F007C001 (5093 历史单据查询, 采购管理): the purchase documents of the
// filter, as the table OrderSheet. Type index 0..3: 40010 采购订单, 40020 采购入库单, 40030 采购退货申请单, 40040 采购退货单.
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class F007C001Procedure
    {
        public static object P005M090_F007C001(SqliteConnection cn, Params p)
        {
            return F007Sheets.Find(cn, p, "OrderSheet", new[] { 40010, 40020, 40030, 40040 },
                "SELECT " + F007Sheets.Columns + ", r.RelName FROM BPT_PurchaseSheet s LEFT JOIN FOT_Location l ON l.LocID = s.LocID" +
                " LEFT JOIN FOT_RelatedUnit r ON r.RelID = s.RelID" + F007Sheets.Users, "s.LocID");
        }
    }
}
