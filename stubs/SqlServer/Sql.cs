// Stand-in for SQL Server written for this project: translates the T-SQL the project sends into SQLite SQL,
// typing every expression the way SQL Server would (for COLMETADATA) and splitting batches into statements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A SQL Server type as announced to the client: nvarchar, int, bigint, bit, decimal, float, datetime or varbinary.</summary>
    sealed class SqlType
    {
        public readonly string Name;
        public int Len;          // nvarchar: characters, varbinary: bytes; -1 = max
        public readonly int Prec, Scale;

        public SqlType(string name, int len = 0, int prec = 0, int scale = 0) { Name = name; Len = len; Prec = prec; Scale = scale; }

        public static readonly SqlType Int = new SqlType("int"), BigInt = new SqlType("bigint"), Bit = new SqlType("bit"),
            Float = new SqlType("float"), DateTime = new SqlType("datetime");
        public static SqlType NVarChar(int len = 4000) => new SqlType("nvarchar", len);
        public static SqlType Decimal(int p, int s) => new SqlType("decimal", 0, Math.Min(38, Math.Max(p, 1)), Math.Min(s, 38));

        public bool IsText => Name == "nvarchar";
        public bool IsInt => Name == "int" || Name == "bigint" || Name == "bit";
        public bool IsNumeric => IsInt || Name == "decimal" || Name == "float";
        public SqlType Copy() => new SqlType(Name, Len, Prec, Scale);
        public override string ToString() => Name + (Name == "decimal" ? "(" + Prec + "," + Scale + ")" : Len != 0 ? "(" + (Len < 0 ? "max" : Len.ToString()) + ")" : "");

        /// <summary>Maps a declared SQL Server type (name and optional arguments, -1 for MAX) onto the announced ones.</summary>
        public static SqlType Parse(string name, int a, int b)
        {
            switch (name.ToLowerInvariant())
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "sysname":
                    // char and nchar lose their fixed length: SQL Server pads their values with
                    // spaces to the declared length, while here they are stored as given. varchar
                    // lengths above 4000, which SQL Server allows up to 8000, become max.
                    return NVarChar(a < 0 || a > 4000 ? -1 : a == 0 ? (name.ToLowerInvariant() == "sysname" ? 128 : 1) : a);
                case "text": case "ntext": case "xml": return NVarChar(-1);
                case "uniqueidentifier": return NVarChar(36);
                case "int": case "smallint": case "tinyint": return Int;
                case "bigint": return BigInt;
                case "bit": return Bit;
                case "decimal": case "numeric": return Decimal(a == 0 ? 18 : a, b);
                case "money": return Decimal(19, 4);
                case "smallmoney": return Decimal(10, 4);
                case "float": case "real": return Float;
                // date is treated as datetime, so a time part written to a date column is kept,
                // where SQL Server drops it.
                case "datetime": case "smalldatetime": case "date": case "datetime2": return DateTime;
                case "varbinary": case "binary": return new SqlType("varbinary", a <= 0 || a > 8000 ? -1 : a);
                case "image": return new SqlType("varbinary", -1);
                default: throw new SqlError("Column, parameter, or variable: cannot find data type " + name + ".");
            }
        }

        /// <summary>SQLite column definition for a declared type.</summary>
        public string Affinity => IsText ? "TEXT COLLATE NOCASE" : IsInt ? "INTEGER" : Name == "varbinary" ? "BLOB" : Name == "datetime" ? "TEXT" : "REAL";

        static int Rank(SqlType t) => t == null ? -1 : Array.IndexOf(new[] { "varbinary", "nvarchar", "bit", "int", "bigint", "decimal", "float", "datetime" }, t.Name);

        /// <summary>The result type of CASE, COALESCE and UNION: the operand of highest precedence.</summary>
        public static SqlType Higher(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            if (a.Name == "decimal" && b.Name == "decimal") return Decimal(Math.Max(a.Prec - a.Scale, b.Prec - b.Scale) + Math.Max(a.Scale, b.Scale), Math.Max(a.Scale, b.Scale));
            if (a.IsText && b.IsText) return NVarChar(a.Len < 0 || b.Len < 0 ? -1 : Math.Max(a.Len, b.Len));
            return Rank(a) >= Rank(b) ? a : b;
        }

        /// <summary>The result type of arithmetic between two numeric operands.</summary>
        public static SqlType Arith(SqlType a, SqlType b, string op)
        {
            if (a == null || a.IsText) return b != null && !b.IsText ? b : a;
            if (b == null || b.IsText) return a;
            if (a.Name == "datetime" || b.Name == "datetime") return DateTime;
            if (a.Name == "float" || b.Name == "float") return Float;
            if (a.IsInt && b.IsInt) return a.Name == "bigint" || b.Name == "bigint" ? BigInt : Int;
            int p1 = a.Name == "decimal" ? a.Prec : 19, s1 = a.Name == "decimal" ? a.Scale : 0;
            int p2 = b.Name == "decimal" ? b.Prec : 19, s2 = b.Name == "decimal" ? b.Scale : 0;
            // Products and quotients of decimals follow a simpler rule than SQL Server's. A
            // product's scale is capped at 6 even when s1 + s2 fits, so decimal(10,4) *
            // decimal(10,4) is decimal(21,6) here and decimal(21,8) there. Every quotient is
            // decimal(38,6).
            if (op == "*") return Decimal(p1 + p2 + 1, Math.Min(s1 + s2, 6));
            if (op == "/") return Decimal(38, 6);
            int s = Math.Max(s1, s2);
            return Decimal(Math.Max(p1 - s1, p2 - s2) + s + 1, s);
        }
    }

    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(string message, int number = 50000) : base(message) { Number = number; }
    }

    enum K { Id, Var, Num, Str, Op, Eof }

    sealed class Tok
    {
        public K K; public string S; public bool Quoted; public int Pos;
        public override string ToString() => S;
    }

    sealed class ProcParam { public string Name; public SqlType Type; public object Default; }

    sealed class ProcDef
    {
        public string Name, Body, Text;
        public List<ProcParam> Params = new List<ProcParam>();
    }

    /// <summary>One translated statement.</summary>
    sealed class Stmt
    {
        public string Kind;       // select, dml, exec, createtable, createproc, backup, restore, ignore
        public string Sql;        // SQLite text
        public byte Cmd;          // TDS CurCmd of the DONE token
        public Dictionary<string, SqlType> Names; // select: output names → types
        public string Name;       // exec: procedure; createtable: table
        public List<KeyValuePair<string, Tok>> Args;   // exec: arguments; backup/restore: the path
        public List<KeyValuePair<string, SqlType>> Columns;
        public ProcDef Proc;
    }

    /// <summary>Recursive-descent translator of the T-SQL subset the project uses.</summary>
    sealed class Translator
    {
        static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "WHERE","GROUP","ORDER","HAVING","UNION","EXCEPT","INTERSECT","INNER","LEFT","RIGHT","FULL","CROSS","OUTER","JOIN","ON","AS",
            "SELECT","INSERT","UPDATE","DELETE","EXEC","EXECUTE","SET","FROM","WITH","USE","BACKUP","RESTORE","ALTER","CREATE","DROP",
            "BEGIN","END","DECLARE","IF","ELSE","RETURN","WHEN","THEN","AND","OR","NOT","LIKE","IN","IS",
            "BETWEEN","VALUES","INTO","ASC","DESC","CASE","NULL","TRUNCATE","OPTION","GO","ESCAPE","COLLATE","TOP","DISTINCT","ALL","BY","EXISTS" };

        readonly string src;
        readonly List<Tok> t;
        readonly Func<string, SqlType> catalogCol;   // "table.col" or ".col" (any table) → type
        readonly Func<string, SqlType> varType;
        int p;
        Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, SqlType> names, firstNames;
        int exprNo;

        public Translator(string sql, Func<string, SqlType> catalogCol, Func<string, SqlType> varType)
        {
            src = sql; t = Lex(sql); this.catalogCol = catalogCol; this.varType = varType;
        }

        // ---------------------------------------------------------------- lexer

        static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (true)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) break;
                char c = s[i];
                int start = i;
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; continue; }
                var tok = new Tok { Pos = start };
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    tok.K = K.Str; tok.S = Quoted(s, ref i, '\'', '\'');
                }
                else if (c == '[') { tok.K = K.Id; tok.Quoted = true; tok.S = Quoted(s, ref i, '[', ']'); }
                else if (c == '"') { tok.K = K.Id; tok.Quoted = true; tok.S = Quoted(s, ref i, '"', '"'); }
                else if (c == '@') { i++; while (i < s.Length && IsIdChar(s[i])) i++; tok.K = K.Var; tok.S = s.Substring(start, i - start); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    { i += 2; while (i < s.Length && char.IsDigit(s[i])) i++; }
                    tok.K = K.Num; tok.S = s.Substring(start, i - start);
                }
                else if (IsIdChar(c) && !char.IsDigit(c)) { while (i < s.Length && IsIdChar(s[i])) i++; tok.K = K.Id; tok.S = s.Substring(start, i - start); }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    tok.K = K.Op;
                    tok.S = two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "!<" || two == "!>" ? two : c.ToString();
                    i += tok.S.Length;
                }
                list.Add(tok);
            }
            list.Add(new Tok { K = K.Eof, S = "", Pos = s.Length });
            return list;
        }

        static bool IsIdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@' || c > 127;

        static string Quoted(string s, ref int i, char open, char close)
        {
            var sb = new StringBuilder();
            i++;
            while (true)
            {
                if (i >= s.Length) throw new SqlError("Unclosed quotation mark after the character string '" + sb + "'.", 105);
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++; return sb.ToString();
                }
                sb.Append(s[i++]);
            }
        }

        // ---------------------------------------------------------------- helpers

        Tok Cur => t[p];
        Tok Peek(int n) => t[Math.Min(p + n, t.Count - 1)];
        bool Is(string kw) => IsKw(Cur, kw);
        static bool IsKw(Tok x, string kw) => x.K == K.Id && !x.Quoted && string.Equals(x.S, kw, StringComparison.OrdinalIgnoreCase);
        bool IsOp(string op) => Cur.K == K.Op && Cur.S == op;
        bool Accept(string kw) { if (!Is(kw)) return false; p++; return true; }
        bool AcceptOp(string op) { if (!IsOp(op)) return false; p++; return true; }
        void Expect(string kw) { if (!Accept(kw)) throw Syntax(); }
        void ExpectOp(string op) { if (!AcceptOp(op)) throw Syntax(); }
        SqlError Syntax() => new SqlError(Cur.K == K.Eof ? "Incorrect syntax near the end of the batch." : "Incorrect syntax near '" + Cur.S + "'.", 102);
        static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
        static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
        bool IsName => Cur.K == K.Id && (Cur.Quoted || !Reserved.Contains(Cur.S));

        string Name()
        {
            if (Cur.K != K.Id) throw Syntax();
            return t[p++].S;
        }

        /// <summary>A table or procedure name: [server.][db.][schema.]name → name; INFORMATION_SCHEMA.COLUMNS → the catalogue table.</summary>
        string ObjectName()
        {
            string schema = null, n = Name();
            while (IsOp(".")) { p++; if (IsOp(".")) continue; schema = n; n = Name(); }
            return "INFORMATION_SCHEMA".Equals(schema, StringComparison.OrdinalIgnoreCase) && "COLUMNS".Equals(n, StringComparison.OrdinalIgnoreCase) ? "_columns" : n;
        }

        // ---------------------------------------------------------------- statements

        /// <summary>Translates a whole batch. Statements need no ';' between them.</summary>
        public List<Stmt> Batch()
        {
            var list = new List<Stmt>();
            while (Cur.K != K.Eof)
            {
                if (AcceptOp(";")) continue;
                int start = p;
                aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                firstNames = null;
                names = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                exprNo = 0;
                Statement(list.Count == 0);          // first pass: learns aliases and item names
                p = start; firstNames = names; exprNo = 0;
                names = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                var s = Statement(list.Count == 0);
                if (s != null) list.Add(s);
            }
            return list;
        }

        Stmt Statement(bool first)
        {
            if (Is("SELECT")) return new Stmt { Kind = "select", Sql = Select(out _), Cmd = 0xC1, Names = names };
            if (Accept("INSERT")) return Insert();
            if (Accept("UPDATE")) return Update();
            if (Accept("DELETE")) return Delete();
            if (Accept("EXEC") || Accept("EXECUTE")) return Exec();
            if (Accept("SET"))
            {
                Name();
                // SET @variable = value ends in a syntax error here, though SQL Server accepts it.
                if (Cur.K == K.Id || Cur.K == K.Num) p++; else throw new SqlError("SET is supported only for options (SET NOCOUNT ON).");
                return new Stmt { Kind = "ignore" };
            }
            if (Accept("USE")) { Name(); return new Stmt { Kind = "ignore" }; }
            if (Accept("BEGIN") || Accept("END")) return new Stmt { Kind = "ignore" };   // BEGIN … END of procedure bodies
            if (Accept("ALTER"))
            {
                // ALTER DATABASE … SET options such as SINGLE_USER are read and dropped, so they
                // have no effect, unlike in SQL Server.
                Expect("DATABASE"); Name(); Expect("SET"); Name();
                if (Accept("WITH")) { if (Accept("ROLLBACK")) Expect("IMMEDIATE"); else Name(); }
                return new Stmt { Kind = "ignore" };
            }
            if (Accept("BACKUP") || Accept("RESTORE"))
            {
                bool backup = IsKw(Peek(-1), "BACKUP");
                Expect("DATABASE"); Name();
                if (backup) Expect("TO"); else Expect("FROM");
                Expect("DISK"); ExpectOp("=");
                if (Cur.K != K.Str && Cur.K != K.Var) throw Syntax();
                var path = t[p++];
                // BACKUP and RESTORE options after WITH, such as REPLACE or INIT, are read and
                // dropped.
                if (Accept("WITH"))
                    do
                    {
                        Name();
                        if (AcceptOp("=")) p++;
                    } while (AcceptOp(","));
                return new Stmt { Kind = backup ? "backup" : "restore", Args = new List<KeyValuePair<string, Tok>> { new KeyValuePair<string, Tok>(null, path) } };
            }
            if (Accept("CREATE"))
            {
                if (Accept("TABLE")) return CreateTable();
                if (Accept("PROC") || Accept("PROCEDURE")) return CreateProc(p - 2);
                throw Syntax();
            }
            if (first && Cur.K == K.Id && !Reserved.Contains(Cur.S)) return Exec();   // procedure call without EXEC at batch start
            // DECLARE, IF, RETURN, DROP and TRUNCATE end in a syntax error here, though SQL Server
            // runs them.
            throw Syntax();
        }

        List<string> Names()
        {
            ExpectOp("(");
            var cols = new List<string>();
            do { cols.Add(Name()); if (!Accept("ASC")) Accept("DESC"); } while (AcceptOp(","));
            ExpectOp(")");
            return cols;
        }

        Stmt Insert()
        {
            Accept("INTO");
            string tbl = ObjectName();
            aliases[tbl] = tbl;
            var sb = new StringBuilder("INSERT INTO " + Q(tbl));
            var cols = new List<string>();
            if (IsOp("(") && !IsKw(Peek(1), "SELECT")) { cols = Names(); sb.Append(" (").Append(string.Join(", ", cols.Select(Q))).Append(")"); }
            if (Accept("VALUES"))
            {
                sb.Append(" VALUES ");
                do
                {
                    ExpectOp("(");
                    var values = new List<string>();
                    do values.Add(DateValue(tbl, values.Count < cols.Count ? cols[values.Count] : null, Expr())); while (AcceptOp(","));
                    sb.Append("(").Append(string.Join(", ", values)).Append(")");
                    ExpectOp(")");
                }
                while (AcceptOp(",") && sb.Append(", ") != null);
            }
            else if (Accept("DEFAULT")) { Expect("VALUES"); sb.Append(" DEFAULT VALUES"); }
            else
            {
                bool paren = AcceptOp("(");
                sb.Append(" ").Append(Select(out _));
                if (paren) ExpectOp(")");
            }
            return new Stmt { Kind = "dml", Sql = sb.ToString(), Cmd = 0xC3 };
        }

        /// <summary>Datetime columns hold 'yyyy-MM-dd HH:mm:ss.fff' text: values written to them are normalised.</summary>
        string DateValue(string tbl, string col, E e) => col != null && catalogCol(tbl + "." + col)?.Name == "datetime" && (e.T == null || e.T.IsText) ? ToDate(e.S) : e.S;

        static string ToDate(string x) => "strftime('%Y-%m-%d %H:%M:%f', CASE WHEN length(" + x + ") = 8 THEN substr(" + x + ", 1, 4) || '-' || substr(" + x + ", 5, 2) || '-' || substr(" + x + ", 7, 2) ELSE " + x + " END)";

        /// <summary>Comparing a datetime with text compares normalised datetime text.</summary>
        static string DateSide(E side, E other) => other.T != null && other.T.Name == "datetime" && side.T != null && side.T.IsText ? ToDate(side.S) : side.S;

        Stmt Update()
        {
            string tbl = ObjectName();
            aliases[tbl] = tbl;
            Expect("SET");
            var sets = new List<string>();
            do
            {
                string col = Name();
                while (AcceptOp(".")) col = Name();
                ExpectOp("=");
                sets.Add(Q(col) + " = " + DateValue(tbl, col, Expr()));
            } while (AcceptOp(","));
            if (Is("FROM")) throw new SqlError("UPDATE … FROM is not supported by the SQL Server stand-in.");
            string where = Accept("WHERE") ? " WHERE " + Expr().S : "";
            return new Stmt { Kind = "dml", Sql = "UPDATE " + Q(tbl) + " SET " + string.Join(", ", sets) + where, Cmd = 0xC5 };
        }

        Stmt Delete()
        {
            Accept("FROM");
            string tbl = ObjectName();
            aliases[tbl] = tbl;
            if (Is("FROM")) throw new SqlError("DELETE … FROM … is not supported by the SQL Server stand-in.");
            string where = Accept("WHERE") ? " WHERE " + Expr().S : "";
            return new Stmt { Kind = "dml", Sql = "DELETE FROM " + Q(tbl) + where, Cmd = 0xC4 };
        }

        Stmt Exec()
        {
            var s = new Stmt { Kind = "exec", Name = ObjectName(), Args = new List<KeyValuePair<string, Tok>>(), Cmd = 0xE0 };
            if (Cur.K == K.Eof || IsOp(";") || (Cur.K == K.Id && !Cur.Quoted && Reserved.Contains(Cur.S) && !Is("NULL"))) return s;
            do
            {
                string name = null;
                if (Cur.K == K.Var && Peek(1).S == "=") { name = Cur.S; p += 2; }
                Tok v = Cur;
                if (IsOp("-") && Peek(1).K == K.Num) { p++; v = new Tok { K = K.Num, S = "-" + Cur.S }; }
                else if (v.K != K.Str && v.K != K.Num && v.K != K.Var && v.K != K.Id) throw Syntax();
                p++;
                // The OUTPUT mark is read and dropped: the procedure's final parameter values are
                // not passed back to the caller as SQL Server does.
                if (!Accept("OUTPUT")) Accept("OUT");
                s.Args.Add(new KeyValuePair<string, Tok>(name, v));
            } while (AcceptOp(","));
            return s;
        }

        Stmt CreateTable()
        {
            string tbl = ObjectName();
            ExpectOp("(");
            var cols = new List<KeyValuePair<string, SqlType>>();
            var defs = new List<string>();
            string identity = null;
            List<string> pk = null;
            do
            {
                if (Accept("CONSTRAINT")) Name();
                if (Accept("PRIMARY")) { Expect("KEY"); if (!Accept("CLUSTERED")) Accept("NONCLUSTERED"); pk = Names().Select(Q).ToList(); continue; }
                string col = Name();
                var type = TypeName();
                cols.Add(new KeyValuePair<string, SqlType>(col, type));
                var def = new StringBuilder(Q(col) + " " + type.Affinity);
                while (true)
                {
                    if (Accept("IDENTITY"))
                    {
                        // The seed and increment are skipped: SQLite's AUTOINCREMENT starts at 1
                        // and steps by 1, whatever IDENTITY(seed, increment) says.
                        if (AcceptOp("(")) { while (!AcceptOp(")")) p++; }
                        identity = Q(col); def.Clear().Append(identity + " INTEGER PRIMARY KEY AUTOINCREMENT");
                    }
                    else if (Accept("NOT")) { Expect("NULL"); def.Append(" NOT NULL"); }
                    else if (Accept("NULL")) { }
                    else if (Accept("CONSTRAINT")) Name();
                    else if (Accept("PRIMARY")) { Expect("KEY"); if (!Accept("CLUSTERED")) Accept("NONCLUSTERED"); pk = new List<string> { Q(col) }; }
                    else if (Accept("UNIQUE")) def.Append(" UNIQUE");
                    else if (Accept("DEFAULT")) def.Append(" DEFAULT (" + Expr().S + ")");
                    else if (Accept("COLLATE")) Name();
                    else break;
                }
                defs.Add(def.ToString());
            } while (AcceptOp(","));
            ExpectOp(")");
            if (pk != null && !(pk.Count == 1 && pk[0] == identity)) defs.Add((identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", pk) + ")");
            return new Stmt { Kind = "createtable", Name = tbl, Columns = cols, Sql = "CREATE TABLE " + Q(tbl) + " (" + string.Join(", ", defs) + ")" };
        }

        /// <summary>A type name; a text type without length is 30 long in CAST/CONVERT, 1 long in declarations.</summary>
        SqlType TypeName(bool cast = false)
        {
            string n = Name();
            int a = 0, b = 0;
            if (AcceptOp("("))
            {
                if (Accept("MAX")) a = -1; else a = int.Parse(t[p++].S, CultureInfo.InvariantCulture);
                if (AcceptOp(",")) b = int.Parse(t[p++].S, CultureInfo.InvariantCulture);
                ExpectOp(")");
            }
            else if (cast && n.EndsWith("char", StringComparison.OrdinalIgnoreCase)) a = 30;
            return SqlType.Parse(n, a, b);
        }

        /// <summary>CREATE PROCEDURE name [(] @p type [= default] [OUTPUT], … [)] AS body: the body is kept as text.</summary>
        Stmt CreateProc(int start)
        {
            var d = new ProcDef { Name = ObjectName() };
            bool paren = AcceptOp("(");
            while (Cur.K == K.Var)
            {
                var pp = new ProcParam { Name = t[p++].S.ToLowerInvariant() };
                Accept("AS");
                pp.Type = TypeName();
                if (AcceptOp("=")) pp.Default = AcceptOp("-") ? Literal(new Tok { K = K.Num, S = "-" + t[p++].S }) : Literal(t[p++]);
                if (!Accept("OUTPUT")) Accept("OUT");
                d.Params.Add(pp);
                if (!AcceptOp(",")) break;
            }
            if (paren) ExpectOp(")");
            // One procedure option after WITH, such as RECOMPILE, is read and dropped.
            if (Accept("WITH")) Name();
            Expect("AS");
            // The body is translated only when the procedure is called, so a syntax error in it
            // surfaces at the call. SQL Server reports it at CREATE PROCEDURE.
            d.Body = src.Substring(Cur.Pos);
            d.Text = src.Substring(t[start].Pos);
            p = t.Count - 1;
            return new Stmt { Kind = "createproc", Proc = d, Name = d.Name };
        }

        /// <summary>The value of a literal argument token (string, number, NULL).</summary>
        public static object Literal(Tok x)
        {
            if (x.K == K.Str) return x.S;
            if (x.K == K.Num) return x.S.Contains('.') || x.S.Contains('e') || x.S.Contains('E') ? (object)double.Parse(x.S, CultureInfo.InvariantCulture) : long.Parse(x.S, CultureInfo.InvariantCulture);
            if (IsKw(x, "NULL") || IsKw(x, "DEFAULT")) return null;
            if (x.K == K.Id) return x.S;   // EXEC p abc: a bare word is a string
            throw new SqlError("Incorrect syntax near '" + x.S + "'.", 102);
        }

        // ---------------------------------------------------------------- SELECT

        string Select(out SqlType firstType)
        {
            Expect("SELECT");
            firstType = null;
            var sb = new StringBuilder("SELECT ");
            if (Accept("DISTINCT")) sb.Append("DISTINCT "); else Accept("ALL");
            string limit = null;
            if (Accept("TOP"))
            {
                string n = AcceptOp("(") ? Expr().S : t[p++].S;
                if (IsOp(")")) p++;
                // TOP n PERCENT sets no limit and returns all rows. WITH TIES is ignored, so rows
                // tied with the nth are cut. SQL Server honours both.
                if (!Accept("PERCENT")) limit = n;
                if (Accept("WITH")) Expect("TIES");
            }
            int item = 0;
            do
            {
                if (item++ > 0) sb.Append(", ");
                if (IsOp("*")) { p++; sb.Append("*"); continue; }
                if (Cur.K == K.Id && Peek(1).S == "." && Peek(2).S == "*") { sb.Append(Q(Cur.S) + ".*"); p += 3; continue; }
                string alias = null;
                var e = Expr();
                if (Accept("AS")) alias = Cur.K == K.Str ? t[p++].S : Name();
                else if (IsName) alias = Name();
                string outName = alias ?? e.Col;
                if (outName == null) alias = outName = "__e" + exprNo++;
                sb.Append(e.S);
                if (alias != null) sb.Append(" AS ").Append(Q(alias));
                if (!names.ContainsKey(outName)) names[outName] = e.T;
                if (item == 1) firstType = e.T;
            } while (AcceptOp(","));
            if (Is("INTO")) throw new SqlError("SELECT INTO is not supported by the SQL Server stand-in.");
            if (Accept("FROM")) sb.Append(" FROM ").Append(FromList());
            if (Accept("WHERE")) sb.Append(" WHERE ").Append(Expr().S);
            if (Accept("GROUP")) { Expect("BY"); sb.Append(" GROUP BY ").Append(string.Join(", ", ExprList())); }
            if (Accept("HAVING")) sb.Append(" HAVING ").Append(Expr().S);
            if (Accept("UNION")) sb.Append(Accept("ALL") ? " UNION ALL " : " UNION ").Append(Select(out _));
            if (Accept("ORDER"))
            {
                Expect("BY");
                var items = new List<string>();
                do { string x = Expr().S; if (Accept("DESC")) x += " DESC"; else Accept("ASC"); items.Add(x); } while (AcceptOp(","));
                sb.Append(" ORDER BY ").Append(string.Join(", ", items));
            }
            if (limit != null) sb.Append(" LIMIT ").Append(limit);
            return sb.ToString();
        }

        string FromList()
        {
            var sb = new StringBuilder(Source());
            while (true)
            {
                if (AcceptOp(",")) { sb.Append(", ").Append(Source()); continue; }
                string join = null;
                if (Accept("INNER")) join = "INNER";
                else if (Accept("CROSS")) join = "CROSS";
                else if (Accept("LEFT")) join = "LEFT";
                else if (Accept("RIGHT")) join = "RIGHT";
                else if (Accept("FULL")) join = "FULL";
                if (join != null && join != "INNER" && join != "CROSS") Accept("OUTER");
                if (join == null && !Is("JOIN")) break;
                Expect("JOIN");
                sb.Append(" ").Append(join == null ? "" : join + " ").Append("JOIN ").Append(Source());
                if (Accept("ON")) sb.Append(" ON ").Append(Expr().S);
            }
            return sb.ToString();
        }

        string Source()
        {
            string sql, name = null;
            if (AcceptOp("("))
            {
                sql = "(" + Select(out _) + ")";
                ExpectOp(")");
            }
            else { name = ObjectName(); sql = Q(name); }
            string alias = null;
            if (Accept("AS")) alias = Name();
            else if (IsName) alias = Name();
            if (name != null) aliases[name] = name;
            if (alias != null) { aliases[alias] = name ?? ""; sql += " AS " + Q(alias); }
            return sql;
        }

        // ---------------------------------------------------------------- expressions

        struct E
        {
            public string S; public SqlType T; public string Col;   // Col: column name when the expression is a plain column
            public E(string s, SqlType t, string col = null) { S = s; T = t; Col = col; }
        }

        List<string> ExprList()
        {
            var l = new List<string>();
            do l.Add(Expr().S); while (AcceptOp(","));
            return l;
        }

        E Expr()
        {
            var l = And();
            while (Accept("OR")) l = new E("(" + l.S + " OR " + And().S + ")", SqlType.Bit);
            return l;
        }

        E And()
        {
            var l = Not();
            while (Accept("AND")) l = new E("(" + l.S + " AND " + Not().S + ")", SqlType.Bit);
            return l;
        }

        E Not()
        {
            if (Accept("NOT")) return new E("NOT " + Not().S, SqlType.Bit);
            return Cmp();
        }

        E Cmp()
        {
            var l = Add();
            while (true)
            {
                if (Cur.K == K.Op && (Cur.S == "=" || Cur.S == "<>" || Cur.S == "!=" || Cur.S == "<" || Cur.S == ">" || Cur.S == "<=" || Cur.S == ">="))
                {
                    string op = t[p++].S;
                    var r = Add();
                    l = new E("(" + DateSide(l, r) + " " + op + " " + DateSide(r, l) + ")", SqlType.Bit);
                    continue;
                }
                bool not = Is("NOT") && (IsKw(Peek(1), "LIKE") || IsKw(Peek(1), "IN") || IsKw(Peek(1), "BETWEEN"));
                if (not) p++;
                string n = not ? " NOT" : "";
                if (Accept("LIKE"))
                {
                    string s = "(" + l.S + n + " LIKE " + Add().S;
                    if (Accept("ESCAPE")) s += " ESCAPE " + Add().S;
                    l = new E(s + ")", SqlType.Bit);
                }
                else if (Accept("IN"))
                {
                    ExpectOp("(");
                    string inner = Is("SELECT") ? Select(out _) : string.Join(", ", ExprList());
                    ExpectOp(")");
                    l = new E("(" + l.S + n + " IN (" + inner + "))", SqlType.Bit);
                }
                else if (Accept("BETWEEN"))
                {
                    var a = Add(); Expect("AND"); var b = Add();
                    l = new E("(" + l.S + n + " BETWEEN " + DateSide(a, l) + " AND " + DateSide(b, l) + ")", SqlType.Bit);
                }
                else if (Accept("IS"))
                {
                    bool isNot = Accept("NOT"); Expect("NULL");
                    l = new E("(" + l.S + (isNot ? " IS NOT NULL)" : " IS NULL)"), SqlType.Bit);
                }
                else return l;
            }
        }

        E Add()
        {
            var l = Mul();
            while (Cur.K == K.Op && (Cur.S == "+" || Cur.S == "-" || Cur.S == "&" || Cur.S == "|" || Cur.S == "^"))
            {
                string op = t[p++].S;
                var r = Mul();
                bool ls = l.T != null && l.T.IsText, rs = r.T != null && r.T.IsText;
                if (op == "+" && ((ls && (rs || r.T == null)) || (rs && l.T == null)))   // '+' joins strings
                    l = new E("(" + l.S + " || " + r.S + ")", SqlType.NVarChar(l.T != null && r.T != null && l.T.Len > 0 && r.T.Len > 0 ? Math.Min(4000, l.T.Len + r.T.Len) : 4000));
                else
                    l = new E("(" + l.S + " " + op + " " + r.S + ")", SqlType.Arith(l.T, r.T, op));
            }
            return l;
        }

        E Mul()
        {
            var l = Unary();
            while (Cur.K == K.Op && (Cur.S == "*" || Cur.S == "/" || Cur.S == "%"))
            {
                string op = t[p++].S;
                var r = Unary();
                l = new E("(" + l.S + " " + op + " " + r.S + ")", SqlType.Arith(l.T, r.T, op));
            }
            return l;
        }

        E Unary()
        {
            if (AcceptOp("-")) { var e = Unary(); return new E("(-" + e.S + ")", e.T); }
            if (AcceptOp("+")) return Unary();
            if (AcceptOp("~")) { var e = Unary(); return new E("(~" + e.S + ")", e.T); }
            var x = Primary();
            if (Accept("COLLATE")) Name();
            return x;
        }

        E Primary()
        {
            var c = Cur;
            switch (c.K)
            {
                case K.Num:
                    p++;
                    if (c.S.Contains('.') || c.S.Contains('e') || c.S.Contains('E'))
                    {
                        int dot = c.S.IndexOf('.');
                        int scale = dot < 0 ? 0 : c.S.Length - dot - 1;
                        // A literal with an exponent is typed as decimal here, while SQL Server
                        // types it as float. For 12.50 the type is decimal(4,2), as in SQL Server.
                        return new E(c.S, SqlType.Decimal(Math.Max(c.S.Length - 1, scale + 1), scale));
                    }
                    // An integer literal above int's range is typed bigint here, while SQL Server
                    // types it as numeric with scale 0.
                    return new E(c.S, long.TryParse(c.S, out long v) && v <= int.MaxValue ? SqlType.Int : SqlType.BigInt);
                case K.Str:
                    p++;
                    return new E(Lit(c.S), SqlType.NVarChar(Math.Max(1, Math.Min(4000, c.S.Length))));
                case K.Var:
                    p++;
                    // @@IDENTITY and SCOPE_IDENTITY() both read SQLite's last rowid. Any insert
                    // into a rowid table sets it, with or without an identity column. The Engine's
                    // single connection shares it between all sessions, whereas SQL Server keeps
                    // it per session, and SCOPE_IDENTITY also per scope.
                    if (c.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) return new E("last_insert_rowid()", SqlType.Decimal(38, 0));
                    // changes() counts only the rows of the last INSERT, UPDATE or DELETE. SQL
                    // Server's @@ROWCOUNT also counts the rows a SELECT returned.
                    if (c.S.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) return new E("changes()", SqlType.Int);
                    return new E(c.S.ToLowerInvariant(), varType(c.S.ToLowerInvariant()));
                case K.Op:
                    if (c.S != "(") throw Syntax();
                    p++;
                    if (Is("SELECT"))
                    {
                        string sub = Select(out SqlType ft);
                        ExpectOp(")");
                        return new E("(" + sub + ")", ft);
                    }
                    var inner = Expr();
                    ExpectOp(")");
                    return new E("(" + inner.S + ")", inner.T, inner.Col);
            }
            if (c.K != K.Id) throw Syntax();
            if (!c.Quoted)
            {
                if (Accept("NULL")) return new E("NULL", null);
                if (Accept("CASE")) return Case();
                if (Accept("EXISTS")) { ExpectOp("("); string sub = Select(out _); ExpectOp(")"); return new E("EXISTS (" + sub + ")", SqlType.Bit); }
                if (Accept("CURRENT_TIMESTAMP")) return new E(Now, SqlType.DateTime);
                if (Peek(1).S == "(" && Peek(1).K == K.Op) { p += 2; return Function(c.S.ToUpperInvariant()); }
                if (Reserved.Contains(c.S)) throw Syntax();
            }
            // column reference: [qualifier.]column
            var parts = new List<string> { Name() };
            while (IsOp(".")) { p++; parts.Add(Name()); }
            if (parts.Count > 2) parts.RemoveRange(0, parts.Count - 2);
            string col = parts[parts.Count - 1];
            return new E(string.Join(".", parts.Select(Q)), ColumnType(parts.Count == 2 ? parts[0] : null, col), col);
        }

        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        SqlType ColumnType(string qualifier, string col)
        {
            SqlType ty;
            if (qualifier != null)
            {
                string tbl = aliases.TryGetValue(qualifier, out string a) ? a : qualifier;
                if (tbl != "" && (ty = catalogCol(tbl + "." + col)) != null) return ty;
            }
            else
                foreach (var tbl in aliases.Values.Distinct(StringComparer.OrdinalIgnoreCase))
                    if (tbl != "" && (ty = catalogCol(tbl + "." + col)) != null) return ty;
            if (firstNames != null && firstNames.TryGetValue(col, out ty) && ty != null) return ty;
            return catalogCol("." + col);
        }

        E Case()
        {
            var sb = new StringBuilder("CASE");
            SqlType ty = null;
            if (!Is("WHEN")) sb.Append(" ").Append(Expr().S);
            while (Accept("WHEN"))
            {
                sb.Append(" WHEN ").Append(Expr().S);
                Expect("THEN");
                var r = Expr();
                sb.Append(" THEN ").Append(r.S);
                ty = SqlType.Higher(ty, r.T);
            }
            if (Accept("ELSE")) { var r = Expr(); sb.Append(" ELSE ").Append(r.S); ty = SqlType.Higher(ty, r.T); }
            Expect("END");
            return new E(sb.Append(" END").ToString(), ty);
        }

        /// <summary>CAST and CONVERT to a declared type.</summary>
        static string CastTo(string e, SqlType ty)
        {
            if (ty.IsText) return "CAST(" + e + " AS TEXT)";
            // SQLite casts text such as '1.9' to INTEGER as 1 and 'abc' as 0, where SQL Server
            // raises a conversion error for such strings.
            if (ty.IsInt) return "CAST(" + e + " AS INTEGER)";
            // Casting to decimal goes through REAL, so digits beyond about 15 significant places
            // are rounded, where SQL Server keeps them exact.
            if (ty.Name == "decimal") return "round(CAST(" + e + " AS REAL), " + ty.Scale + ")";
            if (ty.Name == "float") return "CAST(" + e + " AS REAL)";
            if (ty.Name == "varbinary") return "CAST(" + e + " AS BLOB)";
            return e;
        }

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string> {
            { 112, "%Y%m%d" }, { 23, "%Y-%m-%d" }, { 120, "%Y-%m-%d %H:%M:%S" }, { 20, "%Y-%m-%d %H:%M:%S" }, { 121, "%Y-%m-%d %H:%M:%f" },
            { 21, "%Y-%m-%d %H:%M:%f" } };

        /// <summary>A function call; the name and '(' are consumed.</summary>
        E Function(string name)
        {
            if (name == "CAST")
            {
                var e = Expr(); Expect("AS"); var ty = TypeName(true); ExpectOp(")");
                return new E(CastTo(e.S, ty), ty);
            }
            if (name == "CONVERT")
            {
                var ty = TypeName(true); ExpectOp(",");
                var e = Expr();
                string s = CastTo(e.S, ty);
                if (AcceptOp(","))
                {
                    int style = int.Parse(t[p++].S, CultureInfo.InvariantCulture);
                    // A style missing from the table leaves a plain CAST, so the value is not
                    // formatted as that SQL Server style would format it.
                    if (ty.IsText && Styles.TryGetValue(style, out string fmt))
                        s = ty.Len > 0 && ty.Len < 30 ? "substr(strftime('" + fmt + "', " + e.S + "), 1, " + ty.Len + ")" : "strftime('" + fmt + "', " + e.S + ")";
                }
                ExpectOp(")");
                return new E(s, ty);
            }
            if (name == "DATEADD" || name == "DATEDIFF")
            {
                string part = t[p++].S.ToLowerInvariant(); ExpectOp(",");
                var a = Expr(); ExpectOp(","); var b = Expr(); ExpectOp(")");
                // Only day and year are known. DATEADD relies on SQLite date modifiers, which roll
                // an impossible date forward: adding 1 year to 2024-02-29 gives 2025-03-01 here,
                // where SQL Server gives 2025-02-28.
                if (part != "day" && part != "year") throw new SqlError("'" + part + "' is not a date part this stand-in knows.", 155);
                if (name == "DATEADD") return new E("strftime('%Y-%m-%d %H:%M:%f', " + b.S + ", (" + a.S + ") || ' " + part + "s')", SqlType.DateTime);
                string unit = part == "day" ? "julianday(date(#))" : "strftime('%Y', #)";
                return new E("CAST(" + unit.Replace("#", b.S) + " - " + unit.Replace("#", a.S) + " AS INTEGER)", SqlType.Int);
            }
            if (name == "COUNT")
            {
                string arg = AcceptOp("*") ? "*" : (Accept("DISTINCT") ? "DISTINCT " : "") + Expr().S;
                ExpectOp(")");
                return new E("count(" + arg + ")", SqlType.Int);
            }
            bool distinct = Accept("DISTINCT");
            var args = new List<E>();
            if (!IsOp(")")) do args.Add(Expr()); while (AcceptOp(","));
            ExpectOp(")");
            string a0 = args.Count > 0 ? args[0].S : null, a1 = args.Count > 1 ? args[1].S : null;
            SqlType t0 = args.Count > 0 ? args[0].T : null;
            switch (name)
            {
                case "ISNULL": return new E("ifnull(" + a0 + ", " + a1 + ")", t0 ?? args[1].T);
                // A third start-position argument is dropped. SQLite's instr also compares
                // case-sensitively, while CHARINDEX follows the collation, which is
                // case-insensitive by default.
                case "CHARINDEX": return new E("instr(" + a1 + ", " + a0 + ")", SqlType.Int);
                case "SUBSTRING": return new E("substr(" + a0 + ", " + a1 + ", " + args[2].S + ")", SqlType.NVarChar(t0 != null && t0.IsText ? t0.Len : 4000));
                case "LEFT": return new E("substr(" + a0 + ", 1, " + a1 + ")", SqlType.NVarChar(t0 != null && t0.IsText ? t0.Len : 4000));
                case "RIGHT": return new E("substr(" + a0 + ", -(" + a1 + "))", SqlType.NVarChar(t0 != null && t0.IsText ? t0.Len : 4000));
                case "GETDATE": case "SYSDATETIME": return new E(Now, SqlType.DateTime);
                // A third argument is dropped, so ROUND(x, n, 1) rounds here instead of truncating
                // as in SQL Server.
                case "ROUND": return new E("round(" + a0 + ", " + a1 + ")", t0);
                case "SUM": return new E("sum(" + (distinct ? "DISTINCT " : "") + a0 + ")", t0 == null ? null : t0.Name == "decimal" ? SqlType.Decimal(38, t0.Scale) : t0.Name == "bit" ? SqlType.Int : t0);
                case "MAX": case "MIN": return new E(name.ToLowerInvariant() + "(" + a0 + ")", t0);
                case "SCOPE_IDENTITY": return new E("last_insert_rowid()", SqlType.Decimal(38, 0));
                // Any other built-in, such as UPPER, LEN, ABS or AVG, raises error 195 here,
                // though SQL Server knows them.
                default: throw new SqlError("'" + name + "' is not a recognized built-in function name (SQL Server stand-in).", 195);
            }
        }
    }
}
