/*
 * Tests for shared library helpers: the logger's rotation and fallback, grouping collections and
 * predicate algorithms, lenient number, date and address parsing, proxy and product settings read
 * from the registry, and the conversion of a build message log into an HTML report. Tests that
 * change global state (logger target, default proxy, current culture, registry keys) put it back
 * in finally blocks or at the end.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Syvetix;
using Syvetix.CollectionsEx;
using Syvetix.DorteLio;
using Xunit;

[Collection("service")]
public class LibraryTests
{
	/// <summary>
	/// Opens with FileShare.ReadWrite so the log can be read while another handle still has it open
	/// for writing.
	/// </summary>
	static string Read(string path)
	{
		using (StreamReader r = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			return r.ReadToEnd();
	}

	[Fact]
	public void LoggerRotatesOldLogsWritesExceptionChainsAndFallsBackToThePidName()
	{
		string dir = Ui.TempDir(), log = Path.Combine(dir, "app.log");
		File.WriteAllText(log, "first");
		File.WriteAllText(log + ".old", "older");
		// Clears the logger's private static flag so StartLogging archives the existing log again
		// in this process.
		typeof(Logger).GetField("triedtoarchive", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Logger.StartLogging(log);
		Logger.WriteToLog(new Exception("outer", new InvalidOperationException("inner")), "while testing");
		Assert.Equal("first", File.ReadAllText(log + ".old"));
		// Rotation shifts each file down: the current log becomes .old and the previous .old
		// becomes 2.old.
		Assert.Equal("older", File.ReadAllText(log + "2.old"));
		string text = Read(log);
		Assert.Contains("while testing", text);
		// The outer exception's message must come before the inner one.
		Assert.True(text.IndexOf("Message:outer") < text.IndexOf("Message:inner"));

		// A folder is not a usable log file, so logging falls back to the folder path with the
		// process id appended, with no separator.
		Logger.StartLogging(dir);
		Logger.WriteToLog("to the fallback");
		Assert.Contains("to the fallback", Read(dir + System.Diagnostics.Process.GetCurrentProcess().Id));
		// Points the logger away from the temp folder before the test ends.
		Logger.StartLogging("ZENTALIX.log");
	}

	[Fact]
	public void CollectionsGroupCountAndCopyThroughPredicatesAndFunctions()
	{
		// Adding the same key and value twice keeps one copy, so key a holds 1 and 2; assigning
		// through the indexer replaces the whole list.
		HashCollection hc = new HashCollection();
		hc.Add("a", 1);
		hc.Add("a", 1);
		hc.Add("a", 2);
		Assert.Equal(new object[] { 1, 2 }, hc["a"].ToArray());
		hc["a"] = new ArrayList { 9 };
		Assert.Equal(new object[] { 9 }, hc["a"].ToArray());

		HashDouble hd = new HashDouble();
		// Adding to a slot set to null starts from zero: 2.5, then 5.0.
		hd.SetValue("q1", "wages", null);
		Assert.Equal(2.5m, hd.AddDecimal("q1", "wages", 2.5m));
		Assert.Equal(5.0m, hd.AddDecimal("q1", "wages", 2.5m));

		int[] values = { 3, 8, 1, 9, 5 };
		BinaryPredicate greater = (x, y) => (int) x > (int) y;
		// BinToUnSecond fixes the predicate's second argument, giving x > 5, true for 8 and 9;
		// BinToUnFirst fixes the first, giving 2 > x, true only for 1.
		Assert.Equal(2, Algorithms.CountIf(values, new BinToUnSecond(5, greater)));
		Assert.Equal(1, Algorithms.CountIf(values, new BinToUnFirst(2, greater)));
		Stack stack = new Stack();
		// CopyIf pushes 8, 9 and 5, the values above 4, in order; a Stack lists the last pushed
		// first, hence 5, 9, 8.
		Algorithms.CopyIf(values, new CollectionOutputIterator(stack), new BinToUnSecond(4, greater));
		Assert.Equal(new object[] { 5, 9, 8 }, stack.ToArray());
		ArrayList seen = new ArrayList();
		// ProcessWithIndex passes each index with the total count, and the function iterator then
		// appends the copied 7 after the five index entries.
		Algorithms.ProcessWithIndex(values, (o, i, n) => seen.Add(i + "/" + n));
		Algorithms.CopyIf(new[] { 7 }, new FunctionOutputIterator(o => seen.Add(o)), o => true);
		Assert.Equal(new object[] { "0/5", "1/5", "2/5", "3/5", "4/5", 7 }, seen.ToArray());
	}

	[Fact]
	public void LenientParsingAndRoundingInAnyCulture()
	{
		decimal d;
		// Currency signs and thousands separators are ignored and parentheses mean a negative
		// amount, while a lone sign or trailing letters fail.
		Assert.True(MathUtils.TryDecimal("$1,234.50", out d) && d == 1234.50m);
		Assert.True(MathUtils.TryDecimal("(5)", out d) && d == -5m);
		Assert.False(MathUtils.TryDecimal("$", out d));
		Assert.False(MathUtils.TryDecimal("12a", out d));
		Assert.True(MathUtils.TryInt("42") && !MathUtils.TryInt("4.2"));
		DateTime when;
		// A zero day does not parse as a date.
		Assert.False(MathUtils.TryDate("1/00/05", out when));
		CultureInfo was = Thread.CurrentThread.CurrentCulture;
		try
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
			// Rounding is half away from zero, so 2.345 gives 2.35 and -2.345 gives -2.35; 2.3349
			// rounds once, to 2.33.
			Assert.Equal(2.35m, MathUtils.Round(2.345m, 2));
			Assert.Equal(2.33m, MathUtils.Round(2.3349m, 2));
			Assert.Equal(-2.35m, MathUtils.Round(-2.345m, 2));
			// Even under fr-FR, SqlPrep writes decimals with a dot and dates quoted as
			// month/day/year.
			Assert.Equal("1234.5 '04/15/2024'", SqlUtils.SqlPrep(1234.5m) + " " + SqlUtils.SqlPrep(new DateTime(2024, 4, 15)));
		}
		finally { Thread.CurrentThread.CurrentCulture = was; }
		// The last comma part holds state, ZIP and ZIP extension, the one before it the city, the
		// first the street, and every part between is joined back with commas as the second street
		// line.
		MathUtils.AddressInfo a = MathUtils.ParseAddress("12 Main St,Suite 4,Apt 2,Springfield,IL 62704-1234");
		Assert.Equal(new[] { "12 Main St", "Suite 4,Apt 2", "Springfield", "IL", "62704", "1234" }, new[] { a.Street1, a.Street2, a.City, a.State, a.Zip, a.ZipExtension });
		// Spaces after the commas are trimmed, and with only two parts no city is found.
		a = MathUtils.ParseAddress("12 Main St, Springfield, IL 62704");
		Assert.Equal(new[] { "IL", "62704" }, new[] { a.State, a.Zip });
		Assert.Null(MathUtils.ParseAddress("12 Main St,Springfield").City);
	}

	[Fact]
	public void ProxyComesFromTheRegistryAndIsRestored()
	{
		IWebProxy before = WebRequest.DefaultWebProxy;
		// The proxy is read from values under this local-machine key; the finally deletes the key
		// and restores the previous default proxy.
		RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\SyveTix");
		try
		{
			key.SetValue("ProxUse", "True");
			key.SetValue("ProxAdd", "proxy.test");
			key.SetValue("ProxPort", "3128");
			// Semicolons separate bypass patterns, so two entries result; with no user values, no
			// credentials are set.
			key.SetValue("ProxPost", @"intranet\.test;files\.test");
			InternetUtils.LoadProxy();
			WebProxy p = (WebProxy) WebRequest.DefaultWebProxy;
			Assert.Equal(new Uri("http://proxy.test:3128/"), p.Address);
			Assert.Equal(2, p.BypassList.Length);
			Assert.Null(p.Credentials);
			// Turning ProxUse off makes LoadProxy put back the exact proxy object in use before.
			key.SetValue("ProxUse", "False");
			InternetUtils.LoadProxy();
			Assert.Same(before, WebRequest.DefaultWebProxy);
		}
		finally
		{
			Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\SyveTix");
			WebRequest.DefaultWebProxy = before;
		}
	}

	[Fact]
	public void ProductSettingsComeFromTheRegistryThemeAndUpdater()
	{
		// The base directory is trimmed of its trailing slash before being stored as the updater
		// path.
		string core = Ui.TempDir(), bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
		// The theme takes names from the element whose text is true; the Off element's name must
		// not be used, and the support name keeps its default.
		File.WriteAllText(Path.Combine(core, "theme.xml"), "<?xml version=\"1.0\"?>\n<GSCTheme><Brand CompanyName=\"Maple Payroll\" ProductName=\"T4 Centre\">true</Brand><Off CompanyName=\"Ignored\">false</Off></GSCTheme>");
		string args = Path.Combine(bin, "SyvetixUpdater.args");
		File.Delete(args);
		RegistryKey product = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Syvetix");
		try
		{
			product.CreateSubKey("SyvetixCenter").SetValue("CorePath", core);
			product.SetValue("UpdaterPath", bin);
			GeneralProperties.ThemeInfo theme = GeneralProperties.ThemeInfo.LoadFromFile();
			Assert.Equal(new[] { "Maple Payroll", "T4 Centre", "Syvetix Support" }, new[] { theme.CompanyName, theme.ProductName, theme.SupportName });
			Assert.True(Directory.Exists(GeneralProperties.GSCTempPath));
			// An empty argument comes out as the word empty and a null extra argument is left out;
			// the args file is polled for up to 10 seconds.
			GeneralProperties.RunUpdater("T4", SilentModes.Silent, "", "Payroll", new[] { "/x", null });
			for (int i = 0; i < 100 && !File.Exists(args); i++) Thread.Sleep(100);
			Assert.Equal("T4 Silent empty Payroll /x", File.ReadAllText(args).Trim());
		}
		finally
		{
			Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Syvetix");
		}
	}

	[Fact]
	public void BuildLogBecomesAnHtmlReportGroupedByCompanyAndEmployee()
	{
		string dir = Ui.TempDir() + "/";
		// Entries are separated by lines holding "-": a header line of parent~child and a line of
		// level~field~text; the short and unterminated entries at the end test malformed input.
		File.WriteAllText(dir + "msgs.log",
			"Submitter [TIN: 1]~Company [EIN: 123456789]\nERROR~CompanyName~has no value or default value\n-\n" +
			"Company [EIN: 123456789]~Employee [SSN: 123456789]\nERROR~SSN~has no value or default value\n-\n" +
			"Company [EIN: 123456789]~Employee [SSN: 987654321]\nWARNING~Address1~was shortened because VAL=12 Springfieldish Road len=20\n-\n" +
			"Company [EIN: 123456789]~Employee [SSN: 987654321]\nWARNING~Box14~was shortened because VAL=1234567 len=5\n-\n" +
			"Company [EIN: 123456789]~Employee [SSN: 987654321]\nWARNING~Box12~was shortened because it was long\n-\n" +
			"Company [EIN: 123456789]\nshort\n-\n" +
			"Company [EIN: 123456789]\n");
		// The return value is 2, matching the two ERROR entries, while warnings appear in the
		// report without being counted.
		Assert.Equal(2, BuildMessages.writeMessagesFile("msgs.log", dir, "report.html"));
		string html = File.ReadAllText(dir + "report.html");
		// EINs are shown as two digits, a dash, then seven, and SSNs as 3-2-4; "has no value"
		// becomes "Missing the field."
		Assert.Contains("<b>Company (EIN: 12-3456789)</b><ul><li>Missing the CompanyName.</li>", html);
		Assert.Contains("<b>Employee (SSN: 123-45-6789)</b><ul><li>Missing the SSN.</li>", html);
		Assert.Contains("<li>was shortened because it was long: Box12.</li>", html);
		// A shortened warning with VAL= and len= is rewritten into the maximum-length sentence;
		// without those markers the text is kept and the field name appended.
		Assert.Contains("<li>The Box14 was shortened because it was longer than the maximum length.  The maximum length is 5, however, the value is 1234567 .</li>", html);
		Assert.DoesNotContain("Springfieldish", html);

		// A fail.log with an Error Message line makes the same call return 1 and write a Critical
		// Error report instead.
		File.WriteAllText(dir + "fail.log", "Error Message: disk full\nnoise\n");
		Assert.Equal(1, BuildMessages.writeMessagesFile("msgs.log", dir, "report.html"));
		Assert.Contains("Critical Error", File.ReadAllText(dir + "report.html"));
	}
}
