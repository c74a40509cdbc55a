/*
 * End-to-end tests for the wizard's electronic-filing path: each one seeds the wizard's GSF file
 * with XML, picks the e-file choice, drives the pages through their buttons and links, and then
 * checks the written return, the error file and whatever was shown or printed. Shared helpers find
 * the visible page, raise link clicks, and validate XML directly against the bundled T4 schema.
 * Also covered are the schema validator on its own and the web popup window, which is reused for a
 * repeated key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using AxSHDocVw;
using Syvetix.CanadaT4Wizard;
using Syvetix.CanadaT4Wizard.WizardPages;
using Syvetix.DorteLio;
using Xunit;

[Collection("service")]
public class EFileTests
{
	/// <summary>
	/// Path of the filer library in the test output folder; tests delete it or copy it in to
	/// control whether the wizard finds one already present.
	/// </summary>
	static readonly string Filer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "T4EFiler.dll");

	/// <summary>
	/// LinkLabel has no public way to raise a link click, so this calls its protected OnLinkClicked
	/// through reflection, passing the label's first link.
	/// </summary>
	static void Click(LinkLabel l)
	{
		typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
	}


	/// <summary>
	/// Returns the name of whichever e-file page has a visible control; Single throws if neither
	/// page or both pages are visible, which turns an unexpected wizard position into a test
	/// failure.
	/// </summary>
	static string Page(Form f) { return new[] { "EFileT4s", "EFileTotals" }.Single(n => f.Controls.Find(n, true).Any(c => c.Visible)); }

	/// <summary>
	/// Starts a licensed wizard and places a GSF built from the given XML at the state's GSFFile
	/// path; File.Copy without overwrite throws if that file already exists.
	/// </summary>
	static CanadaT4Wizard WithGsf(string xml, out T4State state)
	{
		CanadaT4Wizard wizard = WizardTests.Licensed(out state);
		File.Copy(CreateT4sTests.Gsf(Encoding.UTF8.GetBytes(xml)), state.GSFFile);
		return wizard;
	}

	[Fact]
	public void EFileWritesAValidReturnThenTheTotalsPageShowsPrintsAndSaves()
	{
		// Removing the filer first means the wizard must put it in place itself, so the write time
		// taken on the first totals visit reflects that.
		File.Delete(Filer);
		T4State state;
		CanadaT4Wizard wizard = WithGsf(File.ReadAllText(CreateT4sTests.Sample), out state);
		string copy = Path.Combine(Path.GetDirectoryName(state.GSFFile), "copy.xml");
		List<string> pages = new List<string>();
		string shown = null, printed = null;
		DateTime fetched = DateTime.MinValue, again = DateTime.MinValue;
		bool noT4s = false;
		// Windows other than the wizard are the save dialog: its file combo is pointed at copy.xml
		// and Save is pressed, so the saved return can later be compared byte for byte with the T4
		// file.
		List<string> seen = Ui.Run(() => wizard.ShowDialog(), f =>
		{
			if (f != wizard)
			{
				Button save = Ui.All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Save");
				if (save != null)
				{
					Ui.All(f).OfType<ComboBox>().First(c => c.Text == "001.xml").Text = copy;
					save.PerformClick();
				}
				return true;
			}
			// The first Next leaves the intro with the e-file choice, and the second builds the
			// return and should land on the totals page.
			Ui.Find<RadioButton>(f, "rbEFile").Checked = true;
			Ui.Find<Button>(f, "bNext").PerformClick();
			Ui.Find<Button>(f, "bNext").PerformClick();
			pages.Add(Page(f));
			// The filer's write time recorded here is compared with the one after going Back and
			// Next again; equal times show it was not written a second time.
			fetched = File.GetLastWriteTimeUtc(Filer);
			shown = Ui.All(f).OfType<AxWebBrowser>().Single().DocumentText;
			printed = Printer.Text(() => Click(Ui.Find<LinkLabel>(f, "llPrint")));
			Click(Ui.Find<LinkLabel>(f, "llSave"));
			Ui.Find<Button>(f, "bBack").PerformClick();
			pages.Add(Page(f));
			Ui.Find<Button>(f, "bNext").PerformClick();
			pages.Add(Page(f));
			again = File.GetLastWriteTimeUtc(Filer);
			// With the GSF deleted, going back must show the no-T4s panel and leave Next disabled.
			File.Delete(state.GSFFile);
			Ui.Find<Button>(f, "bBack").PerformClick();
			noT4s = Ui.Find<Panel>(f, "panHaveNoT4s").Visible && !Ui.Find<Button>(f, "bNext").Enabled;
			return false;
		});
		Assert.Empty(seen);
		Assert.Equal(new[] { "EFileTotals", "EFileT4s", "EFileTotals" }, pages);
		Assert.Equal(fetched, again);
		Assert.True(noT4s);
		Assert.Equal(2, state.Employees);
		string xml = File.ReadAllText(state.T4File);
		// The indented T4 element shows the return is written with indentation, and counting the
		// pieces split on the slip tag gives the number of slips, two here.
		Assert.Contains("\n  <T4>", xml);
		Assert.Equal(2, xml.Split(new[] { "<T4Slip>" }, StringSplitOptions.None).Length - 1);
		Assert.Contains("<tot_empt_incamt>90500.50</tot_empt_incamt>", xml);
		Assert.Contains("<cpp_qpp_ern_amt>38500.50</cpp_qpp_ern_amt>", xml);
		Assert.Contains("<tot_cpp_qpp_ern_amt>90500.50</tot_cpp_qpp_ern_amt>", xml);
		Assert.Contains("Employment income\t90500.50", shown);
		Assert.Contains("90500.50", printed);
		Assert.Equal(xml, File.ReadAllText(copy));
	}

	[Fact]
	public void ASlipWithAnEightDigitSinStopsWithItsErrorReport()
	{
		T4State state;
		// The sample's nine-digit SIN is cut to eight digits so exactly one slip fails schema
		// validation.
		CanadaT4Wizard wizard = WithGsf(File.ReadAllText(CreateT4sTests.Sample).Replace("046454286", "04645428"), out state);
		string message = null, popup = null;
		bool stayed = false;
		Ui.Run(() => wizard.ShowDialog(), f =>
		{
			Ui.Find<RadioButton>(f, "rbEFile").Checked = true;
			Ui.Find<Button>(f, "bNext").PerformClick();
			Ui.Find<Button>(f, "bNext").PerformClick();
			stayed = Page(f) == "EFileT4s";
			message = Ui.Find<Label>(f, "lValidationErrors").Text;
			// Opening the error link must bring up a popup titled as below whose browser text
			// names the short SIN; it is closed so no window outlives the test.
			Click(Ui.Find<LinkLabel>(f, "llViewErrors"));
			WebInfoPage shown = Application.OpenForms.OfType<WebInfoPage>().Single(w => w.Text == "T4 Errors");
			popup = Ui.All(shown).OfType<AxWebBrowser>().Single().DocumentText;
			shown.Close();
			return false;
		});
		Assert.True(stayed);
		Assert.StartsWith("There were 1 validation errors in the creation of your file.", message);
		Assert.Contains("04645428", File.ReadAllText(state.ErrorFile));
		Assert.Contains("Canada T4 Errors", popup);
		Assert.Contains("04645428", popup);
	}

	[Fact]
	public void OfflineTheEFilerBesideTheProgramStillWritesTheReturn()
	{
		// Copies a filer into the output folder if none is there, so the wizard can build the
		// return without downloading one.
		if (!File.Exists(Filer))
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceData", "T4EFiler.dll"), Filer);
		T4State state;
		CanadaT4Wizard wizard = WithGsf(File.ReadAllText(CreateT4sTests.Sample), out state);
		IWebProxy service = WebRequest.DefaultWebProxy;
		string message = null;
		List<string> seen = Ui.Run(() => wizard.ShowDialog(), f =>
		{
			Ui.Find<RadioButton>(f, "rbEFile").Checked = true;
			Ui.Find<Button>(f, "bNext").PerformClick();
			// The default proxy is aimed at a loopback port so the schema download fails; the
			// finally restores it even if the click throws, since other tests share this static.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
			try { Ui.Find<Button>(f, "bNext").PerformClick(); }
			finally { WebRequest.DefaultWebProxy = service; }
			message = Ui.Find<Label>(f, "lValidationErrors").Text;
			return false;
		});
		Assert.Empty(seen);
		Assert.Contains("<T4Slip>", File.ReadAllText(state.T4File));
		// The slip file is still written, but the failed schema fetch is reported as one
		// validation error.
		Assert.StartsWith("There were 1 validation errors", message);
		Assert.Contains("unable to retrieve the Xml Schemas", File.ReadAllText(state.ErrorFile));
	}

	/// <summary>
	/// Writes the XML to a temp file and validates it against the T4.xsd kept under
	/// ServiceData/Schemas, returning one entry per error.
	/// </summary>
	static List<XMLValidator.ValidationError> Validate(string xml)
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, xml);
		return XMLValidator.ValidateXML(path, new[] { File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceData", "Schemas", "T4.xsd")) }, null);
	}

	/// <summary>
	/// Builds a minimal slip where only the SIN and employment income vary and every other amount
	/// is zero.
	/// </summary>
	static string Slip(string sin, string income)
	{
		return "<T4Slip><EMPE_NM><snm>A</snm><gvn_nm>B</gvn_nm></EMPE_NM><sin>" + sin + "</sin><empt_prov_cd>ON</empt_prov_cd><bn>1</bn><T4_AMT><empt_incamt>" + income +
			"</empt_incamt><cpp_cntrb_amt>0</cpp_cntrb_amt><empe_eip_amt>0</empe_eip_amt><itx_ddct_amt>0</itx_ddct_amt><ei_insu_ern_amt>0</ei_insu_ern_amt><cpp_qpp_ern_amt>0</cpp_qpp_ern_amt><unn_dues_amt>0</unn_dues_amt><chrty_dons_amt>0</chrty_dons_amt></T4_AMT></T4Slip>";
	}

	[Fact]
	public void ValidatorNamesTheSinOfEachErrorAndRejectsMalformedFiles()
	{
		string summary = "<T4Summary><bn>1</bn><slp_cnt>2</slp_cnt><T4_TAMT><tot_empt_incamt>0</tot_empt_incamt><tot_cpp_cntrb_amt>0</tot_cpp_cntrb_amt><tot_empe_eip_amt>0</tot_empe_eip_amt><tot_itx_ddct_amt>0</tot_itx_ddct_amt><tot_ei_insu_ern_amt>0</tot_ei_insu_ern_amt><tot_cpp_qpp_ern_amt>0</tot_cpp_qpp_ern_amt><tot_unn_dues_amt>0</tot_unn_dues_amt><tot_chrty_dons_amt>0</tot_chrty_dons_amt></T4_TAMT></T4Summary>";
		// One well-formed slip with a numeric income passes; then a non-numeric income and a
		// five-digit SIN each give an error, reported in slip order with that slip's SIN.
		Assert.Empty(Validate("<Submission><T4>" + Slip("123456789", "5") + summary + "</T4></Submission>"));
		List<XMLValidator.ValidationError> errors = Validate("<Submission><T4>" + Slip("123456789", "lots") + Slip("98765", "5") + summary + "</T4></Submission>");
		Assert.Equal(new[] { "123456789", "98765" }, errors.Select(e => e.SIN));
		// An unclosed document is not a validation error but an XmlException from parsing.
		Assert.ThrowsAny<XmlException>(() => Validate("<Submission><T4>"));
	}

	[Fact]
	public void WebPopupsReuseTheirWindowAndPagesPrint()
	{
		string page = Path.GetTempFileName() + ".html";
		File.WriteAllText(page, "<html><body><h3>Report</h3><p>PRINT-ME</p></body></html>");
		List<string> texts = new List<string>();
		int windows = 0;
		string printed = null;
		Ui.Run(() =>
		{
			// Both calls share the key "k": the first shows literal text and the second a page
			// file, and only one window titled Note may remain, holding the page's text.
			WebUtils.ShowWebPopup("first\nline", "Note", false, false, "k", true);
			WebUtils.ShowWebPopup(page, "Note", false, false, "k");
			windows = Application.OpenForms.OfType<WebInfoPage>().Count(w => w.Text == "Note");
			texts.Add(Ui.All(Application.OpenForms.OfType<WebInfoPage>().Single(w => w.Text == "Note")).OfType<AxWebBrowser>().Single().DocumentText);
			printed = Printer.Text(() => WebUtils.PrintWebPage(page, "Report"));
			Application.OpenForms.OfType<WebInfoPage>().ToList().ForEach(w => w.Close());
		});
		Assert.Equal(1, windows);
		// The browser text of the reused window is the HTML page's heading and paragraph, so the
		// second call replaced the first content.
		Assert.Equal("Report\r\nPRINT-ME", texts.Single());
		Assert.Contains("PRINT-ME", printed);
	}
}
