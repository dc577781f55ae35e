// Stands in for SQL Server: turns the T-SQL the site sends into SQLite SQL, runs it through
// Microsoft.Data.Sqlite and gives back result sets typed the way SQL Server would type them.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

enum K { Int, Bit, Flt, Dt, Str, NText, Bin }

sealed class Col { public string Name; public K Kind; public int Size; } // Size: bytes of an Int; -1 = nvarchar(max)

sealed class Result { public Col[] Cols; public List<object[]> Rows; public long Count = -1; public int Cmd; public string Error; }

static class TSql
{
    const RegexOptions O = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
    static readonly CultureInfo CI = CultureInfo.InvariantCulture;
    // string literals, [identifiers], "identifiers", comments
    static readonly Regex Tok = new(@"'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|--[^\n]*|/\*.*?\*/", RegexOptions.Singleline);
    static readonly Regex Placeholder = new("\u0001(\\d+)\u0002");
    static readonly (Regex, string)[] Rules =
    {
        (new(@"(?<![\w@#$])N(?=\u0001)", O), ""),                                   // N'...' -> '...'
        (new(@"(\[dbo\]|\bdbo\b)\s*\.\s*", O), ""),                                  // [dbo].X -> X
        (new(@"\[?\b(big)?int\b\]?\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY(\s+(NON)?CLUSTERED)?", O),
            "INTEGER PRIMARY KEY AUTOINCREMENT"),
        (new(@"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", O), "last_insert_rowid()"),
    };
    // SQL Server compares text case-insensitively: text columns get COLLATE NOCASE in CREATE TABLE
    static readonly Regex TextType = new(@"(?<=[\]\w""]\s+)\[?(n?varchar|n?char|n?text)\]?(\s*\(\s*\d+\s*\))?", O);

    /// <summary>Translates a T-SQL batch and splits it into SQLite statements.</summary>
    public static List<string> Split(string sql)
    {
        var lits = new List<string>();
        var code = Tok.Replace(sql, m =>
        {
            if (m.Value[0] == '\'') { lits.Add(m.Value); return "\u0001" + (lits.Count - 1) + "\u0002"; }
            return m.Value.StartsWith("--") || m.Value.StartsWith("/*") ? " " : m.Value;
        });
        foreach (var (rx, rep) in Rules) code = rx.Replace(code, rep);
        var list = new List<string>();
        foreach (var part in code.Split(';'))
        {
            var s = part.Trim();
            if (s.Length == 0) continue;
            if (Regex.IsMatch(s, @"^CREATE\s+TABLE\b", O)) s = TextType.Replace(s, "$0 COLLATE NOCASE");
            list.Add(Placeholder.Replace(s, m => lits[int.Parse(m.Groups[1].Value)]));
        }
        return list;
    }

    static K? Declared(string d, out int size)
    {
        size = 4;
        if (d is null or "" or "INTEGER" or "REAL" or "TEXT" or "BLOB") return null; // no declared type: infer
        d = d.ToLowerInvariant();
        if (d.Contains("int")) { size = d.Contains("big") ? 8 : d.Contains("small") ? 2 : d.Contains("tiny") ? 1 : 4; return K.Int; }
        if (d.Contains("bit")) return K.Bit;
        if (d.Contains("date") || d.Contains("time")) return K.Dt;
        if (Regex.IsMatch(d, "float|real|double|money|decimal|numeric")) return K.Flt;
        if (d.Contains("text")) return K.NText;
        if (Regex.IsMatch(d, "char|unique|xml")) return K.Str;
        if (Regex.IsMatch(d, "binary|image|blob")) return K.Bin;
        return null;
    }

    static bool Conv(object x, K k, out object y)
    {
        y = x;
        if (x == null) return true;
        switch (k)
        {
            case K.Int:
                if (x is long) return true;
                if (x is double d && d == Math.Floor(d) && Math.Abs(d) < 9e18) { y = (long)d; return true; }
                if (x is string s && long.TryParse(s.Trim(), NumberStyles.Integer, CI, out var l)) { y = l; return true; }
                return false;
            case K.Bit:
                if (x is long or double) { y = Convert.ToDouble(x) != 0; return true; }
                var b = (x as string)?.Trim().ToLowerInvariant();
                if (b is "1" or "true") { y = true; return true; }
                if (b is "0" or "false") { y = false; return true; }
                return false;
            case K.Flt:
                if (x is long or double) { y = Convert.ToDouble(x); return true; }
                if (x is string f && double.TryParse(f, NumberStyles.Float, CI, out var fd)) { y = fd; return true; }
                return false;
            case K.Dt:
                if (x is string t && DateTime.TryParse(t, CI, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.RoundtripKind, out var dt)
                    && dt.Year >= 1753) { y = dt; return true; }
                return false;
            case K.Bin:
                return x is byte[];
            default:
                y = x switch { string str => str, double dd => dd.ToString("R", CI), byte[] bb => Convert.ToHexString(bb), _ => Convert.ToString(x, CI) };
                return true;
        }
    }

    /// <summary>Reads a whole result set, deciding each column's TDS type from its declared type or its values.</summary>
    public static Result Materialize(SqliteDataReader r)
    {
        int n = r.FieldCount;
        var cols = new Col[n];
        for (int i = 0; i < n; i++)
        {
            string decl;
            try { decl = r.GetDataTypeName(i); } catch { decl = null; }
            cols[i] = new Col { Name = r.GetName(i), Kind = Declared(decl, out var size) ?? (K)(-1), Size = size };
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var a = new object[n];
            for (int i = 0; i < n; i++) a[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(a);
        }
        for (int i = 0; i < n; i++)
        {
            var c = cols[i];
            if (c.Kind < 0)
            {
                var v = rows.Select(x => x[i]).FirstOrDefault(x => x != null);
                c.Kind = v switch { long => K.Int, double => K.Flt, byte[] => K.Bin, _ => K.Str };
            }
            if (!rows.All(x => Conv(x[i], c.Kind, out x[i])))
            {
                c.Kind = K.Str;
                foreach (var x in rows) Conv(x[i], K.Str, out x[i]);
            }
            if (c.Kind == K.Int)
            {
                long lo = c.Size switch { 1 => 0, 2 => short.MinValue, 4 => int.MinValue, _ => long.MinValue };
                long hi = c.Size switch { 1 => 255, 2 => short.MaxValue, 4 => int.MaxValue, _ => long.MaxValue };
                if (rows.Any(x => x[i] is long l && (l < lo || l > hi))) c.Size = 8;
            }
            if (c.Kind == K.Str && rows.Any(x => x[i] is string s && s.Length > 4000)) c.Size = -1;
        }
        return new Result { Cols = cols, Rows = rows, Cmd = 0xC1, Count = rows.Count };
    }
}

/// <summary>One client connection's SQLite connection.</summary>
sealed class Db : IDisposable
{
    const RegexOptions O = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
    readonly SqliteConnection c;

    public Db(string path)
    {
        c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 15 }.ToString());
        c.Open();
        Exec("PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL;");
    }

    public bool InTx => SQLitePCL.raw.sqlite3_get_autocommit(c.Handle) == 0;
    public void Reset() { if (InTx) Exec("ROLLBACK"); }
    public void Dispose() => c.Dispose();

    public void Exec(string sql)
    {
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    /// <summary>Runs a T-SQL script (GO lines split it) in one transaction; throws on the first error.</summary>
    public void Script(string text, string file)
    {
        Exec("BEGIN");
        foreach (var chunk in Regex.Split(text, @"^\s*GO\s*;?\s*$", O | RegexOptions.Multiline))
            foreach (var st in TSql.Split(chunk))
            {
                var r = Run(st);
                if (r.Error != null) { Exec("ROLLBACK"); throw new Exception($"{file}: {r.Error}\n  in: {st}"); }
            }
        Exec("COMMIT");
    }

    /// <summary>Runs one translated statement.</summary>
    public Result Run(string st)
    {
        try
        {
            if (Regex.IsMatch(st, @"^SET\b", O)) return new Result(); // SET options, IDENTITY_INSERT: nothing to do
            using var cmd = c.CreateCommand();
            cmd.CommandText = st;
            using var r = cmd.ExecuteReader();
            if (r.FieldCount > 0) return TSql.Materialize(r);
            int verb = Regex.Match(st, @"^\w+").Value.ToUpperInvariant() switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
            return new Result { Cmd = verb, Count = verb != 0 ? r.RecordsAffected : -1 };
        }
        catch (Exception e)
        {
            return new Result { Error = e.Message };
        }
    }
}
