// A stand-in for SQL Server: a TDS server that hands the SQL to PostgreSQL.
// This file is one client's session: TDS packets, PRELOGIN, LOGIN7, SQL batches and RPC calls of
// sp_executesql, each statement run on the session's own PostgreSQL connection.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using Npgsql.Schema;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    sealed class Session
    {
        static readonly ConcurrentDictionary<uint, string> tableNames = new ConcurrentDictionary<uint, string>();
        readonly TcpClient client;
        readonly NetworkStream net;
        NpgsqlConnection pg;
        string database = "master";
        int packetSize = 4096;
        bool browse; // SET NO_BROWSETABLE ON: result sets also carry their table and key columns

        public Session(TcpClient client)
        {
            this.client = client;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var (type, status, data) = ReadMessage();
                    if ((status & 0x18) != 0) browse = false; // a pooled connection is reset
                    var w = new Tokens();
                    try
                    {
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            case 0x10: Login(data, w); break;
                            case 0x01:
                                int skip = BitConverter.ToInt32(data, 0); // ALL_HEADERS
                                Execute(Encoding.Unicode.GetString(data, skip, data.Length - skip), null, false, w);
                                break;
                            case 0x03: Rpc(data, w); break;
                            case 0x06: w.Done(0xFD, 0x20, 0, 0); break; // attention: acknowledged, nothing to stop
                            default: continue;
                        }
                    }
                    catch (Exception ex) when (!(ex is IOException))
                    {
                        w = new Tokens();
                        w.Error(ex.Message);
                        w.Done(0xFD, 0x02, 0, 0);
                    }
                    Send(w.ToArray());
                }
            }
            catch (IOException) { } // the client has gone
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                pg?.Dispose();
                client.Dispose();
            }
        }

        (byte Type, byte Status, byte[] Data) ReadMessage()
        {
            var body = new MemoryStream();
            var header = new byte[8];
            byte type = 0, status = 0;
            for (bool first = true; ; first = false)
            {
                net.ReadExactly(header);
                if (first) { type = header[0]; status = header[1]; }
                var part = new byte[((header[2] << 8) | header[3]) - 8];
                net.ReadExactly(part);
                body.Write(part);
                if ((header[1] & 1) != 0) return (type, status, body.ToArray());
            }
        }

        // Sends a reply as packets of type 4 (tabular result), the last one marked end of message.
        void Send(byte[] message)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, message.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = 4;
                packet[1] = (byte)(offset + n == message.Length ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Buffer.BlockCopy(message, offset, packet, 8, n);
                net.Write(packet);
                offset += n;
            } while (offset < message.Length);
        }

        // VERSION 16.0.2000, ENCRYPTION = not supported (so the client skips TLS), INSTOPT, MARS off.
        static void PreLogin(Tokens w)
        {
            byte[] ids = { 0, 1, 2, 4 };
            byte[][] values = { new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int offset = ids.Length * 5 + 1;
            for (int i = 0; i < ids.Length; i++)
            {
                w.Write(ids[i]);
                w.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)values[i].Length });
                offset += values[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] v in values) w.Write(v);
        }

        // Any user and password; the database named in the login becomes the PostgreSQL search_path.
        void Login(byte[] d, Tokens w)
        {
            int size = BitConverter.ToInt32(d, 8);
            if (size >= 512 && size <= 32767) packetSize = size;
            int at = BitConverter.ToUInt16(d, 68), length = BitConverter.ToUInt16(d, 70);
            if (length > 0) database = Encoding.Unicode.GetString(d, at, length * 2);
            pg = new NpgsqlConnection(Program.PgConnectionString);
            pg.Open();
            string schema = "\"" + database.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
            // A database that does not exist is not refused here, where SQL Server would refuse
            // the login. PostgreSQL accepts a search_path that names a missing schema, and the
            // session's queries fail later instead.
            using (var cmd = new NpgsqlCommand("SET search_path TO " + schema, pg)) cmd.ExecuteNonQuery();

            w.EnvChange(1, database, "master");
            w.Token(0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Tokens.Collation); t.Write((byte)0); });
            w.EnvChange(4, packetSize.ToString(), packetSize.ToString());
            w.Token(0xAD, t =>
            {
                t.Write((byte)1);
                t.Write(new byte[] { 0x74, 0, 0, 4 }); // TDS 7.4
                t.BVarChar("TDS stand-in");
                t.Write(new byte[] { 16, 0, 0x07, 0xD0 });
            });
            w.Done(0xFD, 0, 0, 0);
        }

        // An RPC call: only sp_executesql (ProcID 10), with @stmt, @params and the typed values.
        void Rpc(byte[] d, Tokens w)
        {
            var r = new BinaryReader(new MemoryStream(d));
            r.BaseStream.Position = r.ReadUInt32(); // ALL_HEADERS
            int nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF
                ? (r.ReadUInt16() == 10 ? "sp_executesql" : "procedure")
                : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16(); // option flags
            var values = new List<(string Name, NpgsqlParameter Value)>();
            while (r.BaseStream.Position < d.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte(); // status flags
                values.Add((name, ReadValue(r)));
            }
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
            {
                w.Error("Could not find stored procedure '" + proc + "'.");
                w.Done(0xFE, 0x02, 0, 0);
                return;
            }
            var given = new Dictionary<string, NpgsqlParameter>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < values.Count; i++) given[values[i].Name] = values[i].Value;
            Execute((string)values[0].Value.Value, given, true, w);
        }

        // One parameter value: its TYPE_INFO, then the value, into a PostgreSQL parameter.
        // Strings go as "unknown", so PostgreSQL takes them as whatever the column is, like SQL Server does.
        static NpgsqlParameter ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
                {
                    int max = r.ReadUInt16();
                    r.ReadBytes(5); // collation
                    byte[] b = max == 0xFFFF ? ReadPlp(r) : ReadBytes(r, r.ReadUInt16(), 0xFFFF);
                    return Param(b == null ? null : Decode(b, type), NpgsqlDbType.Unknown);
                }
                case 0x23: case 0x63: // TEXT, NTEXT
                {
                    r.ReadInt32();
                    r.ReadBytes(5);
                    byte[] b = ReadBytes(r, r.ReadInt32(), -1);
                    return Param(b == null ? null : Decode(b, type), NpgsqlDbType.Unknown);
                }
            }
            int size = r.ReadByte(), length = r.ReadByte();
            bool isNull = length == 0;
            switch (type)
            {
                case 0x26: // INTN
                    object n = isNull ? null : length == 8 ? r.ReadInt64() : length == 4 ? r.ReadInt32() : length == 2 ? (object)r.ReadInt16() : (short)r.ReadByte();
                    return Param(n, size == 8 ? NpgsqlDbType.Bigint : size == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint);
                case 0x68: // BITN
                    return Param(isNull ? null : (object)(r.ReadByte() != 0), NpgsqlDbType.Boolean);
                case 0x6F: // DATETIMN: days since 1900 and 1/300 seconds, or days and minutes
                    object t = isNull ? null : length == 4
                        ? Tokens.Day0.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                        : (object)Tokens.Day0.AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * TimeSpan.TicksPerSecond / 300);
                    return Param(t, NpgsqlDbType.Timestamp);
                case 0x6D: // FLTN
                    // A 4-byte float parameter is sent to PostgreSQL as double precision, rather
                    // than staying a real as it does in SQL Server.
                    return Param(isNull ? null : length == 4 ? r.ReadSingle() : (object)r.ReadDouble(), NpgsqlDbType.Double);
                default:
                    // Parameters of any other TDS type fail the whole call here, for example
                    // decimal, money, uniqueidentifier, binary or the newer date and time types.
                    // SQL Server accepts them.
                    throw new NotSupportedException("The stand-in cannot read parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        static NpgsqlParameter Param(object value, NpgsqlDbType type)
        {
            return new NpgsqlParameter { Value = value ?? DBNull.Value, NpgsqlDbType = type };
        }

        static string Decode(byte[] b, byte type)
        {
            return type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
        }

        static byte[] ReadBytes(BinaryReader r, int length, int nullLength)
        {
            return length == nullLength ? null : r.ReadBytes(length);
        }

        // A PLP value (the max types): total length, then chunks up to one of length 0.
        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var b = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0; ) b.Write(r.ReadBytes(n));
            return b.ToArray();
        }

        // Runs each statement of a batch or of sp_executesql; a DONE (DONEINPROC in a procedure) for
        // each, and after a procedure RETURNSTATUS 0 and DONEPROC. The first error ends the command.
        void Execute(string text, Dictionary<string, NpgsqlParameter> given, bool proc, Tokens w)
        {
            byte done = proc ? (byte)0xFF : (byte)0xFD;
            List<string> stmts = TSql.Split(text);
            bool failed = false;
            for (int i = 0; i < stmts.Count && !failed; i++)
            {
                int more = proc || i < stmts.Count - 1 ? 0x01 : 0;
                // NO_BROWSETABLE is the only SET option that has any effect. Every other SET
                // statement is answered as done without being applied, unlike SQL Server.
                if (TSql.IsSet(stmts[i], out string option, out bool on))
                {
                    if (option == "NO_BROWSETABLE") browse = on;
                    w.Done(done, more, 0, 0);
                    continue;
                }
                try
                {
                    var (cmd, count) = Run(stmts[i], given, w);
                    w.Done(done, more | (cmd != 0 ? 0x10 : 0), cmd, count);
                }
                catch (Exception ex) when (!(ex is IOException))
                {
                    w.Error(ex is PostgresException pe ? pe.MessageText : ex.Message);
                    w.Done(done, (proc ? 0x01 : 0) | 0x02, 0, 0);
                    // SQL Server goes on with the rest of a batch after most statement errors.
                    // Here the first error stops the command.
                    failed = true;
                }
            }
            if (proc)
            {
                w.Write((byte)0x79); // RETURNSTATUS
                w.Write(0);
                w.Done(0xFE, failed ? 0x02 : 0, 0, 0);
            }
            else if (stmts.Count == 0) w.Done(0xFD, 0, 0, 0);
        }

        // One statement; a result set goes out as COLMETADATA, [TABNAME, COLINFO], ROWs.
        // Returns the DONE token's command code and row count.
        (int Cmd, long Count) Run(string stmt, Dictionary<string, NpgsqlParameter> given, Tokens w)
        {
            ReadOnlyCollection<NpgsqlDbColumn> cols;
            var rows = new List<object[]>();
            using (var cmd = new NpgsqlCommand { Connection = pg })
            {
                cmd.CommandText = TSql.Bind(TSql.Translate(stmt), given, cmd);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        reader.Close();
                        return (TSql.CurCmd(stmt), Math.Max(0, reader.RecordsAffected));
                    }
                    cols = reader.GetColumnSchema();
                    while (reader.Read())
                    {
                        var row = new object[cols.Count];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }

            var kinds = cols.Select(c => Tokens.KindOf(c.DataType, c.ColumnSize)).ToArray();
            var names = cols.Select(c => TSql.Spell(c.ColumnName, stmt, TableName(c.TableOID))).ToArray();
            var (table, oid, key) = browse ? KeyInfo(cols) : (null, 0u, null);
            for (int i = 0; key != null && i < cols.Count; i++)
                if (key[i] && kinds[i].Item1 == Kind.Int) kinds[i] = (Kind.KeyInt, 0);
            w.Write((byte)0x81);
            w.Write((ushort)cols.Count);
            for (int i = 0; i < cols.Count; i++)
            {
                w.Write(0u); // user type
                // Key columns are always reported as not nullable and every other column as
                // nullable, whatever the PostgreSQL column allows. SQL Server reports each
                // column's own nullability.
                w.Write((ushort)(key != null && key[i] ? 0x08 : 0x09)); // updatable, nullable unless a key column
                w.TypeInfo(kinds[i]);
                w.BVarChar(names[i]);
            }
            if (key != null)
            {
                w.Token(0xA4, t => { t.Write((byte)1); t.UsVarChar(TSql.Spell(table, stmt, null)); });
                w.Token(0xA5, t =>
                {
                    for (int i = 0; i < cols.Count; i++)
                    {
                        t.Write((byte)(i + 1));
                        t.Write((byte)(cols[i].TableOID == oid ? 1 : 0));
                        t.Write((byte)(key[i] ? 0x08 : cols[i].TableOID == oid ? 0 : 0x04)); // key, or expression
                    }
                });
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) w.Value(kinds[i], row[i]);
            }
            return (0xC1, rows.Count);
        }

        // The name of a table by its PostgreSQL oid (null for none), kept once looked up.
        string TableName(uint oid)
        {
            if (oid == 0) return null;
            if (tableNames.TryGetValue(oid, out string name)) return name;
            using (var cmd = new NpgsqlCommand("SELECT relname FROM pg_class WHERE oid = $1", pg))
            {
                cmd.Parameters.Add(new NpgsqlParameter { Value = oid, NpgsqlDbType = NpgsqlDbType.Oid });
                return tableNames[oid] = (string)cmd.ExecuteScalar();
            }
        }

        // For a result from one table that holds all its primary key columns: the table's name and
        // which columns are key columns, for TABNAME and COLINFO (so that SqlClient reports IsKey).
        (string Table, uint Oid, bool[] Key) KeyInfo(ReadOnlyCollection<NpgsqlDbColumn> cols)
        {
            uint[] oids = cols.Select(c => c.TableOID).Where(o => o != 0).Distinct().ToArray();
            // With NO_BROWSETABLE ON, SQL Server adds any missing key columns as hidden columns
            // and can name several tables. This stub gives key information only for a result from
            // a single table that already holds that table's whole primary key.
            if (oids.Length != 1) return (null, 0, null);
            uint oid = oids[0];
            string table;
            short[] key;
            const string sql = "SELECT c.relname, i.indkey::int2[] FROM pg_class c " +
                "LEFT JOIN pg_index i ON i.indrelid = c.oid AND i.indisprimary WHERE c.oid = $1";
            using (var cmd = new NpgsqlCommand(sql, pg))
            {
                cmd.Parameters.Add(new NpgsqlParameter { Value = oid, NpgsqlDbType = NpgsqlDbType.Oid });
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read() || r.IsDBNull(1)) return (null, 0, null);
                    table = r.GetString(0);
                    key = r.GetFieldValue<short[]>(1);
                }
            }
            if (key.Any(a => !cols.Any(c => c.TableOID == oid && c.ColumnAttributeNumber == a))) return (null, 0, null);
            return (table, oid, cols.Select(c => c.TableOID == oid && key.Contains(c.ColumnAttributeNumber ?? 0)).ToArray());
        }
    }
}
