/*
 * Tests for the slip viewer and its form controls: the window listing and editing slips, the image
 * control that places entry boxes over a form picture and prints them, and the label, format and
 * equation helpers. Printer.Text captures printed output by watching the PDF folder and extracting
 * its text, and Accept confirms print dialogs, so print paths can be asserted on their text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Windows.Forms;
using Syvetix.CanadaT4Wizard;
using Syvetix.Cosmos;
using Xunit;

/// <summary>CUPS's PDF printer, which stands in for the printer: printouts land in ~/PDF.</summary>
public static class Printer
{
	/// <summary>
	/// Lists the PDF folder before printing, then polls for a file not in that list, up to 100
	/// times 200 ms, about 20 seconds, before throwing.
	/// </summary>
	public static string Text(Action print)
	{
		string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
		Directory.CreateDirectory(dir);
		string[] before = Directory.GetFiles(dir);
		print();
		for (int i = 0; i < 100; i++)
		{
			string pdf = Directory.GetFiles(dir).Except(before).FirstOrDefault();
			if (pdf != null)
			{
				// A short pause after the new file appears, before pdftotext reads it and writes
				// the text to standard output, which is read to the end.
				Thread.Sleep(500);
				Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
				string text = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return text;
			}
			Thread.Sleep(200);
		}
		throw new Exception("nothing was printed");
	}

	/// <summary>Accepts a print dialog by its OK button.</summary>
	public static bool Accept(Form f)
	{
		// Returns false when the form has no OK button, so callers can pass any window here.
		Button ok = Ui.All(f).OfType<Button>().FirstOrDefault(b => b.Text == "OK");
		if (ok == null) return false;
		ok.PerformClick();
		return true;
	}

}

[Collection("service")]
public class FormsTests
{
	/// <summary>
	/// Finds exactly one control with the id anywhere below root; Single fails on none or on
	/// duplicates, which also catches boxes added twice.
	/// </summary>
	static Control Box(Control root, string id) { return root.Controls.Find(id, true).Single(); }

	[Fact]
	public void FormsWindowShowsEditsPrintsAndSavesEachSlip()
	{
		string gsf = CreateT4sTests.Gsf(File.ReadAllBytes(CreateT4sTests.Sample));
		string[] labels = null, first = null;
		string computed = null, printed = null;
		// A null second argument opens the viewer without a sort name; the reopen further down
		// passes "SIN".
		FormsWindow fw = new FormsWindow(gsf, null);
		Ui.Run(() => fw.ShowDialog(), f =>
		{
			// Any other window here is the print dialog, which is confirmed so printing goes
			// ahead.
			if (f != fw) { Printer.Accept(f); return true; }
			ListBox slips = Ui.Find<ListBox>(f, "slips");
			labels = slips.Items.Cast<string>().ToArray();
			// Captured from the first slip before switching, so the later edit on the second slip
			// cannot affect it.
			first = new[] { Box(f, "LastName").Text, Box(f, "Box14").Text, Box(f, "Box26").Text };
			slips.SelectedIndex = 1;
			// Changing box 14 on the second slip must update box 26 on the spot: 40000 is shown as
			// 40000.00.
			Box(f, "Box14").Text = "40000";
			computed = Box(f, "Box26").Text;
			printed = Printer.Text(() => ((ToolStrip) f.Controls.OfType<ToolStrip>().Single()).Items["Print"].PerformClick());
			// Saves straight into the GSF, so a new viewer on the same file below must show the
			// edited value.
			fw.Save();
			return false;
		});
		Assert.Equal(new[] { "Tremblay, Marie  046 454 286", "Singh, Arjun  193 456 787" }, labels);
		Assert.Equal(new[] { "Tremblay", "52000.00", "52000.00" }, first);
		Assert.Equal("40000.00", computed);
		Assert.Contains("Singh", printed);
		Assert.Contains("40000", printed);

		// Reopens the saved file to prove the edit was written, not only shown.
		FormsWindow again = new FormsWindow(gsf, "SIN");
		string reopened = null;
		Ui.Run(() => again.ShowDialog(), f => { Ui.Find<ListBox>(f, "slips").SelectedIndex = 1; reopened = Box(f, "Box14").Text; return false; });
		Assert.StartsWith("40000", reopened);
	}

	[Fact]
	public void IntroWorkChoiceOpensTheViewerOnlyWhenTheGsfExists()
	{
		T4State state;
		CanadaT4Wizard wizard = WizardTests.Licensed(out state);
		File.Copy(CreateT4sTests.Gsf(File.ReadAllBytes(CreateT4sTests.Sample)), state.GSFFile);
		string viewer = null;
		bool stayed = false;
		Ui.Run(() => wizard.ShowDialog(), f =>
		{
			// The viewer opened by the first Next reports its first slip label and is closed by
			// returning false.
			if (f is FormsWindow) { viewer = Ui.Find<ListBox>(f, "slips").Items[0].ToString(); return false; }
			Ui.Find<RadioButton>(f, "rbEdit").Checked = true;
			Ui.Find<Button>(f, "bNext").PerformClick();
			// With the GSF gone, a second Next must stay on the intro page, and each entry the run
			// returns must be the no-previous-T4s notice.
			File.Delete(state.GSFFile);
			Ui.Find<Button>(f, "bNext").PerformClick();
			stayed = f.Controls.Find("T4Intro", true).Single().Visible;
			return false;
		}).ForEach(m => Assert.StartsWith("No Previously Created T4s:", m));
		Assert.Equal("Tremblay, Marie  046 454 286", viewer);
		Assert.True(stayed);
	}

	/// <summary>
	/// Makes a text box whose id doubles as name and label, placed at 0.1, 0.1 with size 0.2 by
	/// 0.05 as fractions of the image, with optional format, equation and factor.
	/// </summary>
	static BoxInfo Text(string id, string val, string format = null, string equation = null, string factor = null)
	{
		return new BoxInfo(id, id, id, "Text", format, id, null, 0.1f, 0.1f, 0.2f, 0.05f, val, null, null, factor, null, equation, null, 1);
	}

	[Fact]
	public void MetaBoxShowsBoxesOnTheImageAndRaisesOneChangePerEdit()
	{
		MetaBox mb = null;
		int changes = 0;
		Size? zoomed = null, original = null;
		int boxWidth = 0;
		string cache = Ui.TempDir();
		Ui.Run(() =>
		{
			// Built once with a cache folder so T4.emf is written there, as asserted at the end.
			new MetaBox("T4.emf", cache);
			Form host = new Form { Size = new System.Drawing.Size(900, 700) };
			mb = new MetaBox { Dock = DockStyle.Fill };
			host.Controls.Add(mb);
			host.Shown += delegate
			{
				// Loading the same boxes twice after ClearBoxes must not leave duplicates, or
				// Box's Single lookup below fails.
				for (int i = 0; i < 2; i++)
				{
					mb.ClearBoxes();
					mb.LoadMeta("T4.emf", 50);
					mb.AddBoxInfos(new BoxInfo[0], new[] { Text("A", "5", "Currency", null, "C"), Text("C", "", "Currency", "A~2~*") });
				}
				// At zoom 50 the picture should be half the image's size; box widths follow the
				// picture, so box A is 0.2 of the zoomed width.
				zoomed = mb.Controls.OfType<PictureBox>().Single().Size;
				original = mb.GetImage("T4.emf").Size;
				boxWidth = Box(mb, "A").Width;
				// The handler is attached only after loading, so the count covers just the single
				// edit of box A.
				mb.OnBoxChange += delegate { changes++; };
				Box(mb, "A").Text = "7";
				host.Close();
			};
			host.ShowDialog();
		});
		Assert.Equal(new Size((int) (original.Value.Width * 0.5), (int) (original.Value.Height * 0.5)), zoomed);
		Assert.Equal(Convert.ToInt32(zoomed.Value.Width * 0.2f), boxWidth);
		Assert.Equal(1, changes);
		Assert.True(File.Exists(Path.Combine(cache, "T4.emf")));
	}

	[Fact]
	public void PrintedCheckBoxFollowsTheShownRuleAndFailedEquationsAreMarked()
	{
		string printed = null, error = null;
		bool shownChecked = false;
		List<string> seen = Ui.Run(() =>
		{
			Form host = new Form();
			MetaBox mb = new MetaBox { Dock = DockStyle.Fill };
			host.Controls.Add(mb);
			host.Shown += delegate
			{
				// A check box whose value is yes must show as checked and print as an X.
				BoxInfo check = new BoxInfo("Chk", "", "Chk", "Check", null, "", null, 0.5f, 0.5f, 0.05f, 0.05f, "yes", null, null, null, null, null, null, 2);
				mb.LoadMeta("T4.emf", 100);
				// Bad's equation adds 1 to the text of Name, which cannot be calculated, so the
				// box carries an error starting with the message asserted below.
				mb.AddBoxInfos(new BoxInfo[0], new[] { Text("Name", "PRINTED-NAME"), check, Text("Bad", "", null, "Name~1~+") });
				shownChecked = ((CheckBox) Box(mb, "Chk")).Checked;
				error = ((IFormBox) Box(mb, "Bad")).Error;
				// The print is caught as PDF text, so the name and the check mark can be looked
				// for.
				printed = Printer.Text(() => mb.PrintMPB(new PrintDialog { Document = new System.Drawing.Printing.PrintDocument() }, false, true));
				host.Close();
			};
			host.ShowDialog();
		});
		Assert.Empty(seen);
		Assert.True(shownChecked);
		Assert.Contains("X", printed);
		Assert.Contains("PRINTED-NAME", printed);
		Assert.StartsWith("Bad could not be calculated on load because (", error);
	}

	[Fact]
	public void LabelsFormatsAndEquations()
	{
		BoxInfoCollection c = new BoxInfoCollection();
		c.AddBoxInfo("FullName", Text("FullName", "Mary Ann Lee"));
		c.AddBoxInfo("SIN", Text("SIN", "123456789"));
		// Sorting by last name moves the last word to the front, and a SIN is shown in groups of
		// three; an unknown sort gives null.
		Assert.Equal("Lee, Mary Ann", c.GetNameFromSort("Last Name"));
		Assert.Equal("123 456 789", c.GetNameFromSort("SIN"));
		Assert.Null(c.GetNameFromSort("Unknown"));
		// Currency drops the dollar sign and pads to two decimals, CurrencyBlank turns zero into
		// an empty string, and text that is not a number throws FormatException.
		Assert.Equal("1234.50", FormBoxUtils.ApplyFormat("Currency", "$1234.5"));
		Assert.Equal("", FormBoxUtils.ApplyFormat("CurrencyBlank", "0"));
		Assert.Throws<FormatException>(() => FormBoxUtils.ApplyFormat("Currency", "abc"));
		CultureInfo was = Thread.CurrentThread.CurrentCulture;
		// Under fr-FR the decimal separator is a comma, so reading the dotted coordinates
		// correctly shows BoxInfo parses them without regard to culture; the culture is put back
		// in finally.
		Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
		try
		{
			XmlTextReader r = new XmlTextReader(new StringReader("<Box px=\"0.38\" py=\"0.16\" pdx=\"0.14\" pdy=\"0.04\"/>"));
			r.Read();
			BoxInfo read = new BoxInfo(r);
			Assert.Equal(new[] { 0.38f, 0.16f, 0.14f, 0.04f }, new[] { read.px, read.py, read.pdx, read.pdy });
		}
		finally { Thread.CurrentThread.CurrentCulture = was; }
	}
}
