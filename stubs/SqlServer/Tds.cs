// Stand-in for Microsoft SQL Server's wire protocol (TDS 7.x, MS-TDS): reading the client's values and
// writing the server's tokens. Only what Mono's System.Data.SqlClient sends and reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    enum Kind { Int, Bit, Float, Decimal, DateTime, NVarChar, VarBinary }

    /// <summary>How a column or an output parameter is sent: Size is 1/2/4/8 for Int, 4/8 for Float,
    /// the length in characters/bytes for NVarChar/VarBinary (-1 = MAX, sent in PLP chunks).</summary>
    sealed class Col
    {
        public string Name; public Kind Kind; public int Size; public byte Precision = 38, Scale;
        public Col(string name, Kind kind, int size) { Name = name; Kind = kind; Size = size; }
    }

    /// <summary>Reads the body of a client message (little-endian fields, UTF-16 strings).</summary>
    sealed class TdsReader
    {
        readonly byte[] b; public int Pos;
        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool More => Pos < b.Length;
        public byte U8() => b[Pos++];
        public ushort U16() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Array.Copy(b, Pos, v, 0, n); Pos += n; return v; }
        public string Chars(int n) { var v = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return v; }
        public string BVarChar() => Chars(U8());
        public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);
        public void SkipAllHeaders() { if (b.Length - Pos >= 4 && BitConverter.ToInt32(b, Pos) <= b.Length - Pos) Pos += BitConverter.ToInt32(b, Pos); }

        /// <summary>A TYPE_INFO as the client sent it (RPC parameter or bulk-load column).</summary>
        public record struct TypeInfo(byte T, int Max, byte Precision, byte Scale);

        public TypeInfo ReadType()
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x7F:
                    return new TypeInfo(t, t switch { 0x1F => 0, 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3A or 0x3B or 0x7A => 4, _ => 8 }, 0, 0);   // fixed length
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: return new TypeInfo(t, U8(), 0, 0);
                case 0x6A: case 0x6C: return new TypeInfo(t, U8(), U8(), U8());
                case 0x28: return new TypeInfo(t, 3, 0, 0);
                case 0x2A: return new TypeInfo(t, 8, 0, U8());
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    { int max = U16(); if (t is 0xA7 or 0xAF or 0xE7 or 0xEF) Bytes(5); return new TypeInfo(t, max, 0, 0); }
                case 0x22: case 0x23: case 0x63: { int max = I32(); if (t != 0x22) Bytes(5); return new TypeInfo(t, max, 0, 0); }
                default: throw new NotSupportedException($"type 0x{t:X2} is not supported by the SQL Server stand-in");
            }
        }

        /// <summary>How a value of this type is sent back (an output parameter keeps the type the client declared).</summary>
        public static Col Decl(TypeInfo ti) => ti.T switch
        {
            0x1F => new Col(null, Kind.NVarChar, 4000),
            0x30 or 0x34 or 0x38 or 0x7F or 0x26 => new Col(null, Kind.Int, ti.Max == 1 ? 2 : ti.Max),
            0x32 or 0x68 => new Col(null, Kind.Bit, 1),
            0x3B or 0x3E or 0x6D => new Col(null, Kind.Float, ti.Max),
            0x3C or 0x7A or 0x6E => new Col(null, Kind.Decimal, 17) { Precision = 19, Scale = 4 },
            0x6A or 0x6C => new Col(null, Kind.Decimal, 17) { Precision = ti.Precision, Scale = ti.Scale },
            0x24 => new Col(null, Kind.NVarChar, 36),
            0xA5 or 0xAD or 0x22 => new Col(null, Kind.VarBinary, ti.Max is 0xFFFF or > 8000 ? -1 : ti.Max),
            0xA7 or 0xAF or 0x23 => new Col(null, Kind.NVarChar, ti.Max is 0xFFFF or > 4000 ? -1 : ti.Max),
            0xE7 or 0xEF or 0x63 => new Col(null, Kind.NVarChar, ti.Max is 0xFFFF or > 8000 ? -1 : ti.Max / 2),
            _ => new Col(null, Kind.DateTime, 8),
        };

        /// <summary>Reads one value of the type: a .NET object, null for NULL.</summary>
        public object ReadValue(TypeInfo ti)
        {
            byte t = ti.T;
            switch (t)
            {
                case 0x1F: return null;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: { int n = U8(); return n == 0 ? null : Fixed(t, n); }
                case 0x6A: case 0x6C:
                    {
                        int n = U8(); if (n == 0) return null;
                        bool pos = U8() == 1; var mag = Bytes(n - 1); Array.Resize(ref mag, 12);
                        return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !pos, ti.Scale);
                    }
                case 0x28: return U8() == 0 ? null : Date();
                case 0x2A:
                    {
                        int n = U8(); if (n == 0) return null;
                        long units = 0; for (int i = 0; i < n - 3; i++) units |= (long)U8() << (8 * i);
                        for (int i = ti.Scale; i < 7; i++) units *= 10;
                        return Date().AddTicks(units);
                    }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0x22: case 0x23: case 0x63:
                    {
                        byte[] data;
                        if (t is 0x22 or 0x23 or 0x63) { int n = I32(); data = n == -1 ? null : Bytes(n); }
                        else if (ti.Max == 0xFFFF) data = Plp();
                        else { int n = U16(); data = n == 0xFFFF ? null : Bytes(n); }
                        if (data == null || t is 0xA5 or 0xAD or 0x22) return data;
                        return t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    }
                default: return Fixed(t, ti.Max);
            }
        }

        /// <summary>Reads one RPC parameter's TYPE_INFO and value.</summary>
        public object Param(out Col decl) { var ti = ReadType(); decl = Decl(ti); return ReadValue(ti); }

        object Fixed(byte t, int n)
        {
            switch (t)
            {
                case 0x32: case 0x68: return U8() != 0;
                case 0x3B: case 0x3E: case 0x6D: { var v = n == 4 ? BitConverter.ToSingle(b, Pos) : BitConverter.ToDouble(b, Pos); Pos += n; return n == 4 ? (object)(float)v : v; }
                case 0x3C: case 0x7A: case 0x6E: { long v = n == 4 ? I32() : ((long)I32() << 32) | (uint)I32(); return v / 10000m; }
                case 0x3A: case 0x3D: case 0x6F:
                    if (n == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                    { int days = I32(); uint ticks = (uint)I32(); return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (10000000m / 300m))); }
                case 0x24: return new Guid(Bytes(16)).ToString();
                default: { long v = n == 1 ? U8() : n == 2 ? (short)U16() : n == 4 ? I32() : BitConverter.ToInt64(Bytes(8)); return n == 8 ? v : n <= 2 ? (object)(short)v : (int)v; }
            }
        }

        DateTime Date() { int days = U8() | U8() << 8 | U8() << 16; return DateTime.MinValue.AddDays(days); }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(b, Pos); Pos += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
            return ms.ToArray();
        }
    }

    /// <summary>Builds the tokens of one server response (tabular result message, type 0x04).</summary>
    sealed class TokenWriter
    {
        public const ushort More = 0x01, Failed = 0x02, Count = 0x10, Attn = 0x20;
        /// <summary>
        /// The one collation sent for every text column and in the login's collation change; SQL
        /// Server would report each column's own collation.
        /// </summary>
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS
        readonly MemoryStream s = new MemoryStream();
        int lastDone = -1;

        public byte[] ToArray() { return s.ToArray(); }
        public void U8(int v) => s.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Raw(byte[] v) => s.Write(v);
        public void BVarChar(string v) { U8(v.Length); Raw(Encoding.Unicode.GetBytes(v)); }
        public void USVarChar(string v) { U16(v.Length); Raw(Encoding.Unicode.GetBytes(v)); }

        /// <summary>Writes a token with a USHORT length in front of the body that fill writes.</summary>
        void Sized(int token, Action fill)
        {
            U8(token); long at = s.Position; U16(0); fill();
            long end = s.Position; s.Position = at; U16((int)(end - at - 2)); s.Position = end;
        }

        public void EnvChange(int type, string newValue, string oldValue) => Sized(0xE3, () => { U8(type); BVarChar(newValue); BVarChar(oldValue); });
        public void EnvChange(int type, byte[] newValue, byte[] oldValue) => Sized(0xE3, () => { U8(type); U8(newValue.Length); Raw(newValue); U8(oldValue.Length); Raw(oldValue); });
        public void CollationChange() => EnvChange(7, Collation, new byte[0]);

        public void LoginAck(uint tdsVersion) => Sized(0xAD, () =>
        {
            U8(1); U8((int)(tdsVersion >> 24)); U8((int)(tdsVersion >> 16)); U8((int)(tdsVersion >> 8)); U8((int)tdsVersion);
            BVarChar("Microsoft SQL Server"); U8(11); U8(0); U8(0x0C); U8(0x38);
        });

        public void Error(string message, int number = 50000, int severity = 16)
        {
            // The line number is always 1, the procedure name empty and the server name fixed,
            // where SQL Server reports the failing line, the procedure and its own instance name.
            Sized(0xAA, () => { I32(number); U8(1); U8(severity); USVarChar(message.Length > 4000 ? message[..4000] : message); BVarChar("SqlServer"); BVarChar(""); I32(1); });
        }

        public void Done(int token, int status, int curCmd, long count)
        {
            lastDone = (int)s.Position + 1;
            U8(token); U16(status | More); U16(curCmd); I64(count);
        }

        /// <summary>Ends the response: the last DONE loses its MORE bit (a final DONE is added when none was written).</summary>
        public byte[] Finish(int token = 0xFD)
        {
            if (lastDone < 0) Done(token, 0, 0, 0);
            var a = s.ToArray(); a[lastDone] &= unchecked((byte)~More);
            return a;
        }

        public void ReturnStatus(int value) { U8(0x79); I32(value); }

        public void ReturnValue(int ordinal, string name, Col c, object value)
        {
            U8(0xAC); U16(ordinal); BVarChar(name); U8(1); I32(0); U16(1); TypeInfo(c); Value(c, value);
        }

        public void ColMetadata(IList<Col> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols) { I32(0); U16(0x0005); TypeInfo(c); BVarChar(c.Name.Length > 128 ? c.Name[..128] : c.Name); }
        }

        public void Row(IList<Col> cols, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void TypeInfo(Col c)
        {
            switch (c.Kind)
            {
                case Kind.Int: U8(0x26); U8(c.Size); break;
                case Kind.Bit: U8(0x68); U8(1); break;
                case Kind.Float: U8(0x6D); U8(c.Size); break;
                case Kind.Decimal: U8(0x6A); U8(17); U8(c.Precision); U8(c.Scale); break;
                case Kind.DateTime: U8(0x6F); U8(8); break;
                case Kind.NVarChar: U8(0xE7); U16(c.Size < 0 ? 0xFFFF : c.Size * 2); Raw(Collation); break;
                case Kind.VarBinary: U8(0xA5); U16(c.Size < 0 ? 0xFFFF : c.Size); break;
            }
        }

        void Value(Col c, object v)
        {
            var inv = CultureInfo.InvariantCulture;
            if (v == null || v is DBNull)
            {
                if (c.Kind == Kind.NVarChar || c.Kind == Kind.VarBinary) { if (c.Size < 0) I64(-1); else U16(0xFFFF); }
                else U8(0);
                return;
            }
            switch (c.Kind)
            {
                case Kind.Int:
                    {
                        long n = v is bool bo ? (bo ? 1 : 0) : Convert.ToInt64(v, inv); U8(c.Size);
                        for (int i = 0; i < c.Size; i++) U8((int)(n >> (8 * i)));
                        break;
                    }
                case Kind.Bit: U8(1); U8(Convert.ToBoolean(v is string bs ? bs != "0" && bs.ToLowerInvariant() != "false" : v, inv) ? 1 : 0); break;
                case Kind.Float:
                    U8(c.Size);
                    Raw(c.Size == 4 ? BitConverter.GetBytes(Convert.ToSingle(v, inv)) : BitConverter.GetBytes(Convert.ToDouble(v, inv)));
                    break;
                case Kind.Decimal:
                    {
                        var d = decimal.Round(Convert.ToDecimal(v, inv), c.Scale, MidpointRounding.AwayFromZero);
                        if (d.Scale < c.Scale) d *= new decimal(1, 0, 0, false, (byte)(c.Scale - d.Scale));
                        var bits = decimal.GetBits(d);
                        U8(17); U8(d < 0 ? 0 : 1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                        break;
                    }
                case Kind.DateTime:
                    {
                        var t = v is DateTime dt ? dt : v is DateOnly od ? od.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v, inv);
                        long ticks = (long)Math.Round(t.TimeOfDay.Ticks * 300m / 10000000m);
                        int days = (t.Date - new DateTime(1900, 1, 1)).Days;
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        U8(8); I32(days); I32((int)ticks);
                        break;
                    }
                case Kind.NVarChar:
                case Kind.VarBinary:
                    {
                        byte[] data;
                        if (c.Kind == Kind.VarBinary) data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                        else
                        {
                            var str = v is DateTime dt2 ? dt2.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", inv).TrimEnd('.') : v is bool b2 ? (b2 ? "1" : "0") : Convert.ToString(v, inv);
                            if (c.Size >= 0 && str.Length > c.Size) str = str[..c.Size];
                            data = Encoding.Unicode.GetBytes(str);
                        }
                        if (c.Size >= 0) { U16(Math.Min(data.Length, c.Size)); s.Write(data, 0, Math.Min(data.Length, c.Size)); break; }
                        I64(data.Length);
                        if (data.Length > 0) { I32(data.Length); Raw(data); }
                        I32(0);
                        break;
                    }
            }
        }

        /// <summary>The column description for a PostgreSQL result column, from its .NET type and its values.</summary>
        public static Col ColFor(string name, Type t, List<object[]> rows, int i, int scale = -1)
        {
            if (t == typeof(int)) return new Col(name, Kind.Int, 4);
            if (t == typeof(long)) return new Col(name, Kind.Int, 8);
            if (t == typeof(short) || t == typeof(byte) || t == typeof(sbyte)) return new Col(name, Kind.Int, 2);
            if (t == typeof(bool)) return new Col(name, Kind.Bit, 1);
            if (t == typeof(double)) return new Col(name, Kind.Float, 8);
            if (t == typeof(float)) return new Col(name, Kind.Float, 4);
            if (t == typeof(DateTime) || t == typeof(DateOnly)) return new Col(name, Kind.DateTime, 8);
            int max = 0;
            if (t == typeof(decimal))
            {
                foreach (var r in rows) if (r[i] is decimal d) max = Math.Max(max, d.Scale);
                if (scale >= 0) max = scale;
                // Precision stays at 38, and the scale comes from the declared numeric type or
                // else the largest scale among the values, capped at 18; SQL Server reports the
                // column's declared precision and scale instead.
                return new Col(name, Kind.Decimal, 17) { Scale = (byte)Math.Min(max, 18) };
            }
            if (t == typeof(byte[]))
            {
                foreach (var r in rows) if (r[i] is byte[] a) max = Math.Max(max, a.Length);
                return new Col(name, Kind.VarBinary, max > 8000 ? -1 : 8000);
            }
            foreach (var r in rows) if (r[i] is not DBNull) max = Math.Max(max, Convert.ToString(r[i], CultureInfo.InvariantCulture).Length);
            // Text and any type not matched above become nvarchar(4000), or nvarchar(max) when a
            // value is longer than 4000 characters, not the declared length that SQL Server would
            // report.
            return new Col(name, Kind.NVarChar, max > 4000 ? -1 : 4000);
        }
    }
}
