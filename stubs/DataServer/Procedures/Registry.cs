// Stand-in for the SQL Server stored procedures the client calls (ExecuteSP, LoadSP, LoadDS), written in C#.
// To add one: put a file in this folder with a public static class in namespace DataServer.Procedures holding
//   public static object <ProcedureName>(SqliteConnection cn, Params p)
// named exactly as the client names the procedure (brackets and "dbo." dropped). Read arguments with p.Str("@X") / p.Int("@X");
// run SQL with Db.Query/Db.Exec/Db.Scalar (SQLite, ? placeholders); return a DataSet (LoadDS), a DataTable (LoadSP) or a bool (ExecuteSP).
// Each call runs in one transaction; throw an Exception with the message the user should see to fail it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace DataServer.Procedures
{
    /// <summary>Procedure arguments by name, case-insensitive, with or without the leading '@'.</summary>
    public class Params : Dictionary<string, object>
    {
        public Params() : base(StringComparer.OrdinalIgnoreCase) { }
        public new object this[string name]
        {
            get { TryGetValue(name.TrimStart('@'), out var v); return v; }
            set { base[name.TrimStart('@')] = value; }
        }
        public string Str(string name) => this[name] is object v && !(v is DBNull) ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
        public int Int(string name, int dflt = 0) => int.TryParse(Str(name), out var i) ? i : dflt;

        public static Params From(ArrayList names, ArrayList values)
        {
            var p = new Params();
            for (int i = 0; names != null && i < names.Count; i++) p[Convert.ToString(names[i])] = values != null && i < values.Count ? values[i] : null;
            return p;
        }
    }

    public static class Registry
    {
        /// <summary>Finds the procedure by name among the public static methods of this namespace and runs it.</summary>
        public static object Call(string name, Params p)
        {
            string n = (name ?? "").Trim().Replace("[", "").Replace("]", "");
            if (n.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) n = n.Substring(4);
            var m = typeof(Registry).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(Registry).Namespace)
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase) && x.GetParameters().Length == 2);
            if (m == null) throw new InvalidOperationException("找不到存储过程 " + name + " (stored procedure not in the data server)");
            return m.Invoke(null, new object[] { Server.Cn, p });
        }
    }
}
