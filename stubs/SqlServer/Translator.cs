// Stand-in for SQL Server's T-SQL dialect: rewrites the T-SQL forms that the suite's own SQL text uses into
// PostgreSQL. Token/regex based; string literals and comments are masked first so that no rule touches them.
//   [name] / "name"  -> name (bare, so it folds to lower case like the schema's unquoted names);
//                       a bracketed name that is not a plain identifier -> "lower-cased name"
//   N'text'          -> 'text'              TOP n / TOP (n)  -> LIMIT n (a statement's leading SELECT)
//   ISNULL(a, b)     -> COALESCE(a, b)      CONVERT(type, x[, style]) -> CAST(x AS type)
//   GETDATE()        -> LOCALTIMESTAMP      SELECT name = expr -> SELECT expr AS name
//   COUNT(x)         -> CAST(COUNT(x) AS int) (T-SQL's COUNT is an int)
//   T-SQL type names after AS / in CONVERT (nvarchar, datetime, bit, ...) -> PostgreSQL's
//   BEGIN/COMMIT/ROLLBACK TRAN[SACTION] -> BEGIN/COMMIT/ROLLBACK; SET NOCOUNT/ANSI_.../FMTONLY... -> dropped
//   EXEC[UTE] name args, or a batch starting with a procedure's name -> a procedure call (see Session.Call)
//   @param (sp_executesql's parameters) -> $n
// String '+' is answered by the operator text + text that Database/000_base.sql creates; dbo. stays (schema dbo).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>One translated statement: plain SQL with $n parameters, or a procedure call (EXEC).</summary>
    sealed class Stmt
    {
        public string Sql;                                   // PostgreSQL text (null for a call)
        public List<string> Params = new();                  // the parameter names behind $1, $2, ...
        public string Proc;                                  // EXEC: the procedure's name
        public List<(string Name, string Sql)> Args = new(); // EXEC: its arguments (Name null when positional)
        public Dictionary<string, string> Case = new();      // lower-case identifier -> spelling in the text
    }

    static class Translator
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex PlainName = new(@"^[\p{L}_][\p{L}\p{N}_]*$");
        static readonly Regex Keyword = new(@"^(select|insert|update|delete|with|create|alter|drop|truncate|begin|commit|rollback|end|savepoint|release|set|declare|if|while|values|table|grant|revoke|do|call|copy|lock|show|explain|analyze|vacuum|comment|reset|discard|print|return|use|merge)\b|^[^\w]", I);
        static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase)
        {
            ["nvarchar"] = "varchar", ["nchar"] = "char", ["varchar"] = "varchar", ["char"] = "char", ["ntext"] = "text", ["datetime"] = "timestamp",
            ["smalldatetime"] = "timestamp", ["datetime2"] = "timestamp", ["bit"] = "boolean", ["tinyint"] = "smallint",
            ["money"] = "numeric(19,4)", ["uniqueidentifier"] = "uuid", ["image"] = "bytea", ["varbinary"] = "bytea", ["float"] = "float8",
        };

        public static List<Stmt> Translate(string text, ICollection<string> paramNames)
        {
            var lits = new List<string>();
            string masked = Mask(text, lits);
            var result = new List<Stmt>();
            foreach (var part in SplitTop(masked, ';'))
            {
                string s = part.Trim();
                if (s.Length == 0 || Regex.IsMatch(s, @"^set\s+(nocount|ansi_\w+|quoted_identifier|arithabort|xact_abort|fmtonly|no_browsetable)\b", I)) continue;
                var st = new Stmt();
                var m = Regex.Match(s, @"^exec(ute)?\s+([\w.]+)\s*(.*)$", I);
                if (!m.Success && result.Count == 0 && !Keyword.IsMatch(s))         // a batch that starts with a procedure's name
                    m = Regex.Match(s, @"^()([\w.]+)\s*(.*)$", I);
                if (m.Success)
                {
                    st.Proc = m.Groups[2].Value;
                    foreach (var a in SplitTop(m.Groups[3].Value, ',').Where(a => a.Trim().Length > 0))
                    {
                        var am = Regex.Match(a, @"^\s*@(\w+)\s*=\s*(.*?)\s*(output|out)?\s*$", I);
                        string name = am.Success ? am.Groups[1].Value : null, val = am.Success ? am.Groups[2].Value : a.Trim();
                        st.Args.Add((name, Unmask(Rewrite(val, st, paramNames), lits)));
                    }
                }
                else st.Sql = Unmask(Rewrite(s, st, paramNames), lits);
                foreach (Match id in Regex.Matches(masked, @"(?<![\w@$])[\p{L}_][\p{L}\p{N}_]*"))
                    if (id.Value != id.Value.ToLowerInvariant()) st.Case.TryAdd(id.Value.ToLowerInvariant(), id.Value);
                result.Add(st);
            }
            return result;
        }

        /// <summary>Replaces string literals and odd quoted names by \u0001n\u0002 (kept in lits), drops comments,
        /// and turns [name] / "name" into bare names.</summary>
        static string Mask(string t, List<string> lits)
        {
            var sb = new StringBuilder();
            string Keep(string lit) { lits.Add(lit); return "\u0001" + (lits.Count - 1) + "\u0002"; }
            for (int i = 0; i < t.Length; i++)
            {
                char c = t[i];
                if (c == '-' && i + 1 < t.Length && t[i + 1] == '-') { while (i < t.Length && t[i] != '\n') i++; sb.Append(' '); }
                else if (c == '/' && i + 1 < t.Length && t[i + 1] == '*') { int e = t.IndexOf("*/", i + 2); i = e < 0 ? t.Length : e + 1; sb.Append(' '); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < t.Length && t[i + 1] == '\'' && (i == 0 || !char.IsLetterOrDigit(t[i - 1]) && t[i - 1] != '_')))
                {
                    int start = c == '\'' ? i : i + 1, j = start + 1;
                    for (; j < t.Length; j++) if (t[j] == '\'') { if (j + 1 < t.Length && t[j + 1] == '\'') j++; else break; }
                    sb.Append(Keep(t.Substring(start, Math.Min(j, t.Length - 1) - start + 1))); i = j;
                }
                else if (c == '$' && i + 1 < t.Length && t[i + 1] == '$')                     // PostgreSQL's $$ body $$
                {
                    int e = t.IndexOf("$$", i + 2); e = e < 0 ? t.Length : e + 2;
                    sb.Append(Keep(t[i..e])); i = e - 1;
                }
                else if (c == '[' || c == '"')
                {
                    int j = t.IndexOf(c == '[' ? ']' : '"', i + 1); if (j < 0) j = t.Length;
                    string name = t.Substring(i + 1, j - i - 1);
                    sb.Append(PlainName.IsMatch(name) ? name : Keep("\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"")); i = j;
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        static string Unmask(string s, List<string> lits) => Regex.Replace(s, "\u0001(\\d+)\u0002", m => lits[int.Parse(m.Groups[1].Value)]);

        /// <summary>Splits at sep outside parentheses.</summary>
        static List<string> SplitTop(string s, char sep)
        {
            var parts = new List<string>(); int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++; else if (s[i] == ')') depth--;
                else if (s[i] == sep && depth == 0) { parts.Add(s[start..i]); start = i + 1; }
            }
            parts.Add(s[start..]);
            return parts;
        }

        /// <summary>Index of the parenthesis that closes the one opened just before from.</summary>
        static int Close(string s, int from)
        {
            for (int depth = 1, i = from; i < s.Length; i++)
                if (s[i] == '(') depth++; else if (s[i] == ')' && --depth == 0) return i;
            return s.Length;
        }

        static string PgType(string t)
        {
            var m = Regex.Match(t.Trim(), @"^(\w+)\s*(\(.*\))?$", I);
            if (!m.Success || !Types.TryGetValue(m.Groups[1].Value, out var pg)) return t.Trim();
            string len = m.Groups[2].Value;
            if (pg is "varchar" or "char") return len.Length == 0 || len.Contains("max", StringComparison.OrdinalIgnoreCase) ? "text" : pg + len;
            return pg;
        }

        static string Rewrite(string s, Stmt st, ICollection<string> paramNames)
        {
            var m = Regex.Match(s, @"^(begin|commit|rollback)\s+tran(saction)?\b.*$", I);
            if (m.Success) return m.Groups[1].Value;
            s = Regex.Replace(s, @"\bisnull\s*\(", "coalesce(", I);
            s = Regex.Replace(s, @"\bgetdate\s*\(\s*\)", "localtimestamp", I);
            s = Regex.Replace(s, @"\bcount\s*\(([^()]*)\)", "cast(count($1) as int)", I);
            for (Match c; (c = Regex.Match(s, @"\bconvert\s*\(", I)).Success;)
            {
                int open = c.Index + c.Length, close = Close(s, open);
                var args = SplitTop(s[open..close], ',');
                string expr = args.Count > 1 ? args[1] : "null";
                s = s[..c.Index] + "cast(" + expr.Trim() + " as " + PgType(args[0]) + ")" + s[(close + 1)..];
            }
            s = Regex.Replace(s, @"\bas\s+(\w+\s*(\(\s*(\d+|max)\s*(,\s*\d+\s*)?\))?)(?=\s*\))", m2 => "as " + PgType(m2.Groups[1].Value), I);
            var top = Regex.Match(s, @"^(\s*select\s+(distinct\s+)?)top\s*(\(\s*(\d+)\s*\)|(\d+))\s*", I);
            if (top.Success) s = top.Groups[1].Value + s[top.Length..] + " limit " + top.Groups[4].Value + top.Groups[5].Value;
            var sel = Regex.Match(s, @"^(\s*select\s+(distinct\s+)?)", I);
            if (sel.Success)
            {
                int end = s.Length, depth = 0;
                for (int i = sel.Length; i < s.Length; i++)
                {
                    if (s[i] == '(') depth++; else if (s[i] == ')') depth--;
                    else if (depth == 0 && Regex.IsMatch(s[i..], @"^\bfrom\b", I) && (i == 0 || !char.IsLetterOrDigit(s[i - 1]) && s[i - 1] != '_')) { end = i; break; }
                }
                var items = SplitTop(s[sel.Length..end], ',').Select(it =>
                {
                    var a = Regex.Match(it, @"^(\s*)([\p{L}_][\p{L}\p{N}_]*)\s*=(?!=)\s*(.*?)(\s*)$", I);
                    return a.Success ? a.Groups[1].Value + a.Groups[3].Value + " as " + a.Groups[2].Value + a.Groups[4].Value : it;
                });
                s = sel.Value + string.Join(",", items) + s[end..];
            }
            if (paramNames != null)
                s = Regex.Replace(s, @"@(\w+)", p =>
                {
                    var name = paramNames.FirstOrDefault(n => string.Equals(n.TrimStart('@'), p.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                    if (name == null) return p.Value;
                    int k = st.Params.IndexOf(name); if (k < 0) { st.Params.Add(name); k = st.Params.Count - 1; }
                    return "$" + (k + 1);
                });
            return s;
        }
    }
}
