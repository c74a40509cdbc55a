/*
 * Wizard page that turns the XML data file named in the shared state into a saved form file and
 * lets the user open that file in a viewer. On setup it asks the web service for T4 forms, keeps
 * the one whose Year matches state.Year, and resets the labels. The Create button reads the XML
 * bytes, passes them with the registration and company details to GSFCreator.CreateGSF, and writes
 * the result to state.GSFFile, advancing the progress bar through three steps. The created and
 * viewed flags set by the two buttons decide whether leaving the page asks for confirmation.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syvetix;
using Syvetix.CanadaT4Wizard;
using Syvetix.WizardControl;
using Syvetix.DorteLio;
using System.IO;

#endregion

namespace Syvetix.CanadaT4Wizard.WizardPages
{
	/// <summary>
	/// A WizardControl.WizardPage that will allow a user to create T4 forms.
	/// </summary>
	public class CreateT4s : WizardPage
	{
		private System.Windows.Forms.Button bViewT4s;
		private System.Windows.Forms.Label lSucceed;
		private System.Windows.Forms.Button bCreateT4s;
		private System.Windows.Forms.Label lStatus;
		private System.Windows.Forms.ProgressBar prog;
		private System.Windows.Forms.Label lYear;
		private System.Windows.Forms.Label lError;
		private System.Windows.Forms.Label lAuth;
		/// <summary>
		/// This is cast from base.State in WizSetupPage, and the button handlers depend on it
		/// having been set there first.
		/// </summary>
		private T4State state;
		/// <summary>
		/// Set after a successful save and after the viewer closes. WizLeavingPage checks created
		/// before viewed.
		/// </summary>
		private bool created = false;
		private bool viewed = false;
		private com.syvetix.www.GSService ws;
		/// <summary>
		/// Holds the bytes of the last created form file, which are also written to state.GSFFile.
		/// </summary>
		private byte[] gsf;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CreateT4s()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.bViewT4s = new System.Windows.Forms.Button();
			this.lSucceed = new System.Windows.Forms.Label();
			this.bCreateT4s = new System.Windows.Forms.Button();
			this.lStatus = new System.Windows.Forms.Label();
			this.prog = new System.Windows.Forms.ProgressBar();
			this.lYear = new System.Windows.Forms.Label();
			this.lError = new System.Windows.Forms.Label();
			this.lAuth = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// bViewT4s
			// 
			this.bViewT4s.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bViewT4s.Location = new System.Drawing.Point(16, 184);
			this.bViewT4s.Name = "bViewT4s";
			this.bViewT4s.TabIndex = 30;
			this.bViewT4s.Text = "View T4s";
			this.bViewT4s.Click += new System.EventHandler(this.bViewT4s_Click);
			// 
			// lSucceed
			// 
			this.lSucceed.Location = new System.Drawing.Point(16, 160);
			this.lSucceed.Name = "lSucceed";
			this.lSucceed.Size = new System.Drawing.Size(512, 16);
			this.lSucceed.TabIndex = 29;
			this.lSucceed.Text = "You have successfully created T4s.  Click \'View T4s\' to view/edit/print the T4s y" +
				"ou have just created. ";
			// 
			// bCreateT4s
			// 
			this.bCreateT4s.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bCreateT4s.Location = new System.Drawing.Point(16, 64);
			this.bCreateT4s.Name = "bCreateT4s";
			this.bCreateT4s.TabIndex = 28;
			this.bCreateT4s.Text = "Create T4s";
			this.bCreateT4s.Click += new System.EventHandler(this.bCreateT4s_Click);
			// 
			// lStatus
			// 
			this.lStatus.Location = new System.Drawing.Point(16, 96);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(248, 16);
			this.lStatus.TabIndex = 27;
			this.lStatus.Text = "Ready to Create T4s";
			// 
			// prog
			// 
			this.prog.Location = new System.Drawing.Point(16, 120);
			this.prog.Name = "prog";
			this.prog.Size = new System.Drawing.Size(480, 23);
			this.prog.TabIndex = 26;
			// 
			// lYear
			// 
			this.lYear.Location = new System.Drawing.Point(16, 16);
			this.lYear.Name = "lYear";
			this.lYear.Size = new System.Drawing.Size(248, 23);
			this.lYear.TabIndex = 25;
			this.lYear.Text = "You are creating T4s for the year 2005.";
			// 
			// lError
			// 
			this.lError.ForeColor = System.Drawing.Color.Red;
			this.lError.Location = new System.Drawing.Point(16, 224);
			this.lError.Name = "lError";
			this.lError.Size = new System.Drawing.Size(488, 48);
			this.lError.TabIndex = 24;
			// 
			// lAuth
			// 
			this.lAuth.Location = new System.Drawing.Point(16, 40);
			this.lAuth.Name = "lAuth";
			this.lAuth.Size = new System.Drawing.Size(256, 24);
			this.lAuth.TabIndex = 23;
			this.lAuth.Text = "You are authorized to create 10000 T4s.";
			// 
			// CreateT4s
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.bViewT4s,
																		  this.lSucceed,
																		  this.bCreateT4s,
																		  this.lStatus,
																		  this.prog,
																		  this.lYear,
																		  this.lError,
																		  this.lAuth});
			this.Name = "CreateT4s";
			this.Size = new System.Drawing.Size(536, 280);
			this.WizDescription = "Create T4s in order to view, edit, and print them for your employees.";
			this.WizTitle = "Create T4s";
			this.ResumeLayout(false);

		}
		#endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			this.state = (T4State) base.State;
			DisplayButtons = WizardButtonSets.StandardButtonsWithFinish;
				
			try
			{
				ws = new com.syvetix.www.GSService();
				com.syvetix.www.CanadaForm[] forms = ws.GetCanadaForms( CanadaT4Wizard.WebKey, "T4");
				// If several forms share the year, the last one in the array wins. If none
				// matches, state.Form keeps its earlier value.
				foreach ( com.syvetix.www.CanadaForm f in forms )
				{
					if ( f.Year == state.Year )
						state.Form = f;
				}
			}
			catch( Exception ex )
			{
				// A failure here is logged and shown, but the page still finishes its setup.
				Syvetix.DorteLio.Logger.WriteToLog( ex, "Error getting MetaFile." );
				VisualUtils.ShowError("An error occured attempted to access the image used for the T4.  You may not "
					+ "be connected to the internet or have permission problems.", "T4 Image Error" );
			}

			lYear.Text = "You are creating T4s for " + state.Year.ToString() + ".";
			lAuth.Text = "You are authorized to create " + state.MaxEmployees.ToString() + " T4s.";
			lStatus.Text = "Ready to Create T4s";
			lSucceed.Visible = false;
			bViewT4s.Visible = false;
			lError.Text = "";

		}

		public override bool WizLeavingPage( NavigationDirection nd)
		{
			// Finishing without creating, or after creating but without viewing, asks Yes/No. Only
			// Yes lets the wizard leave the page.
			if ( !created )
				return (DialogResult.Yes == MessageBox.Show("You have not yet created your T4s.  You must click 'Create T4s' to actually "
					+ "create the forms for editing and printing.  Are you sure you want to finish?", "Not Created", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ));
			else if ( !viewed )
				return (DialogResult.Yes == MessageBox.Show("You have not yet viewed your T4s.  You must click 'View T4s' to view "
					+ "the forms for editing and printing.  Are you sure you want to finish?", "Not Viewed", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ));
			else 
				return true;
		}

		private void bCreateT4s_Click(object sender, System.EventArgs e)
		{
			this.lError.Text="";
			this.lSucceed.Visible = false;
			bViewT4s.Visible = false;
			this.prog.Value = 0;
			// There are three steps: read, create and save. Each finished step adds one.
			prog.Maximum = 3;

			//Read the XML file into a byte buffer
			byte[] xmlBytes;
			FileStream fs;

			try
			{
				// A missing XML file is reported on the page instead of being thrown.
				if ( File.Exists( state.XmlFile ))
				{
					lStatus.Text = "Reading T4 Data";
					xmlBytes = null;
					try
					{
						fs = new FileStream( state.XmlFile, FileMode.Open );
						// The buffer is sized to the stream length so that the whole file is read
						// in a single call.
						xmlBytes = new byte[(int)fs.Length];
						fs.Read( xmlBytes, 0, (int) fs.Length );
						fs.Close();
					}
					catch (Exception error )
					{
						Logger.WriteToLog( error, "Error reading XML file into byte[]." );
						// The error is rethrown so that the outer catch shows the generic message.
						throw;
					}
					prog.Increment(1);
					
					lStatus.Text = "Creating T4 Forms";
					gsf = null;
					try
					{	
						gsf = GSFCreator.CreateGSF( xmlBytes, "T4", state.Year, "", state.RegKey, state.TheirID, state.CompanyName );
					}
					catch ( Exception error )
					{
						Logger.WriteToLog( error, "Error creating GSF");
						// A licence-count error from CreateGSF is shown with its own message, and
						// the method returns without setting created. Any other error goes to the
						// outer catch.
						if ( error.Message.IndexOf("You are only authorized") > -1)
						{
							lStatus.Text = "Completed with Errors";
							lError.Text = error.Message;
							return;
						}
						throw;
					}
					prog.Increment(1);

					lStatus.Text = "Saving T4 Forms";
					try
					{
						// FileMode.Create replaces any existing form file at this path.
						fs = new FileStream( state.GSFFile, FileMode.Create );
						fs.Write( gsf, 0, gsf.Length );
						fs.Close();
					}
					catch ( Exception error )
					{
						Logger.WriteToLog( error, "Error saving GSF" );
						fs.Close();
						throw;
					}
					prog.Increment(1);
					
					// This is set only after the save, so a failure at any earlier step leaves
					// created false and the View button hidden.
					created = true;
					lSucceed.Visible = true;
					bViewT4s.Visible = true;
				}
				else
				{
					Logger.WriteToLog( "T4 XML Data File did not exist" );
					lStatus.Text = "Completed with Errors";
					lError.Text = "The T4 data file did not exist or was invalid.";
					return;
				}
			}
			catch( Exception error )
			{
				Logger.WriteToLog( error, "Error creating T4 GSF" );
				this.lStatus.Text = "Completed with Errors";
				this.lError.Text = "Unexpected errors occured attempting to create T4s.";
			}
		}

		private void bViewT4s_Click(object sender, System.EventArgs e)
		{
			try
			{
				// viewed is set only if the viewer opens and closes without throwing.
				FormsWindow fw = new FormsWindow(state.GSFFile, null );
				fw.ShowDialog();
				fw.Dispose();
				viewed = true;
			}
			catch (Exception error )
			{
				Logger.WriteToLog( error, "Error viewing forms");
				VisualUtils.ShowError("Unexpected error occured while viewing forms.", "Unexpected Error");
			}
		}
	}
}
