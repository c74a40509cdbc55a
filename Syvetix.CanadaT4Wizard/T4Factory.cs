using Syvetix.WizardControl;
using Syvetix.CanadaT4Wizard.WizardPages;

namespace Syvetix.CanadaT4Wizard
{
	/// <summary>
	/// The T4 wizard's pages: the intro, then Create T4s when the intro chose creating, or E-File
	/// then the e-file totals when it chose e-filing. Each page is made once.
	/// </summary>
	public class T4Factory : WizardFactory
	{
		private T4Intro intro;
		private CreateT4s create;
		private EFileT4s efile;
		private EFileTotals totals;

		public T4Factory(T4State state) : base(state)
		{
		}

		public override WizardPage FirstPage()
		{
			return intro ?? (intro = new T4Intro());
		}

		public override WizardPage NextPage(WizardPage current)
		{
			if (current == intro)
			{
				if (((T4State) State).EFileT4s)
					return efile ?? (efile = new EFileT4s());
				return create ?? (create = new CreateT4s());
			}
			if (current == efile)
				return totals ?? (totals = new EFileTotals());
			return null;
		}
	}
}
