// Stand-in for SQL Server's dialect: rewrites the T-SQL the client sends into SQL that SQLite runs with SQL Server's answer
// dbo., STUFF(... FOR XML PATH('')), (SELECT ..) UNION (SELECT ..), TOP n, CONVERT, isnull, getdate(), string +, date +/- n,
// bit = 'true'/'false', int column = '', and the leading-zero number compared with TypeCode.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DataServer
{
    public static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            string s = Regex.Replace(sql, @"\bdbo\.", "", I);
            s = Glued(s);
            s = Stuff(s);
            s = Union(s);
            s = Top(s);
            s = Convert(s);
            s = Regex.Replace(s, @"\bisnull\s*\(", "ifnull(", I);
            // getdate() becomes local time in whole seconds here, since SQLite's datetime() keeps
            // no fraction, whereas SQL Server's GETDATE() returns a datetime that carries
            // milliseconds.
            s = Regex.Replace(s, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", I);
            s = Plus(s);
            s = Regex.Replace(s, @"(\bIs\w*\s*(?:=|<>|!=)\s*)'(true|false)'", m => m.Groups[1].Value + (m.Groups[2].Value.ToLower() == "true" ? "1" : "0"), I);
            s = Regex.Replace(s, @"(\bTypeCode\s*=\s*)(0\d+)\b(?!')", "$1'$2'", I);
            s = Regex.Replace(s, @"\b(\w+)(\s*=\s*)''", m => Kind(m.Groups[1].Value) == 'N' ? m.Groups[1].Value + m.Groups[2].Value + "0" : m.Value);
            return s;
        }

        /// <summary>A number glued to and/or ("where 1=1and ...", M010/F001C001): T-SQL ends the number there, SQLite rejects the token.</summary>
        static string Glued(string s)
        {
            foreach (var t in Lex(s).Where(t => t.K == 'n').Reverse())
            {
                var m = Regex.Match(t.T, @"^(\d+)(and|or)$", I);
                if (m.Success) s = s.Insert(t.S + m.Groups[1].Length, " ");
            }
            return s;
        }

        /// <summary>Statements of a batch: split on ';' outside quotes, brackets and comments.</summary>
        public static List<string> Split(string sql)
        {
            var r = new List<string>();
            int start = 0;
            foreach (var t in Lex(sql ?? ""))
                if (t.T == ";") { r.Add(sql.Substring(start, t.S - start)); start = t.E; }
            r.Add((sql ?? "").Substring(start));
            return r.Select(x => x.Trim()).Where(x => Lex(x).Count > 0).ToList();
        }

        public static bool IsQuery(string stmt)
        {
            var w = Lex(stmt).FirstOrDefault(t => t.T != "(");
            return w != null && Regex.IsMatch(w.T, "^(select|with|values|pragma)$", I);
        }

        /// <summary>
        /// The type SQL Server gives the select-list expression named alias when no row comes back to show it (an empty
        /// result), so that an empty and a filled answer to the same query type the column alike: text for a string value
        /// (a literal that is not a number, taken as a whole, as a CASE branch or in a concatenation), int for row_number()
        /// and count(); null when the text does not say.
        /// </summary>
        public static Type AliasType(string sql, string alias)
        {
            var t = Lex(sql ?? "");
            for (int j = 1; j < t.Count; j++)
            {
                if (!string.Equals(t[j].T.Trim('[', ']', '"', '\''), alias, StringComparison.OrdinalIgnoreCase) || t[j - 1].T == ".") continue;
                string next = j + 1 < t.Count ? t[j + 1].T.ToLower() : "";
                if (next != "" && next != "," && next != "from" && next != "limit") continue;
                int end = t[j - 1].T.Equals("as", StringComparison.OrdinalIgnoreCase) ? j - 2 : j - 1, k = end, depth = 0;
                for (; k >= 0; k--)
                {
                    string w = t[k].T.ToLower();
                    if (w == ")") depth++;
                    else if (w == "(" && --depth < 0) break;
                    else if (depth == 0 && (w == "," || w == "select" || w == "distinct")) break;
                }
                var e = t.Skip(k + 1).Take(end - k).ToList();
                if (e.Count <= 1 && (e.Count == 0 || e[0].K != 's') || e.Count == 3 && e[1].T == ".") continue;   // a plain column
                if (e.Any(x => Regex.IsMatch(x.T, "^(row_number|count)$", I))) return typeof(int);
                for (int m = 0; m < e.Count; m++)
                {
                    string v = e[m].T.Trim('\'');
                    if (e[m].K != 's' || v.Length == 0 || double.TryParse(v, out _)) continue;
                    string before = m > 0 ? e[m - 1].T.ToLower() : "", after = m + 1 < e.Count ? e[m + 1].T : "";
                    if (e.Count == 1 || before == "then" || before == "else" || before == "||" || before == "+" || after == "||" || after == "+") return typeof(string);
                }
                return null;
            }
            return null;
        }

        // ---- lexer ----
        class Tok { public int S, E; public char K; public string T; }   // K: s string, i identifier, n number, o other

        static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int st = i;
                char k = 'o';
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
                if (c == '\'')
                {
                    k = 's'; i++;
                    while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                }
                else if (c == '[' || c == '"') { k = 'i'; int e = s.IndexOf(c == '[' ? ']' : '"', i + 1); i = e < 0 ? s.Length : e + 1; }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))) { k = 'n'; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++; }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c > 127) { k = 'i'; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || s[i] > 127)) i++; }
                else if (i + 1 < s.Length && "|<>!=".IndexOf(c) >= 0 && "|=>".IndexOf(s[i + 1]) >= 0) i += 2;
                else i++;
                r.Add(new Tok { S = st, E = i, K = k, T = s.Substring(st, i - st) });
            }
            return r;
        }

        static int Match(List<Tok> t, int open)
        {
            int d = 0;
            for (int j = open; j < t.Count; j++)
            {
                if (t[j].T == "(") d++;
                else if (t[j].T == ")" && --d == 0) return j;
            }
            return t.Count - 1;
        }

        /// <summary>Index of the top-level ',' separated arguments of the call whose '(' is at open.</summary>
        static List<(int a, int b)> Args(List<Tok> t, int open)
        {
            int close = Match(t, open), d = 0, st = open + 1;
            var r = new List<(int, int)>();
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].T == "(") d++;
                else if (t[j].T == ")") d--;
                else if (t[j].T == "," && d == 0) { r.Add((st, j - 1)); st = j + 1; }
            }
            r.Add((st, close - 1));
            return r;
        }

        static string Text(string s, List<Tok> t, int a, int b) => a > b ? "" : s.Substring(t[a].S, t[b].E - t[a].S);

        // ---- STUFF((SELECT expr FROM ... FOR XML PATH('')), start, len, repl) and the alias form Name=STUFF(...) ----
        static string Stuff(string s)
        {
            while (true)
            {
                var t = Lex(s);
                int k = Enumerable.Range(0, t.Count - 1).Where(j => t[j].T.Equals("stuff", StringComparison.OrdinalIgnoreCase) && t[j + 1].T == "(").DefaultIfEmpty(-1).First();
                if (k < 0) return s;
                var a = Args(t, k + 1);
                // The concatenation is rebuilt with group_concat, which joins the raw text of the
                // values, whereas SQL Server's FOR XML PATH('') escapes characters such as &, <
                // and > into XML entities (&amp;, &lt;, &gt;) unless the TYPE directive and
                // .value() are used.
                if (a.Count != 4 || !Regex.IsMatch(Text(s, t, a[0].a, a[0].b), @"for\s+xml\s+path", I)) return s;
                // inner select: strip the outer parentheses and FOR XML PATH(''), name the expression v
                int ia = a[0].a + 1, ib = a[0].b - 1;
                int fx = Enumerable.Range(ia, ib - ia + 1).Last(j => t[j].T.Equals("for", StringComparison.OrdinalIgnoreCase));
                int from = -1, d = 0;
                for (int j = ia; j < fx; j++)
                {
                    if (t[j].T == "(") d++; else if (t[j].T == ")") d--;
                    else if (d == 0 && t[j].T.Equals("from", StringComparison.OrdinalIgnoreCase)) { from = j; break; }
                }
                string inner = Text(s, t, ia, from - 1) + " AS v " + Text(s, t, from, fx - 1);
                string st = Text(s, t, a[1].a, a[1].b), len = Text(s, t, a[2].a, a[2].b), rep = Text(s, t, a[3].a, a[3].b);
                string expr = "(SELECT substr(x,1,(" + st + ")-1)||" + rep + "||substr(x,(" + st + ")+(" + len + ")) FROM (SELECT group_concat(v,'') x FROM (" + inner + ")))";
                int b = k, end = Match(t, k + 1);
                if (k >= 2 && t[k - 1].T == "=" && t[k - 2].K == 'i') { b = k - 2; expr += " AS " + t[k - 2].T; }
                s = s.Substring(0, t[b].S) + expr + s.Substring(t[end].E);
            }
        }

        // ---- (SELECT ...) UNION [ALL] (SELECT ...): SQLite takes no parenthesized operand, so each becomes SELECT * FROM (SELECT ...) ----
        static string Union(string s)
        {
            var t = Lex(s);
            Func<int, bool> isUnion = j => j >= 0 && j < t.Count && (t[j].T.Equals("union", StringComparison.OrdinalIgnoreCase)
                || (t[j].T.Equals("all", StringComparison.OrdinalIgnoreCase) && j > 0 && t[j - 1].T.Equals("union", StringComparison.OrdinalIgnoreCase)));
            for (int o = t.Count - 2; o >= 0; o--)
                if (t[o].T == "(" && t[o + 1].T.Equals("select", StringComparison.OrdinalIgnoreCase)
                    && (o == 0 || t[o - 1].T == "(" || isUnion(o - 1)) && (isUnion(o - 1) || isUnion(Match(t, o) + 1)))
                    s = s.Substring(0, t[o].S) + "SELECT * FROM " + s.Substring(t[o].S);
            return s;
        }

        // ---- SELECT TOP n ... -> SELECT ... LIMIT n, at the end of that select's own scope ----
        static string Top(string s)
        {
            var re = new Regex(@"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?\s", I);
            while (true)
            {
                var m = re.Matches(s).Cast<Match>().LastOrDefault();
                if (m == null) return s;
                int end = s.Length, d = 0;
                foreach (var t in Lex(s.Substring(m.Index + m.Length)))
                {
                    if (t.T == "(") d++;
                    else if ((t.T == ")" && d-- == 0) || (t.T == ";" && d == 0)) { end = m.Index + m.Length + t.S; break; }
                }
                s = s.Substring(0, m.Index) + "select " + m.Groups[1].Value + s.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd()
                    + " LIMIT " + m.Groups[2].Value + (end < s.Length ? " " : "") + s.Substring(end);
            }
        }

        // ---- CONVERT(type, x [, style]) ----
        static string Convert(string s)
        {
            var t = Lex(s);
            int k = t.FindIndex(x => x.T.Equals("convert", StringComparison.OrdinalIgnoreCase));
            while (k >= 0 && (k + 1 >= t.Count || t[k + 1].T != "(")) k = t.FindIndex(k + 1, x => x.T.Equals("convert", StringComparison.OrdinalIgnoreCase));
            if (k < 0) return s;
            var a = Args(t, k + 1);
            int end = Match(t, k + 1);
            string type = Text(s, t, a[0].a, a[0].b).ToLowerInvariant().Replace(" ", "");
            string x = Convert(Text(s, t, a[1].a, a[1].b));
            string style = a.Count > 2 ? Text(s, t, a[2].a, a[2].b).Trim() : null;
            var tm = Regex.Match(type, @"^(\w+)(?:\((\d+)\))?");
            string bt = tm.Groups[1].Value;
            int n = tm.Groups[2].Success ? int.Parse(tm.Groups[2].Value) : 30;
            // An integer target is a plain SQLite CAST, which turns a string that is not a whole
            // number, such as 'abc' or '1.5', into 0 or 1, where SQL Server's CONVERT to int fails
            // with a conversion error.
            string r;
            if (Regex.IsMatch(bt, "^n?(var)?char$"))
            {
                string f = null;
                // Only the styles listed get a date format; any other style, such as 101, falls
                // through to a plain text cast of the value, whereas SQL Server formats it (101
                // gives mm/dd/yyyy).
                switch (style)
                {
                    case "120": case "20": f = "%Y-%m-%d %H:%M:%S"; break;
                    case "121": case "21": f = "%Y-%m-%d %H:%M:%f"; break;
                    case "23": f = "%Y-%m-%d"; break;
                    case "111": f = "%Y/%m/%d"; break;
                    case "112": f = "%Y%m%d"; break;
                    case "102": f = "%Y.%m.%d"; break;
                    case "108": case "8": f = "%H:%M:%S"; break;
                }
                var dec = Regex.Match(x, @"^\s*cast\s*\((.*)\s+as\s+(?:decimal|numeric)\s*\(\s*\d+\s*,\s*(\d+)\s*\)\s*\)\s*$", I | RegexOptions.Singleline);
                if (f != null) r = n < 19 ? "substr(strftime('" + f + "'," + x + "),1," + n + ")" : "strftime('" + f + "'," + x + ")";
                else if (dec.Success) r = "printf('%." + dec.Groups[2].Value + "f'," + dec.Groups[1].Value + ")";
                else r = "CAST(" + x + " AS TEXT)";
            }
            else if (Regex.IsMatch(bt, "^(int|bigint|smallint|tinyint|bit)$")) r = "CAST(" + x + " AS INTEGER)";
            else if (Regex.IsMatch(bt, "^(datetime|smalldatetime|datetime2)$")) r = "datetime(" + x + ")";
            else if (bt == "date") r = "date(" + x + ")";
            else r = "CAST(" + x + " AS " + type + ")";
            return s.Substring(0, t[k].S) + r + Convert(s.Substring(t[end].E));
        }

        // ---- '+' between strings -> '||'; datetime +/- number -> datetime(x,'+n day') ----
        /// <summary>'S' string, 'D' datetime, 'N' number, '?' unknown: the kind of a column name by its declared type in the schema.</summary>
        static char Kind(string column)
        {
            if (!Db.ByName.TryGetValue(column.Trim('[', ']', '"'), out var ty)) return '?';
            return ty == typeof(string) ? 'S' : ty == typeof(DateTime) ? 'D' : ty == typeof(byte[]) ? '?' : 'N';
        }

        static (int a, int b) Left(List<Tok> t, int k)
        {
            int j = k - 1;
            if (j < 0) return (-1, -1);
            if (t[j].T == ")")
            {
                int d = 0, m = j;
                for (; m >= 0; m--) { if (t[m].T == ")") d++; else if (t[m].T == "(" && --d == 0) break; }
                if (m > 0 && t[m - 1].K == 'i' && !IsKeyword(t[m - 1].T)) m--;
                return (m, j);
            }
            if (t[j].K == 'i') { int a = j; while (a >= 2 && t[a - 1].T == "." && t[a - 2].K == 'i') a -= 2; return IsKeyword(t[j].T) ? (-1, -1) : (a, j); }
            return t[j].K == 's' || t[j].K == 'n' ? (j, j) : (-1, -1);
        }

        static (int a, int b) Right(List<Tok> t, int k)
        {
            int j = k + 1;
            if (j >= t.Count) return (-1, -1);
            if (t[j].T == "(") return (j, Match(t, j));
            if (t[j].K == 'i' && !IsKeyword(t[j].T))
            {
                if (j + 1 < t.Count && t[j + 1].T == "(") return (j, Match(t, j + 1));
                int b = j; while (b + 2 < t.Count && t[b + 1].T == "." && t[b + 2].K == 'i') b += 2;
                return (j, b);
            }
            return t[j].K == 's' || t[j].K == 'n' ? (j, j) : (-1, -1);
        }

        static bool IsKeyword(string w) => Regex.IsMatch(w, "^(select|from|where|and|or|not|in|on|as|case|when|then|else|end|is|null|like|by|between|exists|distinct|union|all|join|left|inner|group|order|having)$", I);

        static char Classify(List<Tok> t, int a, int b, HashSet<int> concat)
        {
            if (a < 0) return '?';
            if (a == b) return t[a].K == 's' ? 'S' : t[a].K == 'n' ? 'N' : t[a].K == 'i' ? Kind(t[a].T) : '?';
            if (t[a].K == 'i' && t[a + 1].T == ".") return Kind(t[b].T);
            if (t[a].T == "(")
            {
                if (IsKeyword(t[a + 1].T)) return '?';
                if (Enumerable.Range(a + 1, b - a - 1).Any(j => t[j].T == "||" || concat.Contains(j))) return 'S';
                var inner = Right(t, a);
                return inner.b == b - 1 ? Classify(t, inner.a, inner.b, concat) : '?';
            }
            string f = t[a].T.ToLowerInvariant();
            if (Regex.IsMatch(f, "^(strftime|substr|substring|ltrim|rtrim|trim|upper|lower|replace|printf|char|group_concat)$")) return 'S';
            if (f == "datetime" || f == "date") return 'D';
            if (f == "cast")
            {
                string ty = t[b - 1].T.ToLowerInvariant();
                if (ty == ")") ty = t[Enumerable.Range(a, b - a).Last(j => t[j].T == "(") - 1].T.ToLowerInvariant();
                return Regex.IsMatch(ty, "^(text|n?(var)?char)$") ? 'S' : Regex.IsMatch(ty, "^(datetime|date)$") ? 'D' : 'N';
            }
            if (Regex.IsMatch(f, "^(ifnull|coalesce|min|max)$"))
            {
                foreach (var (x, y) in Args(t, a + 1)) { var r = Right(t, x - 1); var c = r.b == y ? Classify(t, r.a, r.b, concat) : '?'; if (c != '?') return c; }
                return '?';
            }
            return Regex.IsMatch(f, "^(count|sum|avg|abs|round|length)$") ? 'N' : '?';
        }

        static string Plus(string s)
        {
            var t = Lex(s);
            var ops = Enumerable.Range(0, t.Count).Where(j => t[j].T == "+" || t[j].T == "-").ToList();
            if (ops.Count == 0) return s;
            var concat = new HashSet<int>();
            var spans = ops.ToDictionary(j => j, j => (l: Left(t, j), r: Right(t, j)));
            // SQL Server joins strings only when neither side is a number or a date (varchar + int is arithmetic)
            string Kinds(int j) => spans[j].l.a < 0 || spans[j].r.a < 0 ? "" : "" + Classify(t, spans[j].l.a, spans[j].l.b, concat) + Classify(t, spans[j].r.a, spans[j].r.b, concat);
            bool Joinable(int j) { var k = Kinds(j); return t[j].T == "+" && k.Length == 2 && k.IndexOfAny(new[] { 'N', 'D' }) < 0; }
            for (int pass = 0; pass < 2; pass++)
                foreach (var j in ops)
                    if (Joinable(j) && Kinds(j).Contains('S')) concat.Add(j);
            for (bool more = true; more;)   // a + chain is a string chain when any link is
            {
                more = false;
                foreach (var p in ops.Where(concat.Contains).ToList())
                    foreach (var q in ops.Where(q => Joinable(q) && !concat.Contains(q) && (spans[q].l == spans[p].r || spans[q].r == spans[p].l)))
                    { concat.Add(q); more = true; }
            }
            var edits = new List<(int s, int e, string r)>();
            foreach (var j in ops)
            {
                if (concat.Contains(j)) { edits.Add((t[j].S, t[j].E, "||")); continue; }
                var (l, r) = spans[j];
                if (l.a < 0 || r.a < 0 || Classify(t, l.a, l.b, concat) != 'D' || Classify(t, r.a, r.b, concat) != 'N') continue;
                string n = Text(s, t, r.a, r.b);
                string mod = r.a == r.b && t[r.a].K == 'n' ? "'" + t[j].T + n + " day'" : "'" + t[j].T + "'||(" + n + ")||' day'";
                edits.Add((t[l.a].S, t[r.b].E, "datetime(" + Text(s, t, l.a, l.b) + "," + mod + ")"));
            }
            var sb = new StringBuilder(s);
            int last = int.MaxValue;
            foreach (var e in edits.OrderByDescending(e => e.s))
                if (e.e <= last) { sb.Remove(e.s, e.e - e.s).Insert(e.s, e.r); last = e.s; }
            return sb.ToString();
        }
    }
}
