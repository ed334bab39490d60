// Stand-in for SQL Server: T-SQL tokens, and the rewriting of T-SQL into the SQL that SQLite runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn
{
    public enum TokKind { Word, Var, Str, QuotedId, Num, Sym }

    public class Tok
    {
        public TokKind Kind;
        public string Text;
        public bool Space;

        public Tok(TokKind kind, string text, bool space) { Kind = kind; Text = text; Space = space; }

        public bool Is(string word)
        {
            return (Kind == TokKind.Word || Kind == TokKind.Sym) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString() { return Text; }
    }

    public static class TSqlLexer
    {
        public static List<Tok> Lex(string sql)
        {
            List<Tok> toks = new List<Tok>();
            int i = 0, n = sql.Length;
            bool space = false;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { space = true; i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    space = true; continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    space = true; continue;
                }
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                // An unclosed string runs to the end of the text here, where SQL Server raises an
                // unclosed quotation mark error.
                if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    toks.Add(new Tok(TokKind.Str, sb.ToString(), space));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    toks.Add(new Tok(TokKind.QuotedId, sb.ToString(), space));
                }
                else if (c == '@')
                {
                    i++;
                    while (i < n && (IsWordChar(sql[i]) || sql[i] == '@')) i++;
                    toks.Add(new Tok(TokKind.Var, sql.Substring(start, i - start), space));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    }
                    else
                    {
                        while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                        {
                            i += 2;
                            while (i < n && char.IsDigit(sql[i])) i++;
                        }
                    }
                    toks.Add(new Tok(TokKind.Num, sql.Substring(start, i - start), space));
                }
                else if (IsWordChar(c))
                {
                    while (i < n && IsWordChar(sql[i])) i++;
                    toks.Add(new Tok(TokKind.Word, sql.Substring(start, i - start), space));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    // The compound operators %=, &=, ^= and |= come out as two symbols here,
                    // though T-SQL reads each as one.
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||" || two == "!<" || two == "!>")
                    {
                        toks.Add(new Tok(TokKind.Sym, two, space)); i += 2;
                    }
                    else { toks.Add(new Tok(TokKind.Sym, c.ToString(), space)); i++; }
                }
                space = false;
            }
            return toks;
        }

        static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
        }

        /// <summary>Joins tokens back into T-SQL text (used to store procedure definitions and in messages).</summary>
        public static string Join(List<Tok> toks, int from, int to)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = from; i < to; i++)
            {
                Tok t = toks[i];
                if (sb.Length > 0 && (t.Space || NeedsSpace(toks[i - 1], t))) sb.Append(' ');
                switch (t.Kind)
                {
                    // Every string literal is written back as N'...', so a plain '...' literal
                    // gains the nvarchar prefix.
                    case TokKind.Str: sb.Append("N'").Append(t.Text.Replace("'", "''")).Append('\''); break;
                    case TokKind.QuotedId: sb.Append('[').Append(t.Text.Replace("]", "]]")).Append(']'); break;
                    default: sb.Append(t.Text); break;
                }
            }
            return sb.ToString();
        }

        internal static bool NeedsSpace(Tok a, Tok b)
        {
            return a.Kind != TokKind.Sym && b.Kind != TokKind.Sym;
        }
    }
}
