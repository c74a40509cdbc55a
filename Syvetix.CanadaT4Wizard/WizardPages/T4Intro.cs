/*
 * First wizard page, where three radio buttons choose between creating, working with, or e-filing
 * T4s. The choice is copied to and from the shared T4State flags. Leaving the page stores the
 * choice and blocks the edit and e-file modes when state.GSFFile does not exist. For the edit mode
 * it opens the forms viewer directly and keeps the wizard on this page.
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
	/// A WizardControl.WizardPage that will act as the introduction to the T4 wizard and 
	/// allow the user to choose between creating T4s, viewing/editing/printing existing T4s,
	/// and e-filing T4s.
	/// </summary>
	public class T4Intro : WizardPage
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lNew;
		private System.Windows.Forms.RadioButton rbEFile;
		private System.Windows.Forms.RadioButton rbCreate;
		private System.Windows.Forms.RadioButton rbEdit;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Syvetix.CanadaT4Wizard.T4State state;

		public T4Intro()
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
			this.label2 = new System.Windows.Forms.Label();
			this.rbEFile = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.rbEdit = new System.Windows.Forms.RadioButton();
			this.lNew = new System.Windows.Forms.Label();
			this.rbCreate = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(56, 192);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(344, 40);
			this.label2.TabIndex = 11;
			this.label2.Text = "Once you have created and distributed your T4s to their recipients, you may choos" +
				"e this option in order to submit them to the federal government.";
			// 
			// rbEFile
			// 
			this.rbEFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbEFile.Location = new System.Drawing.Point(24, 168);
			this.rbEFile.Name = "rbEFile";
			this.rbEFile.Size = new System.Drawing.Size(264, 24);
			this.rbEFile.TabIndex = 10;
			this.rbEFile.Text = "E-File an Already Created Set of T4s";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(56, 120);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(344, 40);
			this.label1.TabIndex = 9;
			this.label1.Text = "Choose this option if you have previously created a batch of T4s and wish to view"+
				", edit, print or reprint these forms.";
			// 
			// rbEdit
			// 
			this.rbEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbEdit.Location = new System.Drawing.Point(24, 96);
			this.rbEdit.Name = "rbEdit";
			this.rbEdit.Size = new System.Drawing.Size(264, 24);
			this.rbEdit.TabIndex = 8;
			this.rbEdit.Text = "Work with an Already Created Set of T4s";
			// 
			// lNew
			// 
			this.lNew.Location = new System.Drawing.Point(64, 48);
			this.lNew.Name = "lNew";
			this.lNew.Size = new System.Drawing.Size(336, 40);
			this.lNew.TabIndex = 7;
			this.lNew.Text = "Choose this option if you wish to create a batch of T4s for a certain year and la" +
				"nguage.";
			// 
			// rbCreate
			// 
			this.rbCreate.Checked = true;
			this.rbCreate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbCreate.Location = new System.Drawing.Point(24, 24);
			this.rbCreate.Name = "rbCreate";
			this.rbCreate.Size = new System.Drawing.Size(256, 24);
			this.rbCreate.TabIndex = 6;
			this.rbCreate.TabStop = true;
			this.rbCreate.Text = "Create a New Set of T4s";
			// 
			// T4Intro
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label2,
																		  this.rbEFile,
																		  this.label1,
																		  this.rbEdit,
																		  this.lNew,
																		  this.rbCreate});
			this.Name = "T4Intro";
			this.Size = new System.Drawing.Size(440, 304);
			this.WizDescription = "Choose what you would like to do within the T4 wizard.";
			this.WizTitle = "Welcome to the T4 Wizard";
			this.Load += new System.EventHandler(this.T4Intro_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void T4Intro_Load(object sender, System.EventArgs e)
		{
		
		}

		public override void WizSetupPage(NavigationDirection nd)
		{
			this.state = (T4State) base.State;
			// Each flag sets its own radio button. When all three are false, as in a new state,
			// Create is checked as the default.
			this.rbCreate.Checked = state.CreateT4s;
			this.rbEdit.Checked = state.EditT4s;
			this.rbEFile.Checked = state.EFileT4s;
			
			//Make sure one of the options is clicked
			if ( false == ( state.CreateT4s || state.EditT4s || state.EFileT4s ))
				this.rbCreate.Checked = true;
		}

		public override bool WizLeavingPage(NavigationDirection nd)
		{
			state.CreateT4s = this.rbCreate.Checked;
			state.EditT4s = this.rbEdit.Checked;
			state.EFileT4s = this.rbEFile.Checked;

			// Editing and e-filing need a form file saved by an earlier create. Returning false
			// keeps the user on this page.
			if ((state.EFileT4s || state.EditT4s) && !(File.Exists(state.GSFFile)))
			{
				MessageBox.Show("You must first create T4s before you can view or file them.  Choose 'Create a New Set of T4s' "
					+ "to create viewable T4s.", "No Previously Created T4s", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				return false;
			}

			if ( state.EditT4s )
			{
				try
				{
					FormsWindow fw = new FormsWindow(state.GSFFile, null );
					fw.ShowDialog();
					fw.Dispose();
				}
				catch (Exception error )
				{
					Logger.WriteToLog( error, "Error viewing forms.");
					VisualUtils.ShowError("Unexpected error occured while viewing forms.", "Unexpected Error");
				}				
				
				// This returns false even after a successful view, so the edit mode never moves
				// the wizard forward and the user can pick again.
				return false;
			}
			else return true;
		}
	}
}
