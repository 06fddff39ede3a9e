// Stand-in for SQL Server, which this machine can't have: a small TDS 7.4 server (MS-TDS) that takes what Mono's
// SqlClient sends for LINQ to SQL and hands every statement to SQLite.
// Usage: SqlServer <port> <data file> <schema script, run when the data file is new>
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

// Creates the SQLite data file from the schema script only when it is missing, then serves each
// loopback connection with its own Session. A Session owns one SQLite connection and answers each
// client message by buffering reply tokens and sending them as packets. Unlike SQL Server, it runs
// every statement in SQLite after a few text rewrites.
var connectionString = new SqliteConnectionStringBuilder { DataSource = args[1] }.ToString();
if (!File.Exists(args[1]))
{
    using var db = new SqliteConnection(connectionString);
    db.Open();
    using var create = db.CreateCommand();
    create.CommandText = Session.ToSqlite(File.ReadAllText(args[2]));
    create.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{args[0]}, data in {args[1]}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client, connectionString).Run());
}

class Session(TcpClient client, string connectionString)
{
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];  // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] TransactionId = BitConverter.GetBytes(1L);

    readonly NetworkStream stream = client.GetStream();
    readonly SqliteConnection db = new(connectionString);
    readonly MemoryStream reply = new();
    BinaryWriter Out => new(reply, Encoding.Unicode, leaveOpen: true);

    public void Run()
    {
        using (client)
        using (db)
        {
            db.Open();
            try
            {
                while (true)
                {
                    var (type, message) = Receive();
                    var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
                    if (type is 0x01 or 0x03 or 0x0E)
                        r.ReadBytes(r.ReadInt32() - 4);  // ALL_HEADERS
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(); break;
                        case 0x01: Execute(Encoding.Unicode.GetString(r.ReadBytes(message.Length)), [], Done); break;
                        case 0x03: Rpc(r); break;
                        case 0x0E: Transaction(r.ReadUInt16()); break;
                        case 0x06: End(Done, DoneAttention, 0); break;
                    }
                    Send();
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
        }
    }

    (byte, byte[]) Receive()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        do
        {
            stream.ReadExactly(header);
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            stream.ReadExactly(body);
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (header[0], message.ToArray());
    }

    void Send()
    {
        var data = reply.ToArray();
        reply.SetLength(0);
        byte packetId = 1;
        for (int offset = 0; offset < data.Length || offset == 0; offset += 4088, packetId++)
        {
            int length = Math.Min(4088, data.Length - offset);
            var header = new byte[] { 0x04, (byte)(offset + length >= data.Length ? 1 : 0), 0, 0, 0, 0, packetId, 0 };
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(length + 8));
            stream.Write(header);
            stream.Write(data, offset, length);
        }
    }

    void PreLogin()
    {
        // VERSION at offset 11 (6 bytes), ENCRYPTION at 17 (1 byte): not supported, so nothing is encrypted.
        Out.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 10, 50, 0x06, 0x40, 0, 0, 0x02 });
    }

    /// <summary>
    /// Accepts any login, unlike SQL Server, which checks them: the packet's user, password and
    /// requested database are never read, and the database reported is always RIATasks.
    /// </summary>
    void Login()
    {
        EnvChange(1, BVarChar("RIATasks"), BVarChar("master"));
        EnvChange(7, [(byte)Collation.Length, .. Collation], [0]);
        EnvChange(4, BVarChar("4096"), BVarChar("4096"));
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        var w = Out;
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
        w.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04, (byte)(name.Length / 2) });  // interface, TDS 7.4
        w.Write(name);
        w.Write(new byte[] { 10, 50, 0x06, 0x40 });  // version 10.50.1600: LINQ to SQL's 2008 mode
        End(Done, 0, 0);
    }

    /// <summary>
    /// Only sp_executesql is served. The procedure's number or name is skipped, its first parameter
    /// is run as the statement and its second, the parameter list, is dropped. SQL Server would run
    /// the procedure named.
    /// </summary>
    void Rpc(BinaryReader r)
    {
        int nameLength = r.ReadUInt16();
        r.ReadBytes(nameLength == 0xFFFF ? 2 : nameLength * 2);  // sp_executesql, by number or by name
        r.ReadUInt16();
        var parameters = new List<(string, object)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            var name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte();
            parameters.Add((name, ReadValue(r)));
        }
        Execute((string)parameters[0].Item2, parameters.Skip(2), DoneInProc);
    }

    /// <summary>
    /// Only INTN, DATETIMN and NVARCHAR values are read, where SQL Server accepts every TDS type;
    /// any other type throws NotSupportedException.
    /// </summary>
    static object ReadValue(BinaryReader r)
    {
        switch (r.ReadByte())
        {
            case 0x26: // INTN
                r.ReadByte();
                return r.ReadByte() switch { 0 => DBNull.Value, 1 => r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => r.ReadInt64() };
            case 0x6F: // DATETIMN
                r.ReadByte();
                if (r.ReadByte() == 0)
                    return DBNull.Value;
                return new DateTime(1900, 1, 1).AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * TimeSpan.TicksPerSecond / 300);
            case 0xE7: // NVARCHAR
                int maxLength = r.ReadUInt16();
                r.ReadBytes(Collation.Length);
                if (maxLength != 0xFFFF)
                {
                    int length = r.ReadUInt16();
                    return length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
                }
                if (r.ReadUInt64() == ulong.MaxValue)
                    return DBNull.Value;
                var text = new MemoryStream();
                for (int chunk; (chunk = r.ReadInt32()) != 0;)
                    text.Write(r.ReadBytes(chunk));
                return Encoding.Unicode.GetString(text.ToArray());
            case var type:
                throw new NotSupportedException($"TDS type 0x{type:X2}");
        }
    }

    void Execute(string sql, IEnumerable<(string, object)> parameters, byte doneToken)
    {
        using var command = db.CreateCommand();
        command.CommandText = ToSqlite(sql);
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, value);
        try
        {
            using var reader = command.ExecuteReader();
            // Each statement that writes reports its count (LINQ to SQL checks that of an UPDATE or DELETE).
            for (int counted = -1; ; )
            {
                if (reader.RecordsAffected != counted)
                    End(doneToken, DoneMore | DoneCount, reader.RecordsAffected - Math.Max(counted, 0));
                counted = reader.RecordsAffected;
                if (reader.FieldCount == 0)
                    break;
                Result(reader, doneToken);
                reader.NextResult();
            }
        }
        catch (SqliteException e)
        {
            Error(e.Message);
            End(doneToken, DoneMore | DoneError, 0);
        }
        if (doneToken == DoneInProc)
        {
            Out.Write(new byte[] { 0x79, 0, 0, 0, 0 });  // RETURNSTATUS 0
            End(DoneProc, 0, 0);
        }
        else
            End(Done, 0, 0);
    }

    enum Kind { Text, Int, Date }  // read off a result's first row; an empty result's columns go as text

    /// <summary>
    /// Columns are not described from a schema as SQL Server does. Each goes as a 4-byte INTN, an
    /// 8-byte DATETIMN or an NVARCHAR(max), chosen from SQLite's type name.
    /// </summary>
    void Result(SqliteDataReader reader, byte doneToken)
    {
        var rows = new List<object[]>();
        var kinds = new Kind[reader.FieldCount];
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                if (rows.Count == 0)
                {
                    var type = reader.GetDataTypeName(i).ToLowerInvariant();
                    kinds[i] = type.Contains("date") ? Kind.Date : type.Contains("int") ? Kind.Int : Kind.Text;
                }
                row[i] = reader.IsDBNull(i) ? null
                    : kinds[i] == Kind.Int ? reader.GetInt32(i)
                    : kinds[i] == Kind.Date ? reader.GetDateTime(i)
                    : reader.GetString(i);
            }
            rows.Add(row);
        }
        var w = Out;
        w.Write((byte)0x81);
        w.Write((ushort)kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            w.Write(0);             // user type
            w.Write((ushort)0x01);  // nullable
            w.Write(kinds[i] switch { Kind.Int => [0x26, 4], Kind.Date => [0x6F, 8], _ => [0xE7, 0xFF, 0xFF, .. Collation] });
            w.Write(BVarChar(reader.GetName(i)));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                switch (row[i])
                {
                    case int number:
                        w.Write((byte)4);
                        w.Write(number);
                        break;
                    case DateTime date:
                        w.Write((byte)8);
                        w.Write((date.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((uint)Math.Round(date.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                        break;
                    case string text:
                        var bytes = Encoding.Unicode.GetBytes(text);
                        w.Write((ulong)bytes.Length);
                        if (bytes.Length > 0)
                        {
                            w.Write(bytes.Length);
                            w.Write(bytes);
                        }
                        w.Write(0);
                        break;
                    default:
                        if (kinds[i] == Kind.Text)
                            w.Write(ulong.MaxValue);
                        else
                            w.Write((byte)0);
                        break;
                }
            }
        }
        End(doneToken, DoneMore | DoneCount, rows.Count, 0xC1);
    }

    void Transaction(ushort request)
    {
        // TM_BEGIN_XACT (5), TM_COMMIT_XACT (7), TM_ROLLBACK_XACT (8)
        var (sql, change) = request switch { 5 => ("BEGIN", 8), 7 => ("COMMIT", 9), _ => ("ROLLBACK", 10) };
        using (var command = db.CreateCommand())
        {
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
        byte[] id = [8, .. TransactionId];
        EnvChange((byte)change, change == 8 ? id : [0], change == 8 ? [0] : id);
        End(Done, 0, 0);
    }

    void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        var w = Out;
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write(newValue);
        w.Write(oldValue);
    }

    /// <summary>
    /// Every SQLite error goes out as number 50000, class 16, with no server or procedure name,
    /// where SQL Server sends the actual error's number and severity.
    /// </summary>
    void Error(string message)
    {
        var text = Encoding.Unicode.GetBytes(message);
        var w = Out;
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
        w.Write(50000);
        w.Write((byte)1);   // state
        w.Write((byte)16);  // class: a user's error
        w.Write((ushort)message.Length);
        w.Write(text);
        w.Write((byte)0);   // server name
        w.Write((byte)0);   // procedure name
        w.Write(1);         // line
    }

    // A count is taken as rows changed unless the current command is a SELECT (0xC1).
    void End(byte token, ushort status, long count, ushort command = 0)
    {
        var w = Out;
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    static byte[] BVarChar(string text) => [(byte)text.Length, .. Encoding.Unicode.GetBytes(text)];

    // The few rewrites that turn the T-SQL of LINQ to SQL and of the schema script into SQLite's.
    public static string ToSqlite(string sql)
    {
        const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        sql = Regex.Replace(sql, @"\[dbo\]\.", "", options);
        sql = Regex.Replace(sql, @"\r?\n\s*\r?\n", ";\n", options);  // a blank line ends a statement
        sql = Regex.Replace(sql, @"CONVERT\(\w+,\s*SCOPE_IDENTITY\(\)\)", "last_insert_rowid()", options);
        sql = Regex.Replace(sql, @"\bTOP \((\d+)\)(.*)", "$2 LIMIT $1", options);
        sql = Regex.Replace(sql, @"\bint IDENTITY\(\d+,\s*\d+\)", "INTEGER", options);
        return Regex.Replace(sql, @"\(max\)", "", options);
    }
}
