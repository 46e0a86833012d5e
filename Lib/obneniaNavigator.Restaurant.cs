/*
 * Paging through a table on the server (forms that set GetX): GetfxCommand builds the query that
 * answers, for a move, how many records MaintblName holds, the ordinal position reached and the
 * key there. Callers name the answer's columns differently, so each value comes under every name
 * the forms read (count: Mx_Pos, CountRecords, xCount, PCount; position: Ordinal_Position,
 * NowOnPosition, xPosition, POSITIO; key: x_ and the key column's own name).
 */
using System.Text.RegularExpressions;

namespace Lib
{
    public partial class obneniaNavigator
    {
        /// <summary>
        /// The query of a move over MaintblName ordered by its key. where: a condition, or
        /// "table.0|1" for that table's non-group (0) or group (1) rows, or a query whose
        /// "where key=n" names the record; key: the key column (sortValue, else orderBy);
        /// move: 0 stay on curId (else the first), 1 first, 2 last, 3 previous, 4 next, 5 last.
        /// </summary>
        public string GetfxCommand(string where, string orderBy, int move, string curId, string sortValue)
        {
            string key = Regex.IsMatch(sortValue ?? "", @"^\w+$") ? sortValue : Regex.Replace(orderBy ?? "", @"^\s*order\s+by\s+", "", RegexOptions.IgnoreCase);
            string table = MaintblName;
            string keyRef = key;
            var head = Regex.Match(table ?? "", @"^\s*(\w+)\s+inner\s+join", RegexOptions.IgnoreCase);
            if (head.Success)
                keyRef = head.Groups[1].Value + "." + key;
            string cond = "1 = 1";
            var part = Regex.Match(where ?? "", @"^(\w+)\.([01])$");
            if (part.Success)
                cond = part.Groups[1].Value + ".xIsHeader = " + (part.Groups[2].Value == "1" ? "true" : "false");
            else if (!Regex.IsMatch(where ?? "", @"^\s*select\s", RegexOptions.IgnoreCase) && !string.IsNullOrWhiteSpace(where))
                cond = where;
            int cur;
            if (!int.TryParse(curId, out cur))
                cur = -1;
            string rows = "select " + keyRef + " as k, row_number() over (order by " + keyRef + ") as p from " + table + " where " + cond;
            string pick;
            switch (move)
            {
                case 1: pick = "p = 1"; break;
                case 2: case 5: pick = "p = (select count(*) from r)"; break;
                case 3: pick = "p = coalesce((select max(p) from r where k < " + cur + "), 1)"; break;
                case 4: pick = "p = coalesce((select min(p) from r where k > " + cur + "), (select count(*) from r))"; break;
                default: pick = cur > 0 ? "k = " + cur : "p = 1"; break;
            }
            string n = "(select count(*) from r)", p = "coalesce((select p from r where " + pick + " limit 1), 0)", k = "(select k from r where " + pick + " limit 1)";
            return "with r as (" + rows + ") select " + n + " as Mx_Pos, " + n + " as CountRecords, " + n + " as xCount, " + n + " as PCount, "
                   + p + " as Ordinal_Position, " + p + " as NowOnPosition, " + p + " as xPosition, " + p + " as POSITIO, "
                   + k + " as x_" + (key == "x_" ? "" : ", " + k + " as " + key);
        }
    }
}
