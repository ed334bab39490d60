// Stand-in for SQL Server: parses T-SQL batches and procedure bodies into statements (DECLARE, SET, SELECT @v =,
// IF/ELSE, WHILE, BEGIN/END, RETURN, RAISERROR, PRINT, EXEC, transactions, and plain SQL statements).
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    public abstract class Stmt { }
    public class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    public class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    public class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
    public class DeclareStmt : Stmt { public List<KeyValuePair<string, string>> Vars = new List<KeyValuePair<string, string>>(); public List<List<Tok>> Inits = new List<List<Tok>>(); }
    public class SetStmt : Stmt { public string Var, Op; public List<Tok> Expr; }
    public class ReturnStmt : Stmt { public List<Tok> Expr; }
    public class RaiseStmt : Stmt { public List<List<Tok>> Args; }
    public class PrintStmt : Stmt { public List<Tok> Expr; }
    public class TranStmt : Stmt { public string Kind; }
    public class FlowStmt : Stmt { public string Kind; }
    public class NoCountStmt : Stmt { public bool On; }
    public class DropProcStmt : Stmt { public string Name; public bool IfExists; }
    public class ExecStmt : Stmt
    {
        public string ReturnVar, Proc;
        public List<string> Names = new List<string>();
        public List<List<Tok>> Values = new List<List<Tok>>();
        public List<bool> Outputs = new List<bool>();
    }
    public class SqlStmt : Stmt { public List<Tok> Toks; public string Kind; }

    public class ProcParam
    {
        public string Name, Type;
        public List<Tok> Default;
        public bool Output;
    }

    public class Procedure
    {
        public string Name;
        public List<ProcParam> Params = new List<ProcParam>();
        public List<Stmt> Body;
    }

    public class TSqlParser
    {
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "WHILE", "BEGIN", "END", "RETURN",
            "RAISERROR", "PRINT", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "TRUNCATE", "COMMIT", "ROLLBACK",
            "BREAK", "CONTINUE", "SAVE"
        };

        readonly List<Tok> _t;
        int _p;

        public TSqlParser(List<Tok> toks, int from) { _t = toks; _p = from; }

        bool More { get { return _p < _t.Count; } }
        Tok Peek(int k = 0) { return _p + k < _t.Count ? _t[_p + k] : null; }
        bool PeekIs(string w, int k = 0) { Tok x = Peek(k); return x != null && x.Is(w); }

        static bool IsStart(Tok t) { return t.Kind == TokKind.Word && Starts.Contains(t.Text); }

        public List<Stmt> ParseAll()
        {
            List<Stmt> list = new List<Stmt>();
            while (More)
            {
                Stmt s = Statement();
                if (s != null) list.Add(s);
            }
            return list;
        }

        /// <summary>CREATE/ALTER PROC[EDURE] name params AS body.</summary>
        public static Procedure ParseProcedure(List<Tok> t)
        {
            TSqlParser ps = new TSqlParser(t, 0);
            while (ps.More && !ps.PeekIs("PROC") && !ps.PeekIs("PROCEDURE")) ps._p++;
            ps._p++;
            Procedure proc = new Procedure { Name = ps.Name() };
            // A procedure number such as ;1 is skipped, so numbered procedures share one name
            // here, where SQL Server keeps them apart.
            if (ps.PeekIs(";")) ps._p += 2;
            bool paren = ps.PeekIs("(");
            if (paren) ps._p++;
            while (ps.More && ps.Peek().Kind == TokKind.Var)
            {
                ProcParam pp = new ProcParam { Name = ps.Peek().Text.Substring(1) };
                ps._p++;
                if (ps.PeekIs("AS")) ps._p++;
                pp.Type = ps.Type();
                if (ps.PeekIs("VARYING")) ps._p++;
                if (ps.PeekIs("="))
                {
                    ps._p++;
                    int from = ps._p;
                    while (ps.More && !ps.PeekIs(",") && !ps.PeekIs("OUTPUT") && !ps.PeekIs("OUT") && !ps.PeekIs("READONLY") && !ps.PeekIs("AS") && !ps.PeekIs(")") && !ps.PeekIs("WITH")) ps._p++;
                    pp.Default = t.GetRange(from, ps._p - from);
                }
                while (ps.PeekIs("OUTPUT") || ps.PeekIs("OUT") || ps.PeekIs("READONLY"))
                {
                    if (!ps.PeekIs("READONLY")) pp.Output = true;
                    ps._p++;
                }
                proc.Params.Add(pp);
                if (ps.PeekIs(",")) ps._p++;
            }
            if (paren && ps.PeekIs(")")) ps._p++;
            while (ps.More && !ps.PeekIs("AS")) ps._p++;
            ps._p++;
            proc.Body = ps.ParseAll();
            return proc;
        }

        /// <summary>A possibly qualified object name; the last part is the name.</summary>
        string Name()
        {
            string name = Peek().Text;
            _p++;
            // Schema and database parts are dropped, so dbo.p and x.p name the same procedure
            // here, unlike SQL Server.
            while (PeekIs(".") && Peek(1) != null) { name = Peek(1).Text; _p += 2; }
            return name;
        }

        string Type()
        {
            string type = Peek().Text;
            _p++;
            if (PeekIs("("))
            {
                int close = SqliteRewriter.Close(_t, _p);
                type += TSqlLexer.Join(_t, _p, close + 1).Replace(" ", "");
                _p = close + 1;
            }
            return type;
        }

        Stmt Statement()
        {
            Tok k = Peek();
            if (k.Is(";")) { _p++; return null; }
            if (k.Kind != TokKind.Word) throw new SqlError(102, 1, 15, "Incorrect syntax near '" + k.Text + "'.");
            switch (k.Text.ToUpperInvariant())
            {
                case "BEGIN":
                    if (PeekIs("TRAN", 1) || PeekIs("TRANSACTION", 1))
                    {
                        _p += 2; SkipTranName();
                        return new TranStmt { Kind = "BEGIN" };
                    }
                    {
                        _p++;
                        BlockStmt b = new BlockStmt();
                        while (More && !PeekIs("END"))
                        {
                            Stmt s = Statement();
                            if (s != null) b.Body.Add(s);
                        }
                        if (!More) throw new SqlError(102, 1, 15, "Incorrect syntax near 'BEGIN': END is missing.");
                        _p++;
                        return b;
                    }
                case "IF":
                    {
                        _p++;
                        IfStmt s = new IfStmt { Cond = Expr(false) };
                        s.Then = Required();
                        while (PeekIs(";")) _p++;
                        if (PeekIs("ELSE")) { _p++; s.Else = Required(); }
                        return s;
                    }
                case "WHILE":
                    {
                        _p++;
                        WhileStmt s = new WhileStmt { Cond = Expr(false) };
                        s.Body = Required();
                        return s;
                    }
                case "DECLARE":
                    {
                        _p++;
                        DeclareStmt s = new DeclareStmt();
                        while (More && Peek().Kind == TokKind.Var)
                        {
                            string name = Peek().Text.Substring(1);
                            _p++;
                            if (PeekIs("AS")) _p++;
                            string type = Type();
                            List<Tok> init = null;
                            if (PeekIs("=")) { _p++; init = Expr(true); }
                            s.Vars.Add(new KeyValuePair<string, string>(name, type));
                            s.Inits.Add(init);
                            if (PeekIs(",")) _p++; else break;
                        }
                        return s;
                    }
                case "SET":
                    if (Peek(1) != null && Peek(1).Kind == TokKind.Var && Peek(2) != null && Peek(2).Kind == TokKind.Sym)
                    {
                        SetStmt s = new SetStmt { Var = Peek(1).Text.Substring(1), Op = Peek(2).Text };
                        _p += 3;
                        s.Expr = Expr(false);
                        return s;
                    }
                    {
                        bool nocount = PeekIs("NOCOUNT", 1);
                        _p++;
                        List<Tok> rest = Expr(false);
                        if (nocount) return new NoCountStmt { On = rest.Count > 1 && rest[1].Is("ON") };
                        // SET options other than NOCOUNT, such as XACT_ABORT, are parsed and
                        // ignored here, where SQL Server applies them.
                        return null;
                    }
                case "RETURN":
                    {
                        _p++;
                        ReturnStmt s = new ReturnStmt();
                        if (More && !IsStart(Peek()) && !PeekIs(";")) s.Expr = Expr(false);
                        return s;
                    }
                case "RAISERROR":
                    {
                        _p++;
                        int close = SqliteRewriter.Close(_t, _p);
                        RaiseStmt s = new RaiseStmt { Args = SqliteRewriter.Pieces(_t, _p, close) };
                        _p = close + 1;
                        if (PeekIs("WITH"))
                        {
                            _p++;
                            while (More && (PeekIs("NOWAIT") || PeekIs("LOG") || PeekIs("SETERROR") || PeekIs(","))) _p++;
                        }
                        return s;
                    }
                case "PRINT":
                    _p++;
                    return new PrintStmt { Expr = Expr(false) };
                case "COMMIT":
                case "ROLLBACK":
                    {
                        string kind = k.Text.ToUpperInvariant();
                        _p++;
                        if (PeekIs("TRAN") || PeekIs("TRANSACTION") || PeekIs("WORK")) _p++;
                        SkipTranName();
                        return new TranStmt { Kind = kind };
                    }
                case "BREAK":
                case "CONTINUE":
                    _p++;
                    return new FlowStmt { Kind = k.Text.ToUpperInvariant() };
                case "EXEC":
                case "EXECUTE":
                    return Exec();
                case "DROP":
                    if (PeekIs("PROC", 1) || PeekIs("PROCEDURE", 1))
                    {
                        _p += 2;
                        DropProcStmt s = new DropProcStmt();
                        if (PeekIs("IF") && PeekIs("EXISTS", 1)) { s.IfExists = true; _p += 2; }
                        s.Name = Name();
                        return s;
                    }
                    return Sql();
                case "ELSE":
                case "END":
                    throw new SqlError(156, 1, 15, "Incorrect syntax near the keyword '" + k.Text.ToUpperInvariant() + "'.");
                default:
                    return Sql();
            }
        }

        Stmt Required()
        {
            while (PeekIs(";")) _p++;
            if (!More) throw new SqlError(102, 1, 15, "Incorrect syntax near the end of the batch.");
            return Statement() ?? new BlockStmt();
        }

        void SkipTranName()
        {
            if (More && (Peek().Kind == TokKind.Var || (Peek().Kind == TokKind.Word && !IsStart(Peek())))) _p++;
        }

        Stmt Exec()
        {
            _p++;
            ExecStmt s = new ExecStmt();
            if (Peek().Kind == TokKind.Var && PeekIs("=", 1)) { s.ReturnVar = Peek().Text.Substring(1); _p += 2; }
            s.Proc = Name();
            while (More && !IsStart(Peek()) && !PeekIs(";"))
            {
                string name = null;
                if (Peek().Kind == TokKind.Var && PeekIs("=", 1)) { name = Peek().Text.Substring(1); _p += 2; }
                List<Tok> value = Expr(true);
                bool output = false;
                if (value.Count > 1 && (value[value.Count - 1].Is("OUTPUT") || value[value.Count - 1].Is("OUT")))
                {
                    output = true;
                    value.RemoveAt(value.Count - 1);
                }
                s.Names.Add(name); s.Values.Add(value); s.Outputs.Add(output);
                if (PeekIs(",")) _p++; else break;
            }
            return s;
        }

        /// <summary>An expression: up to the next statement at this level (or a comma when stopAtComma).</summary>
        List<Tok> Expr(bool stopAtComma)
        {
            int from = _p, depth = 0, cases = 0;
            while (More)
            {
                Tok k = Peek();
                if (k.Is("(")) depth++;
                else if (k.Is(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0)
                {
                    if (k.Is(";") || (stopAtComma && k.Is(","))) break;
                    if (k.Is("CASE")) cases++;
                    else if (k.Is("END") && cases > 0) cases--;
                    else if (k.Is("ELSE") && cases > 0) { }
                    else if (IsStart(k) && _p > from && !(k.Is("SELECT") && IsSetOp(_t[_p - 1]))) break;
                }
                _p++;
            }
            return _t.GetRange(from, _p - from);
        }

        static bool IsSetOp(Tok t) { return t.Is("UNION") || t.Is("ALL") || t.Is("EXCEPT") || t.Is("INTERSECT") || t.Is("("); }

        /// <summary>A plain SQL statement, ending where the next statement starts.</summary>
        Stmt Sql()
        {
            int from = _p;
            string kind = Peek().Text.ToUpperInvariant();
            _p++;
            int depth = 0, cases = 0;
            bool seenSet = false, seenSource = false, cteBody = kind == "WITH";
            while (More)
            {
                Tok k = Peek();
                if (k.Is("(")) depth++;
                else if (k.Is(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0)
                {
                    if (k.Is(";")) break;
                    if (k.Is("CASE")) cases++;
                    else if (k.Is("END") && cases > 0) cases--;
                    else if (k.Is("ELSE") && cases > 0) { }
                    else if (k.Is("VALUES")) seenSource = true;
                    else if (IsStart(k))
                    {
                        bool go = false;
                        if (k.Is("SELECT") && IsSetOp(_t[_p - 1])) go = true;
                        else if (k.Is("SELECT") && kind == "INSERT" && !seenSource) { seenSource = true; go = true; }
                        else if (k.Is("SELECT") && kind == "CREATE") go = true;
                        else if (k.Is("SET") && kind == "UPDATE" && !seenSet) { seenSet = true; go = true; }
                        else if (cteBody && (k.Is("SELECT") || k.Is("INSERT") || k.Is("UPDATE") || k.Is("DELETE")))
                        {
                            cteBody = false; kind = k.Text.ToUpperInvariant(); go = true;
                        }
                        if (!go) break;
                    }
                }
                _p++;
            }
            return new SqlStmt { Toks = _t.GetRange(from, _p - from), Kind = kind };
        }
    }
}
