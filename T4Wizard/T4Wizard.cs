using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syvetix.DorteLio;
using Syvetix.CanadaT4Wizard;

namespace Syvetix
{
	/// <summary>
	/// Summary description for T4Wizard.
	/// </summary>
	public class T4Wizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public T4Wizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			this.Size = new System.Drawing.Size(300,300);
			this.Text = "Form1";
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				Logger.StartLogging("ZENTALIX.log");
				//first, we need to check whether or not we're in a debug environment
				if(args.Length == 0 && System.Environment.UserDomainName.ToUpper() == "DEVDOMAIN")
				{
					// Used only when no arguments were given on that domain; all six are supplied
					// so the checks below pass.
					args = new string[]{	"1",
											"CO1",
											"REGISTRATION-KEY",
											"2007",
											"c:\\Users\\jdoe.DEVDOMAIN\\Desktop\\ROET4.xml",
											"s:\\magnet\\source files\\ROET4.gsf"};
				}

				string str = "";
				string argStr = string.Join(",",args);
				for(int i=0;i<argStr.Length;i++)
				{
					// XOR each character with its index; running the same loop over the logged
					// text restores the arguments. Example: 'A' (65) at index 3 becomes 'B' (66).
					str += ((char)(argStr[i]^i));
				}
				
				// Logged before the count check, so rejected calls are recorded too.
				Logger.WriteToLog(str);

				// More than six arguments are accepted; extras are ignored.
				if(args.Length < 6)
				{
					MessageBox.Show("The T4 Wizard was initialized with the wrong number of arguments.  You must pass 6 arguments.",
						"Wrong Number of Arguments",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return;
				}

				int year = 0;
				try
				{
					// Overflow such as "99999999999" also lands in the catch below.
					year = int.Parse(args[3]);
				}
				catch(Exception ex)
				{
					MessageBox.Show("You passed in a non numeric value for year in your argument string.  The wizard cannot initialize.",
						"Invalid Year",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return;
				}

				// Only the XML path is checked here; args[5] is passed on as given.
				if(!System.IO.File.Exists(args[4]))
				{
					MessageBox.Show("The path and file name you passed in for the XML file is not a valid or existant file.  The wizard cannot initialize.",
						"Invalid XML File",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return;
				}

				CanadaT4Wizard.CanadaT4Wizard wizard = new CanadaT4Wizard.CanadaT4Wizard();
				wizard.Init(args[0],args[1],args[2],year,args[4],args[5]);
				wizard.ShowDialog();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Unexpected Error, the wizard will shut down: " + ex.Message,
					"Unexpected Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}
		}
	}
}
