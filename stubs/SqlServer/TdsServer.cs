// Stand-in for SQL Server: a TDS 7.4 server on 127.0.0.1 for Mono's managed SqlClient, which hands
// the SQL to SQLite (TSqlDatabase). It answers PRELOGIN (no encryption), LOGIN7, SQL batches, RPC
// calls (sp_executesql and stored procedures by name) and ATTENTION; results come back as whole
// numbers (INTN), other numbers (FLTN) and text (NVARCHAR(MAX)), every column nullable.
// Usage: mono SqlServer.exe PORT DATABASE-FILE [FILE.sql ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class TdsServer
{
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly Encoding Windows1252 = Encoding.GetEncoding(1252);

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly TSqlDatabase database;
    int packetSize = 4096;

    public static void Main(string[] args)
    {
        TSqlDatabase database = new TSqlDatabase(args[1]);
        foreach (string file in args.Skip(2))
        {
            database.Load(file);
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0]);
        while (true)
        {
            TdsServer connection = new TdsServer(listener.AcceptTcpClient(), database);
            new Thread(connection.Run) { IsBackground = true }.Start();
        }
    }

    TdsServer(TcpClient client, TSqlDatabase database)
    {
        this.client = client;
        this.database = database;
        stream = client.GetStream();
    }

    void Run()
    {
        try
        {
            byte type;
            byte[] message;
            while ((message = ReadMessage(out type)) != null)
            {
                switch (type)
                {
                    case 0x12: Send(PreLogin()); break;
                    case 0x10: Send(Login(message)); break;
                    case 0x01: Send(Batch(message)); break;
                    case 0x03: Send(Rpc(message)); break;
                    case 0x06: Send(Token(w => WriteDone(w, Done, DoneAttention, 0, 0))); break;
                    default: Send(Failure(Done, "Unsupported message type " + type + ".")); break;
                }
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            client.Close();
        }
    }

    /// <summary>One message, however many packets it takes; null at the end of the stream.</summary>
    byte[] ReadMessage(out byte type)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFully(header, 8))
            {
                return null;
            }
            type = header[0];
            byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadFully(body, body.Length))
            {
                return null;
            }
            message.Write(body, 0, body.Length);
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    bool ReadFully(byte[] buffer, int count)
    {
        for (int read = 0, n; read < count; read += n)
        {
            if ((n = stream.Read(buffer, read, count - read)) == 0)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>Sends a tabular result, split into packets of the agreed size.</summary>
    void Send(byte[] data)
    {
        int room = packetSize - 8;
        byte id = 1;
        for (int offset = 0; offset == 0 || offset < data.Length; offset += room)
        {
            int length = Math.Min(room, data.Length - offset);
            bool last = offset + length >= data.Length;
            byte[] packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = id++;
            Buffer.BlockCopy(data, offset, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
        }
    }

    static byte[] PreLogin()
    {
        // options VERSION, ENCRYPTION (not supported), INSTOPT, MARS; offsets from the payload's start
        byte[] data = { 14, 0, 0x0C, 0x1C, 0, 0, 0x02, 0x00, 0x00 };
        MemoryStream payload = new MemoryStream();
        int offset = 4 * 5 + 1, at = 0;
        foreach (int[] option in new[] { new[] { 0, 6 }, new[] { 1, 1 }, new[] { 2, 1 }, new[] { 4, 1 } })
        {
            payload.Write(new[] { (byte)option[0], (byte)((offset + at) >> 8), (byte)(offset + at), (byte)0, (byte)option[1] }, 0, 5);
            at += option[1];
        }
        payload.WriteByte(0xFF);
        payload.Write(data, 0, data.Length);
        return payload.ToArray();
    }

    byte[] Login(byte[] login)
    {
        // Any login is accepted: user name and password are never read. SQL Server checks them and
        // answers a failed login with an error.
        int requested = BitConverter.ToInt32(login, 8);
        string databaseName = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
        byte[] reply = Token(w =>
        {
            WriteEnvChange(w, 1, BVarChar(databaseName), BVarChar("master"));
            WriteEnvChange(w, 7, new[] { (byte)Collation.Length }.Concat(Collation).ToArray(), new byte[] { 0 });
            WriteEnvChange(w, 4, BVarChar(requested.ToString()), BVarChar(packetSize.ToString()));
            byte[] program = BVarChar("SQL Server stand-in");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + program.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(program);
            w.Write(new byte[] { 14, 0, 0x0C, 0x1C });
            WriteDone(w, Done, 0, 0, 0);
        });
        packetSize = requested;
        return reply;
    }

    byte[] Batch(byte[] message)
    {
        int start = BitConverter.ToInt32(message, 0);
        string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
        return Answer(Done, (out int affected) => database.Execute(sql, new Dictionary<string, object>(), out affected));
    }

    byte[] Rpc(byte[] message)
    {
        return Answer(DoneProc, (out int affected) => Call(message, out affected));
    }

    List<ResultSet> Call(byte[] message, out int affected)
    {
        BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
        r.BaseStream.Position = r.ReadInt32();
        ushort nameLength = r.ReadUInt16();
        string procedure = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : new string(r.ReadChars(nameLength));
        r.ReadUInt16();
        List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            parameters.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
        }
        if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            // The declarations in the second argument are skipped, so values are not converted to
            // their declared types as SQL Server converts them.
            return database.Execute((string)parameters[0].Value, parameters.Skip(2).ToDictionary(p => p.Key, p => p.Value), out affected);
        }
        return database.Call(procedure, parameters.ToDictionary(p => p.Key, p => p.Value), out affected);
    }

    /// <summary>A parameter's TYPE_INFO and value: INTN, NVARCHAR and VARCHAR (PLP for MAX).</summary>
    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        if (type == 0x26)
        {
            r.ReadByte();
            switch (r.ReadByte())
            {
                case 0: return null;
                case 1: return (long)r.ReadByte();
                case 2: return (long)r.ReadInt16();
                case 4: return (long)r.ReadInt32();
                default: return r.ReadInt64();
            }
        }
        if (type != 0xE7 && type != 0xA7)
        {
            // Only these three parameter types are read. Any other raises this exception, which
            // Answer turns into an error reply, whereas SQL Server takes every type.
            throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
        }
        Encoding encoding = type == 0xE7 ? Encoding.Unicode : Windows1252;
        ushort maxLength = r.ReadUInt16();
        r.ReadBytes(5);
        if (maxLength != 0xFFFF)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : encoding.GetString(r.ReadBytes(length));
        }
        if (r.ReadUInt64() == ulong.MaxValue)
        {
            return null;
        }
        MemoryStream value = new MemoryStream();
        for (int chunk; (chunk = r.ReadInt32()) != 0; )
        {
            value.Write(r.ReadBytes(chunk), 0, chunk);
        }
        return encoding.GetString(value.ToArray());
    }

    delegate List<ResultSet> Work(out int affected);

    /// <summary>The results of a batch (DONE) or a call (DONEPROC), or the error it raised.</summary>
    byte[] Answer(byte done, Work work)
    {
        int affected;
        List<ResultSet> sets;
        try
        {
            sets = work(out affected);
        }
        catch (Exception e)
        {
            return Failure(done, e.Message);
        }
        return Token(w =>
        {
            foreach (ResultSet set in sets)
            {
                WriteResultSet(w, set);
                WriteDone(w, done == DoneProc ? DoneInProc : Done, DoneCount | DoneMore, set.Rows.Count, 0xC1);
            }
            // SqlClient counts the rows of a DONE that does not end a SELECT
            bool count = affected >= 0 && sets.Count == 0;
            if (done == DoneProc)
            {
                if (count)
                {
                    WriteDone(w, DoneInProc, DoneCount | DoneMore, affected, 0);
                }
                w.Write((byte)0x79);
                // The return status is always 0 here, whatever the procedure does. SQL Server
                // sends the procedure's RETURN value.
                w.Write(0);
                WriteDone(w, DoneProc, 0, 0, 0);
            }
            else
            {
                WriteDone(w, Done, count ? DoneCount : (ushort)0, Math.Max(affected, 0), 0);
            }
        });
    }

    static byte[] Failure(byte done, string text)
    {
        return Token(w =>
        {
            byte[] message = Encoding.Unicode.GetBytes(text);
            byte[] server = BVarChar("127.0.0.1");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length + server.Length + 1 + 4));
            // Every error goes out with the same fixed number, state and class, with only the
            // exception text differing. A client therefore cannot tell errors apart by number as
            // it can with SQL Server.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)text.Length);
            w.Write(message);
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
            WriteDone(w, done, DoneError, 0, 0);
        });
    }

    /// <summary>COLMETADATA and ROW tokens: whole numbers INTN(8), other numbers FLTN(8), the rest NVARCHAR(MAX).</summary>
    static void WriteResultSet(BinaryWriter w, ResultSet set)
    {
        byte[] types = new byte[set.Names.Length];
        for (int i = 0; i < types.Length; i++)
        {
            List<object> values = set.Rows.Select(row => row[i]).Where(v => v != null).ToList();
            // Column types come from the returned values, not from the table's declared types. A
            // column with no non-null value becomes NVARCHAR(MAX), and every column is marked
            // nullable.
            types[i] = values.Count > 0 && values.All(v => v is long) ? (byte)0x26
                : values.Count > 0 && values.All(v => v is long || v is double) ? (byte)0x6D : (byte)0xE7;
        }
        w.Write((byte)0x81);
        w.Write((ushort)types.Length);
        for (int i = 0; i < types.Length; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            w.Write(types[i]);
            if (types[i] == 0xE7)
            {
                w.Write((ushort)0xFFFF);
                w.Write(Collation);
            }
            else
            {
                w.Write((byte)8);
            }
            w.Write(BVarChar(set.Names[i]));
        }
        foreach (object[] row in set.Rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i] != 0xE7)
                {
                    w.Write((byte)(row[i] == null ? 0 : 8));
                    if (row[i] is long && types[i] == 0x26) w.Write((long)row[i]);
                    else if (row[i] != null) w.Write(Convert.ToDouble(row[i]));
                    continue;
                }
                if (row[i] == null)
                {
                    w.Write(ulong.MaxValue);
                    continue;
                }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ulong)text.Length);
                if (text.Length > 0)
                {
                    w.Write(text.Length);
                    w.Write(text);
                }
                w.Write(0);
            }
        }
    }

    static void WriteDone(BinaryWriter w, byte token, ushort status, long count, ushort command)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    static void WriteEnvChange(BinaryWriter w, byte type, byte[] now, byte[] before)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + now.Length + before.Length));
        w.Write(type);
        w.Write(now);
        w.Write(before);
    }

    static byte[] BVarChar(string text)
    {
        return new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();
    }

    static byte[] Token(Action<BinaryWriter> write)
    {
        MemoryStream data = new MemoryStream();
        write(new BinaryWriter(data));
        return data.ToArray();
    }
}
