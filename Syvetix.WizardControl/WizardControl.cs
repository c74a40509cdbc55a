/*
 * Hosts a step-by-step wizard inside a WinForms control, with a docked heading for the title and
 * description, a fill panel for the current page and a right-to-left row of buttons. Init stores
 * the factory and shows its first page. Next asks the page whether it may be left, gets the
 * following page from the factory, pushes the current page on a stack and shows the new one; Back
 * pops that stack. Show swaps the page in, hands it the factory's state, and resets button state,
 * colours and fonts on every change. Next and Finish read the current page, so Init has to run
 * before they are clicked.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Syvetix.WizardControl
{
	/// <summary>
	/// A wizard: a heading with the page's title and description, the page, and a row of
	/// navigation buttons. Pages come from a WizardFactory; Back returns along the pages taken.
	/// </summary>
	public class WizardControl : Control
	{
		private Panel heading = new Panel();
		private Label title = new Label();
		private Label description = new Label();
		private Panel content = new Panel();
		private FlowLayoutPanel navigation = new FlowLayoutPanel();
		private Button bBack = new Button(), bNext = new Button(), bFinish = new Button(), bQuit = new Button(), bHelp = new Button();
		private WizardFactory factory;
		private WizardPage current;
		/// <summary>
		/// Pages left through Next, newest on top, so Back retraces the actual path rather than
		/// asking the factory.
		/// </summary>
		private Stack taken = new Stack();

		public Color DefaultButtonBackColor = SystemColors.Control;
		public Color DefaultButtonTextColor = Color.Black;
		public Color DefaultContentColor = Color.White;
		public Color DefaultDescriptionFontColor = Color.Black;
		public Color DefaultHeadingColor = Color.White;
		public Color DefaultNavigationColor = SystemColors.Control;
		public Color DefaultSecondaryColor = Color.Empty;
		public Color DefaultSplitBottomColor = SystemColors.Control;
		public Color DefaultSplitFadeColor = Color.Empty;
		public Color DefaultSplitTopColor = SystemColors.Control;
		public Color DefaultTitleFontColor = Color.Black;
		public Font DefaultDescriptionFont = new Font("Microsoft Sans Serif", 8F);
		public Font DefaultTitleFont = new Font("Tahoma", 10F, FontStyle.Bold);
		public Image DefaultThumbnail, DefaultSecondaryImage, DefaultTitleImage, DefaultTopImage;
		public WizardButton[] DefaultDisplayButtons = WizardButtonSets.StandardButtons;
		public WizardPageLayout DefaultPageLayout = WizardPageLayout.Standard;
		public double DefaultPercentSplit = 0.77;
		public Orientation DefaultThumbnailOrientation = Orientation.Right;
		public bool HelpAvailable, IndentSections, TopBarVisible, UseOldHelp;
		public string HelpPath = "";
		public string WizDescription = "", WizTitle = "";

		/// <summary>Raised by Finish, once the page agrees to be left, and by Quit.</summary>
		public event WizardFinishDelegate OnWizardQuit;

		public WizardControl()
		{
			heading.Dock = DockStyle.Top;
			heading.Height = 50;
			title.SetBounds(12, 8, 500, 20);
			description.SetBounds(24, 30, 500, 20);
			heading.Controls.Add(title);
			heading.Controls.Add(description);
			navigation.Dock = DockStyle.Bottom;
			navigation.Height = 36;
			navigation.FlowDirection = FlowDirection.RightToLeft;
			content.Dock = DockStyle.Fill;
			// The flow runs right to left, so this order puts Quit rightmost and Help leftmost.
			Button[] buttons = { bQuit, bFinish, bNext, bBack, bHelp };
			string[] names = { "Quit", "Finish", "Next", "Back", "Help" };
			for (int i = 0; i < buttons.Length; i++)
			{
				// Show later strips the "b" and parses the rest as a WizardButton, so each label
				// here must match an enum member.
				buttons[i].Name = "b" + names[i];
				buttons[i].Text = names[i] == "Back" || names[i] == "Next" ? (names[i] == "Back" ? "< Back" : "Next >") : names[i];
				buttons[i].Size = new Size(80, 24);
				navigation.Controls.Add(buttons[i]);
			}
			bBack.Click += delegate { GoBack(); };
			bNext.Click += delegate { GoNext(); };
			// Finish raises the event only if the page agrees to be left going forward; a refusal
			// does nothing.
			bFinish.Click += delegate { if (current.WizLeavingPage(NavigationDirection.Forward)) Quit(WizardButton.Finish); };
			bQuit.Click += delegate { Quit(WizardButton.Quit); };
			bHelp.Click += delegate { if (HelpPath.Length > 0) System.Diagnostics.Process.Start(HelpPath); };
			// Content is added first so that its Fill docking takes only the space left after the
			// heading and navigation bars.
			Controls.Add(content);
			Controls.Add(navigation);
			Controls.Add(heading);
		}

		/// <summary>A plain look: a white heading over a white page, grey buttons.</summary>
		public void LookLikeLongHornAbout()
		{
			DefaultHeadingColor = Color.White;
			DefaultContentColor = Color.White;
			DefaultNavigationColor = SystemColors.Control;
		}

		/// <summary>Starts the wizard on the factory's first page.</summary>
		public void Init(WizardFactory factory)
		{
			this.factory = factory;
			// Emptying the stack keeps Back from reaching pages of an earlier run.
			taken.Clear();
			Show(factory.FirstPage(), NavigationDirection.Forward);
		}

		internal void EnableNext(bool enabled)
		{
			bNext.Enabled = enabled;
		}

		private void GoNext()
		{
			// Either a page refusal or a null from the factory leaves the current page and the
			// stack unchanged.
			if (!current.WizLeavingPage(NavigationDirection.Forward))
				return;
			WizardPage next = factory.NextPage(current);
			if (next == null)
				return;
			taken.Push(current);
			Show(next, NavigationDirection.Forward);
		}

		private void GoBack()
		{
			if (taken.Count > 0)
				Show((WizardPage) taken.Pop(), NavigationDirection.Backward);
		}

		private void Quit(WizardButton button)
		{
			if (OnWizardQuit != null)
				OnWizardQuit(this, button);
		}

		private void Show(WizardPage page, NavigationDirection nd)
		{
			content.Controls.Clear();
			current = page;
			// State is reassigned on every show, including when Back returns to an earlier page.
			page.State = factory.State;
			page.Location = new Point(0, 0);
			content.Controls.Add(page);
			bBack.Enabled = taken.Count > 0;
			// NextPage is asked here and again in GoNext, so the factory is consulted at least
			// twice for each page.
			bNext.Enabled = factory.NextPage(page) != null;
			title.Text = page.WizTitle;
			description.Text = page.WizDescription;
			page.WizSetupPage(nd);

			heading.BackColor = DefaultHeadingColor;
			content.BackColor = DefaultContentColor;
			navigation.BackColor = DefaultNavigationColor;
			title.Font = DefaultTitleFont;
			title.ForeColor = DefaultTitleFontColor;
			description.Font = DefaultDescriptionFont;
			description.ForeColor = DefaultDescriptionFontColor;

			// A page's own button set replaces the default set entirely; null means it uses the
			// default.
			WizardButton[] shown = page.DisplayButtons == null ? DefaultDisplayButtons : page.DisplayButtons;
			foreach (Button b in new Button[] { bQuit, bFinish, bNext, bBack, bHelp })
			{
				// For example, "bNext" loses its first character and parses to WizardButton.Next.
				WizardButton which = (WizardButton) Enum.Parse(typeof(WizardButton), b.Name.Substring(1));
				// Help appears even outside the chosen set when HelpAvailable is true and HelpPath
				// is not empty.
				b.Visible = Array.IndexOf(shown, which) >= 0 || (which == WizardButton.Help && HelpAvailable && HelpPath.Length > 0);
				b.BackColor = DefaultButtonBackColor;
				b.ForeColor = DefaultButtonTextColor;
			}
		}
	}
}
