/*
 * Hosts a wizard control in a fixed-size dialog that walks through producing T4 forms. The
 * constructor creates one T4State, passes it to a T4Factory, and gives the factory to the wizard
 * control. Callers must then call Init before showing the form. Init checks the registration with
 * the GSService web service, finds the T4 form entry, and fills the shared state with the employee
 * limit, year and file paths. GetPath creates and returns a per-year, per-form folder under the
 * assembly's directory.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Syvetix.WizardControl;
using Syvetix.DorteLio;
using Syvetix.com.syvetix.www;

namespace Syvetix.CanadaT4Wizard
{
	public class CanadaT4Wizard : System.Windows.Forms.Form
	{
		private Syvetix.WizardControl.WizardControl wControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public static string WebKey = "YOUR_WEB_SERVICE_KEY";

		/// <summary>
		/// The same instance is handed to the factory in the constructor and filled in later by
		/// Init.
		/// </summary>
		private T4State state = null;
		private T4Factory factory = null;

		/// <summary>
		/// Init sets this at the start of its try block, so it is true even when Init throws; the
		/// Load handler only checks whether Init was called.
		/// </summary>
		private bool init = false;
		 

		public CanadaT4Wizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			wControl.LookLikeLongHornAbout();
			wControl.DefaultThumbnail = null;
			Logger.StartLogging("CanadaT4Wizard.log");
			state = new T4State();
			factory = new T4Factory(state);
			wControl.Init(factory);

		}

		public void Init(string companyid, string companyname, string regkey, int year, string xmlfile, string gsffile)
		{
			
			// The registration key is masked, so the log shows only whether a key was given.
			Logger.WriteToLog("The Canadian T4 Wizard was initialized with the following parameters.\n\nCompanyID - " + companyid + "\nCompanyName - " + companyname + "\nRegistration Key - " + 
				(string.IsNullOrEmpty(regkey) ? "" : "********") + "\nYear - " + year.ToString() + "\nXML File - " + xmlfile + "\nGSF File - " + gsffile);

			try
			{	
				init = true;
				GSService service = new GSService();

				state.CompanyName = companyname;
				state.RegKey = regkey;
				state.TheirID = companyid;
				string error = "";
				ServiceRegistrationInfo info = service.GetRegistrationInfo(CanadaT4Wizard.WebKey, companyname, regkey, companyid, out error);
				// The out argument replaces the initial empty string, and any non-null value
				// aborts Init, including an empty message.
				if(error != null)
				{
					throw new Exception(error);
				}
				ServiceFormRegistrationInfo[] formstuff = service.GetFormRegistrationInfo(CanadaT4Wizard.WebKey, info.ParentCompanyID, info.theirID);
				
				ServiceFormRegistrationInfo regformstuff = null;
				// The loop does not stop at a match, so when several entries have tax type T4 the
				// last one is used.
				foreach(ServiceFormRegistrationInfo i in formstuff)
				{
					if(i.formtaxtype == "T4")
					{
						regformstuff = i;
					}				
				}

				if(regformstuff == null)
					throw new Exception("The registration key '" + regkey + "' is not authorized to produce any T4 forms.");
			
				state.MaxEmployees = regformstuff.maxemps;
				state.XmlFile = xmlfile;
				state.GSFFile = gsffile;
				// Output paths sit beside the GSF file; a bare file name is in the current folder.
				state.T4File = Path.GetDirectoryName(Path.GetFullPath(gsffile)) + "\\001.xml";
				state.TotalsFile = Path.GetDirectoryName(Path.GetFullPath(gsffile)) + "\\totals.html";
				state.Year = year;
			}
			catch(Exception e)
			{
				// The exception is rethrown with its original stack trace, and state fields
				// already assigned keep their values.
				Logger.WriteToLog(e, "Unexpected Error during Init");
				throw;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CanadaT4Wizard));
			this.wControl = new Syvetix.WizardControl.WizardControl();
			this.SuspendLayout();
			// 
			// wControl
			// 
			this.wControl.DefaultButtonBackColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultButtonTextColor = System.Drawing.Color.Black;
			this.wControl.DefaultContentColor = System.Drawing.Color.White;
			this.wControl.DefaultDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.wControl.DefaultDescriptionFontColor = System.Drawing.Color.Black;
			this.wControl.DefaultDisplayButtons = new Syvetix.WizardControl.WizardButton[] {
																								   Syvetix.WizardControl.WizardButton.Back,
																								   Syvetix.WizardControl.WizardButton.Next,
																								   Syvetix.WizardControl.WizardButton.Quit};
			this.wControl.DefaultHeadingColor = System.Drawing.Color.White;
			this.wControl.DefaultNavigationColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultPageLayout = Syvetix.WizardControl.WizardPageLayout.Secondary;
			this.wControl.DefaultPercentSplit = 0.77;
			this.wControl.DefaultSecondaryColor = System.Drawing.Color.Empty;
			this.wControl.DefaultSecondaryImage = null;
			this.wControl.DefaultSplitBottomColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultSplitFadeColor = System.Drawing.Color.Empty;
			this.wControl.DefaultSplitTopColor = System.Drawing.SystemColors.Control;
			this.wControl.DefaultThumbnail = null;
			this.wControl.DefaultThumbnailOrientation = Syvetix.WizardControl.Orientation.Right;
			this.wControl.DefaultTitleFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.wControl.DefaultTitleFontColor = System.Drawing.Color.Black;
			this.wControl.DefaultTitleImage = null;
			this.wControl.DefaultTopImage = null;
			this.wControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wControl.HelpAvailable = true;
			this.wControl.HelpPath = "";
			this.wControl.IndentSections = false;
			this.wControl.Location = new System.Drawing.Point(0, 0);
			this.wControl.Name = "wControl";
			this.wControl.Size = new System.Drawing.Size(542, 386);
			this.wControl.TabIndex = 0;
			this.wControl.TopBarVisible = false;
			this.wControl.UseOldHelp = false;
			this.wControl.WizDescription = "label1";
			this.wControl.WizTitle = "label1";
			this.wControl.OnWizardQuit += new Syvetix.WizardControl.WizardFinishDelegate(this.wControl_OnWizardQuit);
			// 
			// CanadaT4Wizard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(540, 384);
			this.Controls.Add(this.wControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 375);
			this.Name = "CanadaT4Wizard";
			this.ShowInTaskbar = false;
			this.Text = "Canadian T4 Wizard";
			this.Load += new System.EventHandler(this.CanadaT4Wizard_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs when the form is shown, and closes it again if Init has not been called.
		/// </summary>
		private void CanadaT4Wizard_Load(object sender, System.EventArgs e)
		{
			if(!init)
			{
				MessageBox.Show("You must properly initialize the Canadian T4 Wizard before it can be started.", "No Initialization", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Logger.WriteToLog("The Canadian T4 Wizard was started (Show or ShowDialog on) before the function Init() was called. It will be shut down.");
				Close();
			}
		}

		private void wControl_OnWizardQuit(object sender, WizardButton lastbutton)
		{
			Close();
		}

		public static string GetPath(T4State state)
		{
			// Each level is created if missing; for a Year of N and form F the result ends in
			// \Forms\N\F, or \Forms\N\No Form when state.Form is null.
			string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

			// Root folder
			path += "\\Forms";
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);

			// Year folder
			path += "\\" + state.Year.ToString();
			if (!Directory.Exists(path)) 
				Directory.CreateDirectory(path);

			// Form name folder
			if (state.Form == null)
				path += "\\No Form";
			else
				path += "\\" + state.Form.FormName;
			if (!Directory.Exists(path)) 
				Directory.CreateDirectory(path);
			return path;
		}


	}
}
