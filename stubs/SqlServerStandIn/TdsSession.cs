/*
 * Serves one client connection on its own thread. It reads the prelogin and login messages, then
 * loops over reassembled request messages, running SQL batches and sp_executesql calls against the
 * SQLite file of the catalog named at login. Each reply is written as a token stream and split
 * into packets of the negotiated size. Close only drops the socket; the session thread itself
 * disposes the SQLite connection and unregisters from the server in its finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// The server side of one TDS 7.4 connection: prelogin without encryption, login, then SQL
    /// batches and sp_executesql RPCs answered from a SqliteBackend.
    /// </summary>
    internal sealed class TdsSession
    {
        private const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        /// <summary>SQL_Latin1_General_CP1_CI_AS.</summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        // Fixed-length parameter types (INT1/2/4/8, BIT, FLT8, DATETIME, SMALLDATETIME, MONEY, SMALLMONEY)
        // and the nullable type and length each is read as.
        private static readonly byte[] FixedTypes = { 0x30, 0x34, 0x38, 0x7F, 0x32, 0x3E, 0x3D, 0x3A, 0x3C, 0x7A };
        private static readonly byte[] FixedAs = { 0x26, 0x26, 0x26, 0x26, 0x68, 0x6D, 0x6F, 0x6F, 0x6E, 0x6E };
        private static readonly byte[] FixedLengths = { 1, 2, 4, 8, 1, 8, 8, 4, 8, 4 };

        private readonly TdsServer server;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly ushort spid;
        private int packetSize = 4096;
        private byte packetId = 1;
        private SqliteBackend backend;

        public TdsSession(TdsServer server, TcpClient client, ushort spid)
        {
            this.server = server;
            this.client = client;
            this.spid = spid;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type;
                byte status;
                byte[] data;
                if (!ReadMessage(out type, out status, out data) || type != 0x12)
                {
                    return;
                }
                // The prelogin reply always says encryption is not supported, so no TLS handshake
                // ever follows, whereas SQL Server itself can offer or require encryption at this
                // point.
                SendPrelogin(data);
                if (!ReadMessage(out type, out status, out data) || type != 0x10 || !Login(data))
                {
                    return;
                }
                while (ReadMessage(out type, out status, out data))
                {
                    var w = new TokenWriter();
                    if ((status & 0x18) != 0 && type != 6)
                    {
                        // RESETCONNECTION: there is no session state to reset, only acknowledge it.
                        w.Write(new byte[] { 0xE3, 3, 0, 18, 0, 0 });
                    }
                    if ((status & 0x02) != 0)
                    {
                        continue;
                    }
                    else if (type == 1)
                    {
                        int offset = SkipAllHeaders(data);
                        RunStatements(w, Encoding.Unicode.GetString(data, offset, data.Length - offset), new List<KeyValuePair<string, object>>(), false);
                    }
                    else if (type == 3)
                    {
                        RunRpc(w, data);
                    }
                    else
                    {
                        // Attention, transaction manager request, or anything else: a bare DONE.
                        w.Done(DoneToken, (ushort)(type == 6 ? DoneAttention : 0), 0, 0);
                    }
                    // An attention only gets a DONE with the attention bit set: each request is
                    // answered in full before the next is read, so nothing is ever cancelled,
                    // unlike SQL Server, which stops the running request.
                    Send(w.ToArray());
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException || e is ThreadAbortException))
                {
                    Console.Error.WriteLine("SqlServerStandIn session " + spid + ": " + e);
                }
            }
            finally
            {
                // The SQLite connection is only ever touched by this thread, so it is closed here.
                Close();
                if (backend != null)
                {
                    backend.Dispose();
                }
                server.Forget(this);
            }
        }

        /// <summary>Drops the client; the session thread then ends and releases its resources.</summary>
        public void Close()
        {
            client.Close();
        }

        private bool ReadMessage(out byte type, out byte status, out byte[] data)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = 0;
            status = 0;
            data = null;
            do
            {
                if (!ReadExactly(header) || ((header[2] << 8) | header[3]) < 8)
                {
                    return false;
                }
                var payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(payload))
                {
                    return false;
                }
                message.Write(payload, 0, payload.Length);
                type = message.Length == payload.Length ? header[0] : type;
                status |= message.Length == payload.Length ? header[1] : (byte)(header[1] & 0x03);
            }
            while ((header[1] & 0x01) == 0);
            data = message.ToArray();
            return true;
        }

        private bool ReadExactly(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Sends one response message split into packets of the negotiated size.</summary>
        private void Send(byte[] payload)
        {
            int offset = 0;
            do
            {
                int length = Math.Min(packetSize - 8, payload.Length - offset);
                var packet = new byte[length + 8];
                packet[0] = 4;
                packet[1] = (byte)(offset + length >= payload.Length ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < payload.Length);
        }

        private void SendPrelogin(byte[] request)
        {
            // VERSION 11.0.3000 and ENCRYPTION = NOT_SUP always; INSTOPT (ok), THREADID and MARS (off) when asked.
            var options = new List<byte[]> { new byte[] { 0, 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 1, 0x02 } };
            for (int i = 0; i + 4 < request.Length && request[i] != 0xFF; i += 5)
            {
                if (request[i] >= 2 && request[i] <= 4)
                {
                    options.Add(request[i] == 3 ? new byte[] { 3 } : new byte[] { request[i], 0 });
                }
            }
            var w = new TokenWriter();
            int offset = options.Count * 5 + 1;
            foreach (byte[] option in options)
            {
                w.Write(new byte[] { option[0], (byte)(offset >> 8), (byte)offset, 0, (byte)(option.Length - 1) });
                offset += option.Length - 1;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options)
            {
                w.Write(option, 1, option.Length - 1);
            }
            Send(w.ToArray());
        }

        private bool Login(byte[] data)
        {
            // Only the packet size and the database name are read from the LOGIN7 record; the user
            // name and password are never checked, whereas SQL Server authenticates them and fails
            // the login when they are wrong.
            int requestedSize = BitConverter.ToInt32(data, 8);
            int offset = BitConverter.ToUInt16(data, 68);
            int length = Math.Min(BitConverter.ToUInt16(data, 70), Math.Max(0, (data.Length - offset) / 2));
            string database = Encoding.Unicode.GetString(data, offset, length * 2);
            // An empty database name matches no catalog and fails the login with error 4060,
            // whereas SQL Server would open the login's default database instead.
            string file = server.FindCatalog(database);
            try
            {
                backend = file == null ? null : new SqliteBackend(file);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServerStandIn: cannot open " + file + ": " + e.Message);
            }

            var w = new TokenWriter();
            if (backend == null)
            {
                w.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                w.Done(DoneToken, DoneError, 0, 0);
                Send(w.ToArray());
                return false;
            }
            int newSize = requestedSize < 512 ? 4096 : Math.Min(requestedSize, 32767);
            // The old database is always reported as master and the collation is always the fixed
            // Latin1 one, whatever the client asked for.
            w.EnvChange(1, database, "master");
            w.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
            w.Write(Collation);
            w.Write((byte)0);
            string program = "Microsoft SQL Server";
            w.Write((byte)0xAD);
            w.Write((ushort)(10 + program.Length * 2));
            w.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(program);
            w.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
            w.EnvChange(4, newSize.ToString(), packetSize.ToString());
            w.Done(DoneToken, 0, 0, 0);
            Send(w.ToArray());
            packetSize = newSize;
            return true;
        }

        private static int SkipAllHeaders(byte[] data)
        {
            int total = data.Length < 4 ? 0 : BitConverter.ToInt32(data, 0);
            return total >= 4 && total <= data.Length ? total : 0;
        }

        /// <summary>
        /// Runs a batch and writes its tokens; inside an RPC every DONE is a DONEINPROC and the
        /// caller ends with DONEPROC. Returns false when a statement failed.
        /// </summary>
        private bool RunStatements(TokenWriter w, string sql, List<KeyValuePair<string, object>> parameters, bool inProc)
        {
            var results = new List<StatementResult>();
            StandInException error = null;
            try
            {
                backend.Execute(sql, parameters, results);
            }
            catch (Exception e)
            {
                error = SqliteBackend.Translate(e);
            }
            for (int i = 0; i < results.Count; i++)
            {
                StatementResult result = results[i];
                if (result.Columns != null)
                {
                    w.ColumnMetadata(result.Columns);
                    foreach (object[] row in result.Rows)
                    {
                        w.Row(result.Columns, row);
                    }
                }
                bool more = inProc || error != null || i < results.Count - 1;
                w.Done(inProc ? DoneInProcToken : DoneToken, (ushort)((more ? DoneMore : 0) | (result.Count >= 0 ? DoneCount : 0)), result.CurCmd, Math.Max(result.Count, 0));
            }
            if (error != null)
            {
                w.Error(error.Number, 16, error.Message);
            }
            if (!inProc && (error != null || results.Count == 0))
            {
                w.Done(DoneToken, (ushort)(error != null ? DoneError : 0), 0, 0);
            }
            return error == null;
        }

        private void RunRpc(TokenWriter w, byte[] data)
        {
            // Parse every call of the request first, so a malformed one sends nothing but an error.
            var calls = new List<KeyValuePair<string, List<KeyValuePair<string, object>>>>();
            try
            {
                var r = new BinaryReader(new MemoryStream(data));
                for (r.BaseStream.Position = SkipAllHeaders(data); r.BaseStream.Position < data.Length; r.BaseStream.Position++)
                {
                    int nameLength = r.ReadUInt16();
                    // Of the procedure IDs, only 10 (sp_executesql) is recognised; any other ID
                    // becomes "?" and later fails as a missing procedure, while SQL Server also
                    // runs its other special procedures by ID.
                    string name = nameLength != 0xFFFF ? UnicodeString(r, nameLength) : r.ReadUInt16() == 10 ? "sp_executesql" : "?";
                    var values = new List<KeyValuePair<string, object>>();
                    for (r.ReadUInt16(); r.BaseStream.Position < data.Length && data[r.BaseStream.Position] < 0x80; )
                    {
                        string parameter = UnicodeString(r, r.ReadByte());
                        // The parameter status byte is skipped, so output parameters are treated
                        // as inputs and no RETURNVALUE token is ever sent, unlike SQL Server,
                        // which returns their final values.
                        r.ReadByte();
                        parameter = parameter.StartsWith("@") ? parameter : "@" + parameter;
                        values.Add(new KeyValuePair<string, object>(parameter, ReadParameterValue(r)));
                    }
                    calls.Add(new KeyValuePair<string, List<KeyValuePair<string, object>>>(name, values));
                }
            }
            catch (Exception e)
            {
                w.Error(50000, 16, "Cannot read the RPC request: " + e.Message);
                w.Done(DoneProcToken, DoneError, 0, 0);
                return;
            }

            for (int i = 0; i < calls.Count; i++)
            {
                string name = calls[i].Key;
                List<KeyValuePair<string, object>> values = calls[i].Value;
                bool ok = false;
                if (name.Trim('[', ']').EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
                {
                    // The second argument, the parameter declaration list, is skipped unread, so
                    // declared types are never checked and each value binds with the type it
                    // arrived as.
                    int skip = Math.Min(2, values.Count);
                    ok = RunStatements(w, Convert.ToString(values[0].Value), values.GetRange(skip, values.Count - skip), true);
                }
                else
                {
                    // Every procedure other than sp_executesql is reported as missing (2812), even
                    // one that SQL Server would have.
                    w.Error(2812, 16, "Could not find stored procedure '" + name + "'.");
                }
                if (ok)
                {
                    // The return status sent is always 0.
                    w.Write((byte)0x79);
                    w.Write(0);
                }
                w.Done(DoneProcToken, (ushort)((ok ? 0 : DoneError) | (i < calls.Count - 1 ? DoneMore : 0)), 0, 0);
            }
        }

        /// <summary>Reads a parameter's TYPE_INFO and value, returning what SQLite binds (long, double, string or null).</summary>
        private static object ReadParameterValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            int length;
            int index = Array.IndexOf(FixedTypes, type);
            if (index >= 0)
            {
                return ScalarValue(FixedAs[index], FixedLengths[index], r);
            }
            switch (type)
            {
                case 0x1F:
                    return null;
                case 0x26:
                case 0x68:
                case 0x6D:
                case 0x6E:
                case 0x6F:
                    r.ReadByte();
                    length = r.ReadByte();
                    return length == 0 ? null : ScalarValue(type, length, r);
                case 0x6A:
                case 0x6C:
                    r.ReadByte();
                    r.ReadByte();
                    int scale = r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0)
                    {
                        return null;
                    }
                    bool positive = r.ReadByte() == 1;
                    double number = 0;
                    byte[] magnitude = r.ReadBytes(length - 1);
                    for (int i = magnitude.Length - 1; i >= 0; i--)
                    {
                        number = number * 256 + magnitude[i];
                    }
                    // Decimal and numeric parameters reach SQLite as doubles, so digits beyond a
                    // double's precision are lost, where SQL Server keeps the exact decimal value.
                    return (positive ? number : -number) / Math.Pow(10, scale);
                case 0x28:
                case 0x2A:
                    // DATEN: 3 bytes of days since 0001-01-01; DATETIME2N: time in 10^-scale s, then the date.
                    int digits = type == 0x2A ? r.ReadByte() : 7;
                    length = r.ReadByte();
                    if (length == 0)
                    {
                        return null;
                    }
                    byte[] bytes = r.ReadBytes(length);
                    long ticks = 0;
                    for (int i = length - 4; i >= 0; i--)
                    {
                        ticks = (ticks << 8) | bytes[i];
                    }
                    for (; digits < 7; digits++)
                    {
                        ticks *= 10;
                    }
                    long days = bytes[length - 3] | (bytes[length - 2] << 8) | (bytes[length - 1] << 16);
                    return SqliteBackend.FormatDate(new DateTime(days * TimeSpan.TicksPerDay + ticks));
                case 0xE7:
                case 0xEF:
                case 0xA7:
                case 0xAF:
                case 0x63:
                    // NVARCHAR, NCHAR, VARCHAR, CHAR (PLP when the maximum is 0xFFFF), NTEXT.
                    length = type == 0x63 ? r.ReadInt32() : r.ReadUInt16();
                    r.ReadBytes(5);
                    bytes = type == 0x63 ? ReadLong(r) : length == 0xFFFF ? ReadPlp(r) : ReadShort(r);
                    Encoding encoding = type == 0xA7 || type == 0xAF ? Encoding.GetEncoding(1252) : Encoding.Unicode;
                    return bytes == null ? null : encoding.GetString(bytes);
                default:
                    throw new StandInException(50000, "Unsupported parameter type 0x" + type.ToString("X2") + ".");
            }
        }

        private static object ScalarValue(byte type, int length, BinaryReader r)
        {
            switch (type)
            {
                case 0x26:
                    return length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? (long)r.ReadInt32() : r.ReadInt64();
                case 0x68:
                    return r.ReadByte() != 0 ? 1L : 0L;
                case 0x6D:
                    return length == 4 ? r.ReadSingle() : r.ReadDouble();
                case 0x6E:
                    // Money values are likewise turned into doubles rather than exact four-place
                    // decimals.
                    return (length == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | (uint)r.ReadInt32()) / 10000.0;
                default:
                    DateTime value = length == 4
                        ? SqlEpoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                        : SqlEpoch.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round((uint)r.ReadInt32() * 10 / 3.0));
                    return SqliteBackend.FormatDate(value);
            }
        }

        private static string UnicodeString(BinaryReader r, int chars)
        {
            return Encoding.Unicode.GetString(r.ReadBytes(chars * 2));
        }

        private static byte[] ReadShort(BinaryReader r)
        {
            int length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        private static byte[] ReadLong(BinaryReader r)
        {
            int length = r.ReadInt32();
            return length == -1 ? null : r.ReadBytes(length);
        }

        private static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadInt64() == -1)
            {
                return null;
            }
            var bytes = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk != 0; chunk = r.ReadInt32())
            {
                bytes.Write(r.ReadBytes(chunk), 0, chunk);
            }
            return bytes.ToArray();
        }

        /// <summary>Builds the little-endian token stream of one response message.</summary>
        private sealed class TokenWriter : BinaryWriter
        {
            public TokenWriter()
                : base(new MemoryStream())
            {
            }

            public byte[] ToArray()
            {
                return ((MemoryStream)OutStream).ToArray();
            }

            public void BVarChar(string value)
            {
                Write((byte)value.Length);
                Write(Encoding.Unicode.GetBytes(value));
            }

            public void Done(byte token, ushort status, ushort curCmd, long count)
            {
                Write(token);
                Write(status);
                Write(curCmd);
                Write(count);
            }

            public void EnvChange(byte type, string newValue, string oldValue)
            {
                Write((byte)0xE3);
                Write((ushort)(3 + (newValue.Length + oldValue.Length) * 2));
                Write(type);
                BVarChar(newValue);
                BVarChar(oldValue);
            }

            public void Error(int number, byte severity, string message)
            {
                const string serverName = "SqlServerStandIn";
                Write((byte)0xAA);
                Write((ushort)(14 + (message.Length + serverName.Length) * 2));
                Write(number);
                Write((byte)1);
                Write(severity);
                Write((ushort)message.Length);
                Write(Encoding.Unicode.GetBytes(message));
                BVarChar(serverName);
                Write((byte)0);
                // Errors always carry state 1 and line number 1, and the fixed server name,
                // whatever statement of the batch failed.
                Write(1);
            }

            public void ColumnMetadata(ResultColumn[] columns)
            {
                Write((byte)0x81);
                Write((ushort)columns.Length);
                foreach (ResultColumn column in columns)
                {
                    // UserType 0, flags: nullable.
                    Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00, column.Type });
                    if (column.Type == ResultColumn.NVarChar)
                    {
                        Write((ushort)column.Size);
                        Write(Collation);
                    }
                    else
                    {
                        Write((byte)column.Size);
                    }
                    if (column.Type == ResultColumn.DecimalN)
                    {
                        Write(new[] { column.Precision, column.Scale });
                    }
                    BVarChar(column.Name.Length > 128 ? column.Name.Substring(0, 128) : column.Name);
                }
            }

            public void Row(ResultColumn[] columns, object[] row)
            {
                Write((byte)0xD1);
                for (int i = 0; i < columns.Length; i++)
                {
                    Value(columns[i], row[i]);
                }
            }

            private void Value(ResultColumn column, object value)
            {
                if (column.Type == ResultColumn.NVarChar)
                {
                    byte[] text = value == null ? null : Encoding.Unicode.GetBytes((string)value);
                    if (column.Size >= 0)
                    {
                        Write((ushort)(text == null ? 0xFFFF : text.Length));
                    }
                    else
                    {
                        // PLP: total length, one chunk, terminator.
                        Write((long)(text == null ? -1 : text.Length));
                        if (text != null && text.Length > 0)
                        {
                            Write(text.Length);
                        }
                    }
                    if (text != null)
                    {
                        Write(text);
                    }
                    if (text != null && column.Size < 0)
                    {
                        Write(0);
                    }
                    return;
                }
                Write((byte)(value == null ? 0 : column.Size));
                if (value == null)
                {
                    return;
                }
                switch (column.Type)
                {
                    case ResultColumn.IntN:
                        Write(BitConverter.GetBytes((long)value), 0, column.Size);
                        break;
                    case ResultColumn.BitN:
                        Write((byte)((bool)value ? 1 : 0));
                        break;
                    case ResultColumn.FloatN:
                        Write((double)value);
                        break;
                    case ResultColumn.DecimalN:
                        // Sign, then the value scaled to an integer as 16 little-endian bytes.
                        decimal number = Math.Round((decimal)value, column.Scale, MidpointRounding.AwayFromZero);
                        Write((byte)(number < 0 ? 0 : 1));
                        int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(number) * (decimal)Math.Pow(10, column.Scale)));
                        Write(bits[0]);
                        Write(bits[1]);
                        Write(bits[2]);
                        Write(0);
                        break;
                    default:
                        // Days since 1900-01-01 and 1/300 s since midnight.
                        var date = (DateTime)value;
                        int days = (int)(date.Date - SqlEpoch).TotalDays;
                        int ticks = (int)Math.Round(date.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        Write(ticks >= 300 * 86400 ? days + 1 : days);
                        Write(ticks >= 300 * 86400 ? 0 : ticks);
                        break;
                }
            }
        }
    }
}
