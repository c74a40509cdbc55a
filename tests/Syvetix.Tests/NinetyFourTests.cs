/*
 * Tests for building 941 and 940 payroll returns: payroll XML becomes a GSF of form boxes, a GSF
 * becomes the MIME e-file text with a totals file, and the checker counts errors in a GSF and logs
 * errors and warnings. Edited copies of a built GSF set chosen boxes so single rules can be
 * triggered.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Syvetix.FileBuilder;
using Xunit;

[Collection("service")]
public class NinetyFourTests
{
	/// <summary>
	/// Wages add up to 30000 + 31000.33 + 29500 = 90500.33, and the deposits equal the quarter's
	/// liability, leaving a balance due of 0.00.
	/// </summary>
	const string Quarter = "<Payroll Type=\"941\" QuarterEnd=\"2024-06-30\"><Company ID=\"ACME\" Name=\"Acme Tools Inc\" EIN=\"123456789\" State=\"TX\" DepositState=\"TX\" Deposits=\"24346.55\">" +
		"<Month Number=\"1\" Wages=\"30000.00\" Withheld=\"3500.00\" /><Month Number=\"2\" Wages=\"31000.33\" Withheld=\"3600.00\" /><Month Number=\"3\" Wages=\"29500.00\" Withheld=\"3400.00\" /></Company></Payroll>";
	/// <summary>
	/// Wages over the limit add up to 9000 + 31000 = 40000, and deposits of 126.00 match the FUTA
	/// tax expected after adjustments.
	/// </summary>
	const string Year = "<Payroll Type=\"940\" Year=\"2024\"><Company ID=\"ACME\" Name=\"Acme Tools Inc\" EIN=\"123456789\" State=\"TX\" Deposits=\"126.00\">" +
		"<Quarter Number=\"1\" Wages=\"30000\" ExemptWages=\"0\" ExcessWages=\"9000\" /><Quarter Number=\"2\" Wages=\"31000\" ExemptWages=\"0\" ExcessWages=\"31000\" /></Company></Payroll>";

	/// <summary>
	/// Each payroll file goes in its own new temp folder, since output.gsf and tot.tmp are written
	/// beside it.
	/// </summary>
	static string Payroll(string xml)
	{
		string dir = Path.Combine(Path.GetTempPath(), "94x-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "payroll.xml"), xml);
		return Path.Combine(dir, "payroll.xml");
	}

	/// <summary>
	/// Reads a box's text from the form with FormID ACME; SelectSingleNode returns null, and
	/// InnerText throws, if the box is missing.
	/// </summary>
	static string Box(string gsf, string id)
	{
		XmlDocument d = new XmlDocument();
		d.Load(gsf);
		return d.SelectSingleNode("//Form[@FormID='ACME']//FormBox[@BoxID='" + id + "']").InnerText;
	}

	/// <summary>A copy of a .gsf with some boxes set.</summary>
	static string Edited(string gsf, params string[] idValue)
	{
		// Values come in id, value pairs; each sets the first FormBox with that id, and the result
		// is saved under a new name in the same folder.
		XmlDocument d = new XmlDocument();
		d.Load(gsf);
		for (int i = 0; i < idValue.Length; i += 2)
			d.SelectSingleNode("//FormBox[@BoxID='" + idValue[i] + "']").InnerText = idValue[i + 1];
		string copy = Path.Combine(Path.GetDirectoryName(gsf), Guid.NewGuid().ToString("N") + ".gsf");
		d.Save(copy);
		return copy;
	}

	[Fact]
	public void PayrollBecomesAGsfOfTheReturnsLines()
	{
		// The third argument true builds a test return, false a production one, as the ETIN and
		// process type asserted later show.
		string gsf = Builder94x.BuildFromXML(Payroll(Quarter), Type94x.Nine41, true);
		Assert.Equal("output.gsf", Path.GetFileName(gsf.Replace('\\', '/')));
		Assert.Equal(new[] { "90500.33", "X", "8090.00", "24346.55", "24346.55", "0.00" },
			new[] { "TotalWages", "QuarterTwoIndicator", "Month1Liability", "TotalQuarterLiability", "NetTaxes", "BalanceDue" }.Select(b => Box(gsf, b)));
		string annual = Builder94x.BuildFromXML(Payroll(Year), Type94x.Nine40, true);
		// With no third-quarter element, its liability is 0.00.
		Assert.Equal(new[] { "126.00", "126.00", "0.00" }, new[] { "FUTATaxAfterAdjustments", "TotalAnnualLiability", "Quarter3Liability" }.Select(b => Box(annual, b)));
	}

	[Fact]
	public void GsfBecomesTheMimeReturnWithTheEtinAndTotals()
	{
		string gsf = Builder94x.BuildFromXML(Payroll(Quarter), Type94x.Nine41, false);
		string txt = File.ReadAllText(Builder94x.BuildFromGSF(gsf, Type94x.Nine41, false).Replace('\\', '/'));
		// The production settings give PROD_ETIN with process type P, and the test build of the
		// 940 gives TEST_ETIN with T.
		Assert.Contains("<efile:ETIN>PROD_ETIN</efile:ETIN><efile:ProcessType>P</efile:ProcessType>", txt);
		Assert.DoesNotContain("xmlns:SOAP", txt);
		Assert.Contains("Content-Location: Return941-ACME\r\n\r\n<?xml version=\"1.0\" encoding=\"UTF-8\"?>", txt);
		Assert.Contains("<NetTaxes>24346.55</NetTaxes>", txt);
		Assert.EndsWith("--MIME94xBoundary--\r\n\r\n", txt);
		// Building the GSF also writes tot.tmp beside it, with currency-formatted totals and the
		// employer count.
		string totals = File.ReadAllText(Path.Combine(Path.GetDirectoryName(gsf.Replace('\\', '/')), "tot.tmp"));
		Assert.Contains("<Total Name=\"Net Taxes\" Value=\"$24,346.55\" />", totals);
		Assert.Contains("<Total Name=\"Total Employers\" Value=\"1\" />", totals);

		string annual = Builder94x.BuildFromXML(Payroll(Year), Type94x.Nine40, true);
		string txt940 = File.ReadAllText(Builder94x.BuildFromGSF(annual, Type94x.Nine40, true).Replace('\\', '/'));
		Assert.Contains("<efile:ETIN>TEST_ETIN</efile:ETIN><efile:ProcessType>T</efile:ProcessType>", txt940);
		Assert.Contains("<WagesOverLimit>40000.00</WagesOverLimit>", txt940);
	}

	[Fact]
	public void CheckerPassesAGoodReturnAndCountsAndLogsEachError()
	{
		string gsf = Builder94x.BuildFromXML(Payroll(Quarter), Type94x.Nine41, true);
		string log = Path.Combine(Path.GetDirectoryName(gsf.Replace('\\', '/')), "check.log");
		// A clean return gives 0 errors and writes no log file.
		Assert.Equal(0, Builder94x.Checker("941", gsf, log));
		Assert.False(File.Exists(log));
		Assert.Equal(0, Builder94x.Checker("940", Builder94x.BuildFromXML(Payroll(Year), Type94x.Nine40, true), log));

		// An X in one EIN digit box and a blank total wages give 2 errors; the EIN error is logged
		// under EIN1, not the edited box.
		Assert.Equal(2, Builder94x.Checker("941", Edited(gsf, "EIN4", "X", "TotalWages", ""), log));
		string text = File.ReadAllText(log);
		Assert.Contains("Error~EIN1~EIN has missing or invalid digits", text);
		Assert.Contains("Error~TotalWages~Total Wages is blank and is required.", text);
	}

	[Fact]
	public void CheckerRulesForDepositorsOverpaymentsAndWarnings()
	{
		string gsf = Builder94x.BuildFromXML(Payroll(Quarter), Type94x.Nine41, true);
		string log = Path.Combine(Path.GetDirectoryName(gsf.Replace('\\', '/')), "rules.log");
		// Clearing the monthly depositor flag and marking the under-2500 indicator instead is
		// accepted, but adding the semiweekly flag to the monthly one is an error.
		Assert.Equal(0, Builder94x.Checker("941", Edited(gsf, "MonthlyScheduleDepositor", "", "LessThan2500Indicator", "X"), log));
		Assert.Equal(1, Builder94x.Checker("941", Edited(gsf, "SemiweeklyScheduleDepositor", "X"), log));
		Assert.Contains("multiple deposit indicators", File.ReadAllText(log));
		// Deposits of 30000.00 against 24346.55 of liability leave 5653.45 over; the error clears
		// only once Refund is chosen.
		Assert.Equal(1, Builder94x.Checker("941", Edited(gsf, "TotalDepositsOverpaymentForQtr", "30000.00", "OverpaymentAmount", "5653.45"), log));
		Assert.Equal(0, Builder94x.Checker("941", Edited(gsf, "TotalDepositsOverpaymentForQtr", "30000.00", "OverpaymentAmount", "5653.45", "Refund", "X"), log));
		// A page-two EIN that differs from page one only by a dash is accepted with no log at all.
		Assert.Equal(0, Builder94x.Checker("941", Edited(gsf, "EIN-2", "12-3456789"), log));
		Assert.False(File.Exists(log));
		// A different EIN and the wrong quarter box give warnings that are logged but not counted,
		// so the result is still 0.
		Assert.Equal(0, Builder94x.Checker("941", Edited(gsf, "EIN-2", "987654321", "QuarterTwoIndicator", "", "QuarterOneIndicator", "X"), log));
		string warnings = File.ReadAllText(log);
		Assert.Contains("Warning~EIN2~EIN does not match with EIN on page 1.", warnings);
		Assert.Contains("Warning~FilingQtrIndicator~Your data is for Qtr 2, but you checked Qtr 1", warnings);
	}
}
