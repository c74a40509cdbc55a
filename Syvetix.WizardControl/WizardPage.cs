using System.Windows.Forms;

namespace Syvetix.WizardControl
{
	/// <summary>One step of a wizard, shown in the WizardControl's content area.</summary>
	public class WizardPage : UserControl
	{
		private string wizTitle = "";
		private string wizDescription = "";
		private WizardState state;
		private WizardButton[] displayButtons;

		public string WizTitle { get { return wizTitle; } set { wizTitle = value; } }
		public string WizDescription { get { return wizDescription; } set { wizDescription = value; } }
		public WizardState State { get { return state; } set { state = value; } }

		/// <summary>The buttons shown with this page; null shows the wizard's defaults.</summary>
		public WizardButton[] DisplayButtons { get { return displayButtons; } set { displayButtons = value; } }

		/// <summary>Called each time the page is shown.</summary>
		public virtual void WizSetupPage(NavigationDirection nd)
		{
		}

		/// <summary>Called before Next or Finish leaves the page; false keeps it.</summary>
		public virtual bool WizLeavingPage(NavigationDirection nd)
		{
			return true;
		}

		public void WizButtonsEnableNext()
		{
			SetNext(true);
		}

		public void WizButtonsDisableNext()
		{
			SetNext(false);
		}

		private void SetNext(bool enabled)
		{
			WizardControl wizard = Parent == null ? null : Parent.Parent as WizardControl;
			if (wizard != null)
				wizard.EnableNext(enabled);
		}
	}
}
