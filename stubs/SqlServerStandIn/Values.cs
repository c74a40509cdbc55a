// How the SQL Server stand-in types its result columns and moves values between TDS and SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
	public enum Kind { Int, Bit, Float, Decimal, DateTime, String, Binary }

	/// <summary>A result column: its TDS type from the declared SQL type, else from the values it holds.</summary>
	public class Column
	{
		public string Name;
		public Kind Kind;
		public int Size;
		public int Scale;

		public static Column For(string name, string decl, IEnumerable<object> values)
		{
			Column c = new Column { Name = name, Kind = Kind.String };
			string d = (decl ?? "").ToLower();
			Match scale = Regex.Match(d, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
			if (Regex.IsMatch(d, "numeric|decimal|money")) { c.Kind = Kind.Decimal; c.Scale = scale.Success ? int.Parse(scale.Groups[1].Value) : d.Contains("money") ? 4 : 0; }
			else if (d.Contains("bigint")) { c.Kind = Kind.Int; c.Size = 8; }
			else if (d.Contains("smallint")) { c.Kind = Kind.Int; c.Size = 2; }
			else if (d.Contains("tinyint")) { c.Kind = Kind.Int; c.Size = 1; }
			else if (d.Contains("int")) { c.Kind = Kind.Int; c.Size = 4; }
			else if (d.StartsWith("bit")) c.Kind = Kind.Bit;
			else if (d.StartsWith("real")) { c.Kind = Kind.Float; c.Size = 4; }
			else if (d.StartsWith("float") || d.StartsWith("double")) { c.Kind = Kind.Float; c.Size = 8; }
			else if (d.Contains("date")) c.Kind = Kind.DateTime;
			else if (Regex.IsMatch(d, "binary|image|blob")) c.Kind = Kind.Binary;
			else if (d.Length == 0)
			{
				// A computed column: whole numbers are int (bigint when large), other numbers decimal(38,5).
				List<object> vs = values.Where(v => v != null && v != DBNull.Value).ToList();
				// SQL Server types a computed column from its expression; here the type is guessed
				// from the returned values, so the same query can report int for one result and
				// decimal(38,5) for another.
				if (vs.Count > 0 && vs.All(v => v is long || v is int))
				{
					c.Kind = Kind.Int;
					c.Size = vs.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? 4 : 8;
				}
				else if (vs.Count > 0 && vs.All(v => v is long || v is int || v is double || v is decimal)) { c.Kind = Kind.Decimal; c.Scale = 5; }
				else if (vs.Count > 0 && vs.All(v => v is byte[])) c.Kind = Kind.Binary;
				else if (vs.Count > 0 && vs.All(v => v is DateTime)) c.Kind = Kind.DateTime;
			}
			if (c.Kind == Kind.String && values.Any(v => v is string && ((string) v).Length > 4000))
				c.Size = -1;
			return c;
		}
	}

	/// <summary>An RPC parameter: name, whether it is an output, its TYPE_INFO as sent and its value.</summary>
	public class Param
	{
		public string Name;
		public bool Output;
		public byte Type;
		public byte[] TypeInfo;
		public int Scale;
		public object Value;

		public static Param Read(byte[] m, ref int at)
		{
			Param p = new Param();
			int n = m[at++];
			p.Name = Encoding.Unicode.GetString(m, at, n * 2); at += n * 2;
			p.Output = (m[at++] & 1) != 0;
			int start = at;
			p.Type = m[at++];
			int maxlen = 0;
			switch (p.Type)
			{
				case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: maxlen = m[at++]; break;
				case 0x6A: case 0x6C: maxlen = m[at++]; at++; p.Scale = m[at++]; break;
				case 0xE7: case 0xEF: case 0xA7: case 0xAF: maxlen = BitConverter.ToUInt16(m, at); at += 7; break;
				case 0xA5: case 0xAD: maxlen = BitConverter.ToUInt16(m, at); at += 2; break;
				case 0x2A: case 0x29: p.Scale = m[at++]; break;
				case 0x28: break;
				case 0x22: case 0x23: case 0x63: maxlen = BitConverter.ToInt32(m, at); at += p.Type == 0x22 ? 4 : 9; break;
				// Fixed-length types such as INT4 (0x38), and any other type not listed, raise an
				// error here, where SQL Server accepts them.
				default: throw new Exception("unsupported parameter type 0x" + p.Type.ToString("X2"));
			}
			p.TypeInfo = new byte[at - start];
			Array.Copy(m, start, p.TypeInfo, 0, p.TypeInfo.Length);
			byte[] v;
			if (p.Type >= 0xA0 && maxlen == 0xFFFF)
				v = Plp(m, ref at);
			else if (p.Type == 0x22 || p.Type == 0x23 || p.Type == 0x63)
			{
				int len = BitConverter.ToInt32(m, at); at += 4;
				v = len == -1 ? null : m.Skip(at).Take(len).ToArray();
				if (v != null) at += len;
			}
			else if (p.Type >= 0xA0)
			{
				int len = BitConverter.ToUInt16(m, at); at += 2;
				v = len == 0xFFFF ? null : m.Skip(at).Take(len).ToArray();
				if (v != null) at += len;
			}
			else
			{
				int len = m[at++];
				v = len == 0 ? null : m.Skip(at).Take(len).ToArray();
				at += len;
			}
			p.Value = v == null ? (object) DBNull.Value : Decode(p, v);
			return p;
		}

		static byte[] Plp(byte[] m, ref int at)
		{
			ulong total = BitConverter.ToUInt64(m, at); at += 8;
			if (total == ulong.MaxValue) return null;
			List<byte> b = new List<byte>();
			while (true)
			{
				int len = BitConverter.ToInt32(m, at); at += 4;
				if (len == 0) break;
				b.AddRange(m.Skip(at).Take(len)); at += len;
			}
			return b.ToArray();
		}

		static object Decode(Param p, byte[] v)
		{
			switch (p.Type)
			{
				case 0x26: return v.Length == 8 ? BitConverter.ToInt64(v, 0) : v.Length == 4 ? BitConverter.ToInt32(v, 0) : v.Length == 2 ? BitConverter.ToInt16(v, 0) : (long) v[0];
				case 0x68: return v[0] != 0;
				case 0x6D: return v.Length == 4 ? (double) BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
				case 0x6E: return v.Length == 4 ? BitConverter.ToInt32(v, 0) / 10000m : (((long) BitConverter.ToInt32(v, 0) << 32) | BitConverter.ToUInt32(v, 4)) / 10000m;
				case 0x6F:
					if (v.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
					return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) * 10 / 3.0));
				case 0x6A: case 0x6C:
					decimal d = (decimal) new BigInteger(v.Skip(1).Concat(new byte[] { 0 }).ToArray()) / (decimal) Math.Pow(10, p.Scale);
					return v[0] == 1 ? d : -d;
				case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(v);
				case 0xA7: case 0xAF: case 0x23: return Encoding.GetEncoding(28591).GetString(v);
				// uniqueidentifier and time parameters come back as text here, not as SQL Server's
				// uniqueidentifier and time values.
				case 0x24: return new Guid(v).ToString();
				case 0x28: return Date(v, 0);
				case 0x2A:
					long ticks = 0;
					for (int i = v.Length - 4; i >= 0; i--) ticks = (ticks << 8) | v[i];
					return Date(v, v.Length - 3).AddTicks(ticks * (long) Math.Pow(10, 7 - p.Scale));
				case 0x29:
					long t = 0;
					for (int i = v.Length - 1; i >= 0; i--) t = (t << 8) | v[i];
					return new TimeSpan(t * (long) Math.Pow(10, 7 - p.Scale)).ToString();
			}
			return v;
		}

		static DateTime Date(byte[] v, int at) { return new DateTime(1, 1, 1).AddDays(v[at] | (v[at + 1] << 8) | (v[at + 2] << 16)); }
	}

	public static class Values
	{
		/// <summary>Latin1_General_CI_AS, the collation of every string the stand-in sends.</summary>
		public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		/// <summary>A parameter or stored value as SQLite keeps it: dates as text, decimals as reals.</summary>
		public static object ToSqlite(object v)
		{
			if (v is DateTime)
			{
				DateTime d = (DateTime) v;
				return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			}
			if (v is decimal) return (double) (decimal) v;
			if (v is bool) return (bool) v ? 1 : 0;
			return v;
		}

		public static void Metadata(Tokens t, Column[] cols)
		{
			t.B(0x81); t.U16(cols.Length);
			foreach (Column c in cols)
			{
				// Every column goes out with user type 0 and flags 1, the nullable bit, whatever
				// its declaration, where SQL Server sets these flags per column.
				t.I32(0); t.U16(1);
				TypeInfo(t, c);
				t.BVarchar(c.Name);
			}
		}

		static void TypeInfo(Tokens t, Column c)
		{
			switch (c.Kind)
			{
				case Kind.Int: t.B(0x26); t.B(c.Size); break;
				case Kind.Bit: t.B(0x68); t.B(1); break;
				case Kind.Float: t.B(0x6D); t.B(c.Size); break;
				// Decimals always go out as decimal(38, scale) in 17 bytes, where SQL Server sends
				// the column's declared precision and the length that precision needs.
				case Kind.Decimal: t.B(0x6A); t.B(17); t.B(38); t.B(c.Scale); break;
				case Kind.DateTime: t.B(0x6F); t.B(8); break;
				// Every binary kind, image included, goes out as varbinary(8000), where SQL Server
				// sends image columns as the image type.
				case Kind.Binary: t.B(0xA5); t.U16(8000); break;
				// Strings always go out as nvarchar with this single collation, where SQL Server
				// sends varchar and char columns as their own types with the column's own
				// collation.
				default: t.B(0xE7); t.U16(c.Size == -1 ? 0xFFFF : 8000); t.Bytes(Collation); break;
			}
		}

		public static void Write(Tokens t, Column c, object v)
		{
			bool isNull = v == null || v == DBNull.Value;
			switch (c.Kind)
			{
				case Kind.Int:
					if (isNull) { t.B(0); break; }
					long l = Convert.ToInt64(v, CultureInfo.InvariantCulture);
					t.B(c.Size);
					for (int i = 0; i < c.Size; i++) t.B((int) (l >> (8 * i)));
					break;
				case Kind.Bit:
					if (isNull) t.B(0); else { t.B(1); t.B(Convert.ToBoolean(v is string ? (object) (((string) v) != "0" && ((string) v).ToLower() != "false") : v) ? 1 : 0); }
					break;
				case Kind.Float:
					if (isNull) { t.B(0); break; }
					double dbl = Convert.ToDouble(v, CultureInfo.InvariantCulture);
					t.B(c.Size);
					t.Bytes(c.Size == 4 ? BitConverter.GetBytes((float) dbl) : BitConverter.GetBytes(dbl));
					break;
				case Kind.Decimal:
					if (isNull) { t.B(0); break; }
					decimal d = Math.Round(v is double ? (decimal) (double) v : Convert.ToDecimal(v, CultureInfo.InvariantCulture), c.Scale, MidpointRounding.AwayFromZero);
					BigInteger unscaled = new BigInteger(Math.Abs(d) * (decimal) Math.Pow(10, c.Scale));
					byte[] mag = unscaled.ToByteArray();
					t.B(17); t.B(d < 0 ? 0 : 1);
					for (int i = 0; i < 16; i++) t.B(i < mag.Length ? mag[i] : 0);
					break;
				case Kind.DateTime:
					if (isNull) { t.B(0); break; }
					DateTime dt = v is DateTime ? (DateTime) v : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);
					TimeSpan since = dt - new DateTime(1900, 1, 1);
					t.B(8); t.I32((int) Math.Floor(since.TotalDays)); t.I32((int) Math.Round(dt.TimeOfDay.TotalMilliseconds * 3 / 10));
					break;
				case Kind.Binary:
					byte[] b = isNull ? null : v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
					if (b == null) t.U16(0xFFFF); else { t.U16(b.Length); t.Bytes(b); }
					break;
				default:
					string s = isNull ? null : v is DateTime ? ((DateTime) v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
						: v is double ? ((double) v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
					if (c.Size == -1)
					{
						if (s == null) { t.I64(-1); break; }
						byte[] u = Encoding.Unicode.GetBytes(s);
						t.I64(u.Length);
						if (u.Length > 0) { t.I32(u.Length); t.Bytes(u); }
						t.I32(0);
					}
					else if (s == null) t.U16(0xFFFF);
					else { t.U16(s.Length * 2); t.Bytes(Encoding.Unicode.GetBytes(s)); }
					break;
			}
		}

		/// <summary>An output parameter's value, in the type it was declared with.</summary>
		public static void ReturnValue(Tokens t, int ordinal, Param p)
		{
			t.B(0xAC); t.U16(ordinal); t.BVarchar(p.Name); t.B(1); t.I32(0); t.U16(0);
			Column c;
			switch (p.Type)
			{
				case 0x26: c = new Column { Kind = Kind.Int, Size = p.TypeInfo[1] }; break;
				case 0x68: c = new Column { Kind = Kind.Bit }; break;
				case 0x6D: c = new Column { Kind = Kind.Float, Size = p.TypeInfo[1] }; break;
				case 0x6A: case 0x6C: c = new Column { Kind = Kind.Decimal, Scale = p.Scale }; break;
				case 0x6F: c = new Column { Kind = Kind.DateTime }; break;
				default: c = new Column { Kind = Kind.String }; break;
			}
			TypeInfo(t, c);
			Write(t, c, p.Value);
		}
	}
}
