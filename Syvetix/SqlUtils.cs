/*
 * Static helpers built on SqlClient that run statements and scalar queries, generate parameterized
 * UPDATE and INSERT commands from a table's column list in sysobjects, syscolumns and systypes,
 * turn .NET values into SQL literals, read typed values from data readers with fallback defaults,
 * and export query results or DataTables to tab-separated text, HTML and Excel workbooks. Most
 * overloads funnel into one implementation. Those taking a connection string open a fresh
 * connection and then either dispose it or hand it to the returned reader. Those taking a
 * SqlConnection build commands on it through GetCommand and expect it open unless they open it
 * themselves. DateMinValue is the shared no-date value: the date readers return it for NULL and
 * SqlPrep writes it back as NULL. The Update methods pair ShouldUpdate's check query with a list
 * of statements, optionally repeated in every database listed in DYNAMICS.dbo.SY01500.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Syvetix.DorteLio;
using Microsoft.Office.Interop.Excel;
using Logger = Syvetix.DorteLio.Logger;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace Syvetix
{
	public class SqlUtils
	{
		/// <summary>
		/// These type names are compared exactly against systypes.name by GetNonEmptyColumnsSql; a
		/// column whose type is in neither StringTypes nor NumericTypes, such as a date, is never
		/// reported there as holding data.
		/// </summary>
		public static string[] StringTypes = new string[] { "varchar", "text", "sysname", "nvarchar", "ntext", "nchar", "char" };
		public static string[] NumericTypes = new string[] { "bit", "bigint", "float", "int", "money", "numeric", "real", "smallint", "smallmoney", "tinyint" };
		public static string[] DateTypes = new string[] { "smalldatetime", "datetime" };

		/// <summary>
		/// runs sql against a user's Great Plains database.
		/// </summary>
		public static bool Update(SqlConnection con, string checkSql, int checkValue, List<string> updateSql, bool isGP)
		{
			// Without isGP the check and statements run once, against whatever database the
			// connection is currently using.
			if (!isGP)
				return Update(con, checkSql, checkValue, updateSql);

			// Each distinct INTERID is taken as a database name and switched to with USE before
			// the check and updates run, so the same connection visits every listed database in
			// turn and is left on the last one.
			string sql = "SELECT DISTINCT INTERID FROM DYNAMICS.dbo.SY01500";
			// When IsFAKEGP holds, SY01500 is read from the connection's current database instead
			// of the DYNAMICS database.
			if (IsFAKEGP(con)) { sql = sql.Replace("DYNAMICS.dbo.", "");}

			DataTable dt = ExecuteReader(sql, con);

			bool retVal = true;
			foreach (DataRow dr in dt.Rows)
			{
				string id = dr["INTERID"].ToString();
				// USE changes the database for every later command on this connection, including
				// those the inner Update runs.
				ExecuteNonQuery("USE " + id, con);
				try
				{
					// A false result only means the check value did not match in this database; it
					// is logged and the loop goes on, but the method then returns false. Example:
					// with three databases and a match in two of them, the result is false.
					if (!Update(con, checkSql, checkValue, updateSql))
					{
						retVal = false;
						Logger.WriteToLog("Failed to run SqlUpdate on DB: " + id);
					}
					else
					{
						Logger.WriteToLog("Successfully executed SqlUpdate on DB: " + id);
					}
				}
				catch(Exception ex) {
					// The exception is logged with the database name and rethrown, so later
					// databases are not processed and earlier ones keep their changes.
					Logger.WriteToLog("Failed to run SqlUpdate on DB: " + id + " with the internal exception: " + ex.Message);
					throw;
				}
			}
			return retVal;
		}


		/// <summary>
		/// runs sql against any database and determines if the checkvalue matches the result of the checkSql and if it does, apply the updates.
		/// </summary>
		public static bool Update(SqlConnection con, string checkSql, int checkValue, List<string> updateSql)
		{
			// When the check query itself fails, ShouldUpdate throws a UserFriendlyException, so
			// the caller sees an exception rather than false.
			if (ShouldUpdate(con, checkSql, checkValue))
			{
				// Statements run in list order on the same connection. No transaction is opened
				// here, so if one fails, those before it stay applied and those after it do not
				// run.
				foreach (string update in updateSql)
				{
					try
					{
						ExecuteNonQuery(update, con);
					}
					catch (Exception exErrorApplyingUpdates)
					{
						throw new UserFriendlyException("The program was unable to apply required SQL updates.  Potentially you do not have appropriate permissions.  Try logging in as 'SA' and re-running the program.", exErrorApplyingUpdates);
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// runs sql against and database and determines if the checkvalue matches the result of the checkSql and returns true or false.
		/// </summary>
		public static bool ShouldUpdate(SqlConnection con, string checkSql, int checkValue)
		{
			// ExecuteScalarInt maps a NULL result or an empty result to 0, so with checkValue 0 an
			// empty result counts as a match. Example: a check returning COUNT(*) = 0 with
			// checkValue 0 gives true; a result of 1 gives false.
			int i = 0;
			try
			{
				i = ExecuteScalarInt(checkSql, con);
			}
			catch (Exception exColumnExists)
			{
				throw new UserFriendlyException("The program was unable to correctly check if it should apply required SQL Updates and thus could not apply the required updates.", exColumnExists);
			}
			return i == checkValue;
		}

		/// <summary>
		/// Determines if the given connection is a user's fake GP database.  GP injections will not be done/checked on FAKEGP = true
		/// </summary>
		public static bool IsFAKEGP(SqlConnection con)
		{
			// The database name is taken from the connection string by GetDatabase and
			// upper-cased, so the match ignores case and may fall anywhere in the name; with
			// GeneralProperties.AtParks false the result is false whatever the name.
			return (GeneralProperties.AtParks && (GetDatabase(con.ConnectionString).ToUpper().IndexOf("FAKEGP") > -1));
		}

		/// <summary>
		/// Updates a given database table given the name, parameters and where clause necessary.
		/// </summary>
		/// <param name="table"></param>
		/// <param name="updateParameters"></param>
		/// <param name="where"></param>
		/// <param name="cmd"></param>
		public static void TableUpdate(string table, SqlParameter[] updateParameters, string where, SqlCommand cmd)
		{
			// Passes null where parameters, so the where string is appended to the UPDATE as
			// given.
			TableUpdate(table, updateParameters, where, null, cmd);
		}

		/// <summary>
		/// These overloads build an empty command on the connection; nothing here opens it, so the
		/// column lookup needs it already open.
		/// </summary>
		public static void TableUpdate(string table, SqlParameter[] updateParameters, string where, SqlConnection con)
		{
			var cmd = new SqlCommand("", con);
			TableUpdate(table, updateParameters, where, null, cmd);
		}
		public static void TableUpdate(string table, List<SqlParameter> updateParameters, string where, SqlConnection con)
		{
			SqlCommand cmd = new SqlCommand("", con);
			TableUpdate(table, updateParameters.ToArray(), where, null, cmd);
		}

		public static void TableUpdate(string table, SqlParameter[] updateParameters, SqlParameter[] whereParameters, SqlCommand cmd)
		{
			TableUpdate(table, updateParameters, null, whereParameters, cmd);
		}

		public static void TableUpdate(string table, SqlParameter[] updateParameters, SqlParameter[] whereParameters, SqlConnection con)
		{
			SqlCommand cmd = new SqlCommand("", con);
			TableUpdate(table, updateParameters, null, whereParameters, cmd);
		}

		/// <summary>
		/// The list overloads convert to arrays first, so a null list throws before any SQL runs.
		/// </summary>
		public static void TableUpdate(string table, List<SqlParameter> updateParameters, List<SqlParameter> whereParameters, SqlConnection con)
		{
			SqlCommand cmd = new SqlCommand("", con);

			TableUpdate(table, updateParameters.ToArray(), null, whereParameters.ToArray(), cmd);
		}

		/// <summary>
		/// One command serves twice: first for the column lookup, then for the generated UPDATE, so
		/// every parameter ends up on that command. A non-null where string takes precedence;
		/// whereParameters are consulted only when where is null.
		/// </summary>
		private static void TableUpdate(string table, SqlParameter[] updateParameters, string where, SqlParameter[] whereParameters, SqlCommand cmd)
		{

			// Maps each column name to its length when the type name contains "char" (char,
			// varchar, nchar, nvarchar) and to -1 for every other type; the truncation below
			// compares values against this length.
			Dictionary<string, int> columns = new Dictionary<string, int>();
			// Single quotes in the table name are doubled for this lookup, and sysobjects is
			// matched by name alone.
			cmd.CommandText = "select sc.name, st.name, sc.length from sysobjects so inner join syscolumns sc on sc.id = so.id inner join systypes st on st.xtype = sc.xtype where so.name = '" + table.Replace("'", "''") + "'";
			using (SqlDataReader sdrCols = cmd.ExecuteReader())
				while (sdrCols.Read()) {
					columns.Add(
						sdrCols.GetString(0),
						sdrCols.GetString(1).IndexOf("char") > -1 ? sdrCols.GetInt16(2) : -1
					);
				}

			// The table name goes into the UPDATE text exactly as given, so it must already be in
			// a form the server accepts, bracketed if needed.
			cmd.CommandText = "update " + table + " set ";
			//Build Set Up
			int cmdPos = 0;
			// Parameter names are matched to columns case-insensitively and must be the bare
			// column name, since "@" is prepended when the text is built; parameters that name no
			// column are dropped without error. Example: parameters Amount and Note on a table
			// whose only matching column is AMOUNT give "update T set [AMOUNT] = @Amount".
			foreach (SqlParameter sp in updateParameters)
			{
				foreach (string s in columns.Keys)
				{
					if (sp.ParameterName.ToLower() == s.ToLower())
					{
						cmd.CommandText += ((cmdPos > 0) ? ", [" : "[") + s + "] = @" + sp.ParameterName;
						// Truncation changes the caller's SqlParameter object itself. Example: for
						// a varchar(10) column, the value "ABCDEFGHIJKL" leaves "ABCDEFGHIJ" in
						// sp.Value.
						if (columns[s] > -1 && sp.Value.ToString().Length > columns[s])
							// this column can only accept a string, so if the string is too long, truncate the string.
							sp.Value = sp.Value.ToString().Substring(0, columns[s]);


						// The caller's parameter object joins this command's collection, so it
						// cannot be added to another command until it is removed from this one.
						cmd.Parameters.Add(sp);
						cmdPos ++;
						break;
					}
				}
			}

			//Build Where Clause
			if (where != null)
				cmd.CommandText += " where " + where;
			else
			{
				// Where parameters are copied into new parameters by value, so unlike the set
				// parameters they stay with the caller and are never truncated.
				int whPos = 0;
				foreach (SqlParameter sp in whereParameters ?? new SqlParameter[0])
				{
					foreach (string s in columns.Keys)
					{
						if (sp.ParameterName.ToLower() == s.ToLower())
						{
							// Where parameters get a "where" prefix so they cannot collide with
							// same-named set parameters, e.g. @Amount and @whereAmount.
							cmd.CommandText += ((whPos > 0) ? " and [" : " where [") + s + "] = @where" + sp.ParameterName;
							cmd.Parameters.AddWithValue("where" + sp.ParameterName, sp.Value);
							whPos++;
							break;
						}
					}
				}
				// An update with no matching where column would change every row.
				if (whPos == 0)
					throw new Exception("None of the where parameters names a column of '" + table + "'; nothing was updated.");

			}


			try
			{
				// If no update parameter matched a column, the text has nothing after "set" and
				// the server rejects it; that error comes out through the handler below like any
				// other.
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// The rethrown message lists the generated SQL and every parameter value,
				// including the renamed where parameters, so the failing statement can be read
				// straight from it.
				string sErr = "Error attempting to generate sql and update table '" + table + "'.\r\n Message: " + ex.Message + "\r\n Sql: " + cmd.CommandText + "\r\n Parameters: \r\n";
				foreach (SqlParameter sp in cmd.Parameters)
					sErr += "  @" + sp.ParameterName + " = " + sp.Value.ToString() + "\r\n";

				throw (new Exception(sErr, ex));
			}
		}

		/// <summary>
		/// Follows the same steps as TableUpdate, but for INSERT: read the column map, keep only
		/// parameters that name a column, truncate char values, then run a single INSERT.
		/// </summary>
		public static void TableInsert(string table, List<SqlParameter> parameters, SqlConnection con)
		{
			SqlCommand cmd = new SqlCommand("", con);
			TableInsert(table, parameters.ToArray(), cmd);
		}

		public static void TableInsert(string table, SqlParameter[] parameters, SqlConnection con)
		{
			SqlCommand cmd = new SqlCommand("", con);
			TableInsert(table, parameters, cmd);
		}

		public static void TableInsert(string table, SqlParameter[] parameters, SqlCommand cmd)
		{

			Dictionary<string, int> columns = new Dictionary<string, int>();
			cmd.CommandText = "select sc.name, st.name, sc.length from sysobjects so inner join syscolumns sc on sc.id = so.id inner join systypes st on st.xtype = sc.xtype where so.name = '" + table.Replace("'", "''") + "'";

			try
			{
				using (SqlDataReader sdrCols = cmd.ExecuteReader())
					while (sdrCols.Read())
					{
						columns.Add(
							sdrCols.GetString(0),
							sdrCols.GetString(1).IndexOf("char") > -1 ? sdrCols.GetInt16(2) : -1
						);
					}
			}
			catch (Exception ex)
			{
				// A failed column lookup is only logged. The map stays empty, so no parameter
				// matches and the INSERT below is sent with empty column and value lists; the
				// error surfaces from there.
				Logger.WriteToLog(ex.ToString());
			}

			string sCols = "";
			string sParams = "";
			//Build Set Up
			int cmdPos = 0;
			foreach (SqlParameter sp in parameters)
			{
				foreach (string s in columns.Keys)
				{
					if (sp.ParameterName.ToLower() == s.ToLower())
					{
						// Columns and placeholders are built in the same order, so position n in
						// one list pairs with position n in the other. Example: parameters ID and
						// Name give "([ID], [Name])" and "(@ID, @Name)".
						sCols += ((cmdPos > 0) ? ", [" : "[") + s + "]";
						sParams += ((cmdPos > 0) ? ", " : "") + "@" + sp.ParameterName;

						if (columns[s] > -1 && sp.Value.ToString().Length > columns[s])
							// this column can only accept a string, so if the string is too long, truncate the string.
							sp.Value = sp.Value.ToString().Substring(0, columns[s]);

						cmd.Parameters.Add(sp);
						cmdPos ++;
						break;
					}
				}
			}

			try
			{
				// The text is set inside the try, so the message below always reports the INSERT
				// that was sent.
				cmd.CommandText = "insert into " + table + "(" + sCols + ") values (" + sParams + ")";
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Logger.WriteToLog(ex.ToString());
				string sErr = "Error attempting to generate sql and insert into table '" + table + "'.\r\n Message: " + ex.Message + "\r\n Sql: " + cmd.CommandText + "\r\n Parameters: \r\n";
				foreach (SqlParameter sp in cmd.Parameters)
					sErr += "  @" + sp.ParameterName + " = " + sp.Value.ToString() + "\r\n";

				throw (new Exception(sErr, ex));
			}
		}

		public static string SqlPrep(DateTime dt)
		{
			DateTime dt2 = new DateTime(1900, 1, 1);
			// Dates on or before 1900-01-01, including DateTime.MinValue and DateMinValue, are
			// written as SQL NULL. The literal is month/day/year whatever the culture.
			if (dt <= dt2)
				return "NULL";
			return "'" + dt.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "'";
		}

		/// <summary>
		/// Applies the same NULL rule as SqlPrep(DateTime) but keeps the time: the invariant
		/// culture's default pattern gives a quoted literal of the form 'MM/dd/yyyy HH:mm:ss'.
		/// </summary>
		public static string SqlPrepWithTime(DateTime dt)
		{
			DateTime dt2 = new DateTime(1900, 1, 1);
			if (dt <= dt2)
				return "NULL";
			return "'" + dt.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'";
		}

		public static string SqlPrep(bool b)
		{
			if (!b)
				return "0";
			else
				return "1";
		}

		/// <summary>
		/// Returns a SQL literal for a string: text that reads as a plain number is returned bare,
		/// and everything else is quoted with embedded single quotes doubled.
		/// </summary>
		public static string SqlPrep(string s)
		{
			if (s == null)
				s = string.Empty;
			if (s == string.Empty)
				return "''";

			bool isDecimal = true;
			// Digits and dots are allowed anywhere, and a minus sign only in first position; any
			// other character makes the value text. Char.IsNumber accepts more than ASCII digits,
			// so the parse below has the final word.
			for( int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if(!( Char.IsNumber(c) || c == '.' || (c == '-' && i == 0) ) )
					isDecimal = false;
			}
			// Double.Parse rejects shapes that pass the character test, such as "-" or "1.2.3",
			// and those end up quoted.
			if( isDecimal )
			{
				//try to parse, in case we have exactly '-'
				try
				{Double.Parse(s);}
				catch { isDecimal = false; }
			}
			if( isDecimal )
			{
				// Numbers with a leading zero stay quoted so the zeros survive as text, except
				// decimals that start with "0.". Examples: "123", "-4.5" and "0.25" come back
				// bare; "007" and "0" become '007' and '0'; O'Brien becomes 'O''Brien'.
				if(!s.StartsWith("0") || s.StartsWith("0.") )
					return s;
			}
			return "'" + s.Replace("'", "''") + "'";
		}

		public static string SqlPrep(int i)
		{ return i.ToString(); }

		/// <summary>
		/// The invariant culture keeps the decimal separator a dot on any machine culture, so
		/// 1234.5 is written 1234.5 and never 1234,5.
		/// </summary>
		public static string SqlPrep(decimal d)
		{ return d.ToString(System.Globalization.CultureInfo.InvariantCulture); }

		/// <summary>
		/// Pretty intuitive; if the variable is null, then we return DBNull
		/// </summary>
		/// <param name="var"></param>
		/// <returns></returns>
		public static object PrepVarForSqlParameter(object var)
		{
			if (var == null)
				return DBNull.Value;
			return var;
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static decimal GetDecimal(SqlDataReader dr, string col)
		{
			try
			{
				// A missing column name and a NULL value both give 0, because the failed lookup is
				// caught.
				if (dr.IsDBNull(dr.GetOrdinal(col)))
					return 0;
				return GetDecimal(dr, dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static decimal GetDecimal(SqlDataReader dr, int col)
		{
			try
			{
				// A decimal, double, int or short converts directly. A string goes through
				// MathUtils.TryDecimal and gives 0 when that fails. Anything else is parsed from
				// its ToString text; for example, a long 42 becomes 42.
				if (dr.IsDBNull(col))
					return 0;
				object val = dr[col];
				if (val is decimal) return (decimal)val;
				if (val is double) return (decimal)(double)val;
				if (val is int) return (int)val;
				if (val is short) return (short)val;
				if (val is string)
				{
					decimal d = 0;
					if (MathUtils.TryDecimal(val as string, out d)) return d;
					else return 0;
				}
				if (val is short) return (short)val;
				return Decimal.Parse(val.ToString());
			}
			catch (Exception ex)
			{
				// The log call has its own guard because reading dr[col] or its name may be what
				// failed; whatever the failure, the caller receives 0.
				try
				{ Logger.WriteToLog(ex, "Completely unable to getdecimal on " + dr[col].ToString() + " from column " + dr.GetName(col) + " of type " + dr[col].GetType().ToString()); }
				catch { }
				return 0;
			}
		}

		/// <summary>
		/// Builds one assignment line per reader field, in field order, from the field names and
		/// ordinals. Example: fields ID and NAME give "c.ID = sdr[0];" and "c.NAME = sdr[1];", each
		/// ending in CR LF. Each value is read, so the reader must be on a row; with no fields the
		/// result is null.
		/// </summary>
		public static string GetCodeToFillClass(SqlDataReader sdr, Type t)
		{
			string ret = null;

			for (int i = 0; i < sdr.FieldCount; i++)
			{
				string sName = sdr.GetName(i);
				object o = sdr[i];
				if (o is string)
					string.Concat("\"", o.ToString().Replace("''", "'"), "\"");
				ret += "c." + sName + " = sdr[" + i + "];\r\n";

			}

			return ret;
		}

		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static double GetDouble(SqlDataReader sdr, string col)
		{
			try
			{
				// An unknown column name makes GetOrdinal throw, which is caught and gives 0.
				int ordinal = sdr.GetOrdinal(col);
				return GetDouble(sdr, ordinal);
			}
			catch { }
			return 0;
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static double GetDouble(SqlDataReader sdr, int col)
		{
			try
			{
				object x = sdr[col];
				// A NULL value returns -1, while a stored zero returns 0.
				if (x == null || x == DBNull.Value)
					return -1;
				// A real column comes back as a float, which converts to double like a float column.
				if (x is double || x is float)
					return Convert.ToDouble(x);
				// Int, decimal and numeric strings convert. A type not listed here, or a string
				// that does not parse, ends at the return of 0 below.
				if (x is int)
					return (int)x;
				if (x is decimal)
					return (double)(decimal)x;
				if (x is string)
					return double.Parse(x.ToString());
			}
			catch { ;}
			return 0;
		}


		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static string GetString(SqlDataReader dr, string col)
		{
			try
			{
				// NULL gives an empty string, while an unknown column name gives null because the
				// failed lookup is caught.
				if (dr.IsDBNull(dr.GetOrdinal(col)))
					return string.Empty;
				return GetString(dr, dr.GetOrdinal(col));
			}
			catch
			{
				return null;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static string GetString(SqlDataReader dr, int col)
		{
			try
			{
				// The value comes back trimmed, so "AB" stored in a char(10) column reads as "AB".
				// A DBNull value becomes an empty string through ToString.
				if (dr.FieldCount == 0)
					return null;
				object obj = dr[col];
				if (obj == null)
					return null;
				return obj.ToString().Trim();
			}
			catch (Exception ex)
			{
				Logger.WriteToLog("Error while getting string from a datareader.", ex);
				return null;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static DateTime GetDate(SqlDataReader dr, int col)
		{
			try
			{
				// NULL maps to DateMinValue, which SqlPrep and SqlPrepWithTime turn back into SQL
				// NULL, so a NULL date stays NULL when read and written again.
				if (dr.IsDBNull(col))
					return DateMinValue;
				// Dates kept in text columns are parsed with MathUtils.TryDate, and unparsable
				// text gives DateMinValue. Any other type goes to GetDateTime; a non-date value
				// there ends in the catch, also as DateMinValue.
				if (dr[col] is string)
				{
					DateTime dt = DateTime.MaxValue;
					if (MathUtils.TryDate(dr[col].ToString(), out dt))
						return dt;
					else
						return DateMinValue;
				}
				else
				{
					return dr.GetDateTime(col);
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
				return DateMinValue;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static DateTime GetDate(SqlDataReader dr, string col)
		{
			try
			{
				// Unlike the ordinal overload, this one does no string parsing: a text column
				// makes GetDateTime throw, and the result is DateMinValue.
				if (dr.IsDBNull(dr.GetOrdinal(col)))
					return DateMinValue;
				return dr.GetDateTime(dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return DateMinValue;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static short GetShort(SqlDataReader dr, string col)
		{
			try
			{
				return GetShort(dr, dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static short GetShort(SqlDataReader dr, int col)
		{
			try
			{
				// GetInt16 reads only smallint data; any other column type throws inside the try
				// and gives 0.
				return dr.IsDBNull(col) ? (short)0 : dr.GetInt16(col);
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static int GetInt(SqlDataReader dr, string col)
		{
			try
			{
				return GetInt(dr, dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static int GetInt(SqlDataReader dr, int col)
		{
			try
			{
				// Int and short convert directly, strings go through MathUtils.TryInt, and
				// anything else is parsed from its text, so a tinyint 7 becomes 7. A value whose
				// text does not parse, such as the decimal 2.5, is logged and gives 0.
				if (dr.IsDBNull(col))
					return 0;
				object val = dr[col];
				if (val is int) return (int)val;
				if (val is short) return (short)val;
				if (val is string)
				{
					int i = 0;
					if (MathUtils.TryInt((string)val, out i)) return i;
					else return 0;
				}
				if (val is short) return (short)val;
				return int.Parse(val.ToString());
			}
			catch (Exception ex)
			{
				try
				{ Logger.WriteToLog(ex, "Completely unable to getint on " + dr[col].ToString() + " from column " + dr.GetName(col) + " of type " + dr[col].GetType().ToString()); }
				catch { }
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static long GetLong(SqlDataReader dr, string col)
		{
			try
			{
				return GetLong(dr, dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static long GetLong(SqlDataReader dr, int col)
		{
			try
			{
				// GetInt64 reads only bigint data. For other types it throws, and the fallback
				// reads the value through GetInt, so int, smallint and numeric text still come
				// back as a long.
				return dr.IsDBNull(col) ? 0 : dr.GetInt64(col);
			}
			catch (Exception ex)
			{
				ex.ToString();
				try
				{
					return GetInt(dr, col);
				}
				catch (Exception ex2)
				{
					ex2.ToString();
					return 0;
				}
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static byte GetByte(SqlDataReader dr, string col)
		{
			try
			{
				return GetByte(dr, dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static byte GetByte(SqlDataReader dr, int col)
		{
			try
			{
				// Only tinyint data reads through GetByte; other column types give 0.
				return dr.IsDBNull(col) ? (byte)0 : dr.GetByte(col);
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static bool GetBool(SqlDataReader dr, string col)
		{
			try
			{
				return GetBool(dr, dr.GetOrdinal(col));
			}
			catch (Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		[Obsolete("The 'Get' functions on the SqlUtils class are obsolete; you should be constructing a GSSqlDataReader and doing this with OOP.")]
		public static bool GetBool(SqlDataReader dr, int col)
		{
			try
			{
				if (dr.IsDBNull(col))
					return false;
				object val = dr[col];
				// A bit column arrives as bool. Int and tinyint values count as true when above
				// zero, so -1 gives false. Other types go through GetBoolean, and a failure there
				// gives false.
				if (val is bool) return (bool)val;
				if (val is int) return (int)val > 0;
				if (val is byte) return (byte)val > 0;
				return dr.GetBoolean(col);
			}
			catch (Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public static string GetUserID(string connstring)
		{
			string s = "User Id=";
			// The match is case-sensitive; without "User Id=" the result is empty.
			int i = connstring.IndexOf(s);
			if (i == -1)
				return string.Empty;
			i += s.Length;
			int j = connstring.IndexOf(";", i);
			if (j == -1)
				j = connstring.Length;
			// Example: "Data Source=S1;User Id=abc;Password=p" gives "abc"; without a trailing
			// semicolon the value runs to the end of the string.
			return connstring.Substring(i, j - i);
		}

		// returns the database from the connection string
		public static string GetDatabase(string connstring)
		{
			string s = "Initial Catalog=";
			// Both keywords are matched case-sensitively, and "Initial Catalog=" is tried first.
			// If neither is present the result is empty.
			int i = connstring.IndexOf(s);
			if (i == -1)
			{
				s = "Database=";
				i = connstring.IndexOf(s);
			}
			if (i == -1)
				return string.Empty;
			i += s.Length;
			int j = connstring.IndexOf(";", i);
			if (j == -1)
				j = connstring.Length;
			// Example: "Server=S1;Database=Sales" gives "Sales". The value comes back exactly as
			// written, with no trimming or unquoting.
			return connstring.Substring(i, j - i);
		}


		/// <summary>
		/// Returns a SELECT that lists only the columns of table holding data, in column order. It
		/// makes two passes on one command: first it reads each column's name and type name, then
		/// it runs a single aggregate query with one MAX per column and keeps the columns whose
		/// maximum is a non-empty string or a non-zero number.
		/// </summary>
		public static string GetNonEmptyColumnsSql(string table, SqlConnection cn)
		{
			// The connection is opened if needed and left open for the caller.
			if (cn.State != System.Data.ConnectionState.Open)
				cn.Open();

			ArrayList stringTypes = new ArrayList(StringTypes);
			ArrayList numericTypes = new ArrayList(NumericTypes);
			SqlCommand cmd = new SqlCommand("", cn);


			cmd.CommandText = "SELECT sc.name as [name], st.name as [type] FROM syscolumns sc INNER JOIN sysobjects so ON so.id = sc.id INNER JOIN systypes st ON st.xtype = sc.xtype WHERE so.name = '" + table.Replace("'", "''") + "' ORDER BY sc.colorder";

			Hashtable columns = new Hashtable();
			string sql = "SELECT ";

			GSSqlDataReader sdr = (GSSqlDataReader)cmd.ExecuteReader();
			while (sdr.Read())
			{
				string col = sdr.GetString("name");
				string type = sdr.GetString("type");
				// A repeated column name is added only once, keeping the first type read for it.
				if (!columns.ContainsKey(col))
				{
					columns.Add(col, type);
					if (sql != "SELECT ") sql += ", ";
					// SQL Server does not allow MAX on bit columns, so they are cast to TINYINT
					// first; a bit column that is true in any row then has MAX 1. Example: columns
					// ID int and Active bit give "SELECT MAX(ID) AS [ID], MAX(CAST(Active AS
					// TINYINT)) AS [Active] FROM T".
					if (type == "bit")
						sql += "MAX(CAST(" + col + " AS TINYINT)) AS [" + col + "]";
					else
						sql += "MAX(" + col + ") AS [" + col + "]";
				}

			}
			sdr.Close();
			sql += " FROM " + table;

			// No columns means the table name matched nothing, so the aggregate query is never
			// run.
			if (columns.Count == 0)
				throw new Exception("You are attempting to generate SQL for a table '" + table + "' that either does not exist in the database you specified, or has no columns.");

			ArrayList validCols = new ArrayList();

			cmd.CommandText = sql;
			SqlDataReader sr = cmd.ExecuteReader();

			// The aggregate query returns a single row, so each column is checked once.
			while (sr.Read())
			{

				for (int i = 0; i < sr.FieldCount; i ++)
				{
					try
					{
						// A NULL maximum means the column holds no values at all, and it is
						// skipped.
						if (sr.IsDBNull(i))
							continue;

						string name = sr.GetName(i);

						// A string column is kept when its maximum is non-empty. Since MAX returns
						// the largest value, a column holding only empty strings yields "" and is
						// skipped.
						if (stringTypes.Contains((string)columns[name]) && sr.GetString(i).Length > 0)
						{
							validCols.Add(name);
							continue;
						}
						else if (numericTypes.Contains((string)columns[name]))
						{
							// Numeric values are tested by their CLR type: bytes, including the
							// cast bit columns, must be above zero, and decimals and doubles must
							// be non-zero. Types the switch does not cover fall through to
							// Convert.ToDecimal and are kept when non-zero.
							switch (sr.GetFieldType(i).ToString())
							{
								case "System.Byte":
									if (sr.GetByte(i) > 0)
									{ validCols.Add(name); continue; }
									else
										continue;
								case "System.Int":
									if (sr.GetInt32(i) > 0)
									{ validCols.Add(name); continue; }
									else
										continue;
								case "System.Decimal":
									if (sr.GetDecimal(i) != 0)
									{ validCols.Add(name); continue; }
									else
										continue;
								case "System.Double":
									if (sr.GetDouble(i) != 0)
									{ validCols.Add(name); continue; }
									else
										continue;
							}
							object o = sr.GetValue(i);
							if (System.Convert.ToDecimal(o) != 0)
							{
								validCols.Add(name);
								continue;
							}

						}
					}
					catch (Exception ex) { Logger.WriteToLog(ex, "Error attempting to determine if a column is empty"); }
				}

			}
			sr.Close();

			// This is the user-facing case of a table that exists but whose columns are all NULL,
			// empty or zero.
			if (validCols.Count == 0)
				throw new UserFriendlyException("You are attempting to generate SQL for a table '" + table + "' that does not have any data.  You can return to an earlier page of this wizard to create an excel file from scratch and import it if you wish.");


			// Example: if only ID and Name hold data, the result is "SELECT ID, Name FROM T".
			sql = "SELECT ";

			foreach (string s in validCols)
			{
				if (sql != "SELECT ") sql += ", ";
				sql += s;
			}
			sql += " FROM " + table;
			return sql;
		}



		/// <summary>
		/// Grants the DYNGRP role access to every object whose name starts with tableprefix. It
		/// runs two server-side cursor scripts, each building one GRANT statement per object and
		/// running it with EXEC. The prefix is used in LIKE, so % and _ inside it act as wildcards;
		/// the prefix "AB" covers both ABX1 and AB_LOG.
		/// </summary>
		public static void RunGrantScripts(string tableprefix, SqlConnection scon)
		{
			string grantuserscript = "declare @cStatement varchar(255); declare G_cursor CURSOR for select 'grant select,update,insert,delete on ' + convert(varchar(64),name) + ' to DYNGRP' from sysobjects ";
			// The first script covers user tables (type U) and views (type V) owned by uid 1, and
			// grants select, update, insert and delete on them.
			grantuserscript += "where (type = 'U' or type = 'V') and uid = 1 and (name like '" + tableprefix.Replace("'", "''") + "%') ";
			grantuserscript += "set nocount on ";
			grantuserscript += "OPEN G_cursor ";
			grantuserscript += "FETCH NEXT FROM G_cursor INTO @cStatement ";
			grantuserscript += "WHILE (@@FETCH_STATUS <> -1) ";
			grantuserscript += "begin ";
			grantuserscript += "EXEC (@cStatement) ";
			grantuserscript += " FETCH NEXT FROM G_cursor INTO @cStatement  ";
			grantuserscript += "end ";
			grantuserscript += " DEALLOCATE G_cursor ";
			// Both scripts run on the caller's connection, which must already be open.
			SqlUtils.ExecuteNonQuery(grantuserscript, scon);

			// The procedure grants run as a script of their own.
			grantuserscript = "declare @cStatement varchar(255); declare G_cursor CURSOR for select 'grant execute on ' + convert(varchar(64),name) + ' to DYNGRP' from sysobjects ";
			// The second script covers stored procedures (type P) with no owner filter, and grants
			// execute on them.
			grantuserscript += "where type = 'P' and name like '" + tableprefix.Replace("'", "''") + "%' ";
			grantuserscript += "set nocount on ";
			grantuserscript += "OPEN G_cursor ";
			grantuserscript += "FETCH NEXT FROM G_cursor INTO @cStatement  ";
			grantuserscript += "WHILE (@@FETCH_STATUS <> -1) ";
			grantuserscript += "begin ";
			grantuserscript += "EXEC (@cStatement) ";
			grantuserscript += "FETCH NEXT FROM G_cursor INTO @cStatement  ";
			grantuserscript += "end ";
			grantuserscript += "DEALLOCATE G_cursor ";
			SqlUtils.ExecuteNonQuery(grantuserscript, scon);
		}

		/// <summary>
		/// GetNewDBConnection and GetNewConnection both return an opened connection that the caller
		/// owns and must dispose.
		/// </summary>
		public static SqlConnection GetNewDBConnection(string constr)
		{
			var dbcon = new SqlConnection(constr);
			dbcon.Open();
			return dbcon;
		}

		public static SqlConnection GetNewConnection(string constr)
		{
			var con = new SqlConnection(constr);
			con.Open();

			return con;
		}

		public static SqlConnection GetNewConnection(string servername, string catalog, string username, string password)
		{
			string connectionString = null;
			return GetNewConnection(servername, catalog, username, password, out connectionString);
		}

		/// <summary>
		/// The built string goes back through connectionString so callers can reuse it, for example
		/// with GetDatabase or GetUserID. Integrated Security=no makes the connection log in with
		/// the given user id and password.
		/// </summary>
		public static SqlConnection GetNewConnection(string servername, string catalog, string username, string password, out string connectionString)
		{
			var template = "Data Source={0};Integrated Security=no;Initial Catalog={1};User Id={2};Password={3};";
			connectionString = string.Format(template, servername, catalog, username, password);
			var con = new SqlConnection(connectionString);
			con.Open();

			return con;
		}


		/// <summary>
		/// Builds a Windows integrated-authentication connection string from the server and
		/// catalog, opens the connection, and hands the string back through connectionString.
		/// </summary>
		public static SqlConnection GetNewSSPIConnection(string servername, string catalog, out string connectionString)
		{
			connectionString = string.Format("Data Source={0};Integrated Security=no;Initial Catalog={1};Integrated Security=SSPI;Trusted_Connection=Yes", servername, catalog);

			SqlConnection con = new SqlConnection(connectionString);
			con.Open();

			return con;
		}

		/// <summary>
		/// Only user tables (xtype 'U') count, so a view of that name gives false. A closed
		/// connection is opened and left open, and any error is logged and reported as false.
		/// </summary>
		public static bool TableExists(string tablename, SqlConnection scon)
		{
			try
			{
				SqlCommand cmd = new SqlCommand("select name from sysobjects where xtype = 'U' and name = '" + tablename.Replace("'", "''") + "'", scon);
				if (scon.State == System.Data.ConnectionState.Closed)
					scon.Open();
				using (GSSqlDataReader sdr = (GSSqlDataReader)cmd.ExecuteReader())
					return sdr.Read();

			}
			catch (Exception ex)
			{
				Logger.WriteToLog(ex, "Error while determining if " + tablename + " existed.");
			}
			return false;
		}

		public static int ExecuteNonQuery(string commandstring, string constr)
		{
			// The new connection is closed once the command has run.
			using (SqlConnection dbcon = GetNewConnection(constr))
				return ExecuteNonQuery(commandstring, dbcon);
		}


		public static SqlCommand GetCommand(SqlConnection dbcon)
		{
			return GetCommand(dbcon, null);
		}

		/// <summary>
		/// Returns a new SqlCommand object
		/// </summary>
		/// <param name="commandtext"></param>
		/// <param name="dbcon"></param>
		/// <returns></returns>
		public static SqlCommand GetCommand(string commandtext, SqlConnection dbcon)
		{
			return GetCommand(dbcon, commandtext);
		}

		/// <summary>
		/// A null connection gives a null command instead of an exception, so callers that use the
		/// result at once, such as ExecuteNonQuery below, fail there with a NullReferenceException.
		/// </summary>
		public static SqlCommand GetCommand(SqlConnection dbcon, string commandtext)
		{
			SqlConnection con = dbcon;
			if (con != null)
				return new SqlCommand(commandtext, con);
			return null;
		}

		/// <summary>
		/// Returns the affected-row count from SqlCommand.ExecuteNonQuery; the connection must
		/// already be open.
		/// </summary>
		public static int ExecuteNonQuery(string commandstring, SqlConnection dbcon)
		{
			SqlCommand scom = GetCommand(dbcon);
			scom.CommandText = commandstring;
			return scom.ExecuteNonQuery();
		}


		public static void ExecuteToText(string commandstring, SqlConnection dbcon, TextWriter tw, bool headers)
		{
			ExecuteToText(commandstring, dbcon, tw, headers, 0);
		}

		public static void ExecuteToText(string commandstring, SqlConnection dbcon, TextWriter tw, bool headers, int tabs)
		{
			SqlCommand scom = GetCommand(dbcon, commandstring);
			ExecuteToText(scom, tw, headers, tabs);
		}

		public static void ExecuteToText(SqlCommand com, TextWriter tw, bool headers)
		{
			ExecuteToText(com, tw, headers, 0);
		}
		/// <summary>
		/// Writes each row to tw as one tab-separated line, with tabs extra tab characters before
		/// every field. When headers is true, the upper-cased column names are written once before
		/// the first row, so an empty result writes nothing at all.
		/// </summary>
		public static void ExecuteToText(SqlCommand com, TextWriter tw, bool headers, int tabs)
		{
			using (SqlDataReader sdr = com.ExecuteReader())
			{
				bool first = true;
				while (sdr.Read())
				{
					if (first)
					{
						if (headers)
						{
							first = false;
							for (int i = 0; i < sdr.FieldCount; i ++)
							{
								tw.Write(new string('\t', tabs));
								tw.Write(sdr.GetName(i).ToUpper());
								if (i < sdr.FieldCount - 1)
									tw.Write("\t");
							}
							tw.WriteLine();
						}
					}
					for (int i = 0; i < sdr.FieldCount; i ++)
					{
						// Example: with tabs = 1 and the values 5 and x, the line is "\t5\t\tx".
						tw.Write(new string('\t', tabs));
						// Tabs in strings become spaces, and CR and LF each become "|", so
						// "a\r\nb" is written as "a||b" and cannot break the row or shift columns.
						// Other values go through TextWriter.Write(object), so DBNull prints as
						// nothing.
						if (sdr[i] is string && sdr[i] != null)
						{ tw.Write(sdr[i].ToString().Replace("\t", " ").Replace("\r", "|").Replace("\n", "|")); }
						else tw.Write(sdr[i]);

						if (i < sdr.FieldCount - 1) tw.Write("\t");
					}
					tw.WriteLine();
				}
			}
		}


		/// <summary>
		/// Renders the table to temp.html in the current directory, prints it through
		/// WebUtils.PrintWebPage, and deletes the file in finally whether printing worked or not; a
		/// failed delete is ignored. Every call uses the same file name.
		/// </summary>
		public static void PrintTable(DataTable table, string title, string desc)
		{
			string filename = "temp.html";

			try
			{
				filename = Path.GetFullPath(filename);


				WriteTableToHTMLInternal(table, filename, title, desc, null);

				WebUtils.PrintWebPage(filename, title);
			}
			catch (Exception ex)
			{
				throw new UserFriendlyException("Unexpected error attempting to print the report.", ex);
			}
			finally
			{
				if (File.Exists(filename))
				{
					try { File.Delete(filename); }
					catch { ;}
				}
			}
		}

		/// <summary>
		/// if no filename is specified, a save file dialog opens
		/// </summary>
		/// <param name="table"></param>
		/// <param name="filename"></param>
		public static void WriteTableToHTML(DataTable table, string filename, string title, string desc, Hashtable columnFormatters)
		{
			try
			{
				if (filename == null)
				{
					SaveFileDialog sdlg = new SaveFileDialog();
					// Cancelling the dialog returns without writing anything or raising an error.
					if (DialogResult.OK != sdlg.ShowDialog()) return;
					filename = sdlg.FileName;
				}
				WriteTableToHTMLInternal(table, filename, title, desc, columnFormatters);
			}
			catch (Exception ex)
			{
				throw new UserFriendlyException("Error writing table to HTML.", ex);
			}
		}
		public static void WriteTableToHTML(DataTable table, string filename, string title, string desc)
		{
			WriteTableToHTML(table, filename, title, desc, null);
		}


		/// <summary>
		/// Writes a title, a description and one HTML table. The header row repeats inside the
		/// table every 30 rows, and data rows alternate between the two colours, starting with
		/// colorBody.
		/// </summary>
		private static void WriteTableToHTMLInternal(DataTable table, string filename, string title, string desc, Hashtable columnFormatters)
		{
			// columnFormatters maps a column name to a .NET format string; a missing map is
			// treated as empty.
			if (columnFormatters == null)
				columnFormatters = new Hashtable();

			string colorHeader = "FFFFFF";
			string colorBody = "D7E6FE";
			bool alt = false;

			// An existing file at filename is overwritten, not appended to.
			using (StreamWriter sw = new StreamWriter(filename, false))
			{
				sw.WriteLine("<body>");
				sw.Write("<p>");
				sw.Write("<h2>");
				sw.Write(title);
				sw.Write("</h2>");
				sw.WriteLine("</p>");
				sw.Write("<p>");
				sw.Write("<h3>");
				sw.Write(desc);
				sw.Write("</h3>");
				sw.WriteLine("</p>");
				sw.WriteLine("<table width=\"80%\" BORDER = \"0\" CELLSPACING=\"0\" CELLPADDING=\"0\">");
				sw.WriteLine(" <tr>");

				foreach (DataColumn dc in table.Columns)
				{
					sw.Write("  <td bgcolor=\"" + colorHeader + "\">");
					sw.Write("<b><font size=\"2.5\">");
					sw.Write(dc.ColumnName);
					sw.Write("</font></b>");
					sw.WriteLine("</td>");
				}
				sw.WriteLine(" </tr>");

				int rows = 0;
				foreach (DataRow dr in table.Rows)
				{
					rows++;

					// rows is incremented before the test, so the repeated header appears before
					// data rows 30, 60 and so on: after the first 29 rows, then every 30.
					if (rows % 30 == 0)
					{
						sw.WriteLine("<br>");
						sw.WriteLine(" <tr>");

						foreach (DataColumn dc in table.Columns)
						{
							sw.Write("  <td bgcolor=\"" + colorHeader + "\">");
							sw.Write("<b><font size=\"2.5\">");
							sw.Write(dc.ColumnName);
							sw.Write("</font></b>");
							sw.WriteLine("</td>");
						}
						sw.WriteLine(" </tr>");
					}


					sw.WriteLine(" <tr>");
					foreach (DataColumn dc in table.Columns)
					{
						sw.Write("  <td bgcolor=\"" + (alt ? colorHeader : colorBody) + "\">");
						sw.Write("<font size=\"2.5\">");
						// A format is applied only to decimal and DateTime columns and is ignored
						// for other types. Example: format "N2" on the decimal 1234.5 writes
						// "1,234.50" under an en-US culture.
						string format = (string)columnFormatters[dc.ColumnName];
						// A null value leaves the cell empty.
						if (dr.IsNull(dc))
							sw.Write(string.Empty);
						else if (format != null)
						{
							if (dc.DataType == typeof(decimal))
							{
								decimal dctemp = (decimal)dr[dc.ColumnName];
								sw.Write(dctemp.ToString(format));
							}
							else if (dc.DataType == typeof(DateTime))
							{
								DateTime dttemp = (DateTime)dr[dc.ColumnName];
								sw.Write(dttemp.ToString(format));
							}
							else
								sw.Write(dr[dc.ColumnName].ToString());
						}
						else
						{
							// Without a format, dates are written as short dates in the current
							// culture, and everything else through ToString.
							if (dc.DataType == typeof(DateTime))
								sw.Write(((DateTime)dr[dc.ColumnName]).ToShortDateString());
							else
								sw.Write(dr[dc.ColumnName].ToString());
						}

						sw.Write("</font>");
						sw.WriteLine("</td>");
					}
					sw.WriteLine(" </tr>");
					alt = !alt;
				}

				sw.WriteLine("</table>");
				sw.WriteLine("</body>");
			}
		}




		/// <summary>
		/// Builds a new Excel workbook holding the title, the description wrapped over several
		/// rows, a bold header row and one row per DataRow, then returns the still-running Excel
		/// instance, which the caller owns and must show or quit. On failure the workbook is closed
		/// unsaved, Excel is quit and the exception rethrown.
		/// </summary>
		public static Microsoft.Office.Interop.Excel.ApplicationClass GetTableIntoExcel(DataTable table, string title, string desc)
		{
			Microsoft.Office.Interop.Excel.ApplicationClass excel = new
							Microsoft.Office.Interop.Excel.ApplicationClass();

			try
			{
				Workbook workbook = excel.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
				Worksheet worksheet = (Worksheet)workbook.ActiveSheet;

				// A new workbook starts with A1 active, so the bold and size settings on the
				// active cell apply to the title.
				worksheet.Cells[1, 1] = title;
				excel.ActiveCell.Font.Bold = true;
				excel.ActiveCell.Font.Size = 12;

				int row = 2;
				try
				{
					// The description is split into pieces of at least 150 characters, each ending
					// at the first space at or after position 150, and that space is dropped. A
					// 400-character text with spaces throughout fills rows 2, 3 and 4, and a piece
					// with no later space takes the whole rest. A null description throws here,
					// and the empty catch leaves no description rows.
					int MAX = 150;
					while (desc.Length > 0)
					{
						int i = 0;
						if (desc.Length > MAX)
						{
							i = desc.IndexOf(" ", MAX);
							if (i == -1) i = desc.Length;
						}
						else i = desc.Length;
						worksheet.Cells[row, 1] = desc.Substring(0, i);
						if (i < desc.Length) desc = desc.Substring(i + 1);
						else desc = string.Empty;
						row ++;
					}
				}
				catch { ;}

				// One blank row separates the description from the header. Example: description
				// rows 2 and 3 leave row 4 empty, put the header on row 5 and start the data on
				// row 6.
				int HeaderRow = row + 1;
				int Row = row + 2;
				Hashtable htDecimals = new Hashtable();
				((Range)worksheet.Cells[HeaderRow, 1]).EntireRow.Font.Bold = true;

				bool first = true;

				foreach (DataRow dr in table.Rows)
				{
					for (int i = 0; i < table.Columns.Count; i++)
					{
						// Header names and column formatting are set while the first DataRow is
						// written, so an empty table gets no header names.
						if (first)
						{
							string name = table.Columns[i].ColumnName;
							worksheet.Cells[HeaderRow, i + 1] = name;
							// Money columns are those whose upper-cased name contains AMOUNT,
							// HOURLY, SALARY or LIABILITY, such as NetAmount. Their parsed values
							// are written in the current culture's "c" currency format, for
							// example "$1,234.50" for 1234.5 under en-US.
							if (name.ToUpper().IndexOf("AMOUNT") != -1
									|| name.ToUpper().IndexOf("HOURLY") != -1
									|| name.ToUpper().IndexOf("SALARY") != -1
									|| name.ToUpper().IndexOf("LIABILITY") != -1
							) htDecimals[i] = true;

							((Range)worksheet.Cells[Row, i + 1]).EntireColumn.ColumnWidth = 15;
							// The PROBLEM column is widened from 15 to 40; the name must match
							// exactly, including case.
							if (name == "PROBLEM")
							{
								((Range)worksheet.Cells[Row, i + 1]).EntireColumn.ColumnWidth = 40;
							}
						}

						string s = dr[i].ToString();

						if (htDecimals.Contains(i))
						{
							decimal d = 0;
							if (MathUtils.TryDecimal(s, out d)) s = d.ToString("c");
						}

						worksheet.Cells[Row, i + 1] = s;
					}
					first = false;
					Row ++;
				}

			}
			catch (Exception)
			{
				try
				{ excel.Workbooks[1].Close(false, Missing.Value, Missing.Value); }
				catch { ;}
				try
				{ excel.Quit(); }
				catch { ;}
				throw;
			}
			return excel;
		}


		/// <summary>
		/// Writes the title; the description indented by one tab when it is not null; a blank line;
		/// a tab-separated header line; and one line per row. Every field is followed by a tab, so
		/// every line ends in one. An empty table stops after the blank line, and the using block
		/// still closes the file.
		/// </summary>
		public static void SaveTableToText(DataTable table, string filename, string title, string desc)
		{
			try
			{
				using (StreamWriter sw = new StreamWriter(filename))
				{
					sw.WriteLine(title);
					if (desc != null)
						sw.WriteLine("\t" + desc);

					sw.WriteLine();
					if (table.Rows.Count < 1) return;

					Dictionary<int, bool> htDecimals = new Dictionary<int, bool>();
					for (int i = 0; i < table.Columns.Count; i ++)
					{
						string name = table.Columns[i].ColumnName;
						// Here money columns must be named exactly AMOUNT, HOURLY, SALARY or
						// LIABILITY, unlike the substring match in GetTableIntoExcel.
						if (name == "AMOUNT"
								|| name == "HOURLY"
								|| name == "SALARY"
								|| name == "LIABILITY"
						) htDecimals[i] = true;
						sw.Write(name + "\t");
					}
					sw.WriteLine();
					foreach (DataRow dr in table.Rows)
					{
						for (int i = 0; i < table.Columns.Count; i ++)
						{
							string s = dr[i].ToString();

							if (htDecimals.ContainsKey(i))
							{
								decimal d = 0;
								if (MathUtils.TryDecimal(s, out d)) s = d.ToString("c");
							}

							sw.Write(s + "\t");
						}
						sw.WriteLine();
					}
				}
			}
			catch (Exception ex)
			{ Logger.WriteToLog(ex, "error writing table totext"); throw; }
		}

		/// <summary>
		/// Saves the workbook as filename and quits Excel; with no filename, Excel is shown instead.
		/// </summary>
		public static void WriteTableToExcel(DataTable table, string filename, string title, string desc)
		{
			Microsoft.Office.Interop.Excel.ApplicationClass excel = GetTableIntoExcel(table, title, desc);
			if (filename == null)
			{
				excel.Visible = true;
				return;
			}
			// With alerts off, SaveAs replaces an existing file at filename without asking; the
			// file is written in the xlWorkbookNormal format.
			excel.DisplayAlerts = false;
			excel.Workbooks[1].SaveAs(filename, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			excel.Quit();
		}

		public static void ExecuteToExcel(SqlCommand com, string filename, string title, string desc)
		{
			ExecuteToExcel(com, filename, title, desc, null);
		}

		public static void ExecuteToExcel(SqlCommand com, string filename, string title, string desc, ProgressBar pb)
		{
			// This short form passes allDecmialFieldsAreMoney = false and showExcelAfterCreation =
			// true, so the workbook is shown rather than saved and filename goes unused.
			ExecuteToExcel(com, filename, title, desc, false, false, true, pb);
		}



		/// <summary>
		/// Writes every result set of com to its own worksheet, with the title in A1, desc in A2,
		/// the header on row 4 and data from row 5, then either shows Excel or saves the workbook
		/// to filename and quits. The connection is opened if needed. With a ProgressBar the
		/// command runs twice: first only to count the rows of all result sets for pb.Maximum, then
		/// again for the export itself.
		/// </summary>
		public static void ExecuteToExcel(SqlCommand com, string filename
				, string title, string desc
				, bool allDecmialFieldsAreMoney
				, bool pivot
				, bool showExcelAfterCreation
				, ProgressBar pb
				)
		{
			Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
			excel.DisplayAlerts = false;
			try
			{
				Workbook workbook = excel.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
				if (com.Connection.State != ConnectionState.Open) { com.Connection.Open(); }

				DateTime now = DateTime.Now;

				if (pb != null)
				{
					pb.Value = 0;
					int count = 0;
					// If counting fails, the error is logged and pb is set to null, so the export
					// still runs without progress updates.
					try
					{
						using (SqlDataReader sdr = com.ExecuteReader())
						{
							do
								while (sdr.Read()) count ++;
							while (sdr.NextResult());
						}
						pb.Maximum = count;
					}
					catch (Exception ex) { Logger.WriteToLog(ex, " Error while getting row count for excel report."); pb = null; }
				}

				now = DateTime.Now;

				Worksheet worksheet = (Worksheet)workbook.ActiveSheet;

				using (GSSqlDataReader sdr = (GSSqlDataReader)com.ExecuteReader())
				{

					int number = 1;
					bool containedEnter = false;
					do
					{
						string setname = title.Replace("[", "").Replace("]", "");

						// A comma-separated title names the sheets one per result set; result sets
						// beyond the names are numbered after the whole title.
						string[] setnames = setname.Split(new char[] { ',' });
						// Example: the title "[Summary],[Detail]" loses its brackets, so set 1 is
						// named "Summary", set 2 "Detail" and a third set "Summary,Detail 3". The
						// title "Report" gives "Report", "Report 2" and so on.
						if (title.Contains(",") && number <= setnames.Length) setname = setnames[number - 1];
						else if (number > 1)
							setname = title.Replace("[", "").Replace("]", "") + " " + number.ToString();
						// Sheet names are cut to their first 30 characters.
						if (setname.Length > 30)
							setname = setname.Substring(0, 30);

						// The first set uses the workbook's initial sheet. Each later set gets a
						// new sheet after the current one, unless the previous set was a
						// single-cell marker (see containedEnter below), in which case that sheet
						// is reused.
						if (number != 1 && containedEnter == false)
							worksheet = (Worksheet)workbook.Sheets.Add(System.Type.Missing, worksheet, 1, Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);

						containedEnter = false;
						worksheet.Name = setname;
						worksheet.Cells[1, 1] = setname;
						excel.ActiveCell.Font.Bold = true;
						excel.ActiveCell.Font.Size = 12;
						worksheet.Cells[2, 1] = desc;

						int HeaderRow = 4;
						int Row = 5;
						Hashtable htDecimals = new Hashtable();
						((Range)worksheet.Cells[HeaderRow, 1]).EntireRow.Font.Bold = true;

						bool first2 = true;
						ArrayList arr = new ArrayList();
						int rowcount = 0;
						while (sdr.Read())
						{
							arr.Clear();
							for (int i = 0; i < sdr.FieldCount; i ++)
							{


								if (first2)
								{
									string name = sdr.GetName(i);
									worksheet.Cells[HeaderRow, i + 1] = name;
									Range range = (Range)worksheet.Cells[HeaderRow, i + 1];
									range.Interior.ColorIndex = 35;
									// Money columns are chosen from the first row. With
									// allDecmialFieldsAreMoney any decimal value qualifies;
									// otherwise only the exact names AMOUNT, HOURLY, SALARY and
									// LIABILITY do. A decimal column whose first value is NULL is
									// not marked, because DBNull is not a decimal.
									if (allDecmialFieldsAreMoney && sdr[i] is decimal)
										htDecimals[i] = true;
									else if (name == "AMOUNT"
									|| name == "HOURLY"
									|| name == "SALARY"
									|| name == "LIABILITY"
									) htDecimals[i] = true;


									((Range)worksheet.Cells[Row, i + 1]).EntireColumn.ColumnWidth = 15;
									if (name == "PROBLEM")
									{
										((Range)worksheet.Cells[Row, i + 1]).EntireColumn.ColumnWidth = 30;
									}
								}

								// Each field is read as a string, and money values are reformatted
								// in the current culture's currency format before the whole row
								// goes into arr.
								string s = sdr.GetString(i);

								if (htDecimals.Contains(i))
								{
									decimal d = 0;
									if (MathUtils.TryDecimal(s, out d)) s = d.ToString("c");
								}
								arr.Add(s);
								// rowcount counts cells, not rows: it grows once per field, so
								// after the set it equals rows times fields.
								rowcount ++;
							}
							first2 = false;

							// this is so much faster than inserting each cell individually.
							Range r = worksheet.get_Range(worksheet.Cells[Row, 1], worksheet.Cells[Row, sdr.FieldCount]);
							r.Value = arr.ToArray();


							Row ++;
							if (Row % 100 == 0)
							{
								TimeSpan telapsed = DateTime.Now - now;
								now = DateTime.Now;
							}


							// The bar advances one step per row, and every tenth step DoEvents
							// lets the form repaint and handle input during a long export.
							if (pb != null)
							{
								pb.Increment(1);
								if (pb.Value % 10 == 0)
									System.Windows.Forms.Application.DoEvents();
							}
						}

						number ++;
						// When the title contains "]", a set that produced exactly one cell is
						// treated as a marker rather than data. number is stepped back so the next
						// set reuses the same name, A1:E5 is cleared (including the value written
						// on row 5), and the next set writes over this sheet instead of adding a
						// new one.
						if (title.Contains("]") && rowcount == 1)
						{
							containedEnter = true;
							number -= 1;
							Range r = worksheet.get_Range(worksheet.Cells[1, 1], worksheet.Cells[5, 5]);
							r.Clear();
						}

					} while (sdr.NextResult());
				}

				((Worksheet)workbook.Sheets[1]).Select(Type.Missing);

				// When Excel is shown, filename is ignored and the user keeps the running
				// instance.
				if (showExcelAfterCreation)
				{
					excel.Visible = true;
				}
				else
				{
					// this is required because compromised versions of excel may prompt the user that it is in safe mode and to re-save the file.
					excel.DisplayAlerts = false;
					workbook.SaveAs(filename, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					excel.Quit();

				}

				if (pb != null)
					pb.Value = pb.Maximum;
			}
			catch (Exception ex)
			{
				// Failures are logged, Excel is closed and the error goes on to the caller.
				Logger.WriteToLog("Error executing to excel", ex);
				try
				{ excel.Workbooks[1].Close(false, Missing.Value, Missing.Value); }
				catch { ;}
				try
				{ excel.Quit(); }
				catch { ;}
				throw;
			}
		}

		/// <summary>
		/// The connection-string overloads open a connection, read the first row, and dispose the
		/// connection before returning.
		/// </summary>
		public static string ExecuteAndGetString(string commandstring, string constr)
		{
			using (SqlConnection dbcon = GetNewDBConnection(constr))
				return ExecuteAndGetString(commandstring, dbcon);
		}
		public static string ExecuteAndGetString(string commandstring, SqlConnection dbcon)
		{
			// Index 0 selects the first column of the first row.
			return ExecuteAndGetString(commandstring, 0, dbcon);
		}

		public static string ExecuteAndGetString(string commandstring, string val, string constr)
		{
			using (SqlConnection dbcon = GetNewDBConnection(constr))
				return ExecuteAndGetString(commandstring, val, dbcon);
		}
		/// <summary>
		/// Only the first row is read, and the column is chosen by name here and by index in the
		/// overload below; no row gives null.
		/// </summary>
		public static string ExecuteAndGetString(string commandstring, string val, SqlConnection dbcon)
		{
			SqlCommand scom = GetCommand(dbcon, commandstring);
			using (GSSqlDataReader sdr = (GSSqlDataReader)scom.ExecuteReader())
				if (sdr.Read())
				{ return sdr.GetString(val); }
				else return null;
		}

		public static string ExecuteAndGetString(string commandstring, int index, SqlConnection dbcon)
		{
			SqlCommand scom = GetCommand(dbcon, commandstring);
			using (GSSqlDataReader sdr = (GSSqlDataReader)scom.ExecuteReader())
				if (sdr.Read())
				{ return sdr.GetString(index); }
				else return null;
		}

		public static void FillCombo(string commandstring, SqlConnection dbcon, ComboBox cb)
		{
			FillCombo(commandstring, dbcon, cb, "All");
		}

		/// <summary>
		/// Replaces the combo's items with the first column of every row, then puts alsoinclude at
		/// the top unless it is null or already present, and selects the first item if there is
		/// one. Example: rows "A" and "B" with the default "All" give All, A, B with All selected.
		/// If the query already returns "All", it is not added again and the first query row is
		/// selected.
		/// </summary>
		public static void FillCombo(string commandstring, SqlConnection dbcon, ComboBox cb, string alsoinclude)
		{
			SqlCommand scom = GetCommand(dbcon, commandstring);
			cb.Items.Clear();

			using (GSSqlDataReader sdr = (GSSqlDataReader)scom.ExecuteReader())
				while (sdr.Read())
					cb.Items.Add(sdr[0]);
			if ((alsoinclude != null) && !cb.Items.Contains(alsoinclude))
				cb.Items.Insert(0, alsoinclude);
			// Setting SelectedIndex raises the combo's SelectedIndexChanged event.
			if (cb.Items.Count > 0) cb.SelectedIndex = 0;

		}

		public static GSSqlDataReader GetReader(string commandstring, string constr)
		{
			SqlConnection dbcon = GetNewConnection(constr);
			// CloseConnection closes the new connection when the reader is closed.
			return GetReader(commandstring, dbcon, 0, CommandBehavior.CloseConnection);
		}

		public static GSSqlDataReader GetReader(string commandstring, string constr, int CommandTimeOut)
		{
			SqlConnection dbcon = GetNewConnection(constr);
			return GetReader(commandstring, dbcon, CommandTimeOut, CommandBehavior.CloseConnection);
		}

		public static GSSqlDataReader GetReader(string commandstring, SqlConnection scon)
		{
			return GetReader(commandstring, scon, 0);
		}

		public static GSSqlDataReader GetReader(string commandstring, SqlConnection scon, int CommandTimeOut)
		{
			return GetReader(commandstring, scon, CommandTimeOut, CommandBehavior.Default);
		}
		/// <summary>
		/// Opens scon if it is not open and leaves it open. A timeout of 0 or less keeps the
		/// command's default timeout. The caller must dispose the reader; with CloseConnection,
		/// that also closes the connection.
		/// </summary>
		public static GSSqlDataReader GetReader(string commandstring, SqlConnection scon, int CommandTimeOut, System.Data.CommandBehavior behavior)
		{
			if (scon.State != System.Data.ConnectionState.Open)
				scon.Open();

			SqlCommand cmd = GetCommand(commandstring, scon);
			if (CommandTimeOut > 0) cmd.CommandTimeout = CommandTimeOut;
			return (GSSqlDataReader)cmd.ExecuteReader(behavior);
		}

		/// <summary>
		/// The connection is disposed once the rows are copied into the DataTable, which stays
		/// usable afterwards.
		/// </summary>
		public static DataTable ExecuteReader(string commandstring, string constr)
		{
			using (SqlConnection dbcon = GetNewConnection(constr))
				return ExecuteReader(commandstring, dbcon);
		}

		/// <summary>
		/// This function executes a scalar, and returns bool.
		/// </summary>
		public static bool ExecuteScalarBool(string cmdstr, SqlConnection cn)
		{
			SqlCommand cmd = new SqlCommand(cmdstr, cn);
			return ExecuteScalarBool(cmd);
		}

		/// <summary>
		/// NULL or no row gives false. A bool is returned as is; int, short and long count as true
		/// above zero; any other type gives false. A long outside the int range makes
		/// Convert.ToInt32 throw an OverflowException.
		/// </summary>
		public static bool ExecuteScalarBool(SqlCommand cmd)
		{
			object val = cmd.ExecuteScalar();
			if (val == null || val == DBNull.Value)
				return false;
			if (val is bool)
			{ return (bool)val; }
			if (val is int)
			{ return ((int)val) > 0; }
			if (val is short)
			{ return Convert.ToInt32((short)val) > 0; }
			if (val is long)
				return Convert.ToInt32((long)val) > 0;

			return false;
		}

		/// <summary>
		/// This function executes a scalar, and returns int.
		/// </summary>
		public static int ExecuteScalarInt(string cmdstr, SqlConnection cn)
		{
			SqlCommand cmd = new SqlCommand(cmdstr, cn);
			return ExecuteScalarInt(cmd);
		}

		/// <summary>
		/// NULL or no row gives 0. Other types go through Convert.ToInt32, which rounds a decimal
		/// at .5 to the even neighbour (2.5 gives 2, 3.5 gives 4) and throws an OverflowException
		/// for a long outside the int range.
		/// </summary>
		public static int ExecuteScalarInt(SqlCommand cmd)
		{
			object val = cmd.ExecuteScalar();
			if (val == null || val == DBNull.Value)
				return 0;
			if (val is int)
			{ return (int)val; }
			if (val is short)
			{ return Convert.ToInt32((short)val); }
			if (val is long)
				return Convert.ToInt32((long)val);

			return Convert.ToInt32(val);
		}



		/// <summary>
		/// This function executes a scalar, and returns decimal.
		/// </summary>
		public static decimal ExecuteScalarDecimal(string cmdstr, SqlConnection cn)
		{
			SqlCommand cmd = new SqlCommand(cmdstr, cn);
			return ExecuteScalarDecimal(cmd);
		}

		public static decimal ExecuteScalarDecimal(SqlCommand cmd)
		{
			object val = cmd.ExecuteScalar();
			if (val == null || val == DBNull.Value)
				return 0;
			// Int, float and decimal scalars all convert.
			return Convert.ToDecimal(val);
		}


		public static string ExecuteScalarString(string cmdstr, SqlConnection cn)
		{
			SqlCommand cmd = new SqlCommand(cmdstr, cn);
			return ExecuteScalarString(cmd);
		}
		/// <summary>
		/// NULL or no row gives null rather than an empty string.
		/// </summary>
		public static string ExecuteScalarString(SqlCommand cmd)
		{
			object val = cmd.ExecuteScalar();
			if (val == null || val == DBNull.Value)
				return null;
			return val.ToString();
		}



		public static DateTime ExecuteScalarDateTime(string cmdstr, SqlConnection cn)
		{
			SqlCommand cmd = new SqlCommand(cmdstr, cn);
			return ExecuteScalarDateTime(cmd);
		}
		/// <summary>
		/// NULL or no row gives DateMinValue, and any scalar that is not a date makes the cast
		/// throw an InvalidCastException.
		/// </summary>
		public static DateTime ExecuteScalarDateTime(SqlCommand cmd)
		{
			object val = cmd.ExecuteScalar();
			if (val == null || val == DBNull.Value)
				return DateMinValue;
			return (DateTime)val;
		}



		public static object ExecuteScalar(string commandstring, SqlConnection dbcon)
		{
			// The command is created on dbcon, which must already be open, and the raw value,
			// including DBNull, comes back unchanged.
			return GetCommand(commandstring, dbcon).ExecuteScalar();
		}

		public static object ExecuteScalar(string commandstring, string constr)
		{
			using (SqlConnection dbcon = GetNewConnection(constr))
				return GetCommand(commandstring, dbcon).ExecuteScalar();
		}
		/// <summary>
		/// A new value is built on each read. It is the shared no-date value: GetDate and
		/// ExecuteScalarDateTime return it for NULL, and SqlPrep turns it back into SQL NULL.
		/// </summary>
		public static DateTime DateMinValue
		{
			get { return new DateTime(1900, 1, 1); }
		}

		public static DataTable ExecuteReader(string commandstring, SqlConnection dbcon)
		{
			SqlCommand scom = GetCommand(commandstring, dbcon);
			return SqlUtils.ExecuteReader(scom);
		}


		public static void ExecuteSqlFile(string filename, SqlConnection con)
		{
			// Runs the file's blocks against the connection's current database only.
			ExecuteSqlFile(filename, con, false);
		}

		/// <summary>
		/// Executes each block of sql in the specified .sql file
		/// </summary>
		/// <param name="filename"></param>
		public static void ExecuteSqlFile(string filename, SqlConnection con, bool readDBDirectives)
		{
			if (!File.Exists(filename))
				throw new FileNotFoundException("Unable to find file to process. (" + filename + ")");

			// The target list starts with the connection's current database, and a directive block
			// can replace it.
			ArrayList arrDBNames = new ArrayList();
			arrDBNames.Add(con.Database);

			using (StreamReader sr = new StreamReader(filename))
			{
				// One command is reused for every block. ChangeDatabase moves the shared
				// connection, so after the run it stays on the last database in the list.
				SqlCommand cmd = GetCommand(con);
				cmd.CommandType = System.Data.CommandType.Text;

				string line = "";
				string block = "";
				// The end of the file ends the last block as a GO line would.
				while (true)
				{
					line = sr.ReadLine();
					if (line == null && block.Trim().Length == 0)
						break;
					// A line that trims to "go", in any letter case, ends the current block. A GO
					// line with more text on it, such as "GO 2", is kept as SQL.
					if (line == null || line.Trim().ToLower() == "go")
					{
						cmd.CommandText = block;


						try
						{
							// Only the first block can be a directive, because readDBDirectives is
							// cleared after it runs. If it starts with "select", the first column
							// of its rows becomes the database list for every later block; if not,
							// it runs as ordinary SQL. Example: a first block selecting 'DB1' and
							// 'DB2' makes each later block run in DB1, then DB2.
							if (readDBDirectives && cmd.CommandText.Trim().ToLower().StartsWith("select"))
							{
								try
								{
									arrDBNames.Clear();
									using (GSSqlDataReader sdr = (GSSqlDataReader)cmd.ExecuteReader())
									{
										while (sdr.Read())
											arrDBNames.Add(sdr.GetString(0));
									}
									Logger.WriteToLog("Will be executing SQL against the following dbs: " + string.Join(",", (string[])(arrDBNames.ToArray(typeof(string)))));
								}
								catch (Exception ex) { Logger.WriteToLog(ex, "Failed to select dbs from block: " + block); throw new Exception("Error reading SQL directives.", ex); }
							}
							else
							{
								foreach (string dbname in arrDBNames)
								{
									cmd.Connection.ChangeDatabase(dbname);
									cmd.ExecuteNonQuery();
								}
							}
							readDBDirectives = false;

						}
						catch (Exception ex)
						{
							// A directive failure is rethrown into this handler too, so it is
							// logged a second time and reported under the generic message, which
							// carries ex.Message in its text.
							Logger.WriteToLog(ex, "SQL Line Execution failed against " + con.Database + ".  Block: " + block);
							throw new Exception("Error executing line sql. More information: " + ex.Message);
						}
						block = "";
						if (line == null)
							break;
					}
					else
					{
						// Each line is prefixed with CR LF, so a block starts with a line break
						// and keeps the file's line structure.
						block += "\r\n" + line;
					}

				}
			}
		}
		/// <summary>
		/// Builds a one-row view of parallel name and value arrays: a new DataTable gets one column
		/// per name, typed by the runtime type of the matching value, and a new row is filled by
		/// position. The row is never added to its table, so its RowState is Detached, though
		/// dr.Table still gives its columns. A null value makes GetType throw.
		/// </summary>
		public static DataRow GetDataRowFromWSDataInformation(object[] names, object[] vals)
		{
			DataTable dt = new DataTable();
			int i = 0;
			for (i = 0; i < names.Length; i ++)
				dt.Columns.Add(names[i].ToString(), vals[i].GetType());

			DataRow dr = dt.NewRow();
			for (int x = 0; x < vals.Length; x ++)
				dr[x] = vals[x];


			return dr;
		}


		/// <summary>
		/// Maps a SQL Server type name to the CLR type a reader returns for it. Matching is exact
		/// and case-sensitive, and any name not listed gives typeof(object).
		/// </summary>
		public static Type GetColumnType(string sqlType)
		{
			string type = sqlType;
			switch (type)
			{
				case "char": return typeof(string);
				case "nchar": return typeof(string);
				case "varchar": return typeof(string);
				case "nvarchar": return typeof(string);
				case "text": return typeof(string);
				case "ntext": return typeof(string);
				case "int": return typeof(int);
				case "smallint": return typeof(short);
				case "tinyint": return typeof(byte);
				case "bigint": return typeof(long);
				case "varbinary": return typeof(byte[]);
				case "binary": return typeof(byte[]);
				case "image": return typeof(byte[]);
				case "uniqueidentifier": return typeof(Guid);
				case "rowversion": return typeof(byte[]);
				case "bit": return typeof(bool);
				case "money": return typeof(decimal);
				case "smallmoney": return typeof(decimal);
				case "numeric": return typeof(decimal);
				case "real": return typeof(float);
				case "float": return typeof(double);
				case "datetime": return typeof(DateTime);
				case "smalldatetime": return typeof(DateTime);
				default: return typeof(object);
			}
		}





		/// <summary>
		/// Turns a select statement into one that counts its rows, dropping any ORDER BY clause.
		/// </summary>
		/// <param name="sql">The select statement to count.</param>
		/// <returns>A SELECT COUNT(*) query over the same FROM clause.</returns>
		public static string GetCountSql(string sql)
		{
			// Keeps everything from the first "FROM" onward, matched case-sensitively. Example:
			// "SELECT a, b FROM T WHERE x = 1 ORDER BY a" becomes "SELECT COUNT(*) FROM T WHERE x
			// = 1 ", with a trailing space. A statement without "FROM" makes Substring throw an
			// ArgumentOutOfRangeException.
			sql = "SELECT COUNT(*) " + sql.Substring(sql.IndexOf("FROM"));
			if (sql.IndexOf("ORDER BY") != -1)
				sql = sql.Substring(0, sql.IndexOf("ORDER BY"));
			return sql;
		}

		/// <summary>
		/// Executes the command and returns the rows of every result set in a single DataTable whose columns come from the first result set.
		/// </summary>
		public static DataTable ExecuteReader(SqlCommand scom)
		{

			DataTable retDT = new DataTable();

			GSSqlDataReader sdr = (GSSqlDataReader)scom.ExecuteReader();
			try
			{
				string colName;

				int iCount = 0;
				// Columns are defined from the first result set only, and rows of later sets are
				// copied by position, so those sets need compatible fields.
				for (iCount = 0; iCount < sdr.FieldCount; iCount ++)
				{
					colName = sdr.GetName(iCount);
					// A duplicate name gets dots appended until it is unique, and DataTable
					// compares names case-insensitively. Example: two ID columns become ID and
					// ID., a third becomes ID.., and Id after ID becomes Id.
					while (retDT.Columns.Contains(colName))
						colName = colName + ".";
					DataColumn dc = new DataColumn(colName, sdr.GetFieldType(iCount));
					retDT.Columns.Add(dc);
				}

				do
					while (sdr.Read())
					{
						DataRow aRow = retDT.NewRow();
						for (int i = 0; i < sdr.FieldCount; i ++)
						{
							sdr.GetFieldType(i);
							// Values are copied as returned, so NULLs arrive in the row as
							// DBNull.Value.
							aRow[i] = sdr[i];
						}
						retDT.Rows.Add(aRow);
					}
				while (sdr.NextResult());
			}
			finally
			{
				// Closed even when a row cannot be filled, so the connection stays usable.
				sdr.Close();
			}
			return retDT;
		}
	}
}
