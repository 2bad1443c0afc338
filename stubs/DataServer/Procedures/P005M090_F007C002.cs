// Stand-in for the stored procedure P005M090_F007C002 (5093 历史单据查询, 配送调拨): the stock-move documents of the
// filter, as the table MoveSheet. Type index 0..4: 25010 其它出库单, 25020 其它入库单, 25030 调拨请求单, 25040 调拨发出单, 25050 调拨接收单.
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    public static class F007C002Procedure
    {
        public static object P005M090_F007C002(SqliteConnection cn, Params p)
        {
            return F007Sheets.Find(cn, p, "MoveSheet", new[] { 25010, 25020, 25030, 25040, 25050 },
                "SELECT " + F007Sheets.Columns + ", st.StoName, ss.StoName AS SendStorageName, rs.StoName AS ReceiveStorageName" +
                " FROM BMT_MoveSheet s LEFT JOIN FOT_Location l ON l.LocID = s.LocID LEFT JOIN FOT_Storage st ON st.StoID = s.StoID" +
                " LEFT JOIN FOT_Storage ss ON ss.StoID = s.SendStoID LEFT JOIN FOT_Storage rs ON rs.StoID = s.ReceiveStoID" + F007Sheets.Users, "s.LocID");
        }
    }
}
