// Stands in for SQL Server: a small TDS 7.4 server that speaks the part of the protocol Mono's
// System.Data.SqlClient uses, and hands the SQL on to SQLite (see Sql.cs).
// Usage: SqlServer <port> <database file> [sql files to run when it creates a new database...]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

static class Program
{
    public static string DbPath;

    static int Main(string[] a)
    {
        if (a.Length < 2 || !int.TryParse(a[0], out var port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <database file> [sql files to run when it creates a new database...]");
            return 2;
        }
        DbPath = Path.GetFullPath(a[1]);
        if (!File.Exists(DbPath))
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(DbPath));
                using var db = new Db(DbPath);
                foreach (var f in a.Skip(2)) db.Script(File.ReadAllText(f), f);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("creating " + DbPath + " failed: " + e.Message);
                foreach (var x in new[] { "", "-wal", "-shm" }) File.Delete(DbPath + x);
                return 1;
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        if (OperatingSystem.IsLinux()) // SO_REUSEADDR only (not .NET's ReuseAddress, which adds SO_REUSEPORT): restart at once
            listener.Server.SetRawSocketOption(1, 2, BitConverter.GetBytes(1));
        try { listener.Start(); }
        catch (SocketException e) { Console.Error.WriteLine($"cannot listen on 127.0.0.1:{port}: {e.Message}"); return 1; }
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, database {DbPath}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Little-endian TDS token writer.</summary>
sealed class W
{
    public readonly MemoryStream M = new();
    public W B(int v) { M.WriteByte((byte)v); return this; }
    public W U16(int v) => B(v).B(v >> 8);
    public W I32(long v) => U16((int)v).U16((int)(v >> 16));
    public W I64(long v) => I32(v).I32(v >> 32);
    public W Bytes(byte[] b) { M.Write(b); return this; }
    public W BStr(string s) => B(s.Length).Bytes(Encoding.Unicode.GetBytes(s));
    public W UsStr(string s) => U16(s.Length).Bytes(Encoding.Unicode.GetBytes(s));
    public W Tok(int tok, Action<W> body) { var w = new W(); body(w); return B(tok).U16((int)w.M.Length).Bytes(w.M.ToArray()); }
    public W Env(int type, byte[] nv, byte[] ov) => Tok(0xE3, w => w.B(type).B(nv.Length).Bytes(nv).B(ov.Length).Bytes(ov));
    public W EnvS(int type, string nv, string ov) => Tok(0xE3, w => w.B(type).BStr(nv).BStr(ov));
    public W Done(int tok, int status, int cmd, long count) => B(tok).U16(status).U16(cmd).I64(count);
    public W Error(string msg) => Tok(0xAA, w => w.I32(50000).B(1).B(16)
        .UsStr(msg.Length > 4000 ? msg[..4000] : msg).BStr("SqlServer").BStr("").I32(1));
    public W Plp(byte[] b)
    {
        if (b == null) return I64(-1);
        I64(b.Length);
        if (b.Length > 0) I32(b.Length).Bytes(b);
        return I32(0);
    }
}

/// <summary>Little-endian reader over a client message (transaction requests).</summary>
sealed class R(byte[] b, int pos)
{
    public int Pos = pos;
    public bool More => Pos < b.Length;
    public int U8() => b[Pos++];
    public int U16() => (int)I(2);
    public long I(int n) { long v = 0; for (int i = 0; i < n; i++) v |= (long)b[Pos + i] << 8 * i; Pos += n; return v; }
    public string Str(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(b, Pos - chars * 2, chars * 2); }
}

/// <summary>One client connection: reads TDS messages, answers them.</summary>
sealed class Session(TcpClient client)
{
    static int nextSpid = 51;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
    readonly int spid = Interlocked.Increment(ref nextSpid);
    NetworkStream s;
    Db db;
    int packetSize = 4096;
    byte packetId;
    long tranId;

    public void Run()
    {
        try
        {
            using (client)
            {
                client.NoDelay = true;
                s = client.GetStream();
                while (Read(out int type, out int status, out var p))
                {
                    var w = new W();
                    int newSize = Handle(type, status, p, w);
                    Send(w);
                    if (newSize > 0) packetSize = newSize;
                }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("connection " + spid + " dropped: " + e.Message); }
        finally { db?.Dispose(); }
    }

    bool Read(out int type, out int status, out byte[] payload)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        payload = null;
        while (true)
        {
            if (!Fill(h)) return false;
            if (ms.Length == 0) { type = h[0]; status = h[1]; }
            int len = h[2] << 8 | h[3];
            if (len < 8) throw new IOException("bad TDS packet");
            var b = new byte[len - 8];
            if (!Fill(b)) return false;
            ms.Write(b);
            if ((h[1] & 1) != 0) { payload = ms.ToArray(); return true; }
        }
    }

    bool Fill(byte[] b)
    {
        for (int o = 0, n; o < b.Length; o += n)
            if ((n = s.Read(b, o, b.Length - o)) <= 0) return false;
        return true;
    }

    void Send(W w)
    {
        var d = w.M.ToArray();
        int o = 0;
        do
        {
            int n = Math.Min(packetSize - 8, d.Length - o);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(o + n >= d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = ++packetId;
            Array.Copy(d, o, p, 8, n);
            s.Write(p);
            o += n;
        } while (o < d.Length);
    }

    /// <summary>Answers one message; returns the packet size to use from now on when the login sets one.</summary>
    int Handle(int type, int status, byte[] p, W w)
    {
        switch (type)
        {
            case 18: // PRELOGIN: version 11.0, encryption not supported, no MARS
                w.Bytes(new byte[] { 0, 0, 16, 0, 6, 1, 0, 22, 0, 1, 4, 0, 23, 0, 1, 0xFF, 11, 0, 0x08, 0x34, 0, 0, 2, 0 });
                return 0;
            case 16:
                return Login(p, w);
            case 6: // attention: everything was already sent
                w.Done(0xFD, 0x20, 0, 0);
                return 0;
            case 1 or 14:
                if (db == null) { w.Error("not logged in"); w.Done(0xFD, 2, 0, 0); return 0; }
                if ((status & 0x18) != 0) // reset connection (sp_reset_connection)
                {
                    if ((status & 0x08) != 0) db.Reset();
                    w.Env(18, [], []);
                }
                int o = p.Length >= 4 ? BitConverter.ToInt32(p, 0) : 0; // ALL_HEADERS
                if (o < 4 || o > p.Length) o = 0;
                try
                {
                    if (type == 1) Batch(Encoding.Unicode.GetString(p, o, p.Length - o), w);
                    else Transaction(new R(p, o), w);
                }
                catch (Exception e) when (e is not IOException)
                {
                    w.Error(e.Message);
                    w.Done(0xFD, 2, 0, 0);
                }
                return 0;
            default:
                w.Error("TDS message type " + type + " is not supported by the SQL Server stand-in");
                w.Done(0xFD, 2, 0, 0);
                return 0;
        }
    }

    int Login(byte[] p, W w)
    {
        if (p.Length < 94) throw new IOException("bad LOGIN7");
        int size = Math.Clamp(BitConverter.ToInt32(p, 8), 512, 32767);
        int ib = BitConverter.ToUInt16(p, 68), cch = BitConverter.ToUInt16(p, 70);
        string name = cch > 0 && ib + cch * 2 <= p.Length ? Encoding.Unicode.GetString(p, ib, cch * 2) : "master";
        try { db?.Dispose(); db = new Db(Program.DbPath); }
        catch (Exception e)
        {
            w.Tok(0xAA, x => x.I32(4060).B(1).B(20).UsStr("Cannot open database: " + e.Message).BStr("SqlServer").BStr("").I32(1));
            w.Done(0xFD, 2, 0, 0);
            return 0;
        }
        w.EnvS(1, name, "master");
        w.Env(7, Collation, []);
        w.EnvS(2, "us_english", "");
        w.Tok(0xAD, x => x.B(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BStr("Microsoft SQL Server").Bytes(new byte[] { 11, 0, 0x08, 0x34 }));
        w.EnvS(4, size.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(0xFD, 0, 0, 0);
        return size;
    }

    /// <summary>Runs the statements of a batch.</summary>
    void Batch(string sql, W w)
    {
        var stmts = TSql.Split(sql);
        for (int i = 0; i < stmts.Count; i++)
        {
            var r = db.Run(stmts[i]);
            if (r.Error != null)
            {
                Console.Error.WriteLine("SQL error: " + r.Error + "\n  in: " + stmts[i]);
                w.Error(r.Error);
                w.Done(0xFD, 2, 0, 0);
                return;
            }
            if (r.Cols != null)
            {
                Meta(w, r.Cols);
                foreach (var row in r.Rows) Row(w, r.Cols, row);
            }
            w.Done(0xFD, (i < stmts.Count - 1 ? 1 : 0) | (r.Count >= 0 ? 0x10 : 0), r.Cmd, Math.Max(r.Count, 0));
        }
        if (stmts.Count == 0) w.Done(0xFD, 0, 0, 0);
    }

    /// <summary>Transaction manager requests: SqlConnection.BeginTransaction, Commit, Rollback.</summary>
    void Transaction(R r, W w)
    {
        int req = r.U16();
        if (req == 5) r.U8(); // isolation level
        if (r.More) r.Str(r.U8()); // transaction name
        switch (req)
        {
            case 5:
                if (!db.InTx) db.Exec("BEGIN IMMEDIATE");
                w.Env(8, BitConverter.GetBytes(++tranId), []);
                break;
            case 7 or 8:
                if (db.InTx) db.Exec(req == 7 ? "COMMIT" : "ROLLBACK");
                w.Env(req == 7 ? 9 : 10, [], BitConverter.GetBytes(tranId));
                if (r.More && (r.U8() & 1) != 0) { db.Exec("BEGIN IMMEDIATE"); w.Env(8, BitConverter.GetBytes(++tranId), []); }
                break;
            default:
                throw new NotSupportedException("transaction request " + req + " is not supported by the SQL Server stand-in");
        }
        w.Done(0xFD, 0, 0, 0);
    }

    static void Meta(W w, Col[] cols)
    {
        w.B(0x81).U16(cols.Length);
        foreach (var c in cols)
        {
            w.I32(0).U16(0x09); // user type; flags: nullable, updatability unknown
            _ = c.Kind switch
            {
                K.Int => w.B(0x26).B(c.Size),
                K.Bit => w.B(0x68).B(1),
                K.Flt => w.B(0x6D).B(8),
                K.Dt => w.B(0x6F).B(8),
                K.Str => w.B(0xE7).U16(c.Size < 0 ? 0xFFFF : 8000).Bytes(Collation),
                K.NText => w.B(0x63).I32(0x7FFFFFFF).Bytes(Collation).B(1).UsStr("t"),
                _ => w.B(0xA5).U16(0xFFFF),
            };
            w.BStr(c.Name.Length > 128 ? c.Name[..128] : c.Name);
        }
    }

    static void Row(W w, Col[] cols, object[] v)
    {
        w.B(0xD1);
        for (int i = 0; i < cols.Length; i++)
        {
            var c = cols[i];
            var x = v[i];
            byte[] b = x switch { string str => Encoding.Unicode.GetBytes(str), byte[] bin => bin, _ => null };
            if (x == null && c.Kind is not (K.Str or K.Bin)) { w.B(0); continue; }
            switch (c.Kind)
            {
                case K.Int: w.B(c.Size); for (int k = 0; k < c.Size; k++) w.B((int)((long)x >> 8 * k)); break;
                case K.Bit: w.B(1).B((bool)x ? 1 : 0); break;
                case K.Flt: w.B(8).I64(BitConverter.DoubleToInt64Bits((double)x)); break;
                case K.Dt:
                    var d = (DateTime)x;
                    long t = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    if (t >= 300L * 86400) { t -= 300L * 86400; days++; }
                    w.B(8).I32(days).I32(t);
                    break;
                case K.NText: w.B(16).Bytes(new byte[24]).I32(b.Length).Bytes(b); break;
                case K.Str when c.Size >= 0: if (b == null) w.U16(0xFFFF); else w.U16(b.Length).Bytes(b); break;
                default: w.Plp(b); break;
            }
        }
    }
}
