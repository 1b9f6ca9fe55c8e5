// A stand-in for SQL Server: a TDS server that hands the SQL to PostgreSQL.
// This file writes the TDS tokens of a reply (little-endian), and the column types sent back.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    // The column types of a result: NVARCHAR(n), NVARCHAR(max), INTN 4, INTN 8, BITN, DATETIMN, FLTN 8,
    // and INT4 for an int key column (SqlClient reads a NOT NULL column of INTN wrongly).
    enum Kind { Text, LongText, Int, Long, Bit, Date, Float, KeyInt }

    sealed class Tokens : BinaryWriter
    {
        // Latin1_General, case-insensitive (LCID 0x0409, sort id 52: code page 1252).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public static readonly DateTime Day0 = new DateTime(1900, 1, 1);

        public Tokens() : base(new MemoryStream()) { }

        public byte[] ToArray() => ((MemoryStream)BaseStream).ToArray();

        public void BVarChar(string s)
        {
            Write((byte)s.Length);
            Write(Encoding.Unicode.GetBytes(s));
        }

        public void UsVarChar(string s)
        {
            Write((ushort)s.Length);
            Write(Encoding.Unicode.GetBytes(s));
        }

        // A token with a 2-byte length before its body.
        public void Token(byte type, Action<Tokens> body)
        {
            var t = new Tokens();
            body(t);
            byte[] b = t.ToArray();
            Write(type);
            Write((ushort)b.Length);
            Write(b);
        }

        public void EnvChange(byte type, string value, string old)
        {
            Token(0xE3, t => { t.Write(type); t.BVarChar(value); t.BVarChar(old); });
        }

        // DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Status: 0x01 more, 0x02 error, 0x10 count.
        public void Done(byte token, int status, int cmd, long count)
        {
            Write(token);
            Write((ushort)status);
            Write((ushort)cmd);
            Write(count);
        }

        public void Error(string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            Token(0xAA, t =>
            {
                t.Write(50000);    // number
                t.Write((byte)1);  // state
                t.Write((byte)16); // class
                t.UsVarChar(message);
                t.BVarChar("");    // server
                t.BVarChar("");    // procedure
                t.Write(1);        // line
            });
        }

        // NVARCHAR(n) up to 4000 characters, longer or unbounded strings NVARCHAR(max); other types
        // of PostgreSQL go as strings.
        public static (Kind, int) KindOf(Type type, int? size)
        {
            if (type == typeof(int) || type == typeof(short) || type == typeof(byte)) return (Kind.Int, 0);
            if (type == typeof(long)) return (Kind.Long, 0);
            if (type == typeof(bool)) return (Kind.Bit, 0);
            if (type == typeof(DateTime)) return (Kind.Date, 0);
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal)) return (Kind.Float, 0);
            return size > 0 && size <= 4000 ? (Kind.Text, size.Value * 2) : (Kind.LongText, 0);
        }

        public void TypeInfo((Kind Kind, int Bytes) k)
        {
            switch (k.Kind)
            {
                case Kind.Text: Write((byte)0xE7); Write((ushort)k.Bytes); Write(Collation); break;
                case Kind.LongText: Write((byte)0xE7); Write((ushort)0xFFFF); Write(Collation); break;
                case Kind.Int: Write((byte)0x26); Write((byte)4); break;
                case Kind.KeyInt: Write((byte)0x38); break;
                case Kind.Long: Write((byte)0x26); Write((byte)8); break;
                case Kind.Bit: Write((byte)0x68); Write((byte)1); break;
                case Kind.Date: Write((byte)0x6F); Write((byte)8); break;
                case Kind.Float: Write((byte)0x6D); Write((byte)8); break;
            }
        }

        // One value of a ROW token; null as each type writes it.
        public void Value((Kind Kind, int Bytes) k, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (k.Kind)
            {
                case Kind.Text:
                    if (isNull) { Write((ushort)0xFFFF); break; }
                    byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    Write((ushort)s.Length);
                    Write(s);
                    break;
                case Kind.LongText: // PLP: total length, one chunk, a chunk of length 0
                    if (isNull) { Write(ulong.MaxValue); break; }
                    byte[] l = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    Write((ulong)l.Length);
                    if (l.Length > 0) { Write(l.Length); Write(l); }
                    Write(0);
                    break;
                case Kind.Int:
                    if (isNull) { Write((byte)0); break; }
                    Write((byte)4);
                    Write(Convert.ToInt32(v));
                    break;
                case Kind.KeyInt:
                    Write(Convert.ToInt32(v));
                    break;
                case Kind.Long:
                    if (isNull) { Write((byte)0); break; }
                    Write((byte)8);
                    Write(Convert.ToInt64(v));
                    break;
                case Kind.Bit:
                    if (isNull) { Write((byte)0); break; }
                    Write((byte)1);
                    Write((byte)((bool)v ? 1 : 0));
                    break;
                case Kind.Date: // days since 1900-01-01 and 1/300 seconds
                    if (isNull) { Write((byte)0); break; }
                    DateTime d = (DateTime)v;
                    int days = (int)(d.Date - Day0).TotalDays;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    Write((byte)8);
                    Write(days);
                    Write((uint)ticks);
                    break;
                case Kind.Float:
                    if (isNull) { Write((byte)0); break; }
                    Write((byte)8);
                    Write(Convert.ToDouble(v));
                    break;
            }
        }
    }
}
