/*
 * Holds the serializable choices, file paths and registration details that the wizard pages share.
 * The intro page sets the three mode flags, and the create page reads the year, files and
 * registration fields and stores the matching Form.
 */
using System;
using Syvetix;
using Syvetix.WizardControl;

namespace Syvetix.CanadaT4Wizard
{
	/// <summary>
	/// State for the WizardControl that controls the T4 wizard state data.
	/// </summary>
	[Serializable]
	public class T4State: WizardState
	{
		public bool CreateT4s = false;
		public bool EditT4s = false;
		public bool EFileT4s = false;
		/// <summary>
		/// Defaults to the current year when created. The create page matches the service's forms
		/// against this value.
		/// </summary>
		public int Year = System.DateTime.Now.Year;
		public string XmlFile = String.Empty;
		public string GSFFile = String.Empty;
		public string T4File = String.Empty;
		public string TotalsFile = String.Empty;
		public string ErrorFile = String.Empty;
		public int Employees = 0;
		public bool SubmitViaMedia = true;
		public string CompanyName = String.Empty;
		public string RegKey = String.Empty;
		public string TheirID = String.Empty;
		public int MaxEmployees = 0;
		public Syvetix.com.syvetix.www.CanadaForm Form = null;

		public T4State(){}
	}
}
