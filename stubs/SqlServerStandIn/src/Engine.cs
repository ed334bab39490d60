// Stand-in for SQL Server: runs batches, stored procedures and sp_executesql on SQLite (Mono.Data.Sqlite),
// keeps the procedures in the database (table sys_procedures), and keeps SQL Server's transaction count.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>An error SQL Server would raise; sent to the client as an ERROR token.</summary>
    public class SqlError : Exception
    {
        public int Number, State, Severity;
        public string Procedure;

        public SqlError(int number, int state, int severity, string message) : base(message)
        {
            Number = number; State = state; Severity = severity;
        }
    }

    public class Variable
    {
        public string Type;
        public object Value;
    }

    public class Scope
    {
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public bool InProc;
        public string ProcName;
        public int ReturnValue;
        public long RowCount;
        public bool NoCount;
        public readonly List<string> TempTables = new List<string>();
    }

    enum Flow { Normal, Break, Continue, Return }

    public class Engine : IDisposable
    {
        static readonly ConcurrentDictionary<string, Procedure> Parsed = new ConcurrentDictionary<string, Procedure>();
        static long _lastTransaction;

        readonly SqliteConnection _db;
        int _tranCount;
        long _tranId;
        TdsWriter _w;

        public static void Initialise(string file)
        {
            using (SqliteConnection db = Open(file))
            {
                Run(db, "PRAGMA journal_mode=WAL");
                Run(db, "CREATE TABLE IF NOT EXISTS sys_procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT NOT NULL)");
                Run(db, "DROP VIEW IF EXISTS sysobjects");
                Run(db, "CREATE VIEW sysobjects AS SELECT rowid AS id, name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'K' END AS xtype, " +
                        "CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'K' END AS type FROM sqlite_master UNION ALL SELECT 1000000000 + rowid, name, 'P', 'P' FROM sys_procedures");
                // INFORMATION_SCHEMA.COLUMNS (the rewriter names it INFORMATION_SCHEMA_COLUMNS): the columns of the tables and
                // views from SQLite's table_info, the declared type split into DATA_TYPE and its length / precision, scale
                Run(db, "DROP VIEW IF EXISTS INFORMATION_SCHEMA_COLUMNS");
                Run(db, "CREATE VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT 'dbo' AS TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, COLUMN_DEFAULT, IS_NULLABLE, " +
                        "CASE lower(base) WHEN 'integer' THEN 'int' ELSE lower(base) END AS DATA_TYPE, " +
                        "CASE WHEN lower(base) LIKE '%char%' OR lower(base) LIKE '%binary%' THEN CAST(args AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH, " +
                        "CASE WHEN lower(base) IN ('decimal', 'numeric') THEN CAST(substr(args, 1, instr(args || ',', ',') - 1) AS INTEGER) END AS NUMERIC_PRECISION, " +
                        "CASE WHEN lower(base) IN ('decimal', 'numeric') THEN CAST(CASE WHEN instr(args, ',') > 0 THEN substr(args, instr(args, ',') + 1) ELSE '0' END AS INTEGER) END AS NUMERIC_SCALE " +
                        "FROM (SELECT m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, " +
                        "CASE WHEN p.\"notnull\" = 1 OR p.pk > 0 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, " +
                        "trim(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END) AS base, " +
                        "CASE WHEN instr(p.type, '(') > 0 THEN trim(substr(p.type, instr(p.type, '(') + 1, instr(p.type, ')') - instr(p.type, '(') - 1)) END AS args " +
                        "FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
                        "WHERE m.type IN ('table', 'view') AND substr(m.name, 1, 7) <> 'sqlite_' AND m.name NOT IN ('sys_procedures', 'sysobjects', 'INFORMATION_SCHEMA_COLUMNS'))");
            }
        }

        static SqliteConnection Open(string file)
        {
            SqliteConnection db = new SqliteConnection("Data Source=" + file + ";Version=3;Pooling=False");
            db.Open();
            Run(db, "PRAGMA busy_timeout=30000");
            Run(db, "PRAGMA foreign_keys=ON");
            return db;
        }

        static void Run(SqliteConnection db, string sql)
        {
            using (SqliteCommand c = db.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }

        public Engine(string file) { _db = Open(file); }

        public void Dispose()
        {
            try { if (_tranCount > 0) Run(_db, "ROLLBACK"); } catch (Exception) { }
            _db.Dispose();
        }

        /// <summary>The code page of a varchar parameter's collation.</summary>
        public static Encoding EncodingOf(byte[] m, int p)
        {
            int lcid = m[p] | (m[p + 1] << 8) | ((m[p + 2] & 0x0F) << 16);
            int sortId = m[p + 4];
            try
            {
                int cp = sortId != 0 ? 1252 : CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(cp);
            }
            catch (Exception) { return Encoding.Default; }
        }

        /// <summary>sp_reset_connection: a pooled connection comes back; an open transaction is rolled back.</summary>
        public void ResetConnection()
        {
            // Only the open transaction is undone here. SQL Server's sp_reset_connection also
            // drops the connection's #temp tables, which stay in place in this stub.
            if (_tranCount > 0)
            {
                _tranCount = 0;
                Run(_db, "ROLLBACK");
            }
        }

        public void Transaction(TdsWriter w, string what)
        {
            _w = w;
            Tran(what);
        }

        void Tran(string what)
        {
            byte[] none = new byte[0];
            switch (what)
            {
                case "BEGIN":
                    if (_tranCount++ == 0)
                    {
                        Run(_db, "BEGIN");
                        _tranId = Interlocked.Increment(ref _lastTransaction);
                        _w.EnvChangeBytes(8, BitConverter.GetBytes(_tranId), none);
                    }
                    break;
                case "COMMIT":
                    if (_tranCount == 0) throw new SqlError(3902, 1, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (--_tranCount == 0)
                    {
                        Run(_db, "COMMIT");
                        _w.EnvChangeBytes(9, none, BitConverter.GetBytes(_tranId));
                    }
                    break;
                default:
                    if (_tranCount == 0) throw new SqlError(3903, 1, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    _tranCount = 0;
                    Run(_db, "ROLLBACK");
                    _w.EnvChangeBytes(10, none, BitConverter.GetBytes(_tranId));
                    break;
            }
        }

        // ---------------------------------------------------------------- requests

        public void Batch(TdsWriter w, string sql)
        {
            _w = w;
            List<Tok> t = TSqlLexer.Lex(sql);
            bool failed = false;
            try
            {
                int k = 0;
                if (k < t.Count && (t[k].Is("CREATE") || t[k].Is("ALTER")))
                {
                    int n = k + 1;
                    if (t.Count > n + 1 && t[n].Is("OR") && t[n + 1].Is("ALTER")) n += 2;
                    if (n < t.Count && (t[n].Is("PROC") || t[n].Is("PROCEDURE")))
                    {
                        DefineProcedure(t, sql, t[k].Is("ALTER") || n > k + 1);
                        w.Done(TdsWriter.DONE, 0, 0, 0);
                        return;
                    }
                    if (n < t.Count && (t[n].Is("FUNCTION") || t[n].Is("TRIGGER")))
                        throw new SqlError(50000, 1, 16, "The stand-in does not keep functions or triggers.");
                }
                List<Stmt> body = new TSqlParser(t, 0).ParseAll();
                Scope s = new Scope();
                Block(body, s);
            }
            catch (SqlError e) { Error(e); failed = true; }
            w.Done(TdsWriter.DONE, failed ? TdsWriter.DoneError : 0, 0, 0);
        }

        void Error(SqlError e)
        {
            _w.Message(true, e.Number, e.State, e.Severity, e.Message, e.Procedure, 1);
        }

        void DefineProcedure(List<Tok> t, string sql, bool replace)
        {
            Procedure p = TSqlParser.ParseProcedure(t);
            using (SqliteCommand c = _db.CreateCommand())
            {
                c.CommandText = "SELECT count(*) FROM sys_procedures WHERE name = @n";
                c.Parameters.AddWithValue("@n", p.Name);
                if (!replace && Convert.ToInt64(c.ExecuteScalar()) > 0)
                    throw new SqlError(2714, 3, 16, "There is already an object named '" + p.Name + "' in the database.");
                c.CommandText = "INSERT OR REPLACE INTO sys_procedures (name, definition) VALUES (@n, @d)";
                c.Parameters.AddWithValue("@d", sql);
                c.ExecuteNonQuery();
            }
            Parsed[sql] = p;
        }

        /// <summary>The stored procedure a (possibly qualified) name calls; error 2812 when there is none.</summary>
        Procedure FindProcedure(string name)
        {
            using (SqliteCommand c = _db.CreateCommand())
            {
                c.CommandText = "SELECT definition FROM sys_procedures WHERE name = @n";
                c.Parameters.AddWithValue("@n", BareName(name));
                object d = c.ExecuteScalar();
                if (d == null || d is DBNull) throw new SqlError(2812, 62, 16, "Could not find stored procedure '" + name + "'.");
                string sql = (string)d;
                return Parsed.GetOrAdd(sql, x => TSqlParser.ParseProcedure(TSqlLexer.Lex(x)));
            }
        }

        static string BareName(string name)
        {
            string[] parts = name.Split('.');
            return parts[parts.Length - 1].Trim().Trim('[', ']');
        }

        public void Rpc(TdsWriter w, string name, List<RpcParam> args, bool more)
        {
            _w = w;
            bool failed = false;
            int status = 0;
            Scope s = new Scope { InProc = true };
            Dictionary<RpcParam, string> outputs = new Dictionary<RpcParam, string>();
            try
            {
                if (BareName(name).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    ExecuteSql(args, s, outputs);
                else
                {
                    Procedure p = FindProcedure(name);
                    s.ProcName = p.Name;
                    RunProcedure(p, args, s, outputs);
                    status = s.ReturnValue;
                }
            }
            catch (SqlError e)
            {
                if (e.Procedure == null && s.ProcName != null) e.Procedure = s.ProcName;
                Error(e); failed = true;
            }
            if (!failed)
            {
                w.ReturnStatus(status);
                for (int i = 0; i < args.Count; i++)
                {
                    string var;
                    if (!args[i].Output || !outputs.TryGetValue(args[i], out var)) continue;
                    object v = s.Vars[var].Value;
                    ColType t = args[i].Type;
                    if ((t.Kind == ColKind.NVarChar && v is string && ((string)v).Length > 4000) || (t.Kind == ColKind.VarBinary && v is byte[] && ((byte[])v).Length > 8000))
                        t = new ColType { Kind = t.Kind, Max = true };
                    w.ReturnValue(i, args[i].Name, t, v);
                }
            }
            w.Done(TdsWriter.DONEPROC, (more ? TdsWriter.DoneMore : 0) | (failed ? TdsWriter.DoneError : 0), 0, 0);
        }

        /// <summary>Binds the arguments to the procedure's parameters in s and runs its body there; its #temp tables end with it.</summary>
        void RunProcedure(Procedure p, List<RpcParam> args, Scope s, Dictionary<RpcParam, string> outputs)
        {
            Bind(p, args, s, outputs);
            try { Block(p.Body, s); }
            finally { DropTemp(s); }
        }

        void Bind(Procedure p, List<RpcParam> args, Scope s, Dictionary<RpcParam, string> outputs)
        {
            Dictionary<string, RpcParam> given = new Dictionary<string, RpcParam>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < args.Count; i++)
            {
                RpcParam a = args[i];
                string name = string.IsNullOrEmpty(a.Name) ? (i < p.Params.Count ? p.Params[i].Name : null) : a.Name.TrimStart('@');
                ProcParam pp = name == null ? null : p.Params.Find(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (pp == null)
                    throw new SqlError(name == null ? 8144 : 8145, 1, 16, name == null ? "Procedure or function " + p.Name + " has too many arguments specified." : "@" + name + " is not a parameter for procedure " + p.Name + ".");
                if (a.Output && !pp.Output)
                    throw new SqlError(8162, 2, 16, "The formal parameter \"@" + pp.Name + "\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
                given[pp.Name] = a;
                outputs[a] = pp.Name;
            }
            foreach (ProcParam pp in p.Params)
            {
                RpcParam a;
                object value;
                if (given.TryGetValue(pp.Name, out a)) value = a.Value;
                else if (pp.Default != null) value = Eval(pp.Default, s);
                else throw new SqlError(201, 4, 16, "Procedure or function '" + p.Name + "' expects parameter '@" + pp.Name + "', which was not supplied.");
                s.Vars[pp.Name] = new Variable { Type = pp.Type, Value = Coerce(value, pp.Type) };
            }
        }

        void ExecuteSql(List<RpcParam> args, Scope s, Dictionary<RpcParam, string> outputs)
        {
            if (args.Count == 0 || args[0].Value == null)
                throw new SqlError(214, 2, 16, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            if (args.Count > 1 && args[1].Value != null)
            {
                List<Tok> decl = TSqlLexer.Lex((string)args[1].Value);
                for (int i = 0; i < decl.Count; i++)
                {
                    if (decl[i].Kind != TokKind.Var) continue;
                    string name = decl[i].Text.Substring(1);
                    int j = i + 1;
                    if (j < decl.Count && decl[j].Is("AS")) j++;
                    string type = decl[j].Text;
                    if (j + 1 < decl.Count && decl[j + 1].Is("("))
                    {
                        int close = SqliteRewriter.Close(decl, j + 1);
                        type += TSqlLexer.Join(decl, j + 1, close + 1).Replace(" ", "");
                        j = close;
                    }
                    s.Vars[name] = new Variable { Type = type, Value = null };
                    i = j;
                }
            }
            for (int i = 2; i < args.Count; i++)
            {
                string name = (args[i].Name ?? "").TrimStart('@');
                Variable v;
                if (!s.Vars.TryGetValue(name, out v)) throw new SqlError(8178, 1, 16, "The parameterized query expects the parameter '@" + name + "', which was not supplied.");
                v.Value = Coerce(args[i].Value, v.Type);
                outputs[args[i]] = name;
            }
            List<Stmt> body = new TSqlParser(TSqlLexer.Lex((string)args[0].Value), 0).ParseAll();
            Block(body, s);
        }

        // ---------------------------------------------------------------- statements

        Flow Block(List<Stmt> body, Scope s)
        {
            foreach (Stmt st in body)
            {
                Flow f = Exec(st, s);
                if (f != Flow.Normal) return f;
            }
            return Flow.Normal;
        }

        Flow Exec(Stmt st, Scope s)
        {
            if (st is BlockStmt) return Block(((BlockStmt)st).Body, s);
            if (st is IfStmt)
            {
                IfStmt i = (IfStmt)st;
                if (Test(i.Cond, s)) return Exec(i.Then, s);
                return i.Else != null ? Exec(i.Else, s) : Flow.Normal;
            }
            if (st is WhileStmt)
            {
                WhileStmt wh = (WhileStmt)st;
                while (Test(wh.Cond, s))
                {
                    Flow f = Exec(wh.Body, s);
                    if (f == Flow.Break) break;
                    if (f == Flow.Return) return f;
                }
                return Flow.Normal;
            }
            if (st is DeclareStmt)
            {
                DeclareStmt d = (DeclareStmt)st;
                for (int i = 0; i < d.Vars.Count; i++)
                {
                    string name = d.Vars[i].Key;
                    // A DECLARE that runs a second time, as in a WHILE body, raises 134 here. SQL
                    // Server checks variable names once when the batch is compiled, so a DECLARE
                    // inside a loop runs there without error.
                    if (s.Vars.ContainsKey(name)) throw new SqlError(134, 1, 15, "The variable name '@" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                    Variable v = new Variable { Type = d.Vars[i].Value };
                    s.Vars[name] = v;
                    if (d.Inits[i] != null) v.Value = Coerce(Eval(d.Inits[i], s), v.Type);
                }
                return Flow.Normal;
            }
            if (st is SetStmt)
            {
                SetStmt set = (SetStmt)st;
                Variable v = Var(set.Var, s);
                object value = Eval(set.Expr, s);
                if (set.Op != "=")
                {
                    string op = set.Op.Substring(0, 1);
                    if (op == "+" && v.Value is string) value = (string)v.Value + Convert.ToString(value, CultureInfo.InvariantCulture);
                    else value = Scalar("SELECT @a " + op + " @b", new Dictionary<string, object> { { "a", v.Value }, { "b", value } });
                }
                v.Value = Coerce(value, v.Type);
                s.RowCount = 1;
                return Flow.Normal;
            }
            if (st is ReturnStmt)
            {
                ReturnStmt r = (ReturnStmt)st;
                s.ReturnValue = r.Expr == null ? 0 : Convert.ToInt32(Coerce(Eval(r.Expr, s), "int") ?? 0L);
                return Flow.Return;
            }
            if (st is RaiseStmt) { Raise((RaiseStmt)st, s); return Flow.Normal; }
            if (st is PrintStmt)
            {
                _w.Message(false, 0, 1, 0, Convert.ToString(Eval(((PrintStmt)st).Expr, s), CultureInfo.InvariantCulture), s.ProcName, 1);
                return Flow.Normal;
            }
            if (st is TranStmt) { Tran(((TranStmt)st).Kind); return Flow.Normal; }
            if (st is FlowStmt) return ((FlowStmt)st).Kind == "BREAK" ? Flow.Break : Flow.Continue;
            if (st is NoCountStmt) { s.NoCount = ((NoCountStmt)st).On; return Flow.Normal; }
            if (st is DropProcStmt)
            {
                DropProcStmt d = (DropProcStmt)st;
                using (SqliteCommand c = _db.CreateCommand())
                {
                    c.CommandText = "DELETE FROM sys_procedures WHERE name = @n";
                    c.Parameters.AddWithValue("@n", d.Name);
                    if (c.ExecuteNonQuery() == 0 && !d.IfExists)
                        throw new SqlError(3701, 11, 11, "Cannot drop the procedure '" + d.Name + "', because it does not exist or you do not have permission.");
                }
                return Flow.Normal;
            }
            if (st is ExecStmt) { Call((ExecStmt)st, s); return Flow.Normal; }
            Sql((SqlStmt)st, s);
            return Flow.Normal;
        }

        /// <summary>A procedure's #temp tables end with it.</summary>
        void DropTemp(Scope s)
        {
            foreach (string table in s.TempTables)
                try { Run(_db, "DROP TABLE IF EXISTS temp.\"" + table + "\""); } catch (SqliteException) { }
        }

        Variable Var(string name, Scope s)
        {
            Variable v;
            if (!s.Vars.TryGetValue(name, out v)) throw new SqlError(137, 1, 15, "Must declare the scalar variable \"@" + name + "\".");
            return v;
        }

        void Raise(RaiseStmt r, Scope s)
        {
            List<object> a = r.Args.ConvertAll(x => Eval(x, s));
            string msg = Convert.ToString(a[0], CultureInfo.InvariantCulture);
            int severity = a.Count > 1 ? Convert.ToInt32(a[1]) : 16, state = a.Count > 2 ? Convert.ToInt32(a[2]) : 1;
            StringBuilder sb = new StringBuilder();
            int arg = 3;
            for (int i = 0; i < msg.Length; i++)
            {
                if (msg[i] == '%' && i + 1 < msg.Length)
                {
                    int j = i + 1;
                    while (j < msg.Length && "-+ 0#123456789.lhI".IndexOf(msg[j]) >= 0) j++;
                    if (j < msg.Length && msg[j] == '%') { sb.Append('%'); i = j; continue; }
                    if (j < msg.Length && "sdiuoxX".IndexOf(msg[j]) >= 0)
                    {
                        sb.Append(arg < a.Count ? Convert.ToString(a[arg++], CultureInfo.InvariantCulture) : "(null)");
                        i = j; continue;
                    }
                }
                sb.Append(msg[i]);
            }
            _w.Message(severity > 10, 50000, state, severity, sb.ToString(), s.ProcName, 1);
        }

        void Call(ExecStmt e, Scope s)
        {
            if (BareName(e.Proc).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(50000, 1, 16, "The stand-in does not run sp_executesql from T-SQL.");
            Procedure p = FindProcedure(e.Proc);
            List<RpcParam> args = new List<RpcParam>();
            for (int i = 0; i < e.Values.Count; i++)
                args.Add(new RpcParam { Name = e.Names[i], Output = e.Outputs[i], Value = Eval(e.Values[i], s) });
            Scope inner = new Scope { InProc = true, ProcName = p.Name, NoCount = s.NoCount };
            Dictionary<RpcParam, string> bound = new Dictionary<RpcParam, string>();
            RunProcedure(p, args, inner, bound);
            for (int i = 0; i < args.Count; i++)
            {
                if (!args[i].Output) continue;
                List<Tok> target = e.Values[i];
                if (target.Count == 1 && target[0].Kind == TokKind.Var)
                {
                    Variable v = Var(target[0].Text.Substring(1), s);
                    v.Value = Coerce(inner.Vars[bound[args[i]]].Value, v.Type);
                }
            }
            if (e.ReturnVar != null) Var(e.ReturnVar, s).Value = (long)inner.ReturnValue;
        }

        // ---------------------------------------------------------------- SQL on SQLite

        SqliteCommand Command(List<Tok> toks, int from, int to, Scope s, string prefix, string suffix)
        {
            SqliteRewriter rw = new SqliteRewriter(name =>
            {
                Variable v;
                return s.Vars.TryGetValue(name.Substring(1), out v) && IsText(v.Type);
            });
            string sql = prefix + rw.Rewrite(toks, from, to) + suffix;
            SqliteCommand c = _db.CreateCommand();
            c.CommandText = sql;
            foreach (string p in rw.Params)
            {
                object value;
                if (p == "__rowcount") value = s.RowCount;
                else if (p == "__trancount") value = (long)_tranCount;
                else value = Var(p, s).Value;
                c.Parameters.AddWithValue("@" + p, ToDb(value));
            }
            return c;
        }

        object Eval(List<Tok> expr, Scope s)
        {
            if (expr.Count == 0) return null;
            using (SqliteCommand c = Command(expr, 0, expr.Count, s, "SELECT ", ""))
            {
                object v = Try(() => c.ExecuteScalar());
                return v is DBNull ? null : v;
            }
        }

        bool Test(List<Tok> cond, Scope s)
        {
            using (SqliteCommand c = Command(cond, 0, cond.Count, s, "SELECT CASE WHEN ", " THEN 1 ELSE 0 END"))
                return Convert.ToInt64(Try(() => c.ExecuteScalar())) == 1;
        }

        object Scalar(string sql, Dictionary<string, object> args)
        {
            using (SqliteCommand c = _db.CreateCommand())
            {
                c.CommandText = sql;
                foreach (KeyValuePair<string, object> a in args) c.Parameters.AddWithValue("@" + a.Key, ToDb(a.Value));
                object v = Try(() => c.ExecuteScalar());
                return v is DBNull ? null : v;
            }
        }

        void Sql(SqlStmt st, Scope s)
        {
            List<Tok> t = st.Toks;
            byte done = s.InProc ? TdsWriter.DONEINPROC : TdsWriter.DONE;
            int count = s.NoCount ? 0 : TdsWriter.DoneCount;
            if (st.Kind == "SELECT")
            {
                List<string> assigned = new List<string>();
                t = Assignments(t, assigned);
                if (assigned.Count > 0)
                {
                    List<object[]> rows = Query(t, s, out Column[] cols);
                    if (rows.Count > 0)
                        for (int i = 0; i < assigned.Count; i++)
                        {
                            Variable v = Var(assigned[i], s);
                            v.Value = Coerce(rows[rows.Count - 1][i], v.Type);
                        }
                    s.RowCount = rows.Count;
                    return;
                }
                if (st.Toks.Exists(x => x.Is("INTO")) && IntoTable(st.Toks)) throw new SqlError(50000, 1, 16, "The stand-in does not run SELECT ... INTO.");
                List<object[]> result = Query(t, s, out Column[] columns);
                _w.ColMetadata(columns);
                foreach (object[] row in result) _w.Row(columns, row);
                _w.Done(done, TdsWriter.DoneMore | count, 0xC1, result.Count);
                s.RowCount = result.Count;
                return;
            }
            if (st.Kind == "CREATE" && t.Count > 2 && t[1].Is("TABLE") && t[2].Text.StartsWith("#")) s.TempTables.Add(t[2].Text);
            using (SqliteCommand c = Command(t, 0, t.Count, s, "", ""))
            {
                int n = Try(() => c.ExecuteNonQuery());
                bool dml = st.Kind == "INSERT" || st.Kind == "UPDATE" || st.Kind == "DELETE";
                s.RowCount = dml ? n : 0;
                if (dml) _w.Done(done, TdsWriter.DoneMore | count, st.Kind == "INSERT" ? 0xC3 : st.Kind == "UPDATE" ? 0xC5 : 0xC4, n);
            }
        }

        static bool IntoTable(List<Tok> t)
        {
            int depth = 0;
            foreach (Tok k in t)
            {
                if (k.Is("(")) depth++;
                else if (k.Is(")")) depth--;
                else if (depth == 0 && k.Is("FROM")) return false;
                else if (depth == 0 && k.Is("INTO")) return true;
            }
            return false;
        }

        /// <summary>SELECT @a = x, @b = y ...: takes the variables out of the select list.</summary>
        static List<Tok> Assignments(List<Tok> t, List<string> vars)
        {
            int i = 1;
            if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            if (i < t.Count && t[i].Is("TOP")) i += t[i + 1].Is("(") ? SqliteRewriter.Close(t, i + 1) - i + 1 : 2;
            if (!(i + 1 < t.Count && t[i].Kind == TokKind.Var && !t[i].Text.StartsWith("@@") && t[i + 1].Is("="))) return t;
            List<Tok> r = new List<Tok>(t);
            int depth = 0;
            bool itemStart = true;
            for (int j = i; j < r.Count; j++)
            {
                Tok k = r[j];
                if (k.Is("(")) depth++;
                else if (k.Is(")")) depth--;
                else if (depth == 0 && (k.Is("FROM") || k.Is("WHERE") || k.Is("ORDER") || k.Is("GROUP") || k.Is("UNION"))) break;
                if (itemStart && k.Kind == TokKind.Var && j + 1 < r.Count && r[j + 1].Is("="))
                {
                    vars.Add(k.Text.Substring(1));
                    r.RemoveRange(j, 2);
                    j--;
                    itemStart = false;
                    continue;
                }
                itemStart = depth == 0 && k.Is(",");
            }
            return r;
        }

        List<object[]> Query(List<Tok> t, Scope s, out Column[] cols)
        {
            using (SqliteCommand c = Command(t, 0, t.Count, s, "", ""))
            {
                List<object[]> rows = new List<object[]>();
                string[] decl = null;
                Column[] result = null;
                Try(() =>
                {
                    using (SqliteDataReader r = c.ExecuteReader())
                    {
                        decl = new string[r.FieldCount];
                        result = new Column[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            decl[i] = r.GetDataTypeName(i);
                            result[i] = new Column { Name = r.GetName(i) };
                        }
                        while (r.Read())
                        {
                            object[] row = new object[r.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                try { row[i] = r.GetValue(i); }
                                catch (Exception) { row[i] = r.IsDBNull(i) ? null : (object)r.GetString(i); }
                                if (row[i] is DBNull) row[i] = null;
                            }
                            rows.Add(row);
                        }
                    }
                    return 0;
                });
                for (int i = 0; i < result.Length; i++) result[i].Type = TypeOf(decl[i], rows, i);
                cols = result;
                return rows;
            }
        }

        static T Try<T>(Func<T> work)
        {
            try { return work(); }
            catch (SqliteException e) { throw Translate(e); }
        }

        static SqlError Translate(SqliteException e)
        {
            string m = e.Message;
            int nl = m.IndexOf('\n');
            string text = nl >= 0 ? m.Substring(nl + 1).Trim() : m;
            if (text.Length == 0) text = m;
            int number = 50000;
            if (m.Contains("UNIQUE constraint")) number = 2627;
            else if (m.Contains("NOT NULL constraint")) number = 515;
            else if (m.Contains("FOREIGN KEY constraint") || m.Contains("CHECK constraint")) number = 547;
            else if (m.Contains("no such table")) number = 208;
            else if (m.Contains("no such column")) number = 207;
            else if (m.Contains("syntax error") || m.Contains("incomplete input")) number = 102;
            else if (m.Contains("already exists")) number = 2714;
            return new SqlError(number, 1, 16, text);
        }

        // ---------------------------------------------------------------- values and types

        static string Base(string type, out int a, out int b)
        {
            a = -1; b = -1;
            string t = (type ?? "").ToLowerInvariant().Trim();
            int open = t.IndexOf('(');
            if (open < 0) return t;
            string[] args = t.Substring(open + 1).TrimEnd(')').Split(',');
            int.TryParse(args[0], out a);
            if (args.Length > 1) int.TryParse(args[1], out b);
            return t.Substring(0, open).Trim();
        }

        static bool IsText(string type)
        {
            return IsTextBase(Base(type, out int x, out int y));
        }

        /// <summary>Whether a base type name (no length) holds text.</summary>
        static bool IsTextBase(string b)
        {
            return b.Contains("char") || b.Contains("text") || b == "sysname" || b == "uniqueidentifier";
        }

        /// <summary>Converts a value to a variable's declared T-SQL type, as an assignment in SQL Server does.</summary>
        public static object Coerce(object v, string type)
        {
            if (v == null || v is DBNull) return null;
            string b = Base(type, out int a1, out int a2);
            IFormatProvider inv = CultureInfo.InvariantCulture;
            try
            {
                switch (b)
                {
                    case "int":
                    case "integer":
                    case "bigint":
                    case "smallint":
                    case "tinyint":
                        // Every integer type gives a long with no range check, so 300 stays 300 in
                        // a tinyint. SQL Server raises an arithmetic overflow error for a value
                        // outside the type's range.
                        if (v is double || v is float || v is decimal) return (long)Math.Truncate(Convert.ToDecimal(v, inv));
                        if (v is bool) return (bool)v ? 1L : 0L;
                        // A string with a fraction, such as '1.5', is truncated to 1 here. SQL
                        // Server fails that conversion to an integer type with error 245.
                        if (v is string) return (long)Math.Truncate(decimal.Parse(((string)v).Trim(), NumberStyles.Float, inv));
                        return Convert.ToInt64(v, inv);
                    case "bit":
                        // Any string other than 'false' or '0' gives 1 here, so 'abc' becomes 1.
                        // SQL Server converts only 'TRUE', 'FALSE' and numeric text to bit and
                        // fails on other strings.
                        if (v is string) { string x = ((string)v).Trim().ToLowerInvariant(); return x == "true" || (x != "false" && x != "0") ? 1L : 0L; }
                        return Convert.ToDecimal(v is bool ? ((bool)v ? 1 : 0) : v, inv) != 0 ? 1L : 0L;
                    case "decimal":
                    case "numeric":
                    case "money":
                    case "smallmoney":
                        {
                            decimal d = v is string ? decimal.Parse(((string)v).Trim(), NumberStyles.Float, inv) : Convert.ToDecimal(v is bool ? ((bool)v ? 1 : 0) : v, inv);
                            int scale = b.Contains("money") ? 4 : a2 >= 0 ? a2 : 0;
                            // Only the scale is applied and the declared precision is never
                            // checked, so 12345.6 is kept in a decimal(3,1). SQL Server raises an
                            // arithmetic overflow for that value.
                            return Math.Round(d, scale, MidpointRounding.AwayFromZero);
                        }
                    case "float":
                    case "real":
                        return v is string ? double.Parse(((string)v).Trim(), NumberStyles.Float, inv) : Convert.ToDouble(v, inv);
                    case "datetime":
                    case "smalldatetime":
                    case "date":
                    case "datetime2":
                        if (v is DateTime) return v;
                        if (v is string) return DateTime.Parse((string)v, inv);
                        return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, inv));
                    case "binary":
                    case "varbinary":
                    case "image":
                        return v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, inv));
                }
                if (IsTextBase(b))
                {
                    string str = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", inv)
                        : v is bool ? ((bool)v ? "1" : "0")
                        : v is double ? ((double)v).ToString("R", inv)
                        : v is byte[] ? Encoding.Unicode.GetString((byte[])v)
                        : Convert.ToString(v, inv);
                    int len = int.MaxValue;
                    if (b == "char" || b == "varchar" || b == "nchar" || b == "nvarchar") len = a1 > 0 ? a1 : type.Contains("(") ? int.MaxValue : 1;
                    return str.Length > len ? str.Substring(0, len) : str;
                }
            }
            catch (FormatException)
            {
                throw new SqlError(245, 1, 16, "Conversion failed when converting the value '" + v + "' to data type " + b + ".");
            }
            catch (OverflowException)
            {
                throw new SqlError(8115, 2, 16, "Arithmetic overflow error converting " + v + " to data type " + b + ".");
            }
            return v;
        }

        static object ToDb(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is int || v is short || v is byte) return Convert.ToInt64(v);
            return v;
        }

        /// <summary>The SQL Server type of a result column: from the column's declared type, else from its values.</summary>
        static ColType TypeOf(string decl, List<object[]> rows, int col)
        {
            string b = Base(decl, out int a1, out int a2);
            if (b.Length > 0)
            {
                if (b.Contains("bigint")) return new ColType { Kind = ColKind.Int, Size = 8 };
                if (b.Contains("tinyint")) return new ColType { Kind = ColKind.Int, Size = 1 };
                if (b.Contains("smallint")) return new ColType { Kind = ColKind.Int, Size = 2 };
                if (b.Contains("int")) return new ColType { Kind = ColKind.Int, Size = 4 };
                if (b == "bit" || b == "bool" || b == "boolean") return ColType.Of(ColKind.Bit);
                if (b.Contains("money")) return new ColType { Kind = ColKind.Decimal, Precision = 19, Scale = 4 };
                if (b == "decimal" || b == "numeric")
                    return new ColType { Kind = ColKind.Decimal, Precision = (byte)(a1 > 0 ? a1 : 18), Scale = (byte)(a2 > 0 ? a2 : 0) };
                if (b.Contains("float") || b.Contains("real") || b.Contains("double")) return ColType.Of(ColKind.Float);
                if (b.Contains("date") || b.Contains("time")) return ColType.Of(ColKind.DateTime);
                if (b.Contains("char") || b.Contains("text") || b.Contains("clob") || b == "sysname" || b == "uniqueidentifier") return Text(rows, col);
                if (b.Contains("binary") || b.Contains("image") || b.Contains("blob")) return Binary(rows, col);
            }
            Type seen = null;
            bool big = false;
            foreach (object[] r in rows)
            {
                object v = r[col];
                if (v == null) continue;
                if (v is long && ((long)v > int.MaxValue || (long)v < int.MinValue)) big = true;
                if (seen == null) seen = v.GetType();
                else if (seen != v.GetType())
                {
                    if ((seen == typeof(long) && v is double) || (seen == typeof(double) && v is long)) seen = typeof(double);
                    else seen = typeof(string);
                }
            }
            if (seen == typeof(long) || seen == typeof(int)) return new ColType { Kind = ColKind.Int, Size = big ? 8 : 4 };
            if (seen == typeof(double)) return ColType.Of(ColKind.Float);
            if (seen == typeof(decimal)) return new ColType { Kind = ColKind.Decimal, Precision = 38, Scale = 10 };
            if (seen == typeof(bool)) return ColType.Of(ColKind.Bit);
            if (seen == typeof(DateTime)) return ColType.Of(ColKind.DateTime);
            if (seen == typeof(byte[])) return Binary(rows, col);
            // getdate(), isnull(date, ...) and other expressions lose SQLite's declared type: dates stay dates
            if (seen == typeof(string) && rows.TrueForAll(r => r[col] == null || (r[col] is string && DateText.IsMatch((string)r[col])))) return ColType.Of(ColKind.DateTime);
            return Text(rows, col);
        }

        static readonly System.Text.RegularExpressions.Regex DateText = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");

        static ColType Text(List<object[]> rows, int col)
        {
            bool max = rows.Exists(r => r[col] is string && ((string)r[col]).Length > 4000);
            return new ColType { Kind = ColKind.NVarChar, Max = max };
        }

        static ColType Binary(List<object[]> rows, int col)
        {
            bool max = rows.Exists(r => r[col] is byte[] && ((byte[])r[col]).Length > 8000);
            return new ColType { Kind = ColKind.VarBinary, Max = max };
        }
    }
}
