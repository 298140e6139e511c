// Stand-in for SQL Server written for this project: runs translated T-SQL on one SQLite database, keeps the
// catalogue of declared column types and the stored procedures, and serialises transactions between sessions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    /// <summary>A parameter value as SQLite binds it (string, long, double, byte[] or null) and its SQL Server type.</summary>
    sealed class Param
    {
        public object Value; public SqlType Type;
        public Param(object value, SqlType type) { Value = value; Type = type; }
    }

    sealed class Col { public string Name; public SqlType Type; }

    /// <summary>What one statement returns: a result set (Cols, Rows) and/or a row count.</summary>
    sealed class Result
    {
        public List<Col> Cols; public List<object[]> Rows;
        public long Count; public byte Cmd; public bool InProc, ProcEnd;
    }

    sealed class Engine
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly object gate = new object();
        readonly SqliteConnection db;
        object owner;   // the session whose transaction is open
        readonly Dictionary<string, List<KeyValuePair<string, SqlType>>> tables = new Dictionary<string, List<KeyValuePair<string, SqlType>>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, ProcDef> procs = new Dictionary<string, ProcDef>(StringComparer.OrdinalIgnoreCase);

        public Engine(string path, string scripts)
        {
            bool fresh = !File.Exists(path);
            db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            db.Open();
            if (!fresh) { Load(); return; }
            Step("CREATE TABLE _columns (TABLE_NAME TEXT COLLATE NOCASE, COLUMN_NAME TEXT COLLATE NOCASE, ORDINAL_POSITION INTEGER, DATA_TYPE TEXT, CHARACTER_MAXIMUM_LENGTH INTEGER, NUMERIC_PRECISION INTEGER, NUMERIC_SCALE INTEGER)", null);
            Step("CREATE TABLE _procs (name TEXT PRIMARY KEY COLLATE NOCASE, text TEXT)", null);
            Load();
            foreach (var file in Directory.GetFiles(scripts, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                foreach (var batch in Regex.Split(File.ReadAllText(file), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    try { Batch(batch, new Dictionary<string, Param>(), new List<Result>()); }
                    catch (SqlError e)
                    {
                        db.Close();
                        SqliteConnection.ClearAllPools();
                        File.Delete(path);
                        throw new Exception(Path.GetFileName(file) + ": " + e.Message + "\n" + batch.Trim());
                    }
                }
        }

        /// <summary>Reads the catalogue and the procedures back from the database.</summary>
        void Load()
        {
            tables.Clear(); procs.Clear();
            tables["_columns"] = new[] { "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION", "DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH", "NUMERIC_PRECISION", "NUMERIC_SCALE" }
                .Select((n, i) => new KeyValuePair<string, SqlType>(n, i == 0 || i == 1 || i == 3 ? SqlType.NVarChar(128) : SqlType.Int)).ToList();
            foreach (var r in Query("SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE FROM _columns ORDER BY TABLE_NAME, ORDINAL_POSITION"))
            {
                if (!tables.TryGetValue((string)r[0], out var cols)) tables[(string)r[0]] = cols = new List<KeyValuePair<string, SqlType>>();
                cols.Add(new KeyValuePair<string, SqlType>((string)r[1], new SqlType((string)r[2], (int)(long)r[3], (int)(long)r[4], (int)(long)r[5])));
            }
            foreach (var r in Query("SELECT text FROM _procs"))
            {
                var d = new Translator((string)r[0], CatalogCol, n => null).Batch()[0].Proc;
                procs[d.Name] = d;
            }
        }

        /// <summary>"table.column" → declared type; ".column" → the type of that column in any table.</summary>
        SqlType CatalogCol(string key)
        {
            int dot = key.IndexOf('.');
            string tbl = key.Substring(0, dot), col = key.Substring(dot + 1);
            foreach (var t in tbl.Length > 0 ? (tables.TryGetValue(tbl, out var one) ? new[] { one } : new List<KeyValuePair<string, SqlType>>[0]) : tables.Values.ToArray())
                foreach (var c in t)
                    if (string.Equals(c.Key, col, StringComparison.OrdinalIgnoreCase)) return c.Value;
            return null;
        }

        // ---------------------------------------------------------------- requests

        /// <summary>Runs a T-SQL batch (or the statement of sp_executesql) with named parameters ("@name" in lower case).</summary>
        public void Batch(string sql, Dictionary<string, Param> pars, List<Result> output)
        {
            lock (gate)
            {
                var stmts = new Translator(sql, CatalogCol, n => pars.TryGetValue(n, out var x) ? x.Type : null).Batch();
                Run(stmts, pars, output, false);
            }
        }

        /// <summary>Calls a stored procedure by name with (name or null, value) arguments.</summary>
        public void Call(string name, List<KeyValuePair<string, object>> args, List<Result> output)
        {
            lock (gate) CallProc(name, args, output);
        }

        void CallProc(string name, List<KeyValuePair<string, object>> args, List<Result> output)
        {
            if (!procs.TryGetValue(name, out var d)) throw new SqlError("Could not find stored procedure '" + name + "'.", 2812);
            // A parameter without a default that the call leaves out gets NULL here. SQL Server
            // instead raises error 201, saying the procedure expects a parameter that was not
            // supplied.
            var vals = d.Params.ToDictionary(x => x.Name, x => new Param(Coerce(x.Default, x.Type), x.Type));
            for (int i = 0; i < args.Count; i++)
            {
                string pn = args[i].Key?.ToLowerInvariant();
                var pp = pn != null ? d.Params.FirstOrDefault(x => x.Name == pn) : i < d.Params.Count ? d.Params[i] : null;
                if (pp == null) throw new SqlError(pn != null ? pn + " is not a parameter for procedure " + d.Name + "." : "Procedure or function " + d.Name + " has too many arguments specified.", 8144);
                vals[pp.Name].Value = Coerce(args[i].Value, pp.Type);
            }
            var stmts = new Translator(d.Body, CatalogCol, n => vals.TryGetValue(n, out var x) ? x.Type : null).Batch();
            Run(stmts, vals, output, true);
        }

        void Run(List<Stmt> stmts, Dictionary<string, Param> vals, List<Result> output, bool inProc)
        {
            foreach (var s in stmts)
                switch (s.Kind)
                {
                    case "select":
                        var r = Select(s, vals);
                        r.InProc = inProc;
                        output.Add(r);
                        break;
                    case "dml":
                        Step(s.Sql, vals);
                        output.Add(new Result { Count = raw.sqlite3_changes(db.Handle), Cmd = s.Cmd, InProc = inProc });
                        break;
                    case "exec":
                        var args = s.Args.Select(a => new KeyValuePair<string, object>(a.Key, Arg(vals, a.Value))).ToList();
                        CallProc(s.Name, args, output);
                        output.Add(new Result { ProcEnd = true });
                        break;
                    case "createtable":
                        Step(s.Sql, vals);
                        int ord = 1;
                        foreach (var c in s.Columns)
                            Step("INSERT INTO _columns VALUES (@t, @c, @o, @d, @l, @p, @s)", new Dictionary<string, Param> {
                                { "@t", new Param(s.Name, null) }, { "@c", new Param(c.Key, null) }, { "@o", new Param((long)ord++, null) }, { "@d", new Param(c.Value.Name, null) },
                                { "@l", new Param((long)c.Value.Len, null) }, { "@p", new Param((long)c.Value.Prec, null) }, { "@s", new Param((long)c.Value.Scale, null) } });
                        tables[s.Name] = s.Columns;
                        break;
                    case "createproc":
                        Step("INSERT OR REPLACE INTO _procs VALUES (@n, @t)", new Dictionary<string, Param> { { "@n", new Param(s.Proc.Name, null) }, { "@t", new Param(s.Proc.Text, null) } });
                        procs[s.Proc.Name] = s.Proc;
                        break;
                    case "backup":
                        string target = Arg(vals, s.Args[0].Value) as string;
                        if (File.Exists(target)) File.Delete(target);
                        // The backup is a SQLite copy of the whole database, and any file already
                        // at the target is deleted first. SQL Server writes its own backup format
                        // and, without WITH INIT or FORMAT, appends a new backup set to an
                        // existing file.
                        Step("VACUUM INTO @path", new Dictionary<string, Param> { { "@path", new Param(target, null) } });
                        break;
                    case "restore":
                        string file = Arg(vals, s.Args[0].Value) as string;
                        // Only an open transaction blocks the restore here, whichever session
                        // holds it. SQL Server refuses while any other connection uses the
                        // database, with or without a transaction.
                        if (owner != null) throw new SqlError("Exclusive access could not be obtained because the database is in use.", 3101);
                        if (!File.Exists(file)) throw new SqlError("Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).", 3201);
                        using (var src = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString()))
                        {
                            src.Open();
                            src.BackupDatabase(db);
                        }
                        Load();
                        break;
                }
        }

        /// <summary>The value of a literal or @variable argument.</summary>
        static object Arg(Dictionary<string, Param> vals, Tok a)
        {
            if (a.K != K.Var) return Translator.Literal(a);
            if (!vals.TryGetValue(a.S.ToLowerInvariant(), out var v)) throw new SqlError("Must declare the scalar variable \"" + a.S + "\".", 137);
            return v.Value;
        }

        // ---------------------------------------------------------------- transactions

        public void Begin(object session)
        {
            lock (gate)
            {
                // Only one session at a time may hold a transaction, and another session's BEGIN
                // waits up to 30 seconds before error 1222. SQL Server runs the transactions of
                // many sessions at once under row and page locks, and by default waits without a
                // time limit.
                while (owner != null && owner != session)
                    if (!Monitor.Wait(gate, 30000)) throw new SqlError("Lock request time out period exceeded.", 1222);
                // A nested BEGIN by the owner does nothing, so its first COMMIT or ROLLBACK ends
                // the whole transaction. In SQL Server an inner COMMIT only lowers @@TRANCOUNT,
                // and the outermost one commits.
                if (owner != null) return;
                Step("BEGIN", null);
                owner = session;
            }
        }

        public void End(object session, bool commit)
        {
            lock (gate)
            {
                if (owner != session) throw new SqlError("The " + (commit ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.", commit ? 3902 : 3903);
                owner = null;
                Monitor.PulseAll(gate);
                Step(commit ? "COMMIT" : "ROLLBACK", null);
            }
        }

        /// <summary>A session went away: its open transaction is rolled back.</summary>
        public void Close(object session)
        {
            lock (gate) if (owner == session) End(session, false);
        }

        // ---------------------------------------------------------------- SQLite

        sqlite3_stmt Prepare(string sql, Dictionary<string, Param> vals)
        {
            if (raw.sqlite3_prepare_v2(db.Handle, sql, out var st) != raw.SQLITE_OK)
            {
                string msg = raw.sqlite3_errmsg(db.Handle).utf8_to_string();
                st.Dispose();
                Console.Error.WriteLine("SQLite: " + msg + " in: " + sql);
                var m = Regex.Match(msg, "^no such (table|column): (.*)$");
                if (m.Success) throw new SqlError("Invalid " + (m.Groups[1].Value == "table" ? "object" : "column") + " name '" + m.Groups[2].Value + "'.", m.Groups[1].Value == "table" ? 208 : 207);
                throw new SqlError(msg);
            }
            for (int i = 1, n = raw.sqlite3_bind_parameter_count(st); i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                if (vals == null || !vals.TryGetValue(name, out var pv)) { st.Dispose(); throw new SqlError("Must declare the scalar variable \"" + name + "\".", 137); }
                switch (pv.Value)
                {
                    case null: raw.sqlite3_bind_null(st, i); break;
                    case string s: raw.sqlite3_bind_text(st, i, s); break;
                    case long l: raw.sqlite3_bind_int64(st, i, l); break;
                    case double d: raw.sqlite3_bind_double(st, i, d); break;
                    case byte[] b: if (b.Length == 0) raw.sqlite3_bind_zeroblob(st, i, 0); else raw.sqlite3_bind_blob(st, i, b); break;
                }
            }
            return st;
        }

        bool Next(sqlite3_stmt st)
        {
            int rc = raw.sqlite3_step(st);
            if (rc == raw.SQLITE_ROW) return true;
            if (rc == raw.SQLITE_DONE) return false;
            // Every constraint failure reports 2627, the number SQL Server gives a duplicate key.
            // There, a NULL in a NOT NULL column gives 515 and a foreign key conflict gives 547.
            throw new SqlError(raw.sqlite3_errmsg(db.Handle).utf8_to_string(), rc == raw.SQLITE_CONSTRAINT ? 2627 : 50000);
        }

        static object Value(sqlite3_stmt st, int i)
        {
            switch (raw.sqlite3_column_type(st, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(st, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(st, i);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(st, i).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(st, i).ToArray();
                default: return null;
            }
        }

        void Step(string sql, Dictionary<string, Param> vals)
        {
            using (var st = Prepare(sql, vals)) while (Next(st)) { }
        }

        List<object[]> Query(string sql)
        {
            var rows = new List<object[]>();
            using (var st = Prepare(sql, null))
                while (Next(st))
                    rows.Add(Enumerable.Range(0, raw.sqlite3_column_count(st)).Select(i => Value(st, i)).ToArray());
            return rows;
        }

        /// <summary>Runs a SELECT and types its columns: declared type of the origin column, else the translator's type, else the values.</summary>
        Result Select(Stmt s, Dictionary<string, Param> vals)
        {
            var r = new Result { Cols = new List<Col>(), Rows = new List<object[]>(), Cmd = 0xC1 };
            using (var st = Prepare(s.Sql, vals))
            {
                int n = raw.sqlite3_column_count(st);
                for (int i = 0; i < n; i++)
                {
                    string name = raw.sqlite3_column_name(st, i).utf8_to_string();
                    string tbl = raw.sqlite3_column_table_name(st, i).utf8_to_string(), origin = raw.sqlite3_column_origin_name(st, i).utf8_to_string();
                    SqlType ty = tbl != null ? CatalogCol(tbl + "." + origin) : null;
                    if (ty == null) s.Names.TryGetValue(name, out ty);
                    r.Cols.Add(new Col { Name = name.StartsWith("__e", StringComparison.Ordinal) ? "" : name, Type = ty?.Copy() });
                }
                while (Next(st)) r.Rows.Add(Enumerable.Range(0, n).Select(i => Value(st, i)).ToArray());
            }
            r.Count = r.Rows.Count;
            for (int i = 0; i < r.Cols.Count; i++)
            {
                var c = r.Cols[i];
                if (c.Type == null)
                {
                    object v = r.Rows.Select(x => x[i]).FirstOrDefault(x => x != null);
                    c.Type = v is long ? SqlType.Int : v is double ? SqlType.Float : v is string ? SqlType.NVarChar() : v is byte[] ? new SqlType("varbinary", -1) : SqlType.Int;
                }
                foreach (var row in r.Rows)
                {
                    object v = row[i] = ToType(row[i], c.Type);
                    // SQLite keeps text longer than the declared length, so such a column is
                    // announced as max. SQL Server rejects the longer value with a truncation
                    // error when it is written.
                    if (v is string str && c.Type.Len > 0 && str.Length > c.Type.Len) c.Type.Len = -1;
                    if (v is byte[] b && c.Type.Len > 0 && b.Length > c.Type.Len) c.Type.Len = -1;
                    if (v is long l && c.Type.Name == "int" && (l > int.MaxValue || l < int.MinValue)) c.Type = SqlType.BigInt;
                }
            }
            return r;
        }

        /// <summary>Converts a SQLite value to the .NET value of a SQL Server type (long for int/bigint).</summary>
        static object ToType(object v, SqlType t)
        {
            if (v == null) return null;
            switch (t.Name)
            {
                case "nvarchar": return v is string s ? s : v is double d ? d.ToString("R", Inv) : v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, Inv);
                case "int": case "bigint": return v is long ? v : v is double d2 ? (long)d2 : long.TryParse(v as string, NumberStyles.Any, Inv, out long l) ? l : (object)null;
                case "bit": return v is long l2 ? l2 != 0 : v is double d3 ? d3 != 0 : (v as string) == "1" || "true".Equals(v as string, StringComparison.OrdinalIgnoreCase);
                case "decimal":
                    decimal m;
                    if (v is long l3) m = l3; else if (v is double d4) m = (decimal)d4; else if (!decimal.TryParse(v as string, NumberStyles.Any, Inv, out m)) return null;
                    return Math.Round(m, t.Scale, MidpointRounding.AwayFromZero);
                case "float": return v is long l4 ? l4 : v is double ? v : double.TryParse(v as string, NumberStyles.Any, Inv, out double f) ? f : (object)null;
                case "datetime":
                    var text = v as string;
                    if (DateTime.TryParse(text, Inv, DateTimeStyles.None, out var dt) || DateTime.TryParseExact(text, "yyyyMMdd", Inv, DateTimeStyles.None, out dt)) return dt;
                    return null;
                default: return v is byte[] ? v : v is string s2 ? Encoding.UTF8.GetBytes(s2) : null;
            }
        }

        /// <summary>A parameter value converted to what a declared parameter type binds as.</summary>
        static object Coerce(object v, SqlType t)
        {
            if (v == null) return null;
            if (t.IsText) return v is string ? v : v is double d ? d.ToString("R", Inv) : Convert.ToString(v, Inv);
            if (t.IsInt) return v is long ? v : v is double d2 ? (long)d2 : long.TryParse(v as string, NumberStyles.Any, Inv, out long l) ? l : throw new SqlError("Error converting data type varchar to int.", 8114);
            // Decimal parameters are bound as double, so digits beyond about 15 significant places
            // are rounded, unlike SQL Server's exact decimal.
            if (t.Name == "decimal" || t.Name == "float") return v is double ? v : v is long l2 ? l2 : double.TryParse(v as string, NumberStyles.Any, Inv, out double f) ? f : throw new SqlError("Error converting data type varchar to numeric.", 8114);
            return v;
        }
    }
}
