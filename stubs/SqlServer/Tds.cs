// Stand-in for SQL Server written for this project: the TDS 7.x protocol as System.Data.SqlClient speaks it
// (pre-login without encryption, login, SQL batches, RPC, transaction manager requests, result tokens).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>Little-endian reader over one request message.</summary>
    sealed class Rd
    {
        readonly byte[] b;
        public int P;
        public Rd(byte[] data) { b = data; }
        public bool More => P < b.Length;
        public byte Next => b[P];
        public byte U8() => b[P++];
        public ushort U16() { P += 2; return BitConverter.ToUInt16(b, P - 2); }
        public int I32() { P += 4; return BitConverter.ToInt32(b, P - 4); }
        public uint U32() { P += 4; return BitConverter.ToUInt32(b, P - 4); }
        public long I64() { P += 8; return BitConverter.ToInt64(b, P - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
        public string Ucs(int chars) { P += chars * 2; return Encoding.Unicode.GetString(b, P - chars * 2, chars * 2); }
        public string Rest() => Encoding.Unicode.GetString(b, P, b.Length - P);
        public void SkipAllHeaders() { if (b.Length - P >= 4) P += BitConverter.ToInt32(b, P); }
        public ulong Little(int n) { ulong v = 0; for (int i = 0; i < n; i++) v |= (ulong)b[P + i] << (8 * i); P += n; return v; }

        /// <summary>A partially length-prefixed (PLP) value: all chunks joined, or null.</summary>
        public byte[] Plp()
        {
            if ((ulong)I64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint n; (n = U32()) != 0; P += (int)n) ms.Write(b, P, (int)n);
            return ms.ToArray();
        }
    }

    /// <summary>Builds a token stream (the reply to one request).</summary>
    sealed class TokenWriter
    {
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case, kana and width; sort id 0 → code page 936
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        public TokenWriter() { w = new BinaryWriter(ms); }
        public byte[] ToArray() => ms.ToArray();

        void BVarChar(BinaryWriter x, string s) { x.Write((byte)s.Length); x.Write(Encoding.Unicode.GetBytes(s)); }

        void Token(byte token, Action<BinaryWriter> body)
        {
            var m = new MemoryStream();
            body(new BinaryWriter(m));
            w.Write(token); w.Write((ushort)m.Length); w.Write(m.ToArray());
        }

        public void EnvChange(byte type, string nv, string ov) => Token(0xE3, x => { x.Write(type); BVarChar(x, nv); BVarChar(x, ov); });
        public void EnvChange(byte type, byte[] nv, byte[] ov) => Token(0xE3, x => { x.Write(type); x.Write((byte)nv.Length); x.Write(nv); x.Write((byte)ov.Length); x.Write(ov); });

        public void LoginAck(uint tdsVersion) => Token(0xAD, x =>
        {
            x.Write((byte)1);
            // The version the client sent in its login is echoed back unchanged, whereas SQL
            // Server's LOGINACK carries the TDS version the server settled on, which can be lower
            // than the client's.
            x.Write(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
            BVarChar(x, "Microsoft SQL Server");
            x.Write(new byte[] { 11, 0, 0x08, 0x34 });
        });

        public void Error(SqlError e) => Token(0xAA, x =>
        {
            x.Write(e.Number); x.Write((byte)1); x.Write((byte)16);
            x.Write((ushort)e.Message.Length); x.Write(Encoding.Unicode.GetBytes(e.Message));
            BVarChar(x, "SqlServerStandIn"); BVarChar(x, ""); x.Write(1);
        });

        public const ushort More = 0x01, Failed = 0x02, Counted = 0x10, Attention = 0x20;
        public void Done(byte token, ushort status, ushort cmd, long count) { w.Write(token); w.Write(status); w.Write(cmd); w.Write(count); }
        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        static int DecimalBytes(int prec) => prec <= 9 ? 4 : prec <= 19 ? 8 : prec <= 28 ? 12 : 16;

        public void ColMetadata(List<Col> cols)
        {
            w.Write((byte)0x81); w.Write((ushort)cols.Count);
            foreach (var c in cols)
            {
                // Every column is described with user type 0 and the nullable flag, whatever its
                // data, whereas SQL Server reports each column's actual user type, nullability and
                // other flags.
                w.Write(0u); w.Write((ushort)0x0009);   // user type; flags: nullable, updatable unknown
                var t = c.Type;
                switch (t.Name)
                {
                    case "nvarchar": w.Write((byte)0xE7); w.Write((ushort)(t.Len < 0 ? 0xFFFF : t.Len * 2)); w.Write(Collation); break;
                    case "varbinary": w.Write((byte)0xA5); w.Write((ushort)(t.Len < 0 ? 0xFFFF : t.Len)); break;
                    case "int": w.Write((byte)0x26); w.Write((byte)4); break;
                    case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
                    case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
                    case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
                    case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
                    case "decimal": w.Write((byte)0x6A); w.Write((byte)(1 + DecimalBytes(t.Prec))); w.Write((byte)t.Prec); w.Write((byte)t.Scale); break;
                }
                BVarChar(w, c.Name);
            }
        }

        public void Row(List<Col> cols, object[] row)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var t = cols[i].Type;
                object v = row[i];
                switch (t.Name)
                {
                    case "nvarchar":
                    case "varbinary":
                        byte[] data = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                        if (t.Len < 0) Plp(data);
                        else if (data == null) w.Write((ushort)0xFFFF);
                        else { w.Write((ushort)data.Length); w.Write(data); }
                        break;
                    case "int": if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)(long)v); } break;
                    case "bigint": if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
                    case "bit": if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); } break;
                    case "float": if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture)); } break;
                    case "datetime":
                        if (v == null) { w.Write((byte)0); break; }
                        var dt = (DateTime)v;
                        int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                        break;
                    case "decimal":
                        if (v == null) { w.Write((byte)0); break; }
                        decimal m = (decimal)v;
                        var mag = BigInteger.Parse(Math.Abs(Math.Round(m * (decimal)Math.Pow(10, t.Scale))).ToString("F0", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture).ToByteArray();
                        int n = DecimalBytes(t.Prec);
                        w.Write((byte)(1 + n)); w.Write(m < 0 ? (byte)0 : (byte)1);
                        for (int k = 0; k < n; k++) w.Write(k < mag.Length ? mag[k] : (byte)0);
                        break;
                }
            }
        }

        void Plp(byte[] data)
        {
            if (data == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)data.Length);
            for (int off = 0; off < data.Length; off += 8000)
            {
                int n = Math.Min(8000, data.Length - off);
                w.Write((uint)n); w.Write(data, off, n);
            }
            w.Write(0u);
        }
    }

    /// <summary>One client connection.</summary>
    sealed class Session
    {
        static readonly Encoding Gbk = Encoding.GetEncoding(936);
        static long transactions;
        public static bool Trace;
        readonly TcpClient client;
        readonly NetworkStream ns;
        readonly Engine eng;
        int packetSize = 4096;
        byte packetId;
        byte[] descriptor = new byte[8];

        public Session(TcpClient c, Engine e) { client = c; ns = c.GetStream(); eng = e; }

        public void Run()
        {
            try
            {
                while (Read(out byte type, out byte status, out byte[] data))
                {
                    if ((status & 0x08) != 0) eng.Close(this);   // RESETCONNECTION: a pooled connection is reused, its open transaction is rolled back
                    Handle(type, data);
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { eng.Close(this); client.Close(); }
        }

        bool ReadFull(byte[] buf)
        {
            for (int off = 0, n; off < buf.Length; off += n)
                if ((n = ns.Read(buf, off, buf.Length - off)) == 0) return false;
            return true;
        }

        /// <summary>Reads one message: packets up to the one with the end-of-message bit.</summary>
        bool Read(out byte type, out byte status, out byte[] data)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            type = status = 0; data = null;
            bool first = true;
            do
            {
                if (!ReadFull(h)) return false;
                type = h[0];
                if (first) status = h[1];
                first = false;
                var body = new byte[(h[2] << 8 | h[3]) - 8];
                if (!ReadFull(body)) return false;
                ms.Write(body, 0, body.Length);
            } while ((h[1] & 1) == 0);
            data = ms.ToArray();
            return true;
        }

        void Send(byte[] payload)
        {
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                // The session id in every packet header is fixed at 51, while SQL Server puts each
                // connection's own session id there.
                var h = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, ++packetId, 0 };
                ns.Write(h, 0, 8); ns.Write(payload, off, n);
                off += n;
            } while (off < payload.Length);
        }

        void Handle(byte type, byte[] data)
        {
            var w = new TokenWriter();
            var r = new Rd(data);
            switch (type)
            {
                case 0x12:   // pre-login: version 11.0.2100, encryption not supported, no instance, no MARS
                    Send(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                                      11, 0, 0x08, 0x34, 0, 0, 2, 0, 0 });
                    return;
                case 0x10: Login(r, w); return;
                case 0x01:
                    r.SkipAllHeaders();
                    string sql = r.Rest();
                    if (Trace) Console.WriteLine("batch: " + Short(sql));
                    Reply(w, false, o => eng.Batch(sql, new Dictionary<string, Param>(), o));
                    break;
                case 0x03: Rpc(r, w); break;
                case 0x0E: Transaction(r, w); break;
                case 0x06: w.Done(0xFD, TokenWriter.Attention, 0, 0); break;
                // Bulk load and every other message type not listed above end in an error here,
                // while SQL Server accepts bulk load requests.
                default: w.Error(new SqlError("Unsupported TDS message type " + type + ".")); w.Done(0xFD, TokenWriter.Failed, 0, 0); break;
            }
            Send(w.ToArray());
        }

        void Login(Rd r, TokenWriter w)
        {
            // The login name and password are never read or checked, so any login succeeds,
            // whereas SQL Server refuses a login it cannot authenticate.
            r.P = 4;
            uint version = r.U32();
            int size = r.I32();
            r.P = 68;
            int dbOffset = r.U16(), dbChars = r.U16();
            r.P = dbOffset;
            // With no database named in the login, master is used, while SQL Server falls back to
            // the login's configured default database.
            string database = dbChars > 0 ? r.Ucs(dbChars) : "master";
            if (size < 512 || size > 32767) size = 4096;
            w.EnvChange(1, database, "master");
            w.EnvChange(7, TokenWriter.Collation, new byte[0]);
            w.LoginAck(version);
            w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(w.ToArray());
            packetSize = size;
        }

        /// <summary>Runs a request, writing each statement's results, then the final DONE (DONEPROC for RPC).</summary>
        void Reply(TokenWriter w, bool rpc, Action<List<Result>> run, bool final = true)
        {
            var results = new List<Result>();
            SqlError error = null;
            try { run(results); }
            catch (SqlError e) { error = e; }
            catch (Exception e) { error = new SqlError(e.Message); Console.Error.WriteLine(e); }
            foreach (var res in results)
            {
                // The return status is always 0 here, while SQL Server sends the value the
                // procedure actually returned.
                if (res.ProcEnd) { w.ReturnStatus(0); w.Done(0xFE, TokenWriter.More, 0xE0, 0); continue; }
                if (res.Cols != null)
                {
                    w.ColMetadata(res.Cols);
                    foreach (var row in res.Rows) w.Row(res.Cols, row);
                }
                w.Done(rpc || res.InProc ? (byte)0xFF : (byte)0xFD, TokenWriter.More | TokenWriter.Counted, res.Cmd, res.Count);
            }
            if (error != null)
            {
                if (Trace || !rpc) Console.Error.WriteLine("error: " + error.Message);
                w.Error(error);
            }
            ushort status = (ushort)((final ? 0 : TokenWriter.More) | (error != null ? TokenWriter.Failed : 0));
            if (rpc) { if (error == null) w.ReturnStatus(0); w.Done(0xFE, status, 0xE0, 0); }
            else w.Done(0xFD, status, 0, 0);
        }

        void Rpc(Rd r, TokenWriter w)
        {
            r.SkipAllHeaders();
            while (r.More)
            {
                ushort nameLen = r.U16();
                // Only system procedure id 10 is recognised. Others that SQL Server runs, such as
                // sp_prepare and sp_execute, are passed on under a fixed name instead of being
                // executed.
                string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "unsupported system procedure") : r.Ucs(nameLen);
                r.U16();   // option flags
                var args = new List<KeyValuePair<string, Param>>();
                while (r.More && r.Next != 0x80 && r.Next != 0xFF && r.Next != 0xFE)
                {
                    string name = r.Ucs(r.U8());
                    byte status = r.U8();
                    var value = ReadValue(r, out SqlType type);
                    if ((status & 2) != 0) value = null;   // default / not supplied
                    if (name.Length > 0 && name[0] != '@') name = "@" + name;
                    args.Add(new KeyValuePair<string, Param>(name.Length == 0 ? null : name.ToLowerInvariant(), new Param(value, type)));
                }
                if (r.More) r.U8();   // batch separator
                proc = proc.Substring(proc.LastIndexOf('.') + 1).Trim('[', ']');
                if (Trace) Console.WriteLine("rpc: " + proc + " " + string.Join(", ", args.ConvertAll(a => a.Key + "=" + Short(a.Value.Value as string ?? a.Value.Value?.ToString()))));
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var pars = new Dictionary<string, Param>();
                    for (int i = 2; i < args.Count; i++) pars[args[i].Key] = args[i].Value;
                    Reply(w, true, o => eng.Batch((string)args[0].Value.Value, pars, o), !r.More);
                }
                else
                    Reply(w, true, o => eng.Call(proc, args.ConvertAll(a => new KeyValuePair<string, object>(a.Key, a.Value.Value)), o), !r.More);
            }
        }

        void Transaction(Rd r, TokenWriter w)
        {
            r.SkipAllHeaders();
            ushort request = r.U16();
            try
            {
                if (request == 5) Begin(w);
                else if (request == 7 || request == 8)
                {
                    // A commit or rollback that names a transaction or savepoint is refused, while
                    // SQL Server accepts the name and, on rollback, undoes work back to that
                    // savepoint.
                    if (r.U8() != 0) throw new SqlError("Savepoints are not supported by the SQL Server stand-in.");
                    byte flags = r.U8();
                    eng.End(this, request == 7);
                    w.EnvChange(request == 7 ? (byte)9 : (byte)10, new byte[0], descriptor);
                    if ((flags & 1) != 0) Begin(w);
                }
                else throw new SqlError("Transaction manager request " + request + " is not supported by the SQL Server stand-in.");
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e) { w.Error(e); w.Done(0xFD, TokenWriter.Failed, 0, 0); }
        }

        void Begin(TokenWriter w)
        {
            eng.Begin(this);
            descriptor = BitConverter.GetBytes(Interlocked.Increment(ref transactions));
            w.EnvChange(8, descriptor, new byte[0]);
        }

        /// <summary>Reads a parameter's TYPE_INFO and value; the value comes back as string, long, double, byte[] or null.</summary>
        static object ReadValue(Rd r, out SqlType type)
        {
            byte tt = r.U8();
            int len;
            switch (tt)
            {
                case 0x26:   // INTN
                    r.U8(); len = r.U8();
                    type = len == 8 ? SqlType.BigInt : SqlType.Int;
                    return len == 0 ? null : (object)(long)(len == 1 ? r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : r.I64());
                case 0x68:   // BITN
                    r.U8(); len = r.U8(); type = SqlType.Bit;
                    return len == 0 ? null : (object)(long)r.U8();
                case 0x6A: case 0x6C:   // DECIMALN, NUMERICN
                {
                    r.U8(); int prec = r.U8(), scale = r.U8();
                    type = SqlType.Decimal(prec, scale);
                    len = r.U8();
                    if (len == 0) return null;
                    bool positive = r.U8() != 0;
                    var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                    double v = (double)((decimal)mag / (decimal)Math.Pow(10, scale));
                    return positive ? v : -v;
                }
                case 0x6D:   // FLTN
                    r.U8(); len = r.U8();
                    type = SqlType.Float;
                    if (len == 0) return null;
                    return len == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : BitConverter.Int64BitsToDouble(r.I64());
                case 0x6E:   // MONEYN
                    r.U8(); len = r.U8();
                    type = SqlType.Decimal(19, 4);
                    if (len == 0) return null;
                    return len == 4 ? r.I32() / 10000.0 : ((long)r.I32() << 32 | r.U32()) / 10000.0;
                case 0x6F:   // DATETIMN
                {
                    r.U8(); len = r.U8();
                    type = SqlType.DateTime;
                    if (len == 0) return null;
                    var d = len == 4 ? new DateTime(1900, 1, 1).AddDays(r.U16()).AddMinutes(r.U16()) : new DateTime(1900, 1, 1).AddDays(r.I32()).AddMilliseconds(Math.Round(r.U32() / 0.3));
                    return Iso(d);
                }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:   // NVARCHAR, VARCHAR, NCHAR, CHAR
                {
                    int max = r.U16(); r.Bytes(5);
                    bool unicode = tt == 0xE7 || tt == 0xEF;
                    type = SqlType.NVarChar(max == 0xFFFF ? -1 : Math.Max(1, unicode ? max / 2 : max));
                    byte[] b = max == 0xFFFF ? r.Plp() : (len = r.U16()) == 0xFFFF ? null : r.Bytes(len);
                    return b == null ? null : (unicode ? Encoding.Unicode : Gbk).GetString(b);
                }
                case 0xA5: case 0xAD:   // VARBINARY, BINARY
                {
                    int max = r.U16();
                    type = new SqlType("varbinary", max == 0xFFFF ? -1 : max);
                    return max == 0xFFFF ? r.Plp() : (len = r.U16()) == 0xFFFF ? null : r.Bytes(len);
                }
                default: throw new SqlError("Parameter type 0x" + tt.ToString("X2") + " is not supported by the SQL Server stand-in.");
            }
        }

        static string Short(string s) => s == null || s.Length <= 2000 ? s : s.Substring(0, 2000) + "…";

        static string Iso(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    }
}
