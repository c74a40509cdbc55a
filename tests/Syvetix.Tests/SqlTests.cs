/*
 * Tests for the SQL helpers against a server process started once per class: queries and typed
 * readers, inserts and updates built from table columns, script files with GO batches, the
 * conditional updater, text and workbook export, and the quarter totals, password lookup, name and
 * version of a payroll company set up in two databases. Each test makes its own randomly named
 * database, so tests don't see each other's tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Syvetix;
using Syvetix.DorteLio;
using Xunit;

/// <summary>The SQL Server stand-in on a free loopback port, with its databases in a new folder.</summary>
public class SqlFixture : IDisposable
{
	/// <summary>
	/// Server is the loopback address and port for connection strings; Data is the new folder
	/// handed to the process.
	/// </summary>
	public readonly string Server, Data;
	Process process;

	public SqlFixture()
	{
		// Binding to port 0 lets the system choose a free port, which is read and released for the
		// server process to use.
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint) l.LocalEndpoint).Port;
		l.Stop();
		Server = "127.0.0.1," + port;
		Data = Path.Combine(Path.GetTempPath(), "sql-" + Guid.NewGuid().ToString("N"));
		process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServerStandIn.exe") + "\" " + port + " \"" + Data + "\" Secret1")
			{ UseShellExecute = false, RedirectStandardOutput = true });
		// Blocks until the process writes its first line before any test connects.
		process.StandardOutput.ReadLine();
	}

	public string For(string db, string user = "sa", string password = "Secret1")
	{
		// Pooling is off so every connection string opens a real new connection, and closing it
		// ends that session.
		return "Data Source=" + Server + ";Initial Catalog=" + db + ";User Id=" + user + ";Password=" + password + ";Pooling=false";
	}

	public SqlConnection Open(string db) { return SqlUtils.GetNewConnection(For(db)); }

	/// <summary>
	/// Kills the server process once the class's tests are done.
	/// </summary>
	public void Dispose() { process.Kill(); }
}

[Collection("service")]
public class SqlTests : IClassFixture<SqlFixture>
{
	readonly SqlFixture sql;
	public SqlTests(SqlFixture sql) { this.sql = sql; }

	/// <summary>
	/// "db" plus the first eight hex digits of a new GUID.
	/// </summary>
	static string Db() { return "db" + Guid.NewGuid().ToString("N").Substring(0, 8); }

	[Fact]
	public void QueriesReadersAndTypedGetters()
	{
		string db = Db();
		SqlConnection con = sql.Open(db);
		SqlUtils.ExecuteNonQuery("CREATE TABLE EMP (ID int IDENTITY(1,1) PRIMARY KEY, NAME varchar(20), RATE real, PAY numeric(19,5), HIRED datetime, ACTIVE bit)", con);
		// SqlPrep quotes the name, doubling its apostrophe, and formats the decimal and date for
		// SQL; one row affected is returned.
		Assert.Equal(1, SqlUtils.ExecuteNonQuery("INSERT INTO EMP (NAME, RATE, PAY, HIRED, ACTIVE) VALUES (" + SqlUtils.SqlPrep("O'Brien") + ", 2.5, " + SqlUtils.SqlPrep(1234.5m) + ", " + SqlUtils.SqlPrep(new DateTime(2024, 4, 15)) + ", 1)", con));
		SqlUtils.ExecuteNonQuery("INSERT INTO EMP (NAME, RATE, PAY, HIRED, ACTIVE) VALUES ('Singh', 1.25, 99.99, '2024-06-30', 0)", con);
		Assert.Equal(2, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM EMP", con));
		// 1234.5 + 99.99 = 1334.49, read back as a decimal.
		Assert.Equal(1334.49m, SqlUtils.ExecuteScalarDecimal("SELECT SUM(PAY) FROM EMP", con));
		Assert.Equal(2m, SqlUtils.ExecuteScalarDecimal("SELECT MAX(ID) FROM EMP", con));
		Assert.Equal("O'Brien", SqlUtils.ExecuteAndGetString("SELECT TOP 1 NAME FROM EMP ORDER BY ID", con));
		Assert.True(SqlUtils.TableExists("EMP", con));
		Assert.False(SqlUtils.TableExists("NOPE", con));
		using (GSSqlDataReader r = SqlUtils.GetReader("SELECT NAME, RATE, PAY, HIRED, ACTIVE FROM EMP WHERE ID = 1", con))
		{
			Assert.True(r.Read());
			Assert.Equal(2.5, r.GetDouble(1));
			Assert.Equal(1234.5m, r.GetDecimal(2));
			Assert.Equal(new DateTime(2024, 4, 15), r.GetDate(3));
			Assert.True(r.GetBool(4));
		}
		// This overload takes a connection string, so the reader opens its own connection and
		// closing the reader is tested on it.
		GSSqlDataReader own = SqlUtils.GetReader("SELECT NAME FROM EMP", sql.For(db));
		own.Close();
		DataTable t = SqlUtils.ExecuteReader("SELECT NAME, PAY FROM EMP ORDER BY ID", con);
		Assert.Equal(new object[] { "O'Brien", "Singh" }, t.Rows.Cast<DataRow>().Select(r => r["NAME"]));
		ComboBox cb = new ComboBox();
		SqlUtils.FillCombo("SELECT NAME FROM EMP ORDER BY NAME", con, cb);
		// FillCombo puts All ahead of the query's values.
		Assert.Equal(new object[] { "All", "O'Brien", "Singh" }, cb.Items.Cast<object>());
		Assert.Equal("SELECT ID, NAME, RATE, PAY, ACTIVE FROM EMP", SqlUtils.GetNonEmptyColumnsSql("EMP", con));
		// GetUserID on a string without a user id gives an empty string.
		Assert.Equal(new[] { db, "sa", "" }, new[] { SqlUtils.GetDatabase(sql.For(db)), SqlUtils.GetUserID(sql.For(db)), SqlUtils.GetUserID("Data Source=x") });
		Assert.Equal(typeof(float), SqlUtils.GetColumnType("real"));
		// Bad SQL and a wrong password both come out as SqlException.
		Assert.Throws<SqlException>(() => SqlUtils.ExecuteNonQuery("SELECT NOPE FROM EMP", con));
		Assert.Throws<SqlException>(() => SqlUtils.GetNewConnection(sql.For(db, "sa", "wrong")));
	}

	[Fact]
	public void InsertsAndUpdatesAreBuiltFromTheTablesColumns()
	{
		SqlConnection con = sql.Open(Db());
		SqlUtils.ExecuteNonQuery("CREATE TABLE VENDOR (VENDORID varchar(5), VENDNAME varchar(10), BALANCE numeric(19,5))", con);
		// Parameter names match columns whatever their case, names matching no column are left
		// out, and strings are cut to the column length: the ten-character name column keeps only
		// the first ten characters.
		SqlUtils.TableInsert("VENDOR", new List<SqlParameter> { new SqlParameter("VendorID", "V1"), new SqlParameter("VENDNAME", "Maple Leaf Supplies"), new SqlParameter("BALANCE", 10.5m), new SqlParameter("NOTACOLUMN", 1) }, con);
		SqlUtils.TableInsert("VENDOR", new SqlParameter[] { new SqlParameter("VENDORID", "V2"), new SqlParameter("VENDNAME", "North"), new SqlParameter("BALANCE", 0m) }, con);
		// One update takes its WHERE from parameters, the other from a literal condition; the
		// second name is also cut to ten characters.
		SqlUtils.TableUpdate("VENDOR", new List<SqlParameter> { new SqlParameter("BALANCE", 99m) }, new List<SqlParameter> { new SqlParameter("VENDORID", "V2") }, con);
		SqlUtils.TableUpdate("VENDOR", new SqlParameter[] { new SqlParameter("VENDNAME", "Northern Lights") }, "VENDORID = 'V2'", con);
		DataTable t = SqlUtils.ExecuteReader("SELECT VENDORID, VENDNAME, BALANCE FROM VENDOR ORDER BY VENDORID", con);
		Assert.Equal(new object[] { "V1", "Maple Leaf", 10.5m, "V2", "Northern L", 99m }, t.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
		// An unknown column in the WHERE parameters throws, and V1's balance is unchanged.
		Assert.Throws<Exception>(() => SqlUtils.TableUpdate("VENDOR", new SqlParameter[] { new SqlParameter("BALANCE", 0m) }, new SqlParameter[] { new SqlParameter("NOTACOLUMN", 1) }, con));
		Assert.Equal(10.5m, SqlUtils.ExecuteScalarDecimal("SELECT BALANCE FROM VENDOR WHERE VENDORID = 'V1'", con));
	}

	[Fact]
	public void WideTablesTakeInsertsAndUpdatesLongerThan4000Characters()
	{
		SqlConnection con = sql.Open(Db());
		// Column names run from 1_1 to 9_12, 9 × 12 = 108 amount columns.
		string[] amounts = Enumerable.Range(0, 108).Select(i => "REPORTED_TIPS_AMOUNT" + (i / 12 + 1) + "_" + (i % 12 + 1)).ToArray();
		SqlUtils.ExecuteNonQuery("CREATE TABLE TIPSUM (EMPLOYID char(15), YEAR1 smallint, " + string.Join(", ", amounts.Select(a => a + " numeric(19,5)")) + ")", con);
		Func<decimal, List<SqlParameter>> row = d => new[] { new SqlParameter("EMPLOYID", "E1"), new SqlParameter("YEAR1", 2024) }.Concat(amounts.Select(a => new SqlParameter(a, d))).ToList();
		SqlUtils.TableInsert("TIPSUM", row(1.25m), con);
		// Every column holds 1.25, so 1.25 + 1.25 × 107 = 135, the same as all 108 columns added
		// up.
		Assert.Equal(135m, SqlUtils.ExecuteScalarDecimal("SELECT SUM(REPORTED_TIPS_AMOUNT9_12) + SUM(REPORTED_TIPS_AMOUNT1_1) * 107 FROM TIPSUM", con));
		SqlUtils.TableUpdate("TIPSUM", row(2m), new List<SqlParameter> { new SqlParameter("EMPLOYID", "E1") }, con);
		Assert.Equal(2m, SqlUtils.ExecuteScalarDecimal("SELECT REPORTED_TIPS_AMOUNT5_6 FROM TIPSUM WHERE YEAR1 = 2024", con));
	}

	[Fact]
	public void ScriptFilesChecksGrantsAndTheSqlUpdater()
	{
		string db = Db(), other = Db();
		SqlConnection con = sql.Open(db);
		sql.Open(other).Close();
		string script = Path.GetTempFileName();
		// GO lines split the script into batches run in turn; the final UPDATE leaves EI at 1.64.
		File.WriteAllText(script, "CREATE TABLE RATES (CODE varchar(5), RATE numeric(19,5))\nGO\nINSERT INTO RATES (CODE, RATE) VALUES ('CPP', 5.95)\nINSERT INTO RATES (CODE, RATE) VALUES ('EI', 1.66)\nGO\nUPDATE RATES SET RATE = 1.64 WHERE CODE = 'EI'");
		SqlUtils.ExecuteSqlFile(script, con);
		Assert.Equal(1.64m, SqlUtils.ExecuteScalarDecimal("SELECT RATE FROM RATES WHERE CODE = 'EI'", con));
		File.WriteAllText(script, "SELECT name FROM master.dbo.sysdatabases WHERE name IN ('" + db + "', '" + other + "')\nGO\nCREATE TABLE STAMP (X int)");
		// With the extra flag, the first batch's query lists databases and the later batches run
		// against each of them, which is why STAMP shows up in the other database.
		SqlUtils.ExecuteSqlFile(script, con, true);
		Assert.True(SqlUtils.TableExists("STAMP", sql.Open(other)));
		con = sql.Open(db);

		// The check query must return the given value for the statements to run: all rates count
		// 2, not 0, so nothing is deleted and false is returned; no QPP row counts 0, so the
		// insert runs, giving 3 rows.
		Assert.False(SqlUtils.Update(con, "SELECT COUNT(*) FROM RATES", 0, new List<string> { "DELETE FROM RATES" }));
		Assert.True(SqlUtils.Update(con, "SELECT COUNT(*) FROM RATES WHERE CODE = 'QPP'", 0, new List<string> { "INSERT INTO RATES (CODE, RATE) VALUES ('QPP', 6.4)" }));
		Assert.Equal(3, SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM RATES", con));
		SqlUtils.RunGrantScripts("RA", con);

		SqlUpdater updater = null;
		List<string> applied = null;
		Ui.Run(() =>
		{
			// The updater is built inside the UI run because it is a control; afterwards its
			// applied list names a single update, which created PAYRATES.
			updater = new SqlUpdater("Payroll", SqlUpdater.DatabaseType.SqlServer, sql.For(db));
			updater.ApplyAllUpdates(false);
			applied = ((ListView) updater.Controls.Find("lvAppliedUpdates", true).Single()).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
		});
		Assert.Equal(new[] { "Pay rates table" }, applied);
		Assert.Equal(5.95m, SqlUtils.ExecuteScalarDecimal("SELECT RATE FROM PAYRATES WHERE CODE = 'CPP'", con));
	}

	[Fact]
	public void QueryResultsExportToTextAndWorkbooks()
	{
		SqlConnection con = sql.Open(Db());
		SqlUtils.ExecuteNonQuery("CREATE TABLE PAY (NAME varchar(20), AMOUNT numeric(19,5))", con);
		SqlUtils.ExecuteNonQuery("INSERT INTO PAY (NAME, AMOUNT) VALUES ('Marie', 52000.5)", con);
		StringWriter sw = new StringWriter();
		// The last argument writes a header row; numeric(19,5) values are written with five
		// decimals.
		SqlUtils.ExecuteToText(new SqlCommand("SELECT NAME, AMOUNT FROM PAY", con), sw, true);
		Assert.Equal("NAME\tAMOUNT\r\nMarie\t52000.50000\r\n", sw.ToString().Replace(Environment.NewLine, "\r\n"));
		string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
		// The first rows carry the title and subtitle, the column names are on row 3 and the data
		// on row 4, and the amount is a formatted string.
		SqlUtils.ExecuteToExcel(new SqlCommand("SELECT NAME, AMOUNT FROM PAY", con), xls, "Pay", "2024", false, false, false, null);
		HSSFWorkbook book;
		using (FileStream fs = File.OpenRead(xls)) book = new HSSFWorkbook(fs);
		Assert.Equal(new[] { "Pay", "2024", "NAME", "Marie" }, new[] { 0, 1, 3, 4 }.Select(i => book.GetSheetAt(0).GetRow(i).GetCell(0).StringCellValue));
		Assert.Contains("52,000.50", book.GetSheetAt(0).GetRow(4).GetCell(1).StringCellValue);
		// A failing query throws SqlException here as well.
		Assert.Throws<SqlException>(() => SqlUtils.ExecuteToExcel(new SqlCommand("SELECT NOPE FROM PAY", con), xls, "Pay", "2024", false, false, false, null));
	}

	/// <summary>A Great Plains company: DYNAMICS lists it, its payroll tables hold a quarter of checks.</summary>
	string GreatPlainsCompany()
	{
		// Company database names are GP plus four hex digits; the DYNAMICS tables are made only
		// the first time and shared by later calls.
		string company = "GP" + Guid.NewGuid().ToString("N").Substring(0, 4);
		SqlConnection dyn = sql.Open("DYNAMICS");
		if (!SqlUtils.TableExists("SY01500", dyn))
		{
			SqlUtils.ExecuteNonQuery("CREATE TABLE SY01500 (INTERID varchar(5), CMPNYNAM varchar(64), CMPANYID smallint)", dyn);
			SqlUtils.ExecuteNonQuery("CREATE TABLE DU000020 (companyID smallint, versionMajor int, versionMinor int, versionBuild int)", dyn);
		}
		// The new company id is one more than the companies already listed, and its name is stored
		// with trailing spaces.
		int id = SqlUtils.ExecuteScalarInt("SELECT COUNT(*) FROM SY01500", dyn) + 1;
		SqlUtils.ExecuteNonQuery("INSERT INTO SY01500 (INTERID, CMPNYNAM, CMPANYID) VALUES ('" + company + "', 'Fabrikam Canada   ', " + id + ")", dyn);
		SqlUtils.ExecuteNonQuery("INSERT INTO DU000020 (companyID, versionMajor, versionMinor, versionBuild) VALUES (" + id + ", 10, 0, 1061)", dyn);

		SqlConnection gp = sql.Open(company);
		string[] monthly = { "FICASSWG", "FICASS_Tips", "FICAMWGS", "FICAMed_TIPS", "FICASSWH", "FICASS_Tax_On_Tips", "FICAMWDG", "FICAMed_Tax_On_Tips", "Uncollected_FICASS_Tax",
			"Uncollected_FICAMed_Tax", "GROSWAGS", "Reported_Tips12", "Charged_Tips12", "FDWTHLDG", "Federal_Tax_On_Tips" };
		string script = Path.GetTempFileName();
		File.WriteAllText(script, "CREATE TABLE UPR00100 (EMPLOYID varchar(15), DEPRTMNT varchar(6), LOCATNID varchar(15))\n"
			+ "CREATE TABLE UPR00900 (EMPLOYID varchar(15), YEAR1 smallint, " + string.Join(", ", monthly.SelectMany(c => new[] { 4, 5, 6 }.Select(m => c + "_" + m + " numeric(19,5)"))) + ")\n"
			+ "CREATE TABLE UPR00901 (EMPLOYID varchar(15), YEAR1 smallint)\n"
			+ "CREATE TABLE UPR30100 (EMPLOYID varchar(15), CHEKDATE datetime, FDWDGPRN numeric(19,5), FICAMWPR numeric(19,5), FCASWPR numeric(19,5), Uncollected_FICASS_TaxP numeric(19,5), Uncollected_FICAMed_TaxP numeric(19,5), ADEICPMT numeric(19,5))\n"
			+ "CREATE TABLE UPR30300 (EMPLOYID varchar(15), CHEKDATE datetime, YEAR1 smallint, PAYROLCD varchar(6), UPRTRXAM numeric(19,5), PYRLRTYP smallint, PAYADVNC smallint)\n"
			+ "CREATE TABLE UPR00400 (EMPLOYID varchar(15), PAYRCORD varchar(6), PAYTYPE smallint)\n"
			+ "CREATE TABLE UPR00500 (EMPLOYID varchar(15), DEDUCTON varchar(6), SFRFEDTX tinyint)\n"
			+ "CREATE TABLE UPR00600 (EMPLOYID varchar(15), BENEFIT varchar(6), SBJTFDTX tinyint, W2BXNMBR tinyint)\nGO\n");
		SqlUtils.ExecuteSqlFile(script, gp);
		foreach (string e in new[] { "E1", "E2", "E3" })
		{
			SqlUtils.TableInsert("UPR00100", new[] { new SqlParameter("EMPLOYID", e), new SqlParameter("DEPRTMNT", "OPS"), new SqlParameter("LOCATNID", "TOR") }, gp);
			List<SqlParameter> sum = new List<SqlParameter> { new SqlParameter("EMPLOYID", e), new SqlParameter("YEAR1", 2024) };
			foreach (string c in monthly)
				foreach (int m in new[] { 4, 5, 6 })
				{
					// E3's amounts are all zero, so only E1 and E2 have wages of 3000 a month
					// each, 18000 over the quarter; E1 withholds 400 a month and E2 250.
					decimal v = e == "E3" ? 0 : c == "GROSWAGS" ? 3000 : c == "FICASSWG" || c == "FICAMWGS" ? 3000 : c == "FDWTHLDG" ? (e == "E1" ? 400 : 250) : c == "FICASSWH" ? 186 : c == "FICAMWDG" ? 43.5m : 0;
					sum.Add(new SqlParameter(c + "_" + m, v));
				}
			SqlUtils.TableInsert("UPR00900", sum, gp);
		}
		// E1 has a check in each month and E2 only in the third, giving the monthly liabilities
		// checked by the caller.
		foreach (string d in new[] { "2024-04-15", "2024-05-15", "2024-06-28" })
			SqlUtils.ExecuteNonQuery("INSERT INTO UPR30100 VALUES ('E1', '" + d + "', 400, 43.5, 186, 0, 0, 0)", gp);
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR30100 VALUES ('E2', '2024-06-28', 250, 43.5, 186, 0, 0, 0)", gp);
		// Pay, benefit and deduction codes on E1 and E2 each change the quarter's wages: the
		// pension pay of 500.25 and the deduction of 200 are taken off and the benefit of 100 is
		// added.
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR00400 VALUES ('E1', 'PEN', 11)", gp);
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR30300 VALUES ('E1', '2024-05-15', 2024, 'PEN', 500.25, 1, 0)", gp);
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR00600 VALUES ('E1', 'CAR', 1, 0)", gp);
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR30300 VALUES ('E1', '2024-06-28', 2024, 'CAR', 100, 3, 0)", gp);
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR00500 VALUES ('E2', 'RRSP', 1)", gp);
		SqlUtils.ExecuteNonQuery("INSERT INTO UPR30300 VALUES ('E2', '2024-04-15', 2024, 'RRSP', 200, 2, 0)", gp);
		return company;
	}

	[Fact]
	public void GreatPlainsQuarterPasswordNameAndVersion()
	{
		string company = GreatPlainsCompany();
		// For the second quarter only E1 and E2 count, since E3 has no wages.
		GreatPlains.Calculate941 q = new GreatPlains.Calculate941(sql.For(company), 2, 2024, false);
		Assert.Equal(2, q.Total941Employees);
		Assert.Equal(18000m - 500.25m + 100m - 200m, q.Total941Wages);
		Assert.Equal(3 * 400m + 3 * 250m, q.Total941IncomeTaxWithheld);
		Assert.Equal(18000m, q.TaxableSocialSecurityWages);
		// Each month matches withholding plus twice each FICA column of its checks: 400 + 2 × 43.5
		// + 2 × 186 = 859 for one check, and 859 + 250 + 87 + 372 = 1568 in the third month.
		Assert.Equal(new[] { 859m, 859m, 1568m }, new[] { q.FirstMonthLiability, q.SecondMonthLiability, q.ThirdMonthLiability });

		// The server reads logins from logins.txt in its data folder; GPUSER gets the encrypted
		// form of its password.
		File.AppendAllText(Path.Combine(sql.Data, "logins.txt"), "GPUSER=" + new GPCrypto.SQLPasswordMethodClass().Encrypt("payroll") + "\n");
		string lastpass = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lastpass.dat");
		File.Delete(lastpass);
		try
		{
			// For GPUSER the encrypted password is returned and the method that worked is recorded
			// in lastpass.dat; sa keeps its plain password, and a wrong password throws.
			Assert.Equal(new GPCrypto.SQLPasswordMethodClass().Encrypt("payroll"), GreatPlains.GetDecryptedPassword(sql.Server, company, "GPUSER", "payroll"));
			Assert.Equal("GPCrypto", File.ReadAllText(lastpass).Trim());
			Assert.Equal("Secret1", GreatPlains.GetDecryptedPassword(sql.Server, company, "sa", "Secret1"));
			Assert.ThrowsAny<Exception>(() => GreatPlains.GetDecryptedPassword(sql.Server, company, "GPUSER", "wrong"));
		}
		finally { File.Delete(lastpass); }

		SqlConnection con = sql.Open(company);
		// The trailing spaces of the stored name are trimmed, and the version is built from the
		// three version columns.
		Assert.Equal("Fabrikam Canada", GreatPlains.GPCompanyName(con));
		Assert.Equal("10.0.1061", GreatPlains.GetVersion(sql.Open(company)).ToString());
	}
}
