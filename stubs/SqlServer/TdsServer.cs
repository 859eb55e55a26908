// Stand-in for SQL Server, which this machine cannot have: not a database server. A small TDS server on
// loopback that accepts any login and serves what LINQ to SQL, through System.Data.SqlClient, sends for the
// FlashCard7 back end (SQL batches, sp_executesql calls, the transaction around SubmitChanges), handing each
// statement on to SQLite in one file. A new file gets the T-SQL schema script first.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
    /// <summary>
    /// Unlike SQL Server, this stub listens only on loopback, opens one SQLite connection per
    /// client and answers only the message types handled in Serve; any other type ends that
    /// client's connection.
    /// </summary>
    public class TdsServer
    {
        const byte INTN = 0x26, BITN = 0x68, FLTN = 0x6D, MONEYN = 0x6E, DATETIMEN = 0x6F, NVARCHAR = 0xE7;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        static readonly Encoding Unicode = Encoding.Unicode;
        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        readonly string dbPath;
        readonly TcpListener listener;

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public TdsServer(string dbPath, string schemaPath, int port)
        {
            this.dbPath = Path.GetFullPath(dbPath);
            bool nova = !File.Exists(this.dbPath) || new FileInfo(this.dbPath).Length == 0;
            if (nova)
            {
                using (SqliteConnection c = Open())
                {
                    Run(c, "PRAGMA journal_mode=WAL");
                    foreach (string batch in Regex.Split(File.ReadAllText(schemaPath), @"^\s*GO\s*$", RegexOptions.Multiline))
                        foreach (string statement in Statements(SchemaToSqlite(batch)))
                            Run(c, statement);
                }
            }
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        SqliteConnection Open()
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + dbPath);
            c.Open();
            Run(c, "PRAGMA foreign_keys = ON");
            Run(c, "PRAGMA busy_timeout = 10000");
            return c;
        }

        static void Run(SqliteConnection c, string sql)
        {
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        // T-SQL of the schema script to SQLite: no schema prefix, identity keys, no (MAX), text compared without case.
        static string SchemaToSqlite(string batch)
        {
            batch = batch.Replace("[dbo].", "");
            batch = Regex.Replace(batch, @"INT IDENTITY\(1,\s*1\) NOT NULL PRIMARY KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            batch = Regex.Replace(batch, @"\(MAX\)", "", RegexOptions.IgnoreCase);
            if (Regex.IsMatch(batch, @"\bCREATE TABLE\b", RegexOptions.IgnoreCase))
                batch = Regex.Replace(batch, @"\b(N?VARCHAR(\(\d+\))?)", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
            return batch;
        }

        // The SQL that LINQ to SQL sends, as statements that SQLite runs.
        static List<string> ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "");
            sql = Regex.Replace(sql, @"SELECT CONVERT\(Int,\s*SCOPE_IDENTITY\(\)\)", ";SELECT last_insert_rowid()", RegexOptions.IgnoreCase);
            List<string> statements = Statements(sql);
            for (int i = 0; i < statements.Count; i++)
            {
                Match top = Regex.Match(statements[i], @"^\s*SELECT TOP \((\d+)\)\s+", RegexOptions.IgnoreCase);
                if (top.Success)
                    statements[i] = "SELECT " + statements[i].Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            return statements;
        }

        // Splits on the semicolons outside quotes and brackets.
        static List<string> Statements(string sql)
        {
            List<string> list = new List<string>();
            StringBuilder sb = new StringBuilder();
            char close = '\0';
            foreach (char ch in sql)
            {
                if (close != '\0')
                {
                    if (ch == close) close = '\0';
                }
                else if (ch == '\'') close = '\'';
                else if (ch == '[') close = ']';
                else if (ch == ';')
                {
                    if (sb.ToString().Trim().Length > 0) list.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                sb.Append(ch);
            }
            if (sb.ToString().Trim().Length > 0) list.Add(sb.ToString());
            return list;
        }

        class Session
        {
            public NetworkStream Stream;
            public SqliteConnection Db;
            public SqliteTransaction Transaction;
            public byte PacketId;
        }

        void Serve(TcpClient client)
        {
            Session s = new Session { Stream = client.GetStream() };
            try
            {
                using (client)
                using (s.Db = Open())
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(s.Stream, out type)) != null)
                    {
                        BinaryReader r = new BinaryReader(new MemoryStream(message), Unicode);
                        MemoryStream reply = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(reply, Unicode);
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            case 0x10: Login(w); break;
                            case 0x01:
                                SkipAllHeaders(r);
                                Execute(s, Unicode.GetString(message, (int)r.BaseStream.Position, message.Length - (int)r.BaseStream.Position), new Dictionary<string, object>(), w, false);
                                break;
                            case 0x03: Rpc(s, r, w); break;
                            case 0x0E: TransactionRequest(s, r, w); break;
                            case 0x06: Done(w, 0xFD, 0x0020, 0, 0); break;
                            default: throw new InvalidDataException("TDS message type " + type);
                        }
                        Send(s, reply.ToArray());
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException))
                    Console.Error.WriteLine("SQL Server stand-in: " + e.Message);
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream payload = new MemoryStream();
            type = 0;
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFully(stream, header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(stream, body, body.Length)) return null;
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return payload.ToArray();
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        static void Send(Session s, byte[] payload)
        {
            const int max = 4096 - 8;
            int offset = 0;
            do
            {
                int n = Math.Min(max, payload.Length - offset);
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(offset + n >= payload.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = ++s.PacketId;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                s.Stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
        }

        static void PreLogin(BinaryWriter w)
        {
            byte[][] options = { new byte[] { 10, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(offset >> 8)); w.Write((byte)offset);
                w.Write((byte)0); w.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options) w.Write(option);
        }

        /// <summary>
        /// The login message is never read, so any user name and password are accepted, while SQL
        /// Server rejects logins it cannot authenticate.
        /// </summary>
        static void Login(BinaryWriter w)
        {
            EnvChange(w, 1, BVarChar("FlashCards7"), BVarChar("master"));
            EnvChange(w, 7, BVarByte(Collation), new byte[] { 0 });
            byte[] program = BVarChar("FlashCard7 SQL Server stand-in");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + program.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(program);
            w.Write(new byte[] { 10, 0, 0x0F, 0xA0 });
            EnvChange(w, 4, BVarChar("4096"), BVarChar("4096"));
            Done(w, 0xFD, 0, 0, 0);
        }

        static byte[] BVarChar(string text)
        {
            byte[] bytes = Unicode.GetBytes(text);
            byte[] result = new byte[bytes.Length + 1];
            result[0] = (byte)text.Length;
            Buffer.BlockCopy(bytes, 0, result, 1, bytes.Length);
            return result;
        }

        static byte[] BVarByte(byte[] bytes)
        {
            byte[] result = new byte[bytes.Length + 1];
            result[0] = (byte)bytes.Length;
            Buffer.BlockCopy(bytes, 0, result, 1, bytes.Length);
            return result;
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        static void SkipAllHeaders(BinaryReader r)
        {
            uint total = r.ReadUInt32();
            r.BaseStream.Position += total - 4;
        }

        /// <summary>
        /// One transaction per session, always reported with the same descriptor; a commit or
        /// rollback that fails is only logged here and the client still gets a normal reply, where
        /// SQL Server would report the error to it.
        /// </summary>
        static void TransactionRequest(Session s, BinaryReader r, BinaryWriter w)
        {
            SkipAllHeaders(r);
            ushort request = r.ReadUInt16();
            byte[] descriptor = BitConverter.GetBytes(1L);
            if (request == 5)
            {
                s.Transaction = s.Db.BeginTransaction();
                EnvChange(w, 8, BVarByte(descriptor), new byte[] { 0 });
            }
            else
            {
                try
                {
                    if (request == 7) s.Transaction.Commit();
                    else s.Transaction.Rollback();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("SQL Server stand-in: " + e.Message);
                }
                s.Transaction = null;
                EnvChange(w, (byte)(request == 7 ? 9 : 10), new byte[] { 0 }, BVarByte(descriptor));
            }
            Done(w, 0xFD, 0, 0, 0);
        }

        /// <summary>
        /// The procedure name or number is skipped and every call runs as sp_executesql would: the
        /// first parameter is taken as the SQL text, the second (the parameter declarations) is
        /// dropped and the rest are bound by name. SQL Server would run the procedure the call
        /// names.
        /// </summary>
        static void Rpc(Session s, BinaryReader r, BinaryWriter w)
        {
            SkipAllHeaders(r);
            ushort nameLength = r.ReadUInt16();
            if (nameLength == 0xFFFF) r.ReadUInt16();
            else r.ReadBytes(nameLength * 2);
            r.ReadUInt16();
            string sql = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            int index = 0;
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                object value = ReadValue(r);
                if (index == 0) sql = (string)value;
                else if (index > 1) parameters[name] = value;
                index++;
            }
            Execute(s, sql, parameters, w, true);
        }

        // TYPE_INFO and value of one parameter, as the value SQLite stores.
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case NVARCHAR:
                case 0xA7:
                case 0xEF:
                case 0xAF:
                    ushort max = r.ReadUInt16();
                    r.ReadBytes(5);
                    byte[] bytes;
                    if (max == 0xFFFF)
                    {
                        ulong total = r.ReadUInt64();
                        if (total == ulong.MaxValue) return null;
                        MemoryStream plp = new MemoryStream();
                        for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32())
                            plp.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                        bytes = plp.ToArray();
                    }
                    else
                    {
                        ushort length = r.ReadUInt16();
                        if (length == 0xFFFF) return null;
                        bytes = r.ReadBytes(length);
                    }
                    return (type == NVARCHAR || type == 0xEF) ? Unicode.GetString(bytes) : Encoding.GetEncoding(1252).GetString(bytes);
                case 0x6C:
                case 0x6A:
                    {
                        r.ReadByte(); r.ReadByte();
                        byte scale = r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        byte[] magnitude = new byte[16];
                        r.Read(magnitude, 0, length - 1);
                        decimal d = new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
                        // Decimal and numeric parameters are stored as double here, and money ones
                        // likewise below, so they lose the exactness SQL Server keeps for these
                        // types.
                        return (double)d;
                    }
                default:
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        switch (type)
                        {
                            case INTN: return length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? r.ReadInt32() : r.ReadInt64();
                            case BITN: return r.ReadByte() != 0 ? 1L : 0L;
                            case FLTN: return length == 4 ? r.ReadSingle() : r.ReadDouble();
                            case MONEYN: return (double)((length == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m);
                            case DATETIMEN:
                                DateTime dt = length == 4
                                    ? Base.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                                    : Base.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() * 10 / 3.0));
                                return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
                            default: throw new InvalidDataException("TDS parameter type " + type);
                        }
                    }
            }
        }

        static void Execute(Session s, string sql, Dictionary<string, object> parameters, BinaryWriter w, bool rpc)
        {
            List<string> statements;
            try
            {
                statements = ToSqlite(sql);
                for (int i = 0; i < statements.Count; i++)
                {
                    ushort more = (ushort)(rpc || i < statements.Count - 1 ? 0x0001 : 0);
                    using (SqliteCommand cmd = s.Db.CreateCommand())
                    {
                        cmd.CommandText = statements[i];
                        foreach (Match m in Regex.Matches(statements[i], @"@\w+"))
                            if (parameters.ContainsKey(m.Value) && !cmd.Parameters.Contains(m.Value))
                                cmd.Parameters.Add(new SqliteParameter(m.Value, parameters[m.Value] ?? DBNull.Value));
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                                Done(w, rpc ? (byte)0xFF : (byte)0xFD, (ushort)(0x0010 | more), 0xC1, Rows(reader, w));
                            else
                                Done(w, rpc ? (byte)0xFF : (byte)0xFD, (ushort)(0x0010 | more), 0, Math.Max(reader.RecordsAffected, 0));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SQL Server stand-in: " + e.Message + " in: " + sql);
                Error(w, e.Message);
                Done(w, rpc ? (byte)0xFE : (byte)0xFD, 0x0002, 0, 0);
                return;
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                Done(w, 0xFE, 0, 0, 0);
            }
        }

        /// <summary>
        /// Every failure gets the same error number, state and class, whatever went wrong, with
        /// only the SQLite message as text; SQL Server would send the number and severity of the
        /// actual error.
        /// </summary>
        static void Error(BinaryWriter w, string message)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter b = new BinaryWriter(body, Unicode);
            b.Write(50000);
            b.Write((byte)1);
            b.Write((byte)16);
            b.Write((ushort)message.Length);
            b.Write(Unicode.GetBytes(message));
            b.Write(BVarChar("FlashCard7"));
            b.Write((byte)0);
            b.Write(1);
            w.Write((byte)0xAA);
            w.Write((ushort)body.Length);
            w.Write(body.ToArray());
        }

        // COLMETADATA and ROW tokens of a result; gives the number of rows.
        static long Rows(SqliteDataReader reader, BinaryWriter w)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            byte[] types = new byte[reader.FieldCount];
            bool[] plp = new bool[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                types[i] = ColumnType(reader.GetDataTypeName(i), rows, i);
                w.Write(0);
                w.Write((ushort)0x0001);
                w.Write(types[i]);
                if (types[i] == NVARCHAR)
                {
                    foreach (object[] row in rows)
                        plp[i] |= row[i] is string && ((string)row[i]).Length > 4000;
                    w.Write((ushort)(plp[i] ? 0xFFFF : 8000));
                    w.Write(Collation);
                }
                else
                    w.Write((byte)(types[i] == INTN ? 4 : types[i] == BITN ? 1 : 8));
                w.Write(BVarChar(reader.GetName(i)));
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++)
                    WriteValue(w, types[i], plp[i], row[i] is DBNull ? null : row[i]);
            }
            return rows.Count;
        }

        /// <summary>
        /// Column types come from SQLite's declared type names, so every text column is described
        /// as nvarchar, even when declared varchar; for undeclared types the first non-null value
        /// decides, and a column of only nulls is sent as int. SQL Server describes each column by
        /// its real type.
        /// </summary>
        static byte ColumnType(string declared, List<object[]> rows, int column)
        {
            declared = (declared ?? "").ToUpperInvariant();
            if (declared.StartsWith("INT")) return INTN;
            if (declared == "BIT") return BITN;
            if (declared == "MONEY") return MONEYN;
            if (declared == "DATETIME") return DATETIMEN;
            if (declared.Contains("CHAR") || declared.Contains("TEXT")) return NVARCHAR;
            foreach (object[] row in rows)
            {
                object v = row[column];
                if (v is long || v is int) return INTN;
                if (v is double || v is decimal) return FLTN;
                if (v is string) return NVARCHAR;
            }
            return INTN;
        }

        static void WriteValue(BinaryWriter w, byte type, bool plp, object v)
        {
            if (type == NVARCHAR)
            {
                byte[] bytes = v == null ? null : Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                if (plp)
                {
                    if (bytes == null) { w.Write(ulong.MaxValue); return; }
                    w.Write((ulong)bytes.Length);
                    if (bytes.Length > 0) { w.Write((uint)bytes.Length); w.Write(bytes); }
                    w.Write(0u);
                }
                else if (bytes == null) w.Write((ushort)0xFFFF);
                else { w.Write((ushort)bytes.Length); w.Write(bytes); }
                return;
            }
            if (v == null) { w.Write((byte)0); return; }
            switch (type)
            {
                case INTN: w.Write((byte)4); w.Write(Convert.ToInt32(v)); break;
                case BITN: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
                case FLTN: w.Write((byte)8); w.Write(Convert.ToDouble(v)); break;
                case MONEYN:
                    long money = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                    w.Write((byte)8); w.Write((int)(money >> 32)); w.Write((uint)money);
                    break;
                case DATETIMEN:
                    DateTime dt = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v), CultureInfo.InvariantCulture);
                    w.Write((byte)8);
                    w.Write((dt.Date - Base).Days);
                    w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
            }
        }
    }
}
