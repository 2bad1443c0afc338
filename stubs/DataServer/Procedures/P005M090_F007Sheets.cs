// Stand-in for the part the procedures P005M090_F007C001..C005 (5093 历史单据查询) share in SQL Server: the document
// filter. Status -1, location "-1" and type -1 mean all; the dates arrive as text in the client's short-date format.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    static class F007Sheets
    {
        /// <summary>Runs select (its document table aliased s) for the documents of the filter, as the table name.
        /// types maps the client's type index 0..n to the document type codes; loc is the column holding the location.</summary>
        internal static DataSet Find(SqliteConnection cn, Params p, string name, int[] types, string select, string loc, string where = null)
        {
            var w = new List<string> { "s.IsDeleted = 0" };
            var args = new List<object>();
            int status = p.Int("@Status", -1);
            if (status != -1) { w.Add("s.StatusID = ?"); args.Add(status); }
            if (Date(p.Str("@StartDate"), out var from)) { w.Add("s.SheetDate >= ?"); args.Add(from); }
            if (Date(p.Str("@EndDate"), out var to)) { w.Add("s.SheetDate < ?"); args.Add(to.AddDays(1)); }
            string l = p.Str("@LocationID");
            if (!string.IsNullOrEmpty(l) && l != "-1") { w.Add(loc + " = ?"); args.Add(int.TryParse(l, out var li) ? (object)li : l); }
            int type = p.Int("@SheetTypeID", -1);
            var codes = type >= 0 && type < types.Length ? new[] { types[type] } : types;
            w.Add("s.SheetTypeID IN (" + string.Join(",", Array.ConvertAll(codes, c => "?")) + ")");
            foreach (int c in codes) args.Add(c);
            if (where != null) w.Add(where);
            DataTable t = Db.Query(cn, select + " WHERE " + string.Join(" AND ", w) + " ORDER BY s.SheetDate, s.SheetCode", args.ToArray()).Named(name);
            if (t.Rows.Count == 0) t.Columns["SheetType"].DataType = typeof(int);   // a constant type code has no declared type
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        static bool Date(string s, out DateTime d)
        {
            d = default(DateTime);
            if (string.IsNullOrEmpty(s)) return false;
            if (!DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) && !DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return false;
            d = d.Date;
            return true;
        }

        /// <summary>The columns every result has: document, location, maker and auditor (aliases s, l, mu, au).</summary>
        internal const string Columns = "s.SheetID, s.SheetTypeID AS SheetType, s.SheetCode, s.SheetDate, s.AccDate, s.StatusID, l.LocName, s.Quantity, s.Amount, mu.UserName AS MakerName, au.UserName AS AuditorName";
        internal const string Users = " LEFT JOIN FOT_User mu ON mu.UserID = s.MakerID LEFT JOIN FOT_User au ON au.UserID = s.AuditorID";
    }
}
