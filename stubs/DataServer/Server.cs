// Stand-in for the application server and SQL Server: hosts RemotingUtility.IRDataAccess over .NET Remoting
// (TcpChannel bound to 127.0.0.1, singleton at tcp://127.0.0.1:<port>/IRDataAccess) and runs the SQL on SQLite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using RemotingUtility;

namespace DataServer
{
    public static class Server
    {
        public const string ObjectUri = "IRDataAccess";
        internal static SqliteConnection Cn;
        internal static readonly object Gate = new object();
        internal static Dictionary<string, TableInfo> Tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Opens (creating from dbDir/schema.sql and seed.sql when missing) the database and serves it; returns the URL.</summary>
        public static string Start(int port, string dbFile, string dbDir)
        {
            bool create = !File.Exists(dbFile);
            Cn = new SqliteConnection("Data Source=" + dbFile + ";Version=3");
            Cn.Open();
            if (create)
            {
                try
                {
                    foreach (var f in new[] { "schema.sql", "seed.sql" })
                        using (var cmd = new SqliteCommand(File.ReadAllText(Path.Combine(dbDir, f)), Cn)) cmd.ExecuteNonQuery();
                }
                catch { Cn.Close(); SqliteConnection.ClearAllPools(); File.Delete(dbFile); throw; }
            }
            Db.Exec(Cn, "CREATE TABLE IF NOT EXISTS P005_TableID (TableName varchar(128) COLLATE NOCASE PRIMARY KEY, LastID int)");
            LoadTables();
            var props = new Hashtable { ["port"] = port, ["bindTo"] = "127.0.0.1", ["name"] = "DataServer" + port };
            var provider = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new TcpChannel(props, new BinaryClientFormatterSinkProvider(), provider), false);
            RemotingServices.Marshal(new DataAccess(), ObjectUri, typeof(IRDataAccess));
            return "tcp://127.0.0.1:" + port + "/" + ObjectUri;
        }

        static void LoadTables()
        {
            Tables.Clear();
            var names = Db.Query(Cn, "SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'");
            foreach (DataRow r in names.Rows)
            {
                var t = new TableInfo { Name = (string)r[0] };
                using (var cmd = new SqliteCommand("PRAGMA table_info([" + t.Name + "])", Cn))
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        t.Columns.Add(rd.GetString(1));
                        t.Types[rd.GetString(1)] = rd.IsDBNull(2) ? "" : rd.GetString(2);
                        if (Convert.ToInt32(rd.GetValue(5)) > 0) t.Key.Add(rd.GetString(1));
                    }
                t.RowidKey = t.Key.Count == 1 && t.Types[t.Key[0]].Equals("INTEGER", StringComparison.OrdinalIgnoreCase);
                Tables[t.Name] = t;
            }
            // A column name maps to a .NET type when every table declaring it agrees; expression columns take it by name.
            var byName = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            var clash = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var t in Tables.Values)
                foreach (var c in t.Columns)
                {
                    var ty = Db.TypeOf(t.Types[c]);
                    if (ty == null) continue;
                    if (byName.TryGetValue(c, out var old) && old != ty) clash.Add(c);
                    byName[c] = ty;
                }
            foreach (var c in clash) byName.Remove(c);
            Db.ByName = byName;
        }

        internal static TableInfo Table(string name)
        {
            Tables.TryGetValue((name ?? "").Trim('[', ']'), out var t);
            return t;
        }

        /// <summary>The next key of a table: above both the last key handed out and the table's MAX(key).</summary>
        internal static int NextID(string table)
        {
            var t = Table(table);
            string name = t?.Name ?? table;
            long max = 0;
            if (t != null && t.Key.Count == 1 && t.Types.ContainsKey(t.Key[0]))
                max = Convert.ToInt64(Db.Scalar(Cn, "SELECT ifnull(MAX([" + t.Key[0] + "]),0) FROM [" + t.Name + "] WHERE typeof([" + t.Key[0] + "])='integer'"));
            var last = Db.Scalar(Cn, "SELECT LastID FROM P005_TableID WHERE TableName=?", name);
            long next = Math.Max(max, last is DBNull || last == null ? 0 : Convert.ToInt64(last)) + 1;
            Db.Exec(Cn, "INSERT OR REPLACE INTO P005_TableID (TableName, LastID) VALUES (?,?)", name, next);
            return (int)next;
        }
    }

    class TableInfo
    {
        public string Name;
        public List<string> Columns = new List<string>();
        public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<string> Key = new List<string>();
        public bool RowidKey;
    }

    /// <summary>The remote object. Every member runs under one lock on one connection.</summary>
    public class DataAccess : MarshalByRefObject, IRDataAccess
    {
        public override object InitializeLifetimeService() => null;

        static T Run<T>(string what, Func<T> f)
        {
            lock (Server.Gate)
            {
                try { return f(); }
                catch (Exception ex)
                {
                    while (ex is System.Reflection.TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                    throw new Exception(what == null ? ex.Message : ex.Message + " [" + what + "]");
                }
            }
        }

        public DataSet DataSetLoad(string host, string tableName, string sql) => DataSetLoad(host, new[] { tableName }, new[] { sql });

        public DataSet DataSetLoad(string host, string[] tableNames, string[] sqls)
        {
            var ds = new DataSet("NewDataSet");
            for (int i = 0; i < sqls.Length; i++)
            {
                var t = Run(sqls[i], () => Load(sqls[i], tableNames[i], null));
                if (ds.Tables.Contains(t.TableName)) ds.Tables[t.TableName].Merge(t); else ds.Tables.Add(t);
            }
            return ds;
        }

        public DataSet DataSetLoadByPage(string host, string tableName, string sql, int startRow, int maxRows)
        {
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(Run(sql, () => Load(sql, tableName, " LIMIT " + (maxRows > 0 ? maxRows : -1) + " OFFSET " + Math.Max(0, startRow))));
            return ds;
        }

        /// <summary>Runs every statement of sql; the last one, when it returns rows, gives the table (paged by suffix).</summary>
        static DataTable Load(string sql, string name, string suffix)
        {
            var parts = TSql.Split(TSql.Rewrite(sql));
            for (int i = 0; i < parts.Count - 1; i++) Db.Exec(Server.Cn, parts[i]);
            string last = parts.Count > 0 ? parts[parts.Count - 1] : "";
            if (!TSql.IsQuery(last))
            {
                if (last.Length > 0) Db.Exec(Server.Cn, last);
                return new DataTable(name);
            }
            return Db.Query(Server.Cn, last + suffix).Named(name);
        }

        public object GetTableID(string host, string tableName) => Run("GetTableID " + tableName, () => (object)Server.NextID(tableName));

        public object GetFieldValue(string host, string sql)
        {
            var t = Run(sql, () => Load(sql, "Table", null));
            return t.Rows.Count == 0 || t.Columns.Count == 0 ? DBNull.Value : t.Rows[0][0];
        }

        public int ExecuteSQL(string host, string sql) => Run(sql, () => Db.InTransaction(() =>
        {
            int n = 0;
            foreach (var s in TSql.Split(TSql.Rewrite(sql))) n += Db.Exec(Server.Cn, s);
            return n;
        }));

        public bool ExecuteSP(string host, string spName, string paramName, params object[] paramValues)
        {
            object v = paramValues != null && paramValues.Length == 1 ? paramValues[0] : paramValues;
            if (v is object[] a && a.Length == 1) v = a[0];
            var p = new Procedures.Params { [paramName ?? ""] = v };
            var r = Run(null, () => Db.InTransaction(() => Procedures.Registry.Call(spName, p)));
            return r is bool b ? b : true;
        }

        public DataTable LoadSP(string host, string tableName, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            var r = Run(null, () => Db.InTransaction(() => Procedures.Registry.Call(spName, Procedures.Params.From(paramNames, paramValues))));
            var t = r is DataSet ds ? ds.Tables[0] : (DataTable)r;
            if (t.DataSet != null) t.DataSet.Tables.Remove(t);
            t.TableName = tableName;
            return t;
        }

        public DataSet LoadDS(string host, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            var r = Run(null, () => Db.InTransaction(() => Procedures.Registry.Call(spName, Procedures.Params.From(paramNames, paramValues))));
            if (r is DataSet ds) return ds;
            ds = new DataSet("NewDataSet");
            if (r is DataTable t) ds.Tables.Add(t);
            return ds;
        }

        /// <summary>Deletes (children first), then inserts and updates, by primary key, writing only the table's own columns.</summary>
        public void SaveDataSet(string host, DataSet changes)
        {
            if (changes == null) return;
            Run("SaveDataSet", () => Db.InTransaction(() =>
            {
                var tables = changes.Tables.Cast<DataTable>().ToList();
                for (int i = tables.Count - 1; i >= 0; i--)
                    foreach (DataRow r in tables[i].Rows)
                        if (r.RowState == DataRowState.Deleted) Save(tables[i], r);
                foreach (var dt in tables)
                    foreach (DataRow r in dt.Rows)
                        if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified) Save(dt, r);
                return 0;
            }));
        }

        /// <summary>A date or bit kept as text in an untyped DataTable column is stored as the column's type.</summary>
        static object Value(TableInfo t, string c, object v)
        {
            var ty = Db.TypeOf(t.Types[c]);
            if (v is string s && ty == typeof(DateTime) && DateTime.TryParse(s, out var d)) return d;
            if (v is string s2 && ty == typeof(bool) && bool.TryParse(s2, out var b)) return b;
            return v;
        }

        static void Save(DataTable dt, DataRow r)
        {
            var t = Server.Table(dt.TableName);
            if (t == null || t.Key.Count == 0 || !t.Types.ContainsKey(t.Key[0])) return;
            var cols = t.Columns.Where(c => dt.Columns.Contains(c) && string.IsNullOrEmpty(dt.Columns[c].Expression)).ToList();
            var args = new List<object>();
            if (r.RowState == DataRowState.Added)
            {
                var set = new List<string>();
                foreach (var c in cols)
                {
                    object v = r[c];
                    bool key = t.Key.Contains(c, StringComparer.OrdinalIgnoreCase);
                    if (key && t.RowidKey && (dt.Columns[c].AutoIncrement || v is DBNull || Convert.ToInt64(v) <= 0)) continue;
                    if (v is DBNull) continue;
                    set.Add("[" + c + "]"); args.Add(Value(t, c, v));
                }
                if (t.Key.Count == 1 && !t.RowidKey && (!dt.Columns.Contains(t.Key[0]) || r[t.Key[0]] is DBNull))
                { set.Add("[" + t.Key[0] + "]"); args.Add(Server.NextID(t.Name)); }
                Db.Exec(Server.Cn, "INSERT INTO [" + t.Name + "] (" + string.Join(",", set) + ") VALUES (" + string.Join(",", set.Select(_ => "?")) + ")", args.ToArray());
                return;
            }
            if (t.Key.Any(k => !dt.Columns.Contains(k))) return;
            string where = string.Join(" AND ", t.Key.Select(k => "[" + k + "]=?"));
            var keys = t.Key.Select(k => r[k, DataRowVersion.Original]).ToArray();
            if (r.RowState == DataRowState.Deleted)
            {
                Db.Exec(Server.Cn, "DELETE FROM [" + t.Name + "] WHERE " + where, keys);
                return;
            }
            var changed = cols.Where(c => !Equals(r[c, DataRowVersion.Original], r[c, DataRowVersion.Current])).ToList();
            if (changed.Count == 0) return;
            args.AddRange(changed.Select(c => Value(t, c, r[c])));
            args.AddRange(keys);
            Db.Exec(Server.Cn, "UPDATE [" + t.Name + "] SET " + string.Join(",", changed.Select(c => "[" + c + "]=?")) + " WHERE " + where, args.ToArray());
        }
    }

    /// <summary>SQL helpers for the server and the procedures: ? placeholders, results typed as SQL Server would type them.</summary>
    public static class Db
    {
        internal static Dictionary<string, Type> ByName = new Dictionary<string, Type>();

        public static DataTable Named(this DataTable t, string name) { t.TableName = name; return t; }

        public static int Exec(SqliteConnection cn, string sql, params object[] args)
        {
            using (var cmd = Command(cn, sql, args)) return cmd.ExecuteNonQuery();
        }

        public static object Scalar(SqliteConnection cn, string sql, params object[] args)
        {
            var t = Query(cn, sql, args);
            return t.Rows.Count == 0 ? DBNull.Value : t.Rows[0][0];
        }

        public static DataTable Query(SqliteConnection cn, string sql, params object[] args)
        {
            using (var cmd = Command(cn, sql, args))
            using (var rd = cmd.ExecuteReader())
            {
                int n = rd.FieldCount;
                var t = new DataTable("Table");
                var names = Unique(Enumerable.Range(0, n).Select(rd.GetName).ToList());
                var types = Enumerable.Range(0, n).Select(i => TypeOf(rd.GetDataTypeName(i))).ToArray();
                var rows = new List<object[]>();
                while (rd.Read())
                {
                    var a = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        try { a[i] = rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i); }
                        catch { a[i] = DBNull.Value; }
                    }
                    rows.Add(a);
                }
                for (int i = 0; i < n; i++)
                {
                    var ty = types[i];
                    if (ty == null && rows.Count == 0) ty = TSql.AliasType(sql, names[i]);   // as a filled answer would type it
                    // Where the reader gives no declared type, the type is taken from same-named
                    // table columns, then guessed from the values or the name, whereas SQL Server
                    // sends a declared type with every result column, so an expression column may
                    // come back here as string or int where SQL Server would give another type.
                    if (ty == null && (!ByName.TryGetValue(names[i], out ty) || !rows.All(a => TryTo(a[i], ty, out _)))) ty = Infer(rows, i, names[i]);
                    t.Columns.Add(names[i], ty);
                }
                t.BeginLoadData();
                foreach (var a in rows)
                {
                    for (int i = 0; i < n; i++) a[i] = TryTo(a[i], t.Columns[i].DataType, out var v) ? v : DBNull.Value;
                    t.Rows.Add(a);
                }
                t.EndLoadData();
                t.AcceptChanges();
                return t;
            }
        }

        /// <summary>Runs f in a transaction unless one is open; rolls back when it throws.</summary>
        public static T InTransaction<T>(Func<T> f)
        {
            if (inTx) return f();
            inTx = true;
            var tx = Server.Cn.BeginTransaction();
            try { var r = f(); tx.Commit(); return r; }
            catch { tx.Rollback(); throw; }
            finally { inTx = false; tx.Dispose(); }
        }
        static bool inTx;

        static SqliteCommand Command(SqliteConnection cn, string sql, object[] args)
        {
            var cmd = new SqliteCommand(sql, cn);
            foreach (var a in args ?? new object[0]) cmd.Parameters.Add(new SqliteParameter { Value = ToDb(a) });
            return cmd;
        }

        /// <summary>Values as they are stored: bit as 0/1, datetime as 'yyyy-MM-dd HH:mm:ss' text, decimal as text.</summary>
        public static object ToDb(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1 : 0;
                // Dates are written as text to the whole second, so fractions of a second are
                // lost, unlike a SQL Server datetime column, which keeps them.
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                // A whole decimal is sent as a long and any other as a double, so a value such as
                // 0.1m passes through binary floating point, unlike a SQL Server decimal column,
                // which stores the exact digits.
                case decimal m: return (double)m == (double)Math.Round(m, 0) && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
                case Guid g: return g.ToString();
                case Enum e: return Convert.ToInt64(e);
                default: return v;
            }
        }

        /// <summary>The .NET type of a declared SQL Server type name; null when undeclared.</summary>
        public static Type TypeOf(string decl)
        {
            string d = (decl ?? "").ToLowerInvariant();
            int p = d.IndexOf('(');
            if (p >= 0) d = d.Substring(0, p);
            switch (d.Trim())
            {
                case "int": case "integer": return typeof(int);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bigint": return typeof(long);
                case "bit": return typeof(bool);
                case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                case "float": return typeof(double);
                case "real": return typeof(float);
                case "datetime": case "date": case "smalldatetime": case "datetime2": return typeof(DateTime);
                case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": return typeof(string);
                case "image": case "varbinary": case "binary": case "blob": return typeof(byte[]);
                default: return null;
            }
        }

        /// <summary>An expression column's type from its values; with none, from its name (dialect.md C), else int as SQL Server types NULL.</summary>
        static Type Infer(List<object[]> rows, int i, string name)
        {
            var vals = rows.Select(a => a[i]).Where(v => !(v is DBNull)).ToList();
            if (vals.Count == 0)
                return Regex.IsMatch(name, "(Date|Time)$", RegexOptions.IgnoreCase) ? typeof(DateTime) : Regex.IsMatch(name, "^Is[A-Z]") ? typeof(bool)
                    : Regex.IsMatch(name, "(ID|Id|Sum|Num|Count)$") ? typeof(int) : Regex.IsMatch(name, "(Price|Amount|Quantity|Point)$") ? typeof(decimal)
                    : rows.Count == 0 || Regex.IsMatch(name, "(Name|Code|Remark)$") ? typeof(string) : typeof(int);
            if (vals.All(v => v is string x && Regex.IsMatch(x, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$"))) return typeof(DateTime);   // getdate(), datetime(...)
            if (vals.Any(v => v is string)) return typeof(string);
            if (vals.Any(v => v is byte[])) return typeof(byte[]);
            if (vals.Any(v => v is double || v is float || v is decimal)) return typeof(decimal);
            if (vals.All(v => v is bool)) return typeof(bool);
            if (vals.All(v => { var l = Convert.ToInt64(v); return l >= int.MinValue && l <= int.MaxValue; })) return typeof(int);
            return typeof(long);
        }

        static bool TryTo(object v, Type ty, out object r)
        {
            r = v;
            if (v is DBNull || v.GetType() == ty) return true;
            try
            {
                if (ty == typeof(bool))
                    r = v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? true : s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase) ? false : throw new FormatException()) : Convert.ToDouble(v) != 0;
                else if (ty == typeof(DateTime))
                    r = v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : v is DateTime ? v : throw new FormatException();
                else if (ty == typeof(string))
                    r = v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                else if (ty == typeof(byte[]))
                    return false;
                else if (v is string s2 && s2.Length == 0)
                    r = DBNull.Value;
                else
                    r = Convert.ChangeType(v is double f && ty == typeof(decimal) ? (decimal)f : v, ty, CultureInfo.InvariantCulture);
                return true;
            }
            catch { return false; }
        }

        /// <summary>Makes column names unique the way a DataAdapter does: Name, Name1, Name2...</summary>
        static List<string> Unique(List<string> names)
        {
            var used = new HashSet<string>(names, StringComparer.OrdinalIgnoreCase);
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var r = new List<string>();
            foreach (var n0 in names)
            {
                string n = string.IsNullOrEmpty(n0) ? "Column" : n0;
                if (!seen.Add(n))
                {
                    int k = 1;
                    while (used.Contains(n + k)) k++;
                    n += k;
                    used.Add(n); seen.Add(n);
                }
                r.Add(n);
            }
            return r;
        }
    }
}
