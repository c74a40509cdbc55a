/*
 * Tests turning T4 XML into a .gsf. GSFCreator.BuildGSF packs the sample together with a
 * registration, and FormsLiteUtils.DecryptGSF reads the forms and that registration back. The
 * count and tax-year checks refuse bad input. Other tests cover MapValue's fallback from employee
 * to employer, the compressed round trip and the older registration block layout. The last test
 * drives the wizard's Create step, which after the refusal stays open and writes no .gsf.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Syvetix.CanadaT4Wizard;
using Syvetix.com.syvetix.www;
using Syvetix.DorteLio;
using Xunit;

/// <summary>
/// Tests in the xUnit collection named service never run in parallel with each other.
/// </summary>
[Collection("service")]
public class CreateT4sTests
{
	/// <summary>
	/// The sample sits one folder above the test output directory.
	/// </summary>
	public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "t4-sample.xml");

	/// <summary>What GetFormRegistrationInfo gives a registration that passed the check.</summary>
	public static ServiceFormRegistrationInfo Registration(int maxemps)
	{
		// maxemps caps how many employees BuildGSF accepts, as the refusal test shows with a limit
		// of 2.
		return new ServiceFormRegistrationInfo { parentcompid = 31, formtaxtype = "T4", maxemps = maxemps, theirid = "77" };
	}

	public static string Gsf(byte[] xml)
	{
		// A fresh name on each call keeps tests from sharing one .gsf file.
		string gsf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gsf");
		File.WriteAllBytes(gsf, GSFCreator.BuildGSF(new GSService(), xml, "T4", 2024, Registration(10)));
		return gsf;
	}

	[Fact]
	public void SampleBecomesAGsfOfTwoFormsWithTheRegistrationBlock()
	{
		ServiceFormRegistrationInfo sfri;
		XmlDocument doc = new XmlDocument();
		doc.Load(FormsLiteUtils.DecryptGSF(Gsf(File.ReadAllBytes(Sample)), out sfri));
		// Page 1 of each T4.emf Form stands for one employee, so the sample yields two.
		XmlNodeList forms = doc.SelectNodes("//Form[@MetaFile='T4.emf']/Page[@Number='1']");
		Assert.Equal(2, forms.Count);
		Assert.Equal("046454286", forms[0].SelectSingleNode("FormBox[@BoxID='SIN']").InnerText);
		Assert.Equal("38500.50", forms[1].SelectSingleNode("FormBox[@BoxID='Box14']").InnerText);
		Assert.Equal("Maple Leaf Bakery Ltd.", forms[1].SelectSingleNode("FormBox[@BoxID='EmployerName']").InnerText);
		Assert.Equal("38500.50", forms[1].SelectSingleNode("FormBox[@BoxID='Box26']").InnerText);
		// Box26 holds the same amount as Box14 and carries an Equation attribute that names Box14.
		Assert.Equal("Box14~0~+", ((XmlElement) forms[1].SelectSingleNode("FormBox[@BoxID='Box26']")).GetAttribute("Equation"));
		Assert.Equal(new object[] { 31, "T4", 10, "77" }, new object[] { sfri.parentcompid, sfri.formtaxtype, sfri.maxemps, sfri.theirid });
	}

	[Fact]
	public void MoreEmployeesThanAuthorizedAreRefused()
	{
		// A third Employee pushes the count past the limit of two set by Registration(2).
		string three = File.ReadAllText(Sample).Replace("</T4Data>", "<Employee><LastName>Roy</LastName></Employee></T4Data>");
		Exception e = Assert.Throws<Exception>(() => GSFCreator.BuildGSF(new GSService(), Encoding.UTF8.GetBytes(three), "T4", 2024, Registration(2)));
		Assert.Equal("You are only authorized to create 2 T4s.", e.Message);
		// The sample's two employees fit the limit, so the year 1999 is what this call varies;
		// only the throw is checked, not its message.
		Assert.Throws<Exception>(() => GSFCreator.BuildGSF(new GSService(), File.ReadAllBytes(Sample), "T4", 1999, Registration(2)));
	}

	[Fact]
	public void BoxesTakeTheRecordsValueElseTheEmployers()
	{
		XmlDocument d = new XmlDocument();
		d.LoadXml("<T4Data><Employer><Name>E</Name><Box14>9</Box14></Employer><Employee><Name> W </Name></Employee></T4Data>");
		XmlElement employee = (XmlElement) d.SelectSingleNode("//Employee");
		XmlNode employer = d.SelectSingleNode("//Employer");
		// Values are trimmed. A box missing on the employee falls back to the employer's value,
		// and a box missing on both, or an empty name, gives an empty string.
		Assert.Equal("W", GSFCreator.MapValue("Name", employee, employer));
		Assert.Equal("9", GSFCreator.MapValue("Box14", employee, employer));
		Assert.Equal("", GSFCreator.MapValue("Box22", employee, employer));
		Assert.Equal("", GSFCreator.MapValue("", employee, employer));
	}

	[Fact]
	public void PackedBytesUnpackAndTheOldBlockLayoutReadsToo()
	{
		// The registration block starts right after the 8 characters of <Forms/>, as the offset 8
		// below assumes.
		byte[] data = Encoding.ASCII.GetBytes("<Forms/>000000310000001200000005000000W2");
		string path = Path.GetTempFileName();
		File.WriteAllBytes(path, Crypto.CompressToBytes(data));
		int r;
		Assert.Equal(data, Crypto.DecompressToBytes(path, out r));
		ServiceFormRegistrationInfo old = FormsLiteUtils.GetSFRIFromBytes(data, 8);
		Assert.Equal(new object[] { 31, 12, 5, "W2" }, new object[] { old.parentcompid, old.formregistrationid, old.maxemps, old.formtaxtype });
		// Read at offset 12 with the other layout, the same bytes throw.
		Assert.Throws<Exception>(() => FormsLiteUtils.GetSFRIFromBytes05(data, 12));
	}

	[Fact]
	public void CreateT4sStopsAtTheRegistrationRefusal()
	{
		T4State state;
		CanadaT4Wizard wizard = WizardTests.Licensed(out state);
		// The sample is placed at the path the wizard state names as its XML file.
		File.Copy(Sample, state.XmlFile);
		string status = null, error = null;
		bool stayed = false;
		// Ui.Run shows the dialog and runs the callback against the form; seen collects the
		// messages that are asserted below, here exactly one.
		List<string> seen = Ui.Run(() => wizard.ShowDialog(), f =>
		{
			Ui.Find<Button>(f, "bNext").PerformClick();
			Ui.Find<Button>(f, "bCreateT4s").PerformClick();
			status = Ui.Find<Label>(f, "lStatus").Text;
			error = Ui.Find<Label>(f, "lError").Text;
			Ui.Find<Button>(f, "bFinish").PerformClick();
			// Clicking Finish after the failure leaves the form showing, which stayed records.
			stayed = f.Visible;
			return false;
		});
		Assert.StartsWith("Not Created: You have not yet created your T4s.", seen.Single());
		Assert.True(stayed);
		Assert.Equal("Completed with Errors", status);
		Assert.Equal("Unexpected errors occured attempting to create T4s.", error);
		Assert.False(File.Exists(state.GSFFile));
	}
}
