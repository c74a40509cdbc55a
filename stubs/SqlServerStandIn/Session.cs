// One client connection of the SQL Server stand-in: login, then batches and RPCs run on SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
	public class Session
	{
		TdsStream tds;
		string data;
		SqliteConnection db;
		string database = "master";
		HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public Session(Stream s, string data)
		{
			tds = new TdsStream(s);
			this.data = data;
		}

		public void Run()
		{
			try
			{
				while (true)
				{
					byte type;
					byte[] m = tds.Read(out type);
					switch (type)
					{
						case 0x12: PreLogin(); break;
						case 0x10: if (!Login(m)) return; break;
						case 0x01: Batch(m); break;
						case 0x03: Rpc(m); break;
						case 0x06: Tokens t = new Tokens(); t.Done(0xFD, 0x20, 0); tds.Write(4, t.ToArray()); break;
						default: throw new Exception("unsupported TDS message " + type);
					}
				}
			}
			finally
			{
				if (db != null) db.Close();
			}
		}

		void PreLogin()
		{
			// VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their values.
			Tokens t = new Tokens();
			int[] lens = { 6, 1, 1, 0, 1 };
			int at = 5 * 5 + 1;
			for (int i = 0; i < lens.Length; i++)
			{
				t.B(i); t.B(at >> 8); t.B(at); t.B(0); t.B(lens[i]);
				at += lens[i];
			}
			t.B(0xFF);
			t.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 });
			t.B(2); t.B(0); t.B(0);
			tds.Write(4, t.ToArray());
		}

		static string Str(byte[] m, int at)
		{
			int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
			return Encoding.Unicode.GetString(m, off, len * 2);
		}

		bool Login(byte[] m)
		{
			string user = Str(m, 40), catalog = Str(m, 68);
			int off = BitConverter.ToUInt16(m, 44), len = BitConverter.ToUInt16(m, 46);
			byte[] pw = new byte[len * 2];
			for (int i = 0; i < pw.Length; i++)
			{
				// The protocol's password form: each byte XORed with 0xA5, nibbles swapped.
				int b = m[off + i] ^ 0xA5;
				pw[i] = (byte) (((b & 0x0F) << 4) | (b >> 4));
			}
			string password = Encoding.Unicode.GetString(pw);
			bool featureExt = (m[27] & 0x10) != 0;
			Tokens t = new Tokens();
			bool known = File.ReadAllLines(Path.Combine(data, "logins.txt")).Any(l => l == user + "=" + password);
			if (!known)
			{
				t.Error(18456, "Login failed for user '" + user + "'.", 14);
				t.Done(0xFD, 2, 0);
				tds.Write(4, t.ToArray());
				return false;
			}
			if (catalog.Length > 0) database = catalog;
			Open(database);
			t.EnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"));
			t.EnvChange(7, Values.Collation, new byte[0]);
			t.EnvChange(2, Encoding.Unicode.GetBytes("us_english"), new byte[0]);
			Tokens ack = new Tokens();
			ack.B(1); ack.Bytes(new byte[] { 0x74, 0, 0, 4 }); ack.BVarchar("Microsoft SQL Server"); ack.Bytes(new byte[] { 15, 0, 7, 0xD0 });
			t.B(0xAD); t.U16((int) ack.ms.Length); t.Bytes(ack.ToArray());
			// The packet size is always reported as 4096, and the size the client asks for in its
			// login is ignored, unlike SQL Server, which can take up the size the client requests.
			t.EnvChange(4, Encoding.Unicode.GetBytes("4096"), Encoding.Unicode.GetBytes("4096"));
			if (featureExt) { t.B(0xAE); t.B(0xFF); }
			t.Done(0xFD, 0, 0);
			tds.Write(4, t.ToArray());
			return true;
		}

		public string FileOf(string name) { return Path.Combine(data, name + ".db"); }

		void Open(string name)
		{
			if (db != null) db.Close();
			db = new SqliteConnection("Data Source=" + FileOf(name));
			db.Open();
			database = name;
			attached.Clear();
		}

		/// <summary>Makes another database reachable as name.table.</summary>
		public void Attach(string name)
		{
			if (string.Equals(name, database, StringComparison.OrdinalIgnoreCase) || string.Equals(name, "temp", StringComparison.OrdinalIgnoreCase) || attached.Contains(name))
				return;
			using (SqliteCommand c = new SqliteCommand("ATTACH DATABASE @f AS [" + name + "]", db))
			{
				c.Parameters.AddWithValue("@f", FileOf(name));
				c.ExecuteNonQuery();
			}
			attached.Add(name);
		}

		public string Database { get { return database; } }
		public IEnumerable<string> Databases()
		{
			return Directory.GetFiles(data, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)).Concat(new[] { "master" }).Distinct(StringComparer.OrdinalIgnoreCase);
		}

		static int HeadersLength(byte[] m) { return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0; }

		void Batch(byte[] m)
		{
			int skip = HeadersLength(m);
			string sql = Encoding.Unicode.GetString(m, skip, m.Length - skip);
			Tokens t = new Tokens();
			Execute(sql, null, t, 0xFD);
			tds.Write(4, t.ToArray());
		}

		/// <summary>Runs each statement of a batch; results, counts and errors go to t.</summary>
		bool Execute(string sql, List<Param> ps, Tokens t, int done)
		{
			List<string> statements = Translate.Split(sql);
			if (statements.Count == 0) { t.Done(done, 0, 0); return true; }
			for (int i = 0; i < statements.Count; i++)
			{
				int more = i < statements.Count - 1 ? 1 : 0;
				try
				{
					Statement(statements[i], ps, t, done, more);
				}
				catch (Exception e)
				{
					// Any failing statement comes back as error 50000 with the exception's text
					// and ends the batch there, unlike SQL Server, which reports each error under
					// its own number.
					t.Error(50000, e.Message, 16);
					t.Done(done, 2, 0);
					return false;
				}
			}
			return true;
		}

		void Statement(string text, List<Param> ps, Tokens t, int done, int more)
		{
			Match use = Regex.Match(text, @"^\s*USE\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
			if (use.Success)
			{
				string old = database;
				Open(use.Groups[1].Value);
				t.EnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes(old));
				t.Done(done, more, 0);
				return;
			}
			// SET NOCOUNT and GRANT get a bare DONE and have no effect, so row counts are still
			// sent afterwards; SQL Server applies both.
			if (Regex.IsMatch(text, @"^\s*(SET\s+NOCOUNT|GRANT)\b", RegexOptions.IgnoreCase))
			{
				t.Done(done, more, 0);
				return;
			}
			if (Translate.IsCursorLoop(text))
			{
				foreach (string select in Translate.CursorSelects(text))
					foreach (object[] row in Rows(Translate.Sql(select, this)))
						Statement((string) row[0], null, new Tokens(), done, 0);
				t.Done(done, more, 0);
				return;
			}
			using (SqliteCommand c = new SqliteCommand(Translate.Sql(text, this), db))
			{
				if (ps != null)
					foreach (Param p in ps)
						if (c.CommandText.IndexOf(p.Name, StringComparison.OrdinalIgnoreCase) >= 0)
							c.Parameters.AddWithValue(p.Name, Values.ToSqlite(p.Value));
				using (SqliteDataReader r = c.ExecuteReader())
				{
					if (r.FieldCount > 0)
					{
						List<object[]> rows = ReadAll(r);
						Column[] cols = Enumerable.Range(0, r.FieldCount).Select(i => Column.For(r.GetName(i), r.GetDataTypeName(i), rows.Select(x => x[i]))).ToArray();
						Values.Metadata(t, cols);
						foreach (object[] row in rows)
						{
							t.B(0xD1);
							for (int i = 0; i < cols.Length; i++)
								Values.Write(t, cols[i], row[i]);
						}
						t.Done(done, 0x10 | more, rows.Count);
					}
					else
					{
						r.Close();
						t.Done(done, 0x10 | more, Math.Max(r.RecordsAffected, 0));
					}
				}
			}
		}

		List<object[]> Rows(string sql)
		{
			using (SqliteCommand c = new SqliteCommand(sql, db))
			using (SqliteDataReader r = c.ExecuteReader())
				return ReadAll(r);
		}

		static List<object[]> ReadAll(SqliteDataReader r)
		{
			List<object[]> rows = new List<object[]>();
			while (r.Read())
				rows.Add(Enumerable.Range(0, r.FieldCount).Select(i => Value(r, i)).ToArray());
			return rows;
		}

		/// <summary>A value as its declared type gives it, else as the text SQLite holds (a date in another form).</summary>
		static object Value(SqliteDataReader r, int i)
		{
			try { return r.GetValue(i); }
			catch (FormatException) { return r.GetString(i); }
		}

		void Rpc(byte[] m)
		{
			int at = HeadersLength(m);
			string proc;
			int nameLen = BitConverter.ToUInt16(m, at); at += 2;
			if (nameLen == 0xFFFF)
			{
				int id = BitConverter.ToUInt16(m, at); at += 2;
				// Of the procedure IDs that TDS defines, only 10 (sp_executesql) is recognized;
				// the others, such as those for sp_prepare and sp_execute, become procN, which
				// Procedures.Run rejects, whereas SQL Server runs them.
				proc = id == 10 ? "sp_executesql" : "proc" + id;
			}
			else
			{
				proc = Encoding.Unicode.GetString(m, at, nameLen * 2); at += nameLen * 2;
			}
			at += 2;
			List<Param> ps = new List<Param>();
			while (at < m.Length)
				ps.Add(Param.Read(m, ref at));
			Tokens t = new Tokens();
			if (proc == "sp_executesql")
			{
				string sql = (string) ps[0].Value;
				Execute(sql, ps.Skip(2).ToList(), t, 0xFF);
				t.B(0x79); t.I32(0);
				t.Done(0xFE, 0, 0);
			}
			else
			{
				try
				{
					Procedures.Run(proc.Replace("dbo.", "").Trim('[', ']'), ps, this);
					t.B(0x79); t.I32(0);
					int ordinal = 0;
					foreach (Param p in ps)
					{
						if (p.Output)
							Values.ReturnValue(t, ordinal, p);
						ordinal++;
					}
					t.Done(0xFE, 0, 0);
				}
				catch (Exception e)
				{
					// Any failure of a procedure, not only a missing one, is sent as error 2812,
					// the number SQL Server keeps for a procedure it cannot find.
					t.Error(2812, e.Message, 16);
					t.Done(0xFE, 2, 0);
				}
			}
			tds.Write(4, t.ToArray());
		}

		public void Exec(string sql)
		{
			using (SqliteCommand c = new SqliteCommand(sql, db))
				c.ExecuteNonQuery();
		}

		/// <summary>The first value of a query, for the built-in procedures.</summary>
		public object Scalar(string sql, params object[] args)
		{
			using (SqliteCommand c = new SqliteCommand(Translate.Sql(sql, this), db))
			{
				for (int i = 0; i < args.Length; i++)
					c.Parameters.AddWithValue("@p" + i, Values.ToSqlite(args[i]));
				return c.ExecuteScalar();
			}
		}
	}
}
