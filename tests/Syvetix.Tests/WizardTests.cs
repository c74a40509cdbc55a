/*
 * Drives the wizard program through Ui.Run, which runs it on a UI thread and records each message
 * box as its title and text. Start calls the non-public static Main by reflection. Licensed builds
 * a wizard with filled-in state and its init flag set, so the page test can skip the registration
 * call. The tests cover argument checks and the masked log line, a registration the service
 * refuses, a wizard shown without init, and moving between pages by clicking buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syvetix.CanadaT4Wizard;
using Syvetix.WizardControl;
using Xunit;

[Collection("service")]
public class WizardTests
{
	static List<string> Start(params string[] args)
	{
		// Main is found with NonPublic and Static, and the string array is wrapped as its single
		// parameter.
		MethodInfo main = typeof(Syvetix.T4Wizard).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
		return Ui.Run(() => main.Invoke(null, new object[] { args }));
	}

	/// <summary>A wizard in the state a passed registration check leaves, files in a new folder.</summary>
	public static CanadaT4Wizard Licensed(out T4State state)
	{
		string dir = Path.Combine(Path.GetTempPath(), "t4-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		CanadaT4Wizard wizard = new CanadaT4Wizard();
		// The state is read from a private field and changed in place, so these changes reach the
		// wizard.
		state = Ui.Field<T4State>(wizard, "state");
		state.CompanyName = "Maple Co";
		state.RegKey = "KEY";
		state.TheirID = "77";
		state.MaxEmployees = 10;
		state.Year = 2024;
		state.XmlFile = Path.Combine(dir, "t4.xml");
		state.GSFFile = Path.Combine(dir, "t4.gsf");
		state.T4File = Path.Combine(dir, "001.xml");
		state.TotalsFile = Path.Combine(dir, "totals.html");
		// Setting the private init flag keeps the wizard from showing the no-initialization
		// message and closing.
		typeof(CanadaT4Wizard).GetField("init", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, true);
		return wizard;
	}

	[Fact]
	public void StartChecksItsArgumentsAndLogsThemMasked()
	{
		string xml = Path.GetTempFileName();
		// Five arguments instead of six are refused with a single message.
		Assert.Equal(new[] { "Wrong Number of Arguments: The T4 Wizard was initialized with the wrong number of arguments.  You must pass 6 arguments." },
			Start("1", "CO1", "SECRET-KEY-1", "2024", xml));
		// The log is opened with ReadWrite sharing because the program may still hold it open. The
		// key must not appear, yet a line with the same length as the comma-joined arguments must,
		// so the key is masked character for character.
		using (StreamReader r = new StreamReader(new FileStream("ZENTALIX.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
		{
			string[] log = r.ReadToEnd().Split('\n');
			Assert.DoesNotContain(log, l => l.Contains("SECRET-KEY-1"));
			Assert.Contains(log, l => l.TrimEnd('\r').Length == string.Join(",", "1", "CO1", "SECRET-KEY-1", "2024", xml).Length);
		}
		Assert.StartsWith("Invalid Year:", Start("1", "CO1", "KEY", "20x4", xml, "a.gsf").Single());
		// An eleven-digit year is also refused as invalid.
		Assert.StartsWith("Invalid Year:", Start("1", "CO1", "KEY", "99999999999", xml, "a.gsf").Single());
		Assert.StartsWith("Invalid XML File:", Start("1", "CO1", "KEY", "2024", xml + ".missing", "a.gsf").Single());
	}

	[Fact]
	public void RegistrationRefusedByTheServiceShowsNoWizard()
	{
		string xml = Path.GetTempFileName();
		// All six arguments pass the checks, so the run gets as far as the registration call,
		// which the service refuses.
		List<string> seen = Start("1", "CO1", "KEY", "2024", xml, Path.ChangeExtension(xml, ".gsf"));
		Assert.Equal(new[] { "Unexpected Error: Unexpected Error, the wizard will shut down: The registration key could not be verified by the registration service." }, seen);
		using (StreamReader r = new StreamReader(new FileStream("CanadaT4Wizard.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			Assert.Contains("The Canadian T4 Wizard was initialized with the following parameters.", r.ReadToEnd());
	}

	[Fact]
	public void WizardShownWithoutInitCloses()
	{
		bool closed = false;
		// Shown without init, the form shows one message and closes itself.
		List<string> seen = Ui.Run(() => { CanadaT4Wizard w = new CanadaT4Wizard(); w.FormClosed += delegate { closed = true; }; w.ShowDialog(); });
		Assert.StartsWith("No Initialization:", seen.Single());
		Assert.True(closed);
	}

	[Fact]
	public void PagesFollowTheIntroChoiceAndQuitCloses()
	{
		T4State state;
		CanadaT4Wizard wizard = Licensed(out state);
		List<string> titles = new List<string>();
		WizardButton? quit = null;
		List<string> seen = Ui.Run(() =>
		{
			((WizardControl) wizard.Controls[0]).OnWizardQuit += (s, b) => quit = b;
			wizard.ShowDialog();
		}, f =>
		{
			// Exactly one of the three page controls must be on the form at a time, and its name
			// records which page is showing.
			Func<string> shown = () => f.Controls.Find("T4Intro", true).Concat(f.Controls.Find("CreateT4s", true)).Concat(f.Controls.Find("EFileT4s", true)).Single().Name;
			titles.Add(shown());
			// Next from the intro with the default choice goes to CreateT4s, where Finish shows
			// and Next is hidden.
			Ui.Find<Button>(f, "bNext").PerformClick();
			titles.Add(shown());
			Assert.True(Ui.Find<Button>(f, "bFinish").Visible);
			Assert.False(Ui.Find<Button>(f, "bNext").Visible);
			Ui.Find<Button>(f, "bBack").PerformClick();
			titles.Add(shown());
			// With e-file chosen and no GSF file yet, Next stays on the intro and a message about
			// no previously created T4s is recorded. Creating the file lets the next click move on
			// to EFileT4s.
			Ui.Find<RadioButton>(f, "rbEFile").Checked = true;
			Ui.Find<Button>(f, "bNext").PerformClick();
			titles.Add(shown());
			File.WriteAllText(state.GSFFile, "");
			Ui.Find<Button>(f, "bNext").PerformClick();
			titles.Add(shown());
			Assert.True(Ui.Find<Panel>(f, "panHaveT4s").Visible);
			Assert.True(Ui.Find<Button>(f, "bNext").Enabled);
			Ui.Find<Button>(f, "bQuit").PerformClick();
			// Returning true keeps Ui.Run from closing the form, since Quit has already closed it.
			return true;
		});
		Assert.Equal(new[] { "T4Intro", "CreateT4s", "T4Intro", "T4Intro", "EFileT4s" }, titles);
		Assert.True(state.EFileT4s && !state.CreateT4s);
		// Quit raises OnWizardQuit with WizardButton.Quit and leaves the wizard hidden.
		Assert.Equal(WizardButton.Quit, quit);
		Assert.False(wizard.Visible);
		Assert.Contains(seen, m => m.StartsWith("No Previously Created T4s:"));
	}
}
