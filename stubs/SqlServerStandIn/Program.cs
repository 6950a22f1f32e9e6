// Stands in for Microsoft SQL Server, which can't be had on these machines.
// A small TDS 7.4 server for the part of the protocol that Mono's System.Data.SqlClient uses for
// RenmeTor: PRELOGIN (encryption not supported, so no TLS), LOGIN7, SQL batches, RPC calls of
// sp_executesql, transaction manager requests (begin, commit, rollback), typed result columns and
// rows, row counts, and an ERROR token when a statement fails. Every statement is handed to SQLite,
// which keeps the data in a file; only the T-SQL that RenmeTor's SQL and schema use is translated.
// As in SQL Server, text longer than its nvarchar(n) column is refused.
//
// Usage: SqlServerStandIn <port> <database file> <schema file>
// The schema (T-SQL) is run when the database file is new.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: SqlServerStandIn <port> <database file> <schema file>");
            return 2;
        }
        int port = int.Parse(args[0]);
        string connectionString = new SqliteConnectionStringBuilder { DataSource = args[1] }.ToString();
        if (!File.Exists(args[1]) || new FileInfo(args[1]).Length == 0)
        {
            using var db = new SqliteConnection(connectionString);
            db.Open();
            using var cmd = db.CreateCommand();
            cmd.CommandText = TSql.Translate(File.ReadAllText(args[2]));
            cmd.ExecuteNonQuery();
        }
        // Listens on the loopback address only, so clients must run on the same machine, whereas
        // SQL Server can take remote connections.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on port {port}, database {args[1]}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, connectionString).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>The T-SQL that RenmeTor uses and SQLite writes otherwise.</summary>
static class TSql
{
    const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

    public static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY",
            "INTEGER PRIMARY KEY AUTOINCREMENT", Options);
        sql = Regex.Replace(sql, @"\(\s*max\s*\)", "", Options);
        // SQL Server refuses text longer than its column holds; SQLite would keep it.
        sql = Regex.Replace(sql, @"\b(\w+)\s+(n?varchar\s*\(\s*(\d+)\s*\))", "$1 $2 CHECK (length($1) <= $3)", Options);
        Match top = Regex.Match(sql, @"^\s*select\s+top\s*\(?\s*(\d+)\s*\)?\s+(.*?)[\s;]*$", Options);
        if (top.Success)
        {
            sql = "SELECT " + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value;
        }
        return sql;
    }

    /// <summary>The @names a statement uses, as it spells them, outside its string literals.</summary>
    public static IEnumerable<string> ParameterNames(string sql)
    {
        return Regex.Matches(sql, @"'(?:[^']|'')*'|@@?\w+").Select(m => m.Value)
            .Where(v => v.StartsWith("@") && !v.StartsWith("@@")).Distinct();
    }
}

sealed class Session
{
    const byte Result = 0x04;
    const int PacketSize = 4096;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient client;
    readonly NetworkStream net;
    readonly SqliteConnection db;
    long transaction;

    public Session(TcpClient client, string connectionString)
    {
        this.client = client;
        net = client.GetStream();
        db = new SqliteConnection(connectionString);
    }

    public void Run()
    {
        try
        {
            db.Open();
            while (true)
            {
                byte type;
                byte[] message = ReadMessage(out type);
                if (message == null)
                {
                    break;
                }
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    // Any login is accepted without checking the user or password, and the
                    // database is always reported as RenmeTor. SQL Server authenticates the login
                    // and switches to the database the login names.
                    case 0x10: Login(); break;
                    case 0x01: Batch(new Reader(message)); break;
                    case 0x03: Rpc(new Reader(message)); break;
                    case 0x0E: TransactionManager(new Reader(message)); break;
                    case 0x06: Send(new Writer().Done(0xFD, 0x20, 0)); break;
                    default: throw new InvalidDataException($"packet type 0x{type:X2}");
                }
            }
        }
        catch (Exception ex)
        {
            // One connection's fault closes that connection, not the server.
            Console.Error.WriteLine("connection closed: " + ex.Message);
        }
        finally
        {
            db.Dispose();
            client.Dispose();
        }
    }

    byte[] ReadMessage(out byte type)
    {
        var message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        while (true)
        {
            if (!ReadExactly(header))
            {
                return null;
            }
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = new byte[length - 8];
            if (!ReadExactly(body))
            {
                return null;
            }
            message.Write(body);
            if ((header[1] & 0x01) != 0)
            {
                return message.ToArray();
            }
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = net.Read(buffer, read, buffer.Length - read);
            if (n == 0)
            {
                return false;
            }
            read += n;
        }
        return true;
    }

    void Send(Writer tokens)
    {
        byte[] data = tokens.ToArray();
        int offset = 0;
        do
        {
            int chunk = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + chunk == data.Length;
            byte[] packet = new byte[chunk + 8];
            packet[0] = Result;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((chunk + 8) >> 8);
            packet[3] = (byte)(chunk + 8);
            packet[6] = 1;
            Array.Copy(data, offset, packet, 8, chunk);
            net.Write(packet);
            offset += chunk;
        } while (offset < data.Length);
    }

    void PreLogin()
    {
        // VERSION 15.0.2000, ENCRYPTION not supported, INSTOPT ok, THREADID empty, MARS off.
        var options = new (byte Token, byte[] Data)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x03, new byte[0]),
            (0x04, new byte[] { 0x00 }),
        };
        var w = new Writer();
        int offset = options.Length * 5 + 1;
        foreach (var option in options)
        {
            w.U8(option.Token).U16BE(offset).U16BE(option.Data.Length);
            offset += option.Data.Length;
        }
        w.U8(0xFF);
        foreach (var option in options)
        {
            w.Bytes(option.Data);
        }
        Send(w);
    }

    void Login()
    {
        var w = new Writer();
        w.EnvChange(1, Writer.BVarchar("RenmeTor"), Writer.BVarchar("master"));
        w.EnvChange(7, Writer.BVarbyte(Collation), Writer.BVarbyte(new byte[0]));
        w.EnvChange(2, Writer.BVarchar("us_english"), Writer.BVarchar(""));
        w.EnvChange(4, Writer.BVarchar(PacketSize.ToString()), Writer.BVarchar(PacketSize.ToString()));
        var ack = new Writer().U8(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 })
            .Bytes(Writer.BVarchar("Microsoft SQL Server")).Bytes(new byte[] { 15, 0, 0x07, 0xD0 }).ToArray();
        w.U8(0xAD).U16(ack.Length).Bytes(ack);
        w.Done(0xFD, 0, 0);
        Send(w);
    }

    void Batch(Reader r)
    {
        r.SkipAllHeaders();
        Send(Execute(Encoding.Unicode.GetString(r.Rest()), new List<(string, object)>(), false));
    }

    void Rpc(Reader r)
    {
        r.SkipAllHeaders();
        int nameLength = r.U16();
        string procedure = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLength);
        r.U16(); // option flags
        var parameters = new List<(string Name, object Value)>();
        while (!r.AtEnd)
        {
            string name = r.Unicode(r.U8());
            r.U8(); // status flags
            parameters.Add((name, r.Value()));
        }
        // Only sp_executesql is served. Any other procedure, even a system one, gets error 2812,
        // which SQL Server gives only for a procedure that does not exist.
        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count == 0)
        {
            Send(new Writer().Error(2812, $"Could not find stored procedure '{procedure}'.").Done(0xFE, 0x02, 0));
            return;
        }
        // The statement, then the declaration of its parameters, then their values.
        Send(Execute((string)parameters[0].Value, parameters.Skip(2).ToList(), true));
    }

    Writer Execute(string sql, List<(string Name, object Value)> parameters, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        var w = new Writer();
        bool failed = false;
        try
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = TSql.Translate(sql);
            foreach (string name in TSql.ParameterNames(cmd.CommandText))
            {
                // SQL Server matches parameter names without regard to case.
                var match = parameters.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                if (match.Name != null)
                {
                    cmd.Parameters.AddWithValue(name, match.Value ?? DBNull.Value);
                }
            }
            using var reader = cmd.ExecuteReader();
            bool results = false;
            do
            {
                if (reader.FieldCount > 0)
                {
                    results = true;
                    int rows = WriteResult(w, reader);
                    w.Done(done, 0x11, rows);
                }
            } while (reader.NextResult());
            if (!results || reader.RecordsAffected >= 0)
            {
                w.Done(done, 0x11, Math.Max(reader.RecordsAffected, 0));
            }
        }
        catch (Exception ex) when (ex is SqliteException || ex is InvalidOperationException)
        {
            Console.Error.WriteLine("statement failed: " + ex.Message);
            // Every failure is reported as error 50000 with SQLite's message, not with SQL
            // Server's own error number and text. Client code that tests SqlException.Number
            // therefore always sees 50000.
            w.Error(50000, ex.Message);
            failed = true;
        }
        if (rpc)
        {
            w.U8(0x79).I32(failed ? 1 : 0);
            w.Done(0xFE, (ushort)(failed ? 0x02 : 0), 0);
        }
        else
        {
            w.Done(0xFD, (ushort)(failed ? 0x02 : 0), 0);
        }
        return w;
    }

    enum Kind { Int, BigInt, Float, Guid, Text, Binary }

    static int WriteResult(Writer w, SqliteDataReader reader)
    {
        int n = reader.FieldCount;
        string[] declared = new string[n];
        var rows = new List<object[]>();
        while (reader.Read())
        {
            if (rows.Count == 0)
            {
                for (int i = 0; i < n; i++) declared[i] = TypeName(reader, i);
            }
            object[] row = new object[n];
            reader.GetValues(row);
            rows.Add(row);
        }
        if (rows.Count == 0)
        {
            for (int i = 0; i < n; i++) declared[i] = TypeName(reader, i);
        }

        var kinds = new Kind[n];
        w.U8(0x81).U16(n);
        for (int i = 0; i < n; i++)
        {
            kinds[i] = KindOf(declared[i], rows.Select(row => row[i]).Where(v => !(v is DBNull)));
            // Columns go out as one of six wire types: text always as nvarchar(max) and integers
            // as intn. A client sees neither the declared length nor types such as decimal or
            // datetime, which SQL Server would send.
            w.U32(0).U16(0x0009);
            switch (kinds[i])
            {
                case Kind.Int: w.U8(0x26).U8(4); break;
                case Kind.BigInt: w.U8(0x26).U8(8); break;
                case Kind.Float: w.U8(0x6D).U8(8); break;
                case Kind.Guid: w.U8(0x24).U8(16); break;
                case Kind.Text: w.U8(0xE7).U16(0xFFFF).Bytes(Collation); break;
                case Kind.Binary: w.U8(0xA5).U16(0xFFFF); break;
            }
            w.Bytes(Writer.BVarchar(reader.GetName(i)));
        }
        foreach (object[] row in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < n; i++)
            {
                object v = row[i];
                bool isNull = v is DBNull;
                switch (kinds[i])
                {
                    case Kind.Int: if (isNull) w.U8(0); else w.U8(4).I32(Convert.ToInt32(v)); break;
                    case Kind.BigInt: if (isNull) w.U8(0); else w.U8(8).I64(Convert.ToInt64(v)); break;
                    case Kind.Float: if (isNull) w.U8(0); else w.U8(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                    case Kind.Guid: if (isNull) w.U8(0); else w.U8(16).Bytes(v is byte[] b ? b : Guid.Parse(v.ToString()).ToByteArray()); break;
                    case Kind.Text: w.Plp(isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
                    case Kind.Binary: w.Plp(isNull ? null : (byte[])v); break;
                }
            }
        }
        return rows.Count;
    }

    static string TypeName(SqliteDataReader reader, int i)
    {
        try
        {
            return reader.GetDataTypeName(i);
        }
        catch (InvalidOperationException)
        {
            return "";
        }
    }

    static Kind KindOf(string declared, IEnumerable<object> values)
    {
        string d = (declared ?? "").ToUpperInvariant();
        if (d.Contains("UNIQUEIDENTIFIER")) return Kind.Guid;
        if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return Kind.Text;
        if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB")) return Kind.Float;
        if (d.Contains("BLOB") || d.Contains("BINARY") || d.Contains("IMAGE")) return values.Any() ? Kind.Binary : Kind.Text;
        if (d.Contains("INT"))
        {
            // The same INT column can come back as int in one result and as bigint in another,
            // depending on whether any row's value leaves the int range. SQL Server's type follows
            // the declaration.
            return d == "BIGINT" || values.Any(v => Convert.ToInt64(v) > int.MaxValue || Convert.ToInt64(v) < int.MinValue) ? Kind.BigInt : Kind.Int;
        }
        object first = values.FirstOrDefault();
        if (first is long) return Kind.BigInt;
        if (first is double) return Kind.Float;
        if (first is byte[]) return Kind.Binary;
        return Kind.Text;
    }

    void TransactionManager(Reader r)
    {
        r.SkipAllHeaders();
        int request = r.U16();
        var w = new Writer();
        byte[] current = BitConverter.GetBytes(transaction);
        try
        {
            switch (request)
            {
                case 5: // begin
                    Run("BEGIN");
                    transaction++;
                    w.EnvChange(8, Writer.BVarbyte(BitConverter.GetBytes(transaction)), Writer.BVarbyte(new byte[0]));
                    break;
                case 7: // commit
                case 8: // rollback
                    Run(request == 7 ? "COMMIT" : "ROLLBACK");
                    w.EnvChange((byte)(request == 7 ? 9 : 10), Writer.BVarbyte(new byte[0]), Writer.BVarbyte(current));
                    break;
                default:
                    // Only begin, commit and rollback are handled. Other requests, such as save
                    // transaction, get an error here, though SQL Server carries them out.
                    throw new InvalidOperationException($"Transaction request {request} is not supported.");
            }
            w.Done(0xFD, 0, 0);
        }
        catch (Exception ex) when (ex is SqliteException || ex is InvalidOperationException)
        {
            w = new Writer().Error(50000, ex.Message).Done(0xFD, 0x02, 0);
        }
        Send(w);
    }

    void Run(string sql)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }
}

/// <summary>Reads a client message, little-endian as TDS sends it.</summary>
sealed class Reader
{
    readonly byte[] data;
    int pos;

    public Reader(byte[] data) { this.data = data; }

    public bool AtEnd => pos >= data.Length;
    public byte U8() => data[pos++];
    public int U16() { int v = BitConverter.ToUInt16(data, pos); pos += 2; return v; }
    public uint U32() { uint v = BitConverter.ToUInt32(data, pos); pos += 4; return v; }
    public ulong U64() { ulong v = BitConverter.ToUInt64(data, pos); pos += 8; return v; }
    public byte[] Bytes(int n) { byte[] v = data.AsSpan(pos, n).ToArray(); pos += n; return v; }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public byte[] Rest() => Bytes(data.Length - pos);

    public void SkipAllHeaders()
    {
        pos += (int)BitConverter.ToUInt32(data, pos);
    }

    /// <summary>One RPC parameter: its TYPE_INFO, then its value.</summary>
    public object Value()
    {
        byte type = U8();
        switch (type)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            case 0x6D: // FLTN
            case 0x24: // GUID
                {
                    U8();
                    int length = U8();
                    if (length == 0) return null;
                    byte[] b = Bytes(length);
                    if (type == 0x24) return new Guid(b).ToString();
                    if (type == 0x6D) return length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    if (type == 0x68) return b[0] != 0 ? 1L : 0L;
                    return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                }
            case 0x30: return (long)U8();
            case 0x34: return (long)BitConverter.ToInt16(Bytes(2), 0);
            case 0x38: return (long)BitConverter.ToInt32(Bytes(4), 0);
            case 0x7F: return BitConverter.ToInt64(Bytes(8), 0);
            case 0x32: return U8() != 0 ? 1L : 0L;
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // VARCHAR
            case 0xAF: // CHAR
            case 0xA5: // VARBINARY
            case 0xAD: // BINARY
                {
                    int max = U16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Bytes(5);
                    byte[] b;
                    if (max == 0xFFFF)
                    {
                        b = Plp();
                    }
                    else
                    {
                        int length = U16();
                        b = length == 0xFFFF ? null : Bytes(length);
                    }
                    return Decode(type, b);
                }
            case 0x63: // NTEXT
            case 0x23: // TEXT
            case 0x22: // IMAGE
                {
                    U32();
                    if (type != 0x22) Bytes(5);
                    uint length = U32();
                    return Decode(type, length == 0xFFFFFFFF ? null : Bytes((int)length));
                }
            default:
                // A parameter of any other type, such as decimal or datetime, throws out of the
                // message loop in Run and closes the connection. SQL Server accepts those types.
                throw new InvalidDataException($"parameter type 0x{type:X2} is not supported");
        }
    }

    byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var b = new MemoryStream();
        for (uint chunk = U32(); chunk != 0; chunk = U32())
        {
            b.Write(Bytes((int)chunk));
        }
        return b.ToArray();
    }

    static object Decode(byte type, byte[] b)
    {
        if (b == null) return null;
        switch (type)
        {
            case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(b);
            // Varchar, char and text parameters are decoded as Latin-1 whatever collation they
            // carry, whereas SQL Server uses the code page of that collation.
            case 0xA7: case 0xAF: case 0x23: return Encoding.Latin1.GetString(b);
            default: return b;
        }
    }
}

/// <summary>Builds a server message of tokens.</summary>
sealed class Writer
{
    readonly MemoryStream s = new MemoryStream();

    public byte[] ToArray() => s.ToArray();
    public Writer U8(int v) { s.WriteByte((byte)v); return this; }
    public Writer U16(int v) => Bytes(BitConverter.GetBytes((ushort)v));
    public Writer U16BE(int v) => U8(v >> 8).U8(v);
    public Writer U32(uint v) => Bytes(BitConverter.GetBytes(v));
    public Writer I32(int v) => Bytes(BitConverter.GetBytes(v));
    public Writer I64(long v) => Bytes(BitConverter.GetBytes(v));
    public Writer Bytes(byte[] b) { s.Write(b); return this; }

    public static byte[] BVarchar(string v) => new[] { (byte)v.Length }.Concat(Encoding.Unicode.GetBytes(v)).ToArray();
    public static byte[] BVarbyte(byte[] v) => new[] { (byte)v.Length }.Concat(v).ToArray();

    public Writer EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        return U8(0xE3).U16(1 + newValue.Length + oldValue.Length).U8(type).Bytes(newValue).Bytes(oldValue);
    }

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF): 0x01 more, 0x02 error, 0x10 count.</summary>
    public Writer Done(byte token, ushort status, long count)
    {
        return U8(token).U16(status).U16(0).I64(count);
    }

    public Writer Error(int number, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        var body = new Writer().I32(number).U8(1).U8(16).U16(message.Length).Bytes(text)
            .Bytes(BVarchar("SqlServerStandIn")).Bytes(BVarchar("")).I32(1).ToArray();
        return U8(0xAA).U16(body.Length).Bytes(body);
    }

    /// <summary>A value of a (max) column: total length, one chunk, terminator; null is all ones.</summary>
    public Writer Plp(byte[] b)
    {
        if (b == null) return I64(-1);
        I64(b.Length);
        if (b.Length > 0) I32(b.Length).Bytes(b);
        return I32(0);
    }
}
