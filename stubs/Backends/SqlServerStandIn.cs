// Stand-in for the SQL Server that DBhelpercs queries, which can't be had here: the TDS protocol
// (7.4) on TCP 127.0.0.1:14330, as much of it as DBhelpercs's parameterised SELECTs need, in clear
// (no TLS). Its tables are loaded at start from the CREATE TABLE and INSERT statements of the SQL
// script that ships with the service (src/Get_Decode_Value_By_Category.sql).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Backends
{
    public class SqlServerStandIn
    {
        public const int Port = 14330;
        const int PacketSize = 4096;

        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409 with its flags, then sort id 52.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static readonly Regex Select = new Regex(
            @"^\s*select\s*\[?(\w+)\]?\s+as\s+'([^']*)'\s*from\s*(?:\[?\w+\]?\s*\.\s*)*\[?(\w+)\]?(?:\s+with\s*\(\s*nolock\s*\))?\s*where(.+)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Condition = new Regex(@"^\s*\[?(\w+)\]?\s*=\s*(@\w+)\s*$");
        const string Value = @"N?'((?:[^']|'')*)'|NULL";

        class Table
        {
            public List<string> Columns;
            public List<string[]> Rows = new List<string[]>();
        }

        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        public SqlServerStandIn(string scriptPath)
        {
            string script = Regex.Replace(File.ReadAllText(scriptPath), @"--[^\n]*", "");
            foreach (Match create in Regex.Matches(script, @"create\s+table\s+(?:\[?\w+\]?\.)*\[?(\w+)\]?\s*\((.*?)\)\s*;", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                tables[create.Groups[1].Value] = new Table
                {
                    Columns = create.Groups[2].Value.Split(',').Select(column => Regex.Match(column, @"\w+").Value).ToList()
                };
            }
            foreach (Match insert in Regex.Matches(script, @"insert\s+into\s+(?:\[?\w+\]?\.)*\[?(\w+)\]?\s*\(([^)]*)\)\s*values((?:\s*,?\s*\((?:\s*,?\s*(?:" + Value + @"))*\s*\))+)", RegexOptions.IgnoreCase))
            {
                Table table = tables[insert.Groups[1].Value];
                int[] columns = insert.Groups[2].Value.Split(',')
                    .Select(column => ColumnIndex(table, Regex.Match(column, @"\w+").Value)).ToArray();
                foreach (Match tuple in Regex.Matches(insert.Groups[3].Value, @"\(((?:\s*,?\s*(?:" + Value + @"))*)\s*\)"))
                {
                    string[] row = new string[table.Columns.Count];
                    MatchCollection values = Regex.Matches(tuple.Groups[1].Value, Value);
                    for (int i = 0; i < columns.Length; i++)
                    {
                        row[columns[i]] = values[i].Groups[1].Success ? values[i].Groups[1].Value.Replace("''", "'") : null;
                    }
                    table.Rows.Add(row);
                }
            }
        }

        static int ColumnIndex(Table table, string name)
        {
            return table.Columns.FindIndex(column => string.Equals(column, name, StringComparison.OrdinalIgnoreCase));
        }

        public void Start()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(stream, out type)) != null)
                {
                    if (type == 0x12)
                    {
                        Send(stream, PreLogin());
                    }
                    else if (type == 0x10)
                    {
                        // The LOGIN7 message is never read, so any user name and password are
                        // accepted, unlike SQL Server, which checks them and refuses a failed
                        // login.
                        Send(stream, Login());
                    }
                    else if (type == 0x03)
                    {
                        Send(stream, Rpc(message));
                    }
                    else
                    {
                        Send(stream, Error("The stand-in takes no request of type 0x" + type.ToString("X2") + "."));
                    }
                }
            }
        }

        // A TDS message: packets of an 8-byte header (type, status, big-endian length, ...) until
        // one whose status has the end-of-message bit.
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null)
                {
                    return null;
                }
                type = header[0];
                byte[] data = ReadExactly(stream, (header[2] << 8 | header[3]) - 8);
                if (data == null)
                {
                    return null;
                }
                message.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return message.ToArray();
                }
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            try
            {
                while (read < count)
                {
                    int n = stream.Read(buffer, read, count - read);
                    if (n == 0)
                    {
                        return null;
                    }
                    read += n;
                }
            }
            catch (IOException)
            {
                return null;
            }
            return buffer;
        }

        // Replies go as tabular-result packets (type 0x04).
        static void Send(Stream stream, byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int length = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + length == payload.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 };
                stream.Write(header, 0, header.Length);
                stream.Write(payload, offset, length);
                offset += length;
            } while (offset < payload.Length);
        }

        // Options VERSION, ENCRYPTION (ENCRYPT_NOT_SUP, so the session stays in clear), INSTOPT,
        // THREADID and MARS (off), each as token, big-endian offset and length, then 0xFF and the data.
        static byte[] PreLogin()
        {
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            MemoryStream reply = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                reply.Write(new[] { (byte)i, (byte)(offset >> 8), (byte)offset, (byte)(options[i].Length >> 8), (byte)options[i].Length }, 0, 5);
                offset += options[i].Length;
            }
            reply.WriteByte(0xFF);
            foreach (byte[] option in options)
            {
                reply.Write(option, 0, option.Length);
            }
            return reply.ToArray();
        }

        // ENVCHANGE for the database, the packet size and the collation, LOGINACK (TDS 7.4), DONE.
        static byte[] Login()
        {
            BinaryWriter reply = new BinaryWriter(new MemoryStream());
            // The database is always reported as RenriDor, whatever the login asks for, whereas
            // SQL Server switches to the database that the login names.
            EnvChange(reply, 1, BVarChar("RenriDor"), BVarChar("master"));
            // The packet size is fixed at 4096 and the size the client asks for is ignored,
            // whereas SQL Server grants the requested size within its limits.
            EnvChange(reply, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            EnvChange(reply, 7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
            byte[] name = BVarChar("RenriDor stand-in");
            reply.Write((byte)0xAD);
            reply.Write((ushort)(1 + 4 + name.Length + 4));
            reply.Write((byte)1);
            reply.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            reply.Write(name);
            reply.Write(new byte[] { 16, 0, 0, 0 });
            Done(reply, 0, 0, 0);
            return ((MemoryStream)reply.BaseStream).ToArray();
        }

        static void EnvChange(BinaryWriter reply, byte type, byte[] newValue, byte[] oldValue)
        {
            reply.Write((byte)0xE3);
            reply.Write((ushort)(1 + newValue.Length + oldValue.Length));
            reply.Write(type);
            reply.Write(newValue);
            reply.Write(oldValue);
        }

        static void Done(BinaryWriter reply, ushort status, ushort command, long rows)
        {
            reply.Write((byte)0xFD);
            reply.Write(status);
            reply.Write(command);
            reply.Write(rows);
        }

        static byte[] BVarChar(string text)
        {
            return new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();
        }

        // An sp_executesql call: ALL_HEADERS, the procedure, its option flags, then the statement,
        // the parameter declarations and the parameters, each NVARCHAR with its name and collation.
        byte[] Rpc(byte[] message)
        {
            BinaryReader request = new BinaryReader(new MemoryStream(message));
            request.ReadBytes(request.ReadInt32() - 4);
            ushort procedure = request.ReadUInt16();
            // The procedure name or id is skipped unread, so every RPC is run as sp_executesql,
            // unlike SQL Server, which calls the procedure it names.
            request.ReadBytes(procedure == 0xFFFF ? 2 : procedure * 2);
            request.ReadUInt16();
            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
            while (request.BaseStream.Position < request.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(request.ReadBytes(request.ReadByte() * 2));
                request.ReadByte();
                byte type = request.ReadByte();
                if (type != 0xE7)
                {
                    return Error("The stand-in takes NVARCHAR parameters only, not type 0x" + type.ToString("X2") + ".");
                }
                ushort maxLength = request.ReadUInt16();
                request.ReadBytes(Collation.Length);
                parameters.Add(new KeyValuePair<string, string>(name, maxLength == 0xFFFF ? ReadPlp(request) : ReadShortText(request)));
            }
            if (parameters.Count == 0)
            {
                return Error("Procedure or function 'sp_executesql' expects parameter '@statement'.");
            }
            return Query(parameters[0].Value, parameters.Skip(2).ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase));
        }

        static string ReadShortText(BinaryReader request)
        {
            ushort length = request.ReadUInt16();
            return length == 0xFFFF ? null : Encoding.Unicode.GetString(request.ReadBytes(length));
        }

        static string ReadPlp(BinaryReader request)
        {
            if (request.ReadUInt64() == ulong.MaxValue)
            {
                return null;
            }
            MemoryStream text = new MemoryStream();
            uint chunk;
            while ((chunk = request.ReadUInt32()) != 0)
            {
                text.Write(request.ReadBytes((int)chunk), 0, (int)chunk);
            }
            return Encoding.Unicode.GetString(text.ToArray());
        }

        // SELECT [column] AS 'alias' FROM table [WITH(NOLOCK)] WHERE [c1] = @p1 AND [c2] = @p2 ...
        // Text compares as under a case-insensitive collation, trailing spaces ignored; NULL matches
        // nothing.
        byte[] Query(string statement, Dictionary<string, string> parameters)
        {
            Match select = Select.Match(statement ?? "");
            if (!select.Success)
            {
                return Error("The stand-in can't run this statement: " + statement);
            }
            Table table;
            if (!tables.TryGetValue(select.Groups[3].Value, out table))
            {
                return Error("Invalid object name '" + select.Groups[3].Value + "'.");
            }
            int column = ColumnIndex(table, select.Groups[1].Value);
            if (column < 0)
            {
                return Error("Invalid column name '" + select.Groups[1].Value + "'.");
            }
            List<KeyValuePair<int, string>> conditions = new List<KeyValuePair<int, string>>();
            foreach (string text in Regex.Split(select.Groups[4].Value, @"\s+and\b", RegexOptions.IgnoreCase))
            {
                Match condition = Condition.Match(text);
                string value;
                if (!condition.Success || ColumnIndex(table, condition.Groups[1].Value) < 0)
                {
                    return Error("The stand-in can't evaluate the condition '" + text.Trim() + "'.");
                }
                if (!parameters.TryGetValue(condition.Groups[2].Value, out value))
                {
                    return Error("Must declare the scalar variable \"" + condition.Groups[2].Value + "\".");
                }
                conditions.Add(new KeyValuePair<int, string>(ColumnIndex(table, condition.Groups[1].Value), value));
            }
            List<string[]> rows = table.Rows.Where(row => conditions.All(c => c.Value != null && row[c.Key] != null
                && string.Equals(row[c.Key].TrimEnd(), c.Value.TrimEnd(), StringComparison.OrdinalIgnoreCase))).ToList();

            BinaryWriter reply = new BinaryWriter(new MemoryStream());
            reply.Write((byte)0x81);
            reply.Write((ushort)1);
            reply.Write(0u);
            reply.Write((ushort)0x0001);
            // The result column is always described as NVARCHAR(4000) with the fixed collation,
            // whatever the table declares, whereas SQL Server describes the column's own type.
            reply.Write((byte)0xE7);
            reply.Write((ushort)8000);
            reply.Write(Collation);
            reply.Write(BVarChar(select.Groups[2].Value));
            foreach (string[] row in rows)
            {
                reply.Write((byte)0xD1);
                if (row[column] == null)
                {
                    reply.Write((ushort)0xFFFF);
                }
                else
                {
                    byte[] value = Encoding.Unicode.GetBytes(row[column]);
                    reply.Write((ushort)value.Length);
                    reply.Write(value);
                }
            }
            Done(reply, 0x0010, 0x00C1, rows.Count);
            return ((MemoryStream)reply.BaseStream).ToArray();
        }

        // ERROR (number 50000, class 16, so the client raises a SqlException), then DONE with its
        // error bit.
        static byte[] Error(string text)
        {
            byte[] message = Encoding.Unicode.GetBytes(text);
            byte[] server = BVarChar("RenriDor");
            BinaryWriter reply = new BinaryWriter(new MemoryStream());
            reply.Write((byte)0xAA);
            reply.Write((ushort)(4 + 1 + 1 + 2 + message.Length + server.Length + 1 + 4));
            // Every error carries number 50000, where SQL Server gives each message its own number
            // (208 for an invalid object name, for instance), so code that tests
            // SqlException.Number sees only 50000 here.
            reply.Write(50000);
            reply.Write((byte)1);
            reply.Write((byte)16);
            reply.Write((ushort)text.Length);
            reply.Write(message);
            reply.Write(server);
            reply.Write((byte)0);
            reply.Write(1);
            Done(reply, 0x0002, 0, 0);
            return ((MemoryStream)reply.BaseStream).ToArray();
        }
    }
}
