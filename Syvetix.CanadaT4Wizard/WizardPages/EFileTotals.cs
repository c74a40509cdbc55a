/*
 * Shows the totals report produced during e-file creation in an embedded web browser and lets the
 * user print it or save a copy of the T4 e-file. WizSetupPage cleans up the totals path and
 * navigates to it. The print link uses the browser's print command, and the save link copies
 * T4File to a place the user chooses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Syvetix.WizardControl;

namespace Syvetix.CanadaT4Wizard.WizardPages
{
    public class EFileTotals : WizardPage
    {
        private LinkLabel llPrint;
        private LinkLabel llSave;
        private Panel pantop;
        private Panel panbottom;
        private AxSHDocVw.AxWebBrowser ie;
        private T4State state;
        private System.ComponentModel.Container components = null;

        public EFileTotals()
        {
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EFileTotals));
			this.llPrint = new System.Windows.Forms.LinkLabel();
			this.llSave = new System.Windows.Forms.LinkLabel();
			this.ie = new AxSHDocVw.AxWebBrowser();
			this.pantop = new System.Windows.Forms.Panel();
			this.panbottom = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ie)).BeginInit();
			this.pantop.SuspendLayout();
			this.panbottom.SuspendLayout();
			this.SuspendLayout();
			this.llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
			this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrint.Location = new System.Drawing.Point(8, 8);
			this.llPrint.Name = "llPrint";
			this.llPrint.Size = new System.Drawing.Size(80, 24);
			this.llPrint.TabIndex = 0;
			this.llPrint.TabStop = true;
			this.llPrint.Text = "Print Totals";
			this.llPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
			this.llSave.Image = ((System.Drawing.Image)(resources.GetObject("llSave.Image")));
			this.llSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llSave.Location = new System.Drawing.Point(104, 8);
			this.llSave.Name = "llSave";
			this.llSave.Size = new System.Drawing.Size(80, 24);
			this.llSave.TabIndex = 1;
			this.llSave.TabStop = true;
			this.llSave.Text = "Save EFile";
			this.llSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
			this.ie.ContainingControl = this;
			this.ie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ie.Enabled = true;
			this.ie.Location = new System.Drawing.Point(0, 0);
			this.ie.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ie.OcxState")));
			this.ie.Size = new System.Drawing.Size(536, 243);
			this.ie.TabIndex = 5;
			this.ie.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.ie_DocumentComplete);
			this.pantop.Controls.Add(this.llSave);
			this.pantop.Controls.Add(this.llPrint);
			this.pantop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pantop.Location = new System.Drawing.Point(0, 0);
			this.pantop.Name = "pantop";
			this.pantop.Size = new System.Drawing.Size(536, 40);
			this.pantop.TabIndex = 2;
			this.panbottom.Controls.Add(this.ie);
			this.panbottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panbottom.Location = new System.Drawing.Point(0, 40);
			this.panbottom.Name = "panbottom";
			this.panbottom.Size = new System.Drawing.Size(536, 243);
			this.panbottom.TabIndex = 3;
			this.Controls.Add(this.panbottom);
			this.Controls.Add(this.pantop);
			this.Name = "EFileTotals";
			this.Size = new System.Drawing.Size(536, 283);
			this.WizDescription = "Please check the accuracy of the totals found below.";
			this.WizTitle = "View EFile Totals";
			((System.ComponentModel.ISupportInitialize)(this.ie)).EndInit();
			this.pantop.ResumeLayout(false);
			this.panbottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion

		public override void WizSetupPage(NavigationDirection nd)
		{
			state = (T4State) this.State;

			//get rid of double backslashes in file->url conversion
			if (state.TotalsFile != null)
			{
				// The search starts at index 1, so a leading \\ network prefix survives. Each pass
				// removes one backslash of a pair; for example, C:\\out\\Totals.html becomes
				// C:\out\Totals.html.
				int doubleSlashLocation = state.TotalsFile.IndexOf(@"\\", 1);
				while (doubleSlashLocation != -1)
				{
					// The cleaned path is written back to the shared state, not kept only locally.
					state.TotalsFile = state.TotalsFile.Remove(doubleSlashLocation, 1);
					doubleSlashLocation = state.TotalsFile.IndexOf(@"\\", 1);
				}
			}

			object o = null;
			ie.Navigate(state.TotalsFile, ref o, ref o, ref o, ref o);
		}

		private void llPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				object o = null;
				// PROMPTUSER shows the print dialog. If printing throws, the message points to the
				// browser's current URL so the user can print the file by hand.
				ie.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref o, ref o);
			}
			catch (Exception exc)
			{
				Syvetix.DorteLio.Logger.WriteToLog(exc, "Error printing report");
				MessageBox.Show("Unable to print the report.  Please manually open the file " +
					ie.LocationURL + " and print it using the default application which opened the file.",
					"Error Printing",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			finally
			{
				// Restores the cursor whether printing worked or threw.
				this.Cursor = Cursors.Default;
			}
		}

		private void llSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Without an existing T4 file, the click does nothing.
			if (!File.Exists(state.T4File))
				return;

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = Path.GetFileName(state.T4File);

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Passing true lets the copy replace a file already at the chosen path.
					File.Copy(state.T4File, sfd.FileName, true);
				}
				catch(Exception exc)
				{
					Syvetix.DorteLio.Logger.WriteToLog(exc, "Error saving electronic file");
					MessageBox.Show("Unable to save a copy of your electronic file.  Please manually copy the file " +
						state.T4File + " to the desired location.",
						"Error Saving File",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Enables printing once the browser has finished loading a document.
		/// </summary>
		private void ie_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			this.llPrint.Enabled = true;
		}
    }
}
