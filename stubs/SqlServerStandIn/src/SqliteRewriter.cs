// Stand-in for SQL Server: turns the T-SQL the project sends (table hints, TOP n, [names], schema.name, getdate(),
// isnull(...), convert/cast, identity columns) into SQL that SQLite runs. Variables become SQLite parameters.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    public class SqliteRewriter
    {
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "NOWAIT", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK", "INDEX", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD" };

        readonly Func<string, bool> _isStringVar;
        public readonly List<string> Params = new List<string>();

        public SqliteRewriter(Func<string, bool> isStringVar) { _isStringVar = isStringVar; }

        /// <summary>Rewrites tokens [from, to) into SQLite text; Params gets the variables it reads.</summary>
        public string Rewrite(List<Tok> toks, int from, int to)
        {
            List<Tok> t = Prepare(toks.GetRange(from, to - from));
            StringBuilder sb = new StringBuilder();
            Render(t, 0, t.Count, sb);
            return sb.ToString();
        }

        static List<Tok> Prepare(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                // Table hints are dropped, so SQLite's own locking applies instead of the row,
                // page or table locks SQL Server would take for them.
                if (t[i].Is("WITH") && i + 2 < t.Count && t[i + 1].Is("(") && Hints.Contains(t[i + 2].Text))
                {
                    int close = Close(t, i + 1);
                    t.RemoveRange(i, close - i + 1); i--; continue;
                }
                if (t[i].Is("(") && i + 2 < t.Count && t[i + 1].Is("NOLOCK") && t[i + 2].Is(")"))
                {
                    t.RemoveRange(i, 3); i--; continue;
                }
                if (IsName(t[i]) && t[i].Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].Is(".")
                    && IsName(t[i + 2]) && t[i + 2].Text.Equals("COLUMNS", StringComparison.OrdinalIgnoreCase))
                {
                    t[i] = new Tok(TokKind.Word, "INFORMATION_SCHEMA_COLUMNS", t[i].Space);
                    t.RemoveRange(i + 1, 2); continue;
                }
                // SQLite has one schema: a qualified object name keeps its last part (db..name too), a column its last two
                if (IsName(t[i]) && (i == 0 || !t[i - 1].Is(".")) && i + 2 < t.Count && t[i + 1].Is("."))
                {
                    int last = i;
                    while (last + 2 < t.Count && t[last + 1].Is(".") && (IsName(t[last + 2]) || t[last + 2].Is("*") || t[last + 2].Is("."))) last += t[last + 2].Is(".") ? 1 : 2;
                    int cut = last < i + 2 ? 0 : last - i + 1 - (NamesObject(t, i) || t[last - 1].Is(".") && t[last - 2].Is(".") ? 1 : 3);
                    if (cut > 0) { t.RemoveRange(i, cut); i--; continue; }
                }
                if (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED"))
                {
                    t.RemoveAt(i); i--; continue;
                }
                if ((t[i].Is("ON") || t[i].Is("TEXTIMAGE_ON")) && i + 1 < t.Count && (t[i + 1].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) && (i + 2 == t.Count || !t[i + 2].Is("KEY")))
                {
                    t.RemoveRange(i, 2); i--; continue;
                }
                if (t[i].Is("(") && i + 2 < t.Count && t[i + 1].Is("MAX") && t[i + 2].Is(")"))
                {
                    t.RemoveRange(i, 3); i--; continue;
                }
            }
            if (t.Count > 3 && t[0].Is("CREATE") && t[1].Is("TABLE"))
                t = CreateTable(t);
            // T-SQL lets FROM / INTO go; SQLite wants them; TRUNCATE TABLE is a DELETE
            if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, W("FROM"));
            if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, W("INTO"));
            if (t.Count > 2 && t[0].Is("TRUNCATE") && t[1].Is("TABLE")) { t[0] = W("DELETE"); t[1] = W("FROM"); }
            return t;
        }

        /// <summary>Index of the ')' closing the '(' at open.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) { depth--; if (depth == 0) return i; }
            }
            return t.Count - 1;
        }

        static bool IsTextType(string type)
        {
            string s = type.ToLowerInvariant();
            return s.Contains("char") || s == "text" || s == "ntext" || s == "sysname";
        }

        /// <summary>
        /// CREATE TABLE: an identity column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT (dropping a primary
        /// key on it alone), text columns compare case-insensitively as under a _CI_ collation, #temp is a temp table.
        /// </summary>
        static List<Tok> CreateTable(List<Tok> t)
        {
            int open = -1;
            for (int i = 2; i < t.Count; i++) if (t[i].Is("(")) { open = i; break; }
            if (open < 0) return t;
            int close = Close(t, open);
            List<List<Tok>> items = Pieces(t, open, close);
            string identity = null;
            foreach (List<Tok> item in items)
            {
                if (item.Count < 2 || IsConstraint(item[0])) continue;
                int id = item.FindIndex(x => x.Is("IDENTITY"));
                if (id >= 0)
                {
                    identity = item[0].Text;
                    int end = id + 1;
                    if (end < item.Count && item[end].Is("(")) end = Close(item, end) + 1;
                    item.RemoveRange(1, end - 1);
                    for (int k = 1; k + 1 < item.Count; k++)
                        if (item[k].Is("PRIMARY") && item[k + 1].Is("KEY")) { item.RemoveRange(k, 2); break; }
                    item.InsertRange(1, new[] { W("INTEGER"), W("PRIMARY"), W("KEY"), W("AUTOINCREMENT") });
                }
                else if ((item[1].Kind == TokKind.Word || item[1].Kind == TokKind.QuotedId) && IsTextType(item[1].Text))
                {
                    int at = 2;
                    if (at < item.Count && item[at].Is("(")) at = Close(item, at) + 1;
                    // NOCASE folds only ASCII letters, unlike a SQL Server _CI_ collation, which
                    // also folds accented letters.
                    item.InsertRange(at, new[] { W("COLLATE"), W("NOCASE") });
                }
            }
            if (identity != null)
            {
                items.RemoveAll(item =>
                {
                    int k = item.FindIndex(x => x.Is("PRIMARY"));
                    if (k < 0 || !IsConstraint(item[0])) return false;
                    int p = item.FindIndex(x => x.Is("("));
                    return p > k && item.Count - p == 3 && item[p + 1].Text.Equals(identity, StringComparison.OrdinalIgnoreCase);
                });
            }
            List<Tok> result = t.GetRange(0, open + 1);
            if (result[2].Kind == TokKind.Word && result[2].Text.StartsWith("#"))
                result.Insert(1, W("TEMP"));
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) result.Add(new Tok(TokKind.Sym, ",", false));
                result.AddRange(items[i]);
            }
            result.AddRange(t.GetRange(close, t.Count - close));
            return result;
        }

        static bool IsName(Tok t) { return t.Kind == TokKind.QuotedId || t.Kind == TokKind.Word; }

        /// <summary>Whether the name at i stands where a table, view or procedure is named (FROM a, b / JOIN / INTO / UPDATE / TABLE / INDEX x ON …).</summary>
        static bool NamesObject(List<Tok> t, int i)
        {
            if (i == 0) return false;
            if (t[i - 1].Is("FROM") || t[i - 1].Is("JOIN") || t[i - 1].Is("INTO") || t[i - 1].Is("UPDATE") || t[i - 1].Is("DELETE") || t[i - 1].Is("TABLE")
                || t[i - 1].Is("VIEW") || t[i - 1].Is("REFERENCES") || t[i - 1].Is("PROCEDURE") || t[i - 1].Is("PROC") || t[i - 1].Is("EXEC") || t[i - 1].Is("EXECUTE") || t[i - 1].Is("ON") && i > 2 && t[i - 3].Is("INDEX")) return true;
            if (!t[i - 1].Is(",")) return false;
            for (int j = i - 2, depth = 0; j >= 0; j--)
            {
                if (t[j].Is(")")) depth++;
                else if (t[j].Is("(") && depth-- == 0) return false;
                else if (depth == 0 && t[j].Is("FROM")) return true;
                else if (depth == 0 && (t[j].Is("SELECT") || t[j].Is("SET") || t[j].Is("WHERE") || t[j].Is("BY") || t[j].Is("VALUES") || t[j].Is("HAVING"))) return false;
            }
            return false;
        }

        static bool IsConstraint(Tok t)
        {
            return t.Is("CONSTRAINT") || t.Is("PRIMARY") || t.Is("UNIQUE") || t.Is("FOREIGN") || t.Is("CHECK") || t.Is("INDEX");
        }

        static Tok W(string s) { return new Tok(TokKind.Word, s, true); }

        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        void Render(List<Tok> t, int from, int to, StringBuilder sb)
        {
            // TOP n of a SELECT becomes LIMIT n at the end of that SELECT's level.
            Stack<KeyValuePair<int, string>> limits = new Stack<KeyValuePair<int, string>>();
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                Tok k = t[i];
                if (k.Is("(")) depth++;
                if (k.Is(")"))
                {
                    while (limits.Count > 0 && limits.Peek().Key == depth) sb.Append(" LIMIT ").Append(limits.Pop().Value);
                    depth--;
                }
                if (k.Is("TOP") && i > from && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL")))
                {
                    int end = i + 1;
                    string limit;
                    if (t[end].Is("("))
                    {
                        int c = Close(t, end);
                        StringBuilder lb = new StringBuilder();
                        Render(t, end, c + 1, lb);
                        limit = lb.ToString(); end = c + 1;
                    }
                    else
                    {
                        StringBuilder lb = new StringBuilder();
                        Render(t, end, end + 1, lb);
                        limit = lb.ToString(); end++;
                    }
                    // TOP n PERCENT sets no LIMIT here, so every row comes back, where SQL Server
                    // returns that percentage of them.
                    if (end < to && t[end].Is("PERCENT")) end++;
                    else limits.Push(new KeyValuePair<int, string>(depth, limit));
                    // WITH TIES is dropped, so ties beyond n are cut off, where SQL Server also
                    // returns rows tied with the last one.
                    if (end < to && t[end].Is("WITH") && end + 1 < to && t[end + 1].Is("TIES")) end += 2;
                    i = end - 1;
                    continue;
                }
                if (sb.Length > 0 && (k.Space || (i > from && TSqlLexer.NeedsSpace(t[i - 1], k)))) sb.Append(' ');
                switch (k.Kind)
                {
                    case TokKind.Str:
                        sb.Append('\'').Append(k.Text.Replace("'", "''")).Append('\'');
                        break;
                    case TokKind.QuotedId:
                        sb.Append('"').Append(k.Text.Replace("\"", "\"\"")).Append('"');
                        break;
                    case TokKind.Var:
                        sb.Append(Variable(k.Text));
                        break;
                    case TokKind.Word:
                        i = Word(t, i, to, sb);
                        break;
                    case TokKind.Sym:
                        if (k.Text == "+" && (IsStringOperand(t, i - 1, from) || IsStringOperand(t, i + 1, to))) sb.Append("||");
                        else if (k.Text == ";") { }
                        else sb.Append(k.Text);
                        break;
                    default:
                        sb.Append(k.Text);
                        break;
                }
            }
            while (limits.Count > 0) sb.Append(" LIMIT ").Append(limits.Pop().Value);
        }

        bool IsStringOperand(List<Tok> t, int i, int bound)
        {
            if (i < 0 || i >= t.Count) return false;
            if (t[i].Kind == TokKind.Str) return true;
            return t[i].Kind == TokKind.Var && !t[i].Text.StartsWith("@@") && _isStringVar(t[i].Text);
        }

        string Variable(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "@@identity": return "last_insert_rowid()";
                // @@ERROR is always 0 and @@SPID always 51 here, unlike SQL Server, which gives
                // the last statement's error number and the session's id.
                case "@@error": return "0";
                case "@@spid": return "51";
                case "@@version": return "'SqlServerStandIn'";
                case "@@rowcount": name = "@__rowcount"; break;
                case "@@trancount": name = "@__trancount"; break;
            }
            string p = name.Substring(1).ToLowerInvariant();
            if (!Params.Contains(p)) Params.Add(p);
            return "@" + p;
        }

        /// <summary>Renders the word at i (and, for a rewritten function, its arguments); returns the last index used.</summary>
        int Word(List<Tok> t, int i, int to, StringBuilder sb)
        {
            Tok k = t[i];
            bool call = i + 1 < to && t[i + 1].Is("(");
            string u = k.Text.ToUpperInvariant();
            if (k.Text.StartsWith("#"))
            {
                sb.Append('"').Append(k.Text).Append('"'); return i;
            }
            if (call)
            {
                int close = Close(t, i + 1);
                bool empty = close == i + 2;
                switch (u)
                {
                    case "GETDATE":
                    case "SYSDATETIME":
                    case "CURRENT_TIMESTAMP":
                        if (empty) { sb.Append(Now); return close; }
                        break;
                    case "GETUTCDATE":
                    case "SYSUTCDATETIME":
                        if (empty) { sb.Append("strftime('%Y-%m-%d %H:%M:%f','now')"); return close; }
                        break;
                    case "SCOPE_IDENTITY":
                        sb.Append("last_insert_rowid()"); return close;
                    case "NEWID":
                        // This gives 32 lowercase hex digits with no hyphens, unlike SQL Server's
                        // NEWID, whose text form has hyphens.
                        sb.Append("lower(hex(randomblob(16)))"); return close;
                    // SQL Server's ISNULL converts its result to the first argument's type; ifnull
                    // does not.
                    case "ISNULL": sb.Append("ifnull"); return i;
                    // SQLite's length counts trailing spaces, which SQL Server's LEN leaves out.
                    case "LEN": sb.Append("length"); return i;
                    case "SUBSTRING": sb.Append("substr"); return i;
                    case "CEILING": sb.Append("ceil"); return i;
                    case "CONVERT":
                        {
                            List<int> commas = Commas(t, i + 1, close);
                            if (commas.Count == 0) break;
                            // A CONVERT style argument is ignored, so values come out in SQLite's
                            // text form whatever style SQL Server would apply.
                            int exprEnd = commas.Count > 1 ? commas[1] : close;
                            Cast(t, commas[0] + 1, exprEnd, i + 2, commas[0], sb);
                            return close;
                        }
                    case "CAST":
                        {
                            int d = 0, asAt = -1;
                            for (int j = i + 2; j < close; j++)
                            {
                                if (t[j].Is("(")) d++;
                                else if (t[j].Is(")")) d--;
                                else if (d == 0 && t[j].Is("AS")) asAt = j;
                            }
                            if (asAt < 0) break;
                            Cast(t, i + 2, asAt, asAt + 1, close, sb);
                            return close;
                        }
                    case "YEAR":
                    case "MONTH":
                    case "DAY":
                        Part(u == "YEAR" ? "%Y" : u == "MONTH" ? "%m" : "%d", t, i + 2, close, sb);
                        return close;
                    case "DATEPART":
                    case "DATEADD":
                    case "DATEDIFF":
                        {
                            List<int> commas = Commas(t, i + 1, close);
                            if (commas.Count != (u == "DATEPART" ? 1 : 2)) break;
                            string unit = Unit(t[i + 2].Text);
                            if (unit == null) break;
                            if (u == "DATEPART")
                                Part(unit == "years" ? "%Y" : unit == "months" ? "%m" : unit == "days" ? "%d" : unit == "hours" ? "%H" : unit == "minutes" ? "%M" : "%S", t, commas[0] + 1, close, sb);
                            else if (u == "DATEADD")
                            {
                                sb.Append("strftime('%Y-%m-%d %H:%M:%f',");
                                Render(t, commas[1] + 1, close, sb);
                                sb.Append(",(");
                                Render(t, commas[0] + 1, commas[1], sb);
                                sb.Append(")").Append(unit == "weeks" ? "*7" : unit == "quarters" ? "*3" : "").Append("||' ")
                                  .Append(unit == "weeks" ? "days" : unit == "quarters" ? "months" : unit).Append("')");
                            }
                            else
                                DateDiff(unit, t, commas[0] + 1, commas[1], commas[1] + 1, close, sb);
                            return close;
                        }
                    case "OBJECT_ID":
                        {
                            // the id sysobjects gives the last part of the (qualified, bracketed) name
                            List<int> commas = Commas(t, i + 1, close);
                            StringBuilder n = new StringBuilder("replace(replace(");
                            Render(t, i + 2, commas.Count > 0 ? commas[0] : close, n);
                            n.Append(",'[',''),']','')");
                            sb.Append("(SELECT id FROM sysobjects WHERE name = substr(").Append(n).Append(",length(rtrim(").Append(n).Append(",replace(").Append(n).Append(",'.','')))+1))");
                            return close;
                        }
                    case "OBJECTPROPERTY":
                        {
                            List<int> commas = Commas(t, i + 1, close);
                            string property = commas.Count == 1 && commas[0] + 2 == close && t[close - 1].Kind == TokKind.Str ? t[close - 1].Text.ToLowerInvariant() : "";
                            string xtype = property == "isusertable" || property == "istable" ? "U" : property == "isview" ? "V" : property == "isprocedure" ? "P" : null;
                            if (xtype == null) break;
                            sb.Append("((");
                            Render(t, i + 2, commas[0], sb);
                            sb.Append(") IN (SELECT id FROM sysobjects WHERE xtype = '").Append(xtype).Append("'))");
                            return close;
                        }
                    case "CHARINDEX":
                        {
                            List<int> commas = Commas(t, i + 1, close);
                            if (commas.Count != 1) break;
                            sb.Append("instr(");
                            Render(t, commas[0] + 1, close, sb);
                            sb.Append(',');
                            Render(t, i + 2, commas[0], sb);
                            sb.Append(')');
                            return close;
                        }
                }
            }
            else if (u == "CURRENT_TIMESTAMP")
            {
                sb.Append(Now); return i;
            }

            sb.Append(k.Text);
            return i;
        }

        static string Unit(string u)
        {
            switch (u.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "years";
                case "quarter": case "qq": case "q": return "quarters";
                case "month": case "mm": case "m": return "months";
                case "week": case "wk": case "ww": return "weeks";
                case "day": case "dd": case "d": return "days";
                case "hour": case "hh": return "hours";
                case "minute": case "mi": case "n": return "minutes";
                case "second": case "ss": case "s": return "seconds";
                default: return null;
            }
        }

        /// <summary>The strftime field fmt of the date in tokens [from, to), as an integer.</summary>
        void Part(string fmt, List<Tok> t, int from, int to, StringBuilder sb)
        {
            sb.Append("CAST(strftime('").Append(fmt).Append("',");
            Render(t, from, to, sb);
            sb.Append(") AS INTEGER)");
        }

        /// <summary>DATEDIFF counts the unit's boundaries crossed between the two dates, as SQL Server's does.</summary>
        void DateDiff(string unit, List<Tok> t, int aFrom, int aTo, int bFrom, int bTo, StringBuilder sb)
        {
            if (unit == "years" || unit == "months" || unit == "quarters")
            {
                sb.Append("((");
                Part("%Y", t, bFrom, bTo, sb); sb.Append('-'); Part("%Y", t, aFrom, aTo, sb);
                if (unit == "years") { sb.Append("))"); return; }
                sb.Append(")*12+");
                Part("%m", t, bFrom, bTo, sb); sb.Append('-'); Part("%m", t, aFrom, aTo, sb);
                sb.Append(unit == "quarters" ? ")/3" : ")");
                return;
            }
            string fmt = unit == "hours" ? "%Y-%m-%d %H:00:00" : unit == "minutes" ? "%Y-%m-%d %H:%M:00" : unit == "seconds" ? "%Y-%m-%d %H:%M:%S" : "%Y-%m-%d";
            int per = unit == "hours" ? 24 : unit == "minutes" ? 1440 : unit == "seconds" ? 86400 : 1;
            sb.Append("CAST(round((julianday(strftime('").Append(fmt).Append("',");
            Render(t, bFrom, bTo, sb);
            sb.Append("))-julianday(strftime('").Append(fmt).Append("',");
            Render(t, aFrom, aTo, sb);
            // Weeks are whole days divided by 7, where SQL Server counts the week boundaries
            // crossed.
            sb.Append(")))*").Append(per).Append(unit == "weeks" ? "/7" : "").Append(") AS INTEGER)");
        }

        static List<int> Commas(List<Tok> t, int open, int close)
        {
            List<int> commas = new List<int>();
            int d = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].Is("(")) d++;
                else if (t[j].Is(")")) d--;
                else if (d == 0 && t[j].Is(",")) commas.Add(j);
            }
            return commas;
        }

        /// <summary>The pieces between the top-level commas inside the parentheses at open and close (one empty piece for "()").</summary>
        internal static List<List<Tok>> Pieces(List<Tok> t, int open, int close)
        {
            List<List<Tok>> pieces = new List<List<Tok>>();
            int from = open + 1;
            foreach (int comma in Commas(t, open, close))
            {
                pieces.Add(t.GetRange(from, comma - from));
                from = comma + 1;
            }
            if (from <= close) pieces.Add(t.GetRange(from, close - from));
            return pieces;
        }

        void Cast(List<Tok> t, int exprFrom, int exprTo, int typeFrom, int typeTo, StringBuilder sb)
        {
            string type = t[typeFrom].Text.ToLowerInvariant();
            int length = -1;
            if (typeFrom + 2 < typeTo && t[typeFrom + 1].Is("(") && t[typeFrom + 2].Kind == TokKind.Num)
                int.TryParse(t[typeFrom + 2].Text, out length);
            string target;
            if (type.Contains("char") || type.Contains("text") || type.Contains("date") || type.Contains("time") || type == "uniqueidentifier") target = "TEXT";
            else if (type.Contains("int") || type == "bit") target = "INTEGER";
            else if (type == "varbinary" || type == "binary" || type == "image") target = "BLOB";
            else target = "REAL";
            bool cut = target == "TEXT" && length > 0 && type.Contains("char");
            if (cut) sb.Append("substr(");
            sb.Append("CAST(");
            Render(t, exprFrom, exprTo, sb);
            sb.Append(" AS ").Append(target).Append(')');
            if (cut) sb.Append(",1,").Append(length).Append(')');
        }
    }
}
