// Stand-in for SQL Server (the store's local database) for the store-transfer module, over SQLite.
// One client connection: the TDS 7.4 messages System.Data.SqlClient sends (PRELOGIN, LOGIN7, SQL batch,
// RPC sp_executesql, transaction manager requests), each statement run on this connection's own
// SqliteConnection. An open transaction is rolled back on a client rollback, a connection reset (status 0x08)
// or a disconnect.
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class TdsSession
{
    const int PacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Epoch1900 = new(1900, 1, 1);
    static long lastTransactionId;

    enum Kind { Int, Dec, Date, Float, Bit, Str, Bin }
    sealed class Col { public string Name; public Kind Kind; public int Size; public byte Prec, Scale; public bool Max; }

    readonly TcpClient client;
    readonly NetworkStream net;
    readonly SqliteConnection db;
    readonly int spid;
    readonly Dictionary<string, string> declTypes = new(StringComparer.OrdinalIgnoreCase);
    long transactionId;

    public TdsSession(TcpClient client, string connectionString, int spid)
    {
        this.client = client;
        net = client.GetStream();
        db = new SqliteConnection(connectionString);
        this.spid = spid;
    }

    public void Run()
    {
        try
        {
            db.Open();
            using (var p = db.CreateCommand()) { p.CommandText = "PRAGMA busy_timeout=10000"; p.ExecuteNonQuery(); }
            while (ReadMessage(out byte type, out byte status, out byte[] data))
            {
                // On a reset only an open transaction is rolled back, whereas SQL Server's
                // connection reset also restores SET options and drops temporary tables and other
                // session state.
                if ((status & 0x08) != 0) Rollback(); // RESETCONNECTION: a pooled connection handed out again
                var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                switch (type)
                {
                    case 0x12: Prelogin(w); break;
                    case 0x10: Login(w, data); break;
                    case 0x01: Execute(w, Encoding.Unicode.GetString(data, HeadersLength(data), data.Length - HeadersLength(data)), null, 0xFD); break;
                    case 0x03: Rpc(w, data); break;
                    case 0x0E: TransactionRequest(w, data); break;
                    case 0x06: Done(w, 0xFD, 0x20, 0, 0); break; // attention: statements already ran to completion
                    default: Error(w, "unsupported TDS message type " + type); Done(w, 0xFD, 2, 0, 0); break;
                }
                Send(((MemoryStream)w.BaseStream).ToArray());
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("SqlServer: " + e); }
        finally
        {
            try { Rollback(); } catch { }
            db.Dispose();
            client.Dispose();
        }
    }

    // ---- packets ----
    bool ReadMessage(out byte type, out byte status, out byte[] data)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        data = null;
        for (bool first = true; ; first = false)
        {
            if (net.ReadAtLeast(h, 8, false) < 8) return false;
            if (first) { type = h[0]; status = h[1]; }
            var body = new byte[((h[2] << 8) | h[3]) - 8];
            if (net.ReadAtLeast(body, body.Length, false) < body.Length) return false;
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        data = ms.ToArray();
        return true;
    }

    void Send(byte[] body)
    {
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(PacketSize - 8, body.Length - off);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(off + n >= body.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Buffer.BlockCopy(body, off, p, 8, n);
            net.Write(p);
            off += n;
        } while (off < body.Length);
    }

    static int HeadersLength(byte[] data) => BitConverter.ToInt32(data, 0); // ALL_HEADERS, its length included

    // ---- login ----
    void Prelogin(BinaryWriter w)
    {
        byte[][] values = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, BitConverter.GetBytes(spid), new byte[] { 0 } };
        int off = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Write((byte)i);
            w.Write((byte)(off >> 8)); w.Write((byte)off);
            w.Write((byte)0); w.Write((byte)values[i].Length);
            off += values[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var v in values) w.Write(v);
    }

    void Login(BinaryWriter w, byte[] data)
    {
        // No user name or password is read, and any database name is echoed back as current. SQL
        // Server authenticates the login and fails when the database does not exist or cannot be
        // opened.
        int ib = BitConverter.ToUInt16(data, 68), cch = BitConverter.ToUInt16(data, 70);
        string database = cch > 0 ? Encoding.Unicode.GetString(data, ib, cch * 2) : "master";
        EnvChange(w, 1, database, "master");
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        EnvChange(w, 2, "us_english", "");
        const string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(10 + prog.Length * 2)); w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(w, prog); w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        Done(w, 0xFD, 0, 0, 0);
    }

    // ---- transactions ----
    bool InTransaction => raw.sqlite3_get_autocommit(db.Handle) == 0;

    void Rollback()
    {
        if (db.State == ConnectionState.Open && InTransaction) Run("ROLLBACK");
        transactionId = 0;
    }

    void Run(string sql)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    void TransactionRequest(BinaryWriter w, byte[] data)
    {
        int request = BitConverter.ToUInt16(data, HeadersLength(data));
        try
        {
            long old = transactionId;
            switch (request)
            {
                case 5: // begin
                    // A begin inside an open transaction only hands out a new id on the same
                    // SQLite transaction, and the request's isolation level is never read. BEGIN
                    // IMMEDIATE takes SQLite's database-wide write lock at once, so another
                    // session's write waits up to the 10-second busy_timeout rather than meeting
                    // SQL Server's row locks.
                    if (!InTransaction) Run("BEGIN IMMEDIATE");
                    transactionId = Interlocked.Increment(ref lastTransactionId);
                    w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)8); w.Write((byte)8); w.Write(transactionId); w.Write((byte)0);
                    break;
                case 7: // commit
                case 8: // rollback
                    // One commit or rollback ends the whole SQLite transaction however many begins
                    // preceded it. In SQL Server, an inner commit of a nested transaction only
                    // lowers the transaction count.
                    if (InTransaction) Run(request == 7 ? "COMMIT" : "ROLLBACK");
                    transactionId = 0;
                    w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)(request == 7 ? 9 : 10)); w.Write((byte)0); w.Write((byte)8); w.Write(old);
                    break;
                default: throw new NotSupportedException("unsupported transaction request " + request);
            }
            Done(w, 0xFD, 0, 0, 0);
        }
        catch (Exception e) { Error(w, e.Message); Done(w, 0xFD, 2, 0, 0); }
    }

    // ---- RPC (sp_executesql) ----
    void Rpc(BinaryWriter w, byte[] data)
    {
        string sql;
        var parameters = new List<(string Name, object Value)>();
        try
        {
            var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
            r.BaseStream.Position = HeadersLength(data);
            int nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF ? "#" + r.ReadUInt16() : Ucs(r, nameLength);
            r.ReadUInt16(); // option flags
            var values = new List<(string, object)>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Ucs(r, r.ReadByte());
                r.ReadByte(); // status flags
                values.Add((name, ReadValue(r)));
            }
            // Only sp_executesql runs, by name or as procedure id 10, while SQL Server runs any
            // stored procedure.
            if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("only sp_executesql is supported, not " + proc);
            sql = values[0].Item2 as string ?? "";
            // The second value, the parameter declaration list, is skipped. Values are therefore
            // bound with the types they were sent in, with no conversion to the declared types as
            // SQL Server would do.
            for (int i = 2; i < values.Count; i++)
                parameters.Add(((values[i].Item1.StartsWith('@') ? "" : "@") + values[i].Item1, values[i].Item2));
        }
        catch (Exception e) { Error(w, e.Message); Done(w, 0xFE, 2, 0, 0); return; }
        bool ok = Execute(w, sql, parameters, 0xFF);
        w.Write((byte)0x79); w.Write(ok ? 0 : 1); // RETURNSTATUS
        Done(w, 0xFE, ok ? 0 : 2, 0, 0);
    }

    static string Ucs(BinaryReader r, int chars) => Encoding.Unicode.GetString(r.ReadBytes(chars * 2));

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        int len;
        switch (type)
        {
            case 0x26: case 0x68: // INTN, BITN
                r.ReadByte();
                len = r.ReadByte();
                return len switch { 0 => null, 1 => (long)r.ReadByte(), 2 => (long)r.ReadInt16(), 4 => (long)r.ReadInt32(), _ => r.ReadInt64() };
            case 0x6D: // FLTN
                r.ReadByte();
                len = r.ReadByte();
                return len switch { 0 => null, 4 => (double)r.ReadSingle(), _ => r.ReadDouble() };
            case 0x6C: case 0x6A: // NUMERICN, DECIMALN
            {
                r.ReadByte(); r.ReadByte();
                int scale = r.ReadByte();
                len = r.ReadByte();
                if (len == 0) return null;
                bool positive = r.ReadByte() == 1;
                var magnitude = new BigInteger(r.ReadBytes(len - 1), isUnsigned: true);
                // Decimal parameters reach SQLite as double, so digits beyond double precision are
                // lost. Date and time parameters become yyyy-MM-dd HH:mm:ss text, which drops
                // fractional seconds.
                decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                return (double)(positive ? value : -value);
            }
            case 0x6F: // DATETIMEN
                r.ReadByte();
                len = r.ReadByte();
                if (len == 0) return null;
                return Text(len == 4
                    ? Epoch1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                    : Epoch1900.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() * 10 / 3.0)));
            case 0x2A: case 0x28: // DATETIME2N, DATEN
            {
                int scale = type == 0x2A ? r.ReadByte() : 0;
                len = r.ReadByte();
                if (len == 0) return null;
                var time = new byte[8];
                r.Read(time, 0, len - 3);
                var d = r.ReadBytes(3);
                long ticks = BitConverter.ToInt64(time) * (long)Math.Pow(10, 7 - scale);
                return Text(DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16).AddTicks(type == 0x2A ? ticks : 0));
            }
            case 0x24: // GUIDN
                r.ReadByte();
                len = r.ReadByte();
                return len == 0 ? null : new Guid(r.ReadBytes(16)).ToString();
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // N/VARCHAR, N/CHAR, VARBINARY, BINARY
            {
                int max = r.ReadUInt16();
                bool text = type != 0xA5 && type != 0xAD;
                if (text) r.ReadBytes(5); // collation
                byte[] bytes;
                if (max == 0xFFFF) // PLP
                {
                    if (r.ReadUInt64() == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (int chunk; (chunk = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(chunk));
                    bytes = ms.ToArray();
                }
                else
                {
                    len = r.ReadUInt16();
                    if (len == 0xFFFF) return null;
                    bytes = r.ReadBytes(len);
                }
                if (!text) return bytes;
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
            }
            default: throw new NotSupportedException($"unsupported parameter type 0x{type:X2}");
        }
    }

    static string Text(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

    // ---- statements ----
    static readonly Regex FirstWord = new(@"^(?:\s|--[^\n]*|/\*.*?\*/)*(\w+)", RegexOptions.Singleline);

    // Runs a batch statement by statement; doneToken 0xFD (batch: DONE) or 0xFF (RPC: DONEINPROC).
    bool Execute(BinaryWriter w, string sql, List<(string Name, object Value)> parameters, byte doneToken)
    {
        var statements = Split(sql);
        for (int k = 0; k < statements.Count; k++)
        {
            int more = doneToken == 0xFD && k == statements.Count - 1 ? 0 : 1;
            string word = FirstWord.Match(statements[k]).Groups[1].Value.ToUpperInvariant();
            ushort curCmd = word switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
            try
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = statements[k];
                if (parameters != null)
                    foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
                using var reader = cmd.ExecuteReader();
                if (reader.FieldCount > 0)
                {
                    var result = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    long rows = WriteResult(result, reader);
                    w.Write(((MemoryStream)result.BaseStream).ToArray());
                    Done(w, doneToken, more | 0x10, 0xC1, rows);
                }
                else
                {
                    reader.Close();
                    bool counted = curCmd >= 0xC3;
                    Done(w, doneToken, more | (counted ? 0x10 : 0), curCmd, counted ? Math.Max(0, reader.RecordsAffected) : 0);
                }
            }
            catch (Exception e)
            {
                // The batch stops at the first failing statement, whereas SQL Server goes on after
                // most statement-level errors, such as a constraint violation.
                Error(w, e.Message);
                if (doneToken == 0xFD) Done(w, 0xFD, 2, curCmd, 0);
                return false;
            }
        }
        if (statements.Count == 0 && doneToken == 0xFD) Done(w, 0xFD, 0, 0, 0);
        return true;
    }

    // T-SQL runs statements without ';': split at ';' and before a top-level DELETE/INSERT/UPDATE, outside
    // quotes, comments and parentheses (not inside CREATE ... statements such as triggers).
    static List<string> Split(string sql)
    {
        var list = new List<string>();
        int start = 0, depth = 0;
        bool code = false;
        string lastWord = "";
        void Add(int end)
        {
            if (code) list.Add(sql[start..end]);
            start = end; code = false; lastWord = "";
        }
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
            if (c == '-' && next == '-') { while (i < sql.Length && sql[i] != '\n') i++; continue; }
            if (c == '/' && next == '*') { int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? sql.Length : e + 1; continue; }
            if (char.IsWhiteSpace(c)) continue;
            if (c == '\'' || c == '"' || c == '[' || c == '`')
            {
                char end = c == '[' ? ']' : c;
                for (i++; i < sql.Length && sql[i] != end; i++) { }
                code = true;
                continue;
            }
            if (c == '(') depth++;
            else if (c == ')') depth--;
            else if (c == ';' && depth == 0) { Add(i); start = i + 1; continue; }
            else if (char.IsLetter(c) || c == '_')
            {
                int j = i;
                while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '@' || sql[j] == '$')) j++;
                string word = sql[i..j].ToUpperInvariant();
                if (depth == 0 && code && word is "DELETE" or "INSERT" or "UPDATE"
                    && lastWord is not ("DO" or "OR" or "BEFORE" or "AFTER" or "OF" or "ON" or "INSTEAD")
                    && FirstWord.Match(sql[start..i]).Groups[1].Value.ToUpperInvariant() != "CREATE")
                    Add(i);
                lastWord = word;
                code = true;
                i = j - 1;
                continue;
            }
            code = true;
        }
        Add(sql.Length);
        return list;
    }

    // ---- result sets ----
    long WriteResult(BinaryWriter w, SqliteDataReader reader)
    {
        int n = reader.FieldCount;
        var decls = new string[n];
        DataTable schema = null;
        try { schema = reader.GetSchemaTable(); } catch (Exception) { }
        for (int i = 0; i < n && schema != null; i++)
            if (schema.Rows[i]["BaseTableName"] is string table && table != "" && schema.Rows[i]["BaseColumnName"] is string column)
                decls[i] = DeclaredType(table, column);
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[n];
            reader.GetValues(row);
            rows.Add(row);
        }
        var cols = new Col[n];
        // Column types are inferred from the returned rows when the declared type is unknown or
        // does not fit, so one query can change types between runs. For example, an expression
        // column comes back as int when every value is an integer, but as nvarchar when no rows
        // come back. SQL Server fixes the type from the query itself.
        for (int i = 0; i < n; i++) cols[i] = Describe(reader.GetName(i), decls[i], rows.Select(r => r[i] is DBNull ? null : r[i]).ToList());

        w.Write((byte)0x81); w.Write((ushort)n);
        foreach (var c in cols)
        {
            // Every column is reported nullable, whatever the table declares.
            w.Write(0u); w.Write((ushort)1); // user type, flags: nullable
            switch (c.Kind)
            {
                case Kind.Int: w.Write((byte)0x26); w.Write((byte)c.Size); break;
                case Kind.Dec: w.Write((byte)0x6A); w.Write((byte)c.Size); w.Write(c.Prec); w.Write(c.Scale); break;
                // Dates and times are always sent as datetime, rounded to 1/300 second, even for
                // columns declared date or datetime2.
                case Kind.Date: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                // Text is always sent as Unicode nvarchar with a length of 8000 or max rather than
                // the declared length, so varchar columns also come back as Unicode.
                case Kind.Str: w.Write((byte)0xE7); w.Write((ushort)(c.Max ? 0xFFFF : 8000)); w.Write(Collation); break;
                case Kind.Bin: w.Write((byte)0xA5); w.Write((ushort)(c.Max ? 0xFFFF : 8000)); break;
            }
            BVarChar(w, c.Name.Length > 128 ? c.Name[..128] : c.Name);
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < n; i++) WriteValue(w, cols[i], row[i] is DBNull ? null : row[i]);
        }
        return rows.Count;
    }

    string DeclaredType(string table, string column)
    {
        string key = table + "." + column;
        if (declTypes.TryGetValue(key, out var t)) return t;
        using var cmd = db.CreateCommand();
        cmd.CommandText = "SELECT name, type FROM pragma_table_info($t)";
        cmd.Parameters.AddWithValue("$t", table);
        using var r = cmd.ExecuteReader();
        while (r.Read()) declTypes[table + "." + r.GetString(0)] = r.GetString(1);
        return declTypes.GetValueOrDefault(key);
    }

    // The declared column type when every value fits it, else a type inferred from the values.
    static Col Describe(string name, string decl, List<object> values)
    {
        var c = new Col { Name = name };
        string d = (decl ?? "").ToUpperInvariant();
        Kind? kind = d.Contains("INT") ? Kind.Int
            : d.StartsWith("DEC") || d.StartsWith("NUM") || d.Contains("MONEY") ? Kind.Dec
            : d.Contains("DATE") || d.Contains("TIME") ? Kind.Date
            : d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB") ? Kind.Str
            : d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB") ? Kind.Float
            : d == "BIT" ? Kind.Bit
            : d.Contains("BLOB") || d.Contains("BINARY") ? Kind.Bin : null;
        if (kind != null && !values.All(v => v == null || Fits(kind.Value, v))) kind = null;
        var present = values.Where(v => v != null).ToList();
        kind ??= present.Count == 0 ? Kind.Str
            : present.All(v => v is long) ? Kind.Int
            : present.All(v => v is long or double) ? Kind.Float
            : present.All(v => v is byte[]) ? Kind.Bin : Kind.Str;
        c.Kind = kind.Value;
        switch (c.Kind)
        {
            case Kind.Int:
                // Only int and bigint are produced, so tinyint and smallint columns come back as
                // int.
                c.Size = d.Contains("BIGINT") || present.Any(v => (long)v is > int.MaxValue or < int.MinValue) ? 8 : 4;
                break;
            case Kind.Dec:
                var m = Regex.Match(d, @"\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\)");
                c.Prec = (byte)(m.Success ? Math.Clamp(int.Parse(m.Groups[1].Value), 1, 38) : d.Contains("MONEY") ? 19 : 18);
                c.Scale = (byte)(m.Success && m.Groups[2].Success ? Math.Min(int.Parse(m.Groups[2].Value), c.Prec) : d.Contains("MONEY") ? 4 : 0);
                c.Size = c.Prec <= 9 ? 5 : c.Prec <= 19 ? 9 : c.Prec <= 28 ? 13 : 17;
                break;
            case Kind.Str: c.Max = present.Any(v => ToText(v).Length > 4000); break;
            case Kind.Bin: c.Max = present.Any(v => ((byte[])v).Length > 8000); break;
        }
        return c;
    }

    static bool Fits(Kind kind, object v) => kind switch
    {
        Kind.Int => v is long,
        Kind.Dec => v is long or double || v is string s && decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _),
        Kind.Date => v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _),
        Kind.Float => v is long or double,
        Kind.Bit => v is long l && (l == 0 || l == 1),
        Kind.Str => v is not byte[],
        _ => v is byte[],
    };

    static string ToText(object v) => Convert.ToString(v, CultureInfo.InvariantCulture);

    static void WriteValue(BinaryWriter w, Col c, object v)
    {
        if (v == null)
        {
            if (c.Kind is Kind.Str or Kind.Bin) { if (c.Max) w.Write(ulong.MaxValue); else w.Write((ushort)0xFFFF); }
            else w.Write((byte)0);
            return;
        }
        switch (c.Kind)
        {
            case Kind.Int:
                w.Write((byte)c.Size);
                if (c.Size == 8) w.Write((long)v); else w.Write((int)(long)v);
                break;
            case Kind.Bit: w.Write((byte)1); w.Write((byte)(long)v); break;
            case Kind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture)); break;
            case Kind.Dec:
            {
                decimal value = Math.Round(v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture), c.Scale, MidpointRounding.AwayFromZero);
                var scaled = new BigInteger(Math.Abs(value) * (decimal)BigInteger.Pow(10, c.Scale));
                var bytes = new byte[c.Size - 1];
                scaled.TryWriteBytes(bytes, out _, isUnsigned: true);
                w.Write((byte)c.Size); w.Write((byte)(value < 0 ? 0 : 1)); w.Write(bytes);
                break;
            }
            case Kind.Date:
            {
                var d = DateTime.Parse((string)v, CultureInfo.InvariantCulture);
                w.Write((byte)8); w.Write((d.Date - Epoch1900).Days); w.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            }
            default:
            {
                byte[] bytes = c.Kind == Kind.Bin ? (byte[])v : Encoding.Unicode.GetBytes(ToText(v));
                if (!c.Max) { w.Write((ushort)bytes.Length); w.Write(bytes); break; }
                w.Write((ulong)bytes.Length);
                if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                w.Write(0);
                break;
            }
        }
    }

    // ---- tokens ----
    static void BVarChar(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    static void EnvChange(BinaryWriter w, byte type, string value, string old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (value.Length + old.Length))); w.Write(type);
        BVarChar(w, value); BVarChar(w, old);
    }

    static void Done(BinaryWriter w, byte token, int status, ushort curCmd, long rows)
    {
        w.Write(token); w.Write((ushort)status); w.Write(curCmd); w.Write(rows);
    }

    static void Error(BinaryWriter w, string message)
    {
        if (message.Length > 4000) message = message[..4000];
        const string server = "SqlServer";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        w.Write(50000); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(w, server); w.Write((byte)0); w.Write(1);
    }
}
