using System;

namespace Syvetix.WizardControl
{
	public enum WizardButton { Back, Next, Finish, Quit, Help }
	public enum WizardPageLayout { Standard, Secondary }
	public enum Orientation { Left, Right }
	public enum NavigationDirection { Forward, Backward }

	public delegate void WizardFinishDelegate(object sender, WizardButton lastbutton);

	/// <summary>The buttons a page may show.</summary>
	public class WizardButtonSets
	{
		public static readonly WizardButton[] StandardButtons = { WizardButton.Back, WizardButton.Next, WizardButton.Quit };
		public static readonly WizardButton[] StandardButtonsWithFinish = { WizardButton.Back, WizardButton.Finish, WizardButton.Quit };
	}

	/// <summary>The data a wizard's pages share; a wizard derives its own.</summary>
	[Serializable]
	public class WizardState
	{
	}

	/// <summary>Supplies a wizard's pages, in the order its state asks for, and that state.</summary>
	public abstract class WizardFactory
	{
		private WizardState state;

		protected WizardFactory(WizardState state)
		{
			this.state = state;
		}

		public WizardState State { get { return state; } }

		public abstract WizardPage FirstPage();

		/// <summary>The page after current, or null when current is the last.</summary>
		public abstract WizardPage NextPage(WizardPage current);
	}
}
