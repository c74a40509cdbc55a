// The T-SQL forms the Syvetix library sends, turned into SQLite's, and the SQL Server catalog
// views it reads (sysobjects, syscolumns, systypes, master.dbo.sysdatabases) as subqueries over
// SQLite's own catalog.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
	public static class Translate
	{
		const RegexOptions I = RegexOptions.IgnoreCase;
		static readonly string[] Types = { "int:56", "bigint:127", "smallint:52", "tinyint:48", "bit:104", "money:60", "smallmoney:122", "decimal:106", "numeric:108",
			"real:59", "float:62", "datetime:61", "smalldatetime:58", "varchar:167", "nvarchar:231", "char:175", "nchar:239", "text:35", "ntext:99", "varbinary:165", "image:34" };

		/// <summary>Statements of a batch: split at ';' and at lines that start a new statement.</summary>
		public static List<string> Split(string sql)
		{
			List<string> result = new List<string>();
			if (IsCursorLoop(sql))
			{
				result.Add(sql);
				return result;
			}
			StringBuilder cur = new StringBuilder();
			int depth = 0;
			bool quoted = false;
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '\'') quoted = !quoted;
				if (!quoted && c == '(') depth++;
				if (!quoted && c == ')') depth--;
				bool lineStart = c == '\n' && !quoted && depth == 0 &&
					Regex.IsMatch(sql.Substring(i + 1), @"^\s*(CREATE|INSERT|UPDATE|DELETE|DROP|ALTER|USE|GRANT|TRUNCATE|SET\s+NOCOUNT)\b", I);
				if (!quoted && depth == 0 && c == ';' || lineStart)
				{
					if (cur.ToString().Trim().Length > 0) result.Add(cur.ToString());
					cur.Clear();
					continue;
				}
				cur.Append(c);
			}
			if (cur.ToString().Trim().Length > 0) result.Add(cur.ToString());
			return result;
		}

		public static bool IsCursorLoop(string sql) { return Regex.IsMatch(sql, @"declare\s+\w+\s+CURSOR\s+for", I); }

		/// <summary>The queries of "DECLARE c CURSOR FOR query ... EXEC (@v)" loops, whose rows are the statements to run.</summary>
		public static IEnumerable<string> CursorSelects(string sql)
		{
			return Regex.Matches(sql, @"declare\s+\w+\s+CURSOR\s+for\s+(.*?)\s+set\s+nocount\s+on", I | RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value);
		}

		public static string Sql(string sql, Session s)
		{
			sql = Regex.Replace(sql, @"\bN'", "'");
			// Dates written m/d/yyyy (SQL Server's us_english reading) become ISO text, as stored.
			sql = Regex.Replace(sql, @"'(\d{1,2})/(\d{1,2})/(\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2}))?\s*([AP]M)?)?'", m =>
			{
				DateTime d = new DateTime(int.Parse(m.Groups[3].Value), int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value));
				if (m.Groups[4].Success)
				{
					int h = int.Parse(m.Groups[4].Value);
					if (m.Groups[7].Success) h = h % 12 + (m.Groups[7].Value == "PM" ? 12 : 0);
					d = d.AddHours(h).AddMinutes(int.Parse(m.Groups[5].Value)).AddSeconds(m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0);
				}
				return "'" + (string) Values.ToSqlite(d) + "'";
			});
			// Bracketed type names, [dbo]. owners and SQL Server's storage clauses.
			sql = Regex.Replace(sql, @"\[dbo\]\.", "", I);
			sql = Regex.Replace(sql, @"\[(" + string.Join("|", Types.Select(x => x.Split(':')[0])) + @")\]", "$1", I);
			sql = Regex.Replace(sql, @"\b(NON)?CLUSTERED\b|\bON\s+\[PRIMARY\]", "", I);
			// db.dbo.name and dbo.name: another database is attached under its name.
			sql = Regex.Replace(sql, @"\b(\w+)\.dbo\.(\w+)\b", m =>
			{
				string view = Catalog(m.Groups[2].Value, m.Groups[1].Value, s);
				if (view != null) return view;
				s.Attach(m.Groups[1].Value);
				return "[" + m.Groups[1].Value + "]." + m.Groups[2].Value;
			}, I);
			sql = Regex.Replace(sql, @"(?<![\w.])dbo\.(\w+)\b", m => Catalog(m.Groups[1].Value, "main", s) ?? m.Groups[1].Value, I);
			sql = Regex.Replace(sql, @"(?<![\w.\[(])\b(sysobjects|syscolumns|systypes|sysdatabases)\b", m => Catalog(m.Groups[1].Value, "main", s), I);
			sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", I);
			sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", I);
			sql = Regex.Replace(sql, @"\bLEN\s*\(", "LENGTH(", I);
			sql = Regex.Replace(sql, @"\bconvert\s*\(\s*n?varchar\s*\(\s*\d+\s*\)\s*,\s*([\w.\[\]]+)\s*\)", "CAST($1 AS TEXT)", I);
			sql = Regex.Replace(sql, @"'\s*\+", "' ||");
			sql = Regex.Replace(sql, @"\+\s*'", "|| '");
			// IDENTITY columns; exact numerics kept as REAL so sums of them stay numbers with cents.
			sql = Regex.Replace(sql, @"\b(big)?int\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?(\s+PRIMARY\s+KEY)?", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
			if (Regex.IsMatch(sql, @"^\s*(CREATE|ALTER)\s+TABLE", I))
				sql = Regex.Replace(sql, @"\b(numeric|decimal|smallmoney|money)\b(\s*\(\s*\d+\s*(,\s*\d+\s*)?\))?", "$1 REAL$2", I);
			Match top = Regex.Match(sql, @"^(\s*SELECT\s+(DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s+", I);
			if (top.Success)
				sql = top.Groups[1].Value + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[3].Value;
			return sql;
		}

		/// <summary>
		/// A catalog view as a temporary table filled from SQLite's catalog, so that its columns
		/// keep SQL Server's types (length is a smallint, xtype a tinyint).
		/// </summary>
		static string Catalog(string view, string schema, Session s)
		{
			string sch = "[" + (string.Equals(schema, s.Database, StringComparison.OrdinalIgnoreCase) ? "main" : schema) + "]";
			if (sch != "[main]") s.Attach(schema);
			string t = "lower(p.type)", table = "temp.[" + view.ToLower() + "_" + sch.Trim('[', ']') + "]", columns, select;
			switch (view.ToLower())
			{
				case "sysobjects":
					// This sysobjects has five columns and lists only tables, as 'U', and views,
					// as 'V'. SQL Server's sysobjects also lists procedures, constraints and other
					// objects and has more columns, such as crdate.
					columns = "name sysname, id int, xtype char(2), type char(2), uid smallint";
					select = "SELECT m.name, m.rowid, CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END, CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END, 1 FROM "
						+ sch + ".sqlite_master m WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%'";
					break;
				case "syscolumns":
					string xtype = "CASE " + string.Concat(Types.OrderByDescending(x => x.Length).Select(x => x.Split(':')).Select(x => "WHEN " + t + " LIKE '" + x[0] + "%' THEN " + x[1] + " ")) + "ELSE 167 END";
					// Some lengths differ from SQL Server's syscolumns. Decimal and numeric always
					// give 9, where SQL Server gives 5, 9, 13 or 17 by precision. Smallmoney and
					// smalldatetime match the money and datetime tests and give 8, where SQL
					// Server gives 4.
					string length = "CASE WHEN " + t + " LIKE '%char%' OR " + t + " LIKE '%binary%' THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) * (CASE WHEN " + t + " LIKE 'n%' THEN 2 ELSE 1 END) "
						+ "WHEN " + t + " LIKE '%bigint%' OR " + t + " LIKE '%money%' OR " + t + " LIKE '%datetime%' OR " + t + " LIKE 'float%' THEN 8 WHEN " + t + " LIKE '%smallint%' THEN 2 "
						+ "WHEN " + t + " LIKE '%tinyint%' OR " + t + " LIKE 'bit%' THEN 1 WHEN " + t + " LIKE '%int%' OR " + t + " LIKE 'real%' THEN 4 WHEN " + t + " LIKE 'decimal%' OR " + t + " LIKE 'numeric%' THEN 9 ELSE 16 END";
					columns = "name sysname, id int, colid smallint, colorder smallint, xtype tinyint, length smallint";
					select = "SELECT p.name, m.rowid, p.cid + 1, p.cid + 1, " + xtype + ", " + length + " FROM "
						+ sch + ".sqlite_master m JOIN pragma_table_info(m.name, '" + sch.Trim('[', ']') + "') p WHERE m.type IN ('table','view')";
					break;
				case "systypes":
					// This systypes has only name and xtype and only the listed types, while SQL
					// Server's has more columns and more types, such as uniqueidentifier.
					columns = "name sysname, xtype tinyint";
					select = string.Join(" UNION ALL ", Types.Select(x => x.Split(':')).Select(x => "SELECT '" + x[0] + "', " + x[1]));
					break;
				case "sysdatabases":
					columns = "name sysname";
					select = string.Join(" UNION ALL ", s.Databases().Select(d => "SELECT '" + d.Replace("'", "''") + "'"));
					break;
				default:
					return null;
			}
			s.Exec("DROP TABLE IF EXISTS " + table + "; CREATE TABLE " + table + " (" + columns + "); INSERT INTO " + table + " " + select);
			return table;
		}
	}
}
