/*
 * Builds the T4 e-file as the user leaves this wizard page, then checks the result against XML
 * schemas. WizSetupPage shows one of two panels depending on whether the state's GSF file exists,
 * and it enables Next only when that file exists. WizLeavingPage refreshes an external e-filer
 * assembly from a web service and loads it by reflection. The filer turns the GSF file into raw
 * XML, which is re-formatted into the final T4 file and validated with XMLValidator. Each problem
 * becomes a ValidationError, and WriteErrors renders the list as an HTML report that the link
 * label opens. XMLValidator keeps its reader, error list and current SIN in static fields, which
 * its schema callback reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using Syvetix.WizardControl;
using Syvetix.DorteLio;

namespace Syvetix.CanadaT4Wizard.WizardPages
{
    public class EFileT4s : WizardPage
    {
        private Panel panHaveT4s;
        private Panel panHaveNoT4s;
        private ProgressBar prog;
        private Label label5;
        private Label lError;
		private Label lYear;
		private Label label2;
		private Label label1;
		private ProgressBar progValidate;
		private LinkLabel llViewErrors;
		private Label lValidationErrors;
		/// <summary>
		/// Shared wizard state, cast from base.State each time the page is set up; leaving the page
		/// reads its file paths and sets ErrorFile and Employees.
		/// </summary>
		private T4State state;
		/// <summary>
		/// Keeps the designer text with its {0} slot, so each failed run formats from the template
		/// rather than from an already filled message.
		/// </summary>
		private string validationErrorText = "";
		private System.ComponentModel.Container components = null;

        public EFileT4s()
        {
            InitializeComponent();
        }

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

		private void InitializeComponent()
		{
			this.panHaveT4s = new System.Windows.Forms.Panel();
			this.llViewErrors = new System.Windows.Forms.LinkLabel();
			this.lValidationErrors = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.progValidate = new System.Windows.Forms.ProgressBar();
			this.lYear = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.prog = new System.Windows.Forms.ProgressBar();
			this.panHaveNoT4s = new System.Windows.Forms.Panel();
			this.lError = new System.Windows.Forms.Label();
			this.panHaveT4s.SuspendLayout();
			this.panHaveNoT4s.SuspendLayout();
			this.SuspendLayout();
			// 
			// panHaveT4s
			// 
			this.panHaveT4s.Controls.Add(this.llViewErrors);
			this.panHaveT4s.Controls.Add(this.lValidationErrors);
			this.panHaveT4s.Controls.Add(this.label2);
			this.panHaveT4s.Controls.Add(this.label1);
			this.panHaveT4s.Controls.Add(this.progValidate);
			this.panHaveT4s.Controls.Add(this.lYear);
			this.panHaveT4s.Controls.Add(this.label5);
			this.panHaveT4s.Controls.Add(this.prog);
			this.panHaveT4s.Location = new System.Drawing.Point(8, 8);
			this.panHaveT4s.Name = "panHaveT4s";
			this.panHaveT4s.Size = new System.Drawing.Size(512, 248);
			this.panHaveT4s.TabIndex = 26;
			// 
			// llViewErrors
			// 
			this.llViewErrors.AutoSize = true;
			this.llViewErrors.Location = new System.Drawing.Point(13, 213);
			this.llViewErrors.Name = "llViewErrors";
			this.llViewErrors.Size = new System.Drawing.Size(109, 13);
			this.llViewErrors.TabIndex = 42;
			this.llViewErrors.TabStop = true;
			this.llViewErrors.Text = "View Validation Errors";
			this.llViewErrors.Visible = false;
			this.llViewErrors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llViewErrors_LinkClicked);
			// 
			// lValidationErrors
			// 
			this.lValidationErrors.ForeColor = System.Drawing.Color.Red;
			this.lValidationErrors.Location = new System.Drawing.Point(13, 169);
			this.lValidationErrors.Name = "lValidationErrors";
			this.lValidationErrors.Size = new System.Drawing.Size(483, 31);
			this.lValidationErrors.TabIndex = 41;
			this.lValidationErrors.Text = "There were {0} validation errors in the creation of your file.  These are generall" +
				"y caused by data problems.  Click on the link to view a report of the validation" +
				" errors.";
			this.lValidationErrors.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 129);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 16);
			this.label2.TabIndex = 40;
			this.label2.Text = "Validating";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 16);
			this.label1.TabIndex = 39;
			this.label1.Text = "Creating";
			// 
			// progValidate
			// 
			this.progValidate.Location = new System.Drawing.Point(69, 122);
			this.progValidate.Name = "progValidate";
			this.progValidate.Size = new System.Drawing.Size(427, 23);
			this.progValidate.TabIndex = 38;
			// 
			// lYear
			// 
			this.lYear.Location = new System.Drawing.Point(8, 8);
			this.lYear.Name = "lYear";
			this.lYear.Size = new System.Drawing.Size(328, 16);
			this.lYear.TabIndex = 37;
			this.lYear.Text = "You are creating a T4 Efile for the year 2005.";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(488, 24);
			this.label5.TabIndex = 36;
			this.label5.Text = "Click \'Next\' to create the EFile that will be submitted to the Canada Revenue Age" +
				"ncy.";
			// 
			// prog
			// 
			this.prog.Location = new System.Drawing.Point(69, 81);
			this.prog.Name = "prog";
			this.prog.Size = new System.Drawing.Size(427, 23);
			this.prog.TabIndex = 35;
			// 
			// panHaveNoT4s
			// 
			this.panHaveNoT4s.Controls.Add(this.lError);
			this.panHaveNoT4s.Location = new System.Drawing.Point(24, 56);
			this.panHaveNoT4s.Name = "panHaveNoT4s";
			this.panHaveNoT4s.Size = new System.Drawing.Size(472, 56);
			this.panHaveNoT4s.TabIndex = 27;
			// 
			// lError
			// 
			this.lError.ForeColor = System.Drawing.Color.Red;
			this.lError.Location = new System.Drawing.Point(8, 8);
			this.lError.Name = "lError";
			this.lError.Size = new System.Drawing.Size(456, 32);
			this.lError.TabIndex = 0;
			this.lError.Text = "You have no previously created T4s on this machine.  You must choose \'Back\' then" +
				" create a new batch of T4s in order to be able to EFile T4s.";
			// 
			// EFileT4s
			// 
			this.Controls.Add(this.panHaveT4s);
			this.Controls.Add(this.panHaveNoT4s);
			this.Name = "EFileT4s";
			this.Size = new System.Drawing.Size(536, 283);
			this.WizDescription = "Create a T4 EFile to be submitted to the Canada Revenue Agency.";
			this.WizTitle = "Create T4 EFile";
			this.panHaveT4s.ResumeLayout(false);
			this.panHaveT4s.PerformLayout();
			this.panHaveNoT4s.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs each time the page is shown. Next is disabled first and enabled again only when
		/// GSFFile names an existing file, so a null or missing path leaves the user on the no-T4s
		/// panel.
		/// </summary>
		public override void WizSetupPage(NavigationDirection nd)
		{
			state = (T4State) base.State;

			// The label's designer text is the template; later runs replace the label's text.
			if (this.validationErrorText.Length == 0)
				this.validationErrorText = this.lValidationErrors.Text;
			this.lYear.Text = "You are creating a T4 Efile for the year " + state.Year.ToString();
			this.lError.Text = "You have no previously created T4s for the year " + state.Year.ToString() + 
				".  You must choose \'Back\' then create a new batch of T4s in order to EFile T4s.";

			WizButtonsDisableNext();

			if (state.GSFFile != null && File.Exists(state.GSFFile))
			{
				this.panHaveNoT4s.Visible = false;
				this.panHaveT4s.Visible = true;
				
				WizButtonsEnableNext();
			}
			else
			{
				this.panHaveNoT4s.Visible = true;
				this.panHaveT4s.Visible = false;

				WizButtonsDisableNext();
			}
		}

        /// <summary>
        /// Does the whole creation. It returns true and stores the employee count only when the
        /// filer ran and no validation entry was collected; every failure returns false and leaves
        /// the reason on screen.
        /// </summary>
        public override bool WizLeavingPage(NavigationDirection nd)
        {
			// Clears the results of an earlier attempt, so a retry starts with empty bars and
			// hidden error labels.
			prog.Value = 0;
			progValidate.Value = 0;
			this.lValidationErrors.Visible = false;
			this.llViewErrors.Visible = false;

			// Lets the form repaint the cleared controls before the blocking work below.
			Application.DoEvents();

			string downloadDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			// The e-filer is expected in the same folder as the running assembly, and the error
			// report is written there too.
			string filerPath = downloadDir + @"\T4EFiler.dll";

			// Grab latest DLL from website
			FileVersionInfo fi = null;
			// The local copy's version parts are sent to the service; with no file, zeros are sent
			// in their place.
			if (File.Exists(filerPath))
				fi = FileVersionInfo.GetVersionInfo(filerPath);

			com.syvetix.www.GSService service = new com.syvetix.www.GSService();
			byte[] dll = null;
			IEFiler theEFiler = null;
			int ees;

			try
			{
				// Offline, the e-filer already beside the program is used.
				try
				{
					if(fi != null)
						dll = service.GetCanadaEFiler(CanadaT4Wizard.WebKey, "T4", fi.FileMajorPart, fi.FileMinorPart, fi.FileBuildPart);
					else
						dll = service.GetCanadaEFiler(CanadaT4Wizard.WebKey, "T4", 0, 0, 0);
				}
				catch (System.Net.WebException ex)
				{
					Syvetix.DorteLio.Logger.WriteToLog(ex, "Unable to reach the webservice for a newer T4EFiler; using the one on this machine.");
				}

				// With no bytes returned, the DLL already on disk is used as it is.
				if (dll != null)
				{
					try
					{
						// FileMode.Create replaces any existing DLL; a failure here is only
						// logged, and loading goes on with whatever is on disk.
						FileStream fs = new FileStream(filerPath, FileMode.Create, FileAccess.Write);
						fs.Write(dll, 0, dll.Length);
						fs.Close();
					}
					catch(Exception ex)
					{
						Syvetix.DorteLio.Logger.WriteToLog(ex, "Unable to replace T4EFiler, with new version from webservice.  Maybe the file is already in use.");
					}
				}

				Assembly filerAssembly = Assembly.LoadFrom(filerPath);
				// Each type assignable to IEFiler is instantiated in turn. The loop stops at one
				// whose Name is T4EFiler; otherwise the last one created is kept.
				foreach (Type type in filerAssembly.GetTypes())
				{
					if (typeof(IEFiler).IsAssignableFrom(type))
					{
						theEFiler = (IEFiler) Activator.CreateInstance(type);

						if (theEFiler.Name == "T4EFiler")
							break;
					}
				}

				// Reached when the assembly yields no IEFiler; the catch below turns this into the
				// error message shown to the user.
				if (theEFiler == null)
					throw new Exception("T4EFiler.dll holds no IEFiler.");
				// The filer writes unformatted XML to a _NonPretty sibling of T4File, fills
				// TotalsFile and drives prog. Its return value becomes the employee count on
				// success.
				ees = theEFiler.CreateFileFromGSF(state.GSFFile, state.T4File + "_NonPretty" , state.TotalsFile, this.prog);
			}
			catch (Exception ex)
			{
				// Any failure to fetch, load or run the filer ends the attempt here, before
				// formatting or validation.
				Syvetix.DorteLio.Logger.WriteToLog(ex, "Unable to get or run the T4 e-filer.");
				VisualUtils.ShowError("The T4 EFile could not be created: " + ex.Message, "EFile Error");
				return false;
			}

			// Collects problems from both steps below, so a formatting failure and a validation
			// failure can both appear in one report.
			List<XMLValidator.ValidationError> validationErrors = new List<XMLValidator.ValidationError>();

			try
			{
				//pretty-ify created xml
				FileUtils.PrettifyXml(state.T4File + "_NonPretty", state.T4File, 2, null);
			}
			catch (Exception ex)
			{
				Syvetix.DorteLio.Logger.WriteToLog(ex, "Error occured attempting to Prettify the Xml.  The Xml is likely Malformed.");

				// A document-level entry at 0:0 stands for a failure that has no position in the
				// file.
				XMLValidator.ValidationError ve = new XMLValidator.ValidationError();
				ve.LineNumber = 0;
				ve.LinePosition = 0;
				ve.Severity = System.Xml.Schema.XmlSeverityType.Error;
				ve.SIN = "DocumentLevel";
				ve.ValidationMessage = "The Canadian Xml file is malformed.  The file creation failed.";
				validationErrors.Add(ve);
			}

			try
			{
				// Schemas come from the web service on every run, so an unreachable service lands
				// in the catch below as a document-level error.
				byte[][] schemasBytes = service.GetCanadaSchemas(CanadaT4Wizard.WebKey, DateTime.MinValue);
				validationErrors.AddRange(XMLValidator.ValidateXML(state.T4File, schemasBytes, this.progValidate));
			}
			catch (Exception ex)
			{
				Syvetix.DorteLio.Logger.WriteToLog(ex, "Error occured attempting to validate the Xml.  The Xml is likely malformed or the webservice was unable to retrieve the schemas.");
				
				XMLValidator.ValidationError ve = new XMLValidator.ValidationError();
				ve.LineNumber = 0;
				ve.LinePosition = 0;
				ve.Severity = System.Xml.Schema.XmlSeverityType.Error;
				ve.SIN = "DocumentLevel";
				ve.ValidationMessage = "File validation failed.  The Canadian Xml file is malformed or the webservice was unable to retrieve the Xml Schemas to validate the file.";
				validationErrors.Add(ve);
			}

			// Fills the bar even when validation threw partway through.
			this.progValidate.Value = this.progValidate.Maximum;

			// Any entry counts as a failure here, warnings included, because severity is not
			// checked.
			if (validationErrors.Count > 0)
			{	
				// Write errors to file				
				state.ErrorFile = Path.GetDirectoryName(filerPath) + "\\Errors.html";
				WriteErrors(state.ErrorFile, validationErrors);

				// For example, 3 collected entries give "There were 3 validation errors in the
				// creation of your file..." from the stored template.
				this.lValidationErrors.Text = string.Format(this.validationErrorText, validationErrors.Count.ToString());
				this.lValidationErrors.Visible = true;
				this.llViewErrors.Visible = true;

				return false;
			}
			else
			{
				// Employees is updated only on a run with no entries.
				state.Employees = ees;
				return true;
			}
		}

		/// <summary>
		/// Writes a self-contained HTML page with inline CSS, then a table with a header row and
		/// one row per error in list order. The StreamWriter replaces any earlier report at the
		/// same path.
		/// </summary>
		private void WriteErrors(string errorFile, List<XMLValidator.ValidationError> errors)
		{
			StreamWriter sw = new StreamWriter(errorFile);

			sw.WriteLine("<html>");
			sw.WriteLine(" <head>");
			sw.WriteLine("  <style type=\"text/css\">");
			sw.WriteLine("body { background-color: #FFFFFF; }" +
				"body, table { font-family: Times New Roman; font-size: 12px; }");
			sw.WriteLine("a:link, a:visited { color: #0000FF; }");
			sw.WriteLine("table { border-collapse: collapse; margin-left: 20px; border: 1px solid #CCCCCC; }");
			sw.WriteLine("td { padding: 2px 5px; }");
			sw.WriteLine(".tr1 { background-color: #D7E6FE; text-align: right; }");
			sw.WriteLine(".tr2 { text-align: right; }");
			sw.WriteLine(".indent { margin-left: 20px; }");
			sw.WriteLine(".header { background-color: #DDDDDD; padding: 1px 5px; margin: 5px 0px; font-size: 1.5em; font-weight: bold; }");
			sw.WriteLine("  </style>");
			sw.WriteLine(" </head>");
			sw.WriteLine(" <body>");
			sw.WriteLine("  <h3>Canada T4 Errors</h3>");
			sw.WriteLine("  <table>");

			// The header row uses tr1. Each error flips color before its row, so the data rows go
			// tr2, tr1, tr2 and so on.
			bool color = true;
			sw.WriteLine("   <tr class=\"" + (color ? "tr1" : "tr2") + "\">");
			sw.WriteLine("    <td align=center><b>Message</b></td>");
			sw.WriteLine("    <td align=center><b>Position</b></td>");
			sw.WriteLine("    <td align=center><b>Regarding (SIN)</b></td>");
			sw.WriteLine("   </tr>");

			foreach (XMLValidator.ValidationError ve in errors)
			{
				color = !color;
				WriteErrorLine(ve, sw, color);
			}

			sw.WriteLine("  </table>");
			sw.WriteLine(" </body>");
			sw.WriteLine("</html>");
			sw.Close();
		}

		/// <summary>
		/// Writes one table row with three cells: the message, then line:position, then the SIN.
		/// </summary>
		private void WriteErrorLine(XMLValidator.ValidationError error, StreamWriter sw, bool color)
		{
			sw.WriteLine("   <tr class=\"" + (color ? "tr1" : "tr2") + "\">");
			sw.Write("    <td>");
			sw.Write(error.ValidationMessage);
			sw.WriteLine("</td>");
			sw.Write("    <td>");
			sw.Write(error.LineNumber + ":" + error.LinePosition);
			sw.WriteLine("</td>");
			sw.Write("    <td>");
			sw.Write(error.SIN);
			sw.WriteLine("</td>");
			sw.WriteLine("   </tr>");
		}

		/// <summary>
		/// Opens the report written by the last failed attempt; ErrorFile is set before this link
		/// is made visible.
		/// </summary>
		private void llViewErrors_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			WebUtils.ShowWebPopup(state.ErrorFile, "T4 Errors");
		}
    }

    /// <summary>
    /// Validates a file against in-memory schemas and tags each error with the SIN of the T4 slip
    /// it falls in. The static fields carry the reader, current SIN and error list between
    /// ValidateXML and its OnSchemaError callback.
    /// </summary>
    public class XMLValidator
    {
        /// <summary>
        /// One reported problem. An entry whose setters are never called has an empty SIN, position
        /// 0:0 and Warning severity.
        /// </summary>
        public class ValidationError {

            string sIN = "";
            int lineNumber = 0;
            int linePosition = 0;
            string validationMessage = "";
            XmlSeverityType severity = XmlSeverityType.Warning;

            public string SIN
            {
                get { return sIN; }
                set { sIN = value; }
            }

            public int LineNumber
            {
                get
                {
                    return lineNumber;
                }
                set
                {
                    lineNumber = value;
                }
            }
            public int LinePosition
            {
                get
                {
                    return linePosition;
                }
                set
                {
                    linePosition = value;
                }
            }
            public string ValidationMessage
            {
                get
                {
                    return validationMessage;
                }
                set
                {
                    validationMessage = value;
                }
            }
            public XmlSeverityType Severity
            {
                get
                {
                    return severity;
                }
                set
                {
                    severity = value;
                }
            }

            public override string ToString()
            {
                return validationMessage +
                    " (" + lineNumber + ":" + linePosition + ") " + 
                    severity.ToString();
            }
        }

        /// <summary>
        /// The SIN stamped on new errors. It is DocumentLevel before the first slip, null between a
        /// slip's end and the next sin element, and otherwise the current slip's SIN.
        /// </summary>
        static string lastSIN;
        /// <summary>
        /// Reset to null before the schemas load; OnSchemaError relies on this to take positions
        /// from the exception instead.
        /// </summary>
        static XmlTextReader xtr;
        static List<ValidationError> validationErrors;

        /// <summary>
        /// Returns each error and warning raised while the schemas load and the file is read. With
        /// a validation handler attached, these are reported rather than thrown, but other
        /// exceptions, such as a missing file or XML that is not well-formed, still propagate.
        /// </summary>
        public static List<ValidationError> ValidateXML(string toValidatePath, byte[][] schemasBytes, ProgressBar prog)
        {
            // A throwaway bar lets the progress code below run without null checks.
            if (prog == null)
                prog = new ProgressBar();

            validationErrors = new List<ValidationError>();
            xtr = null;

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationEventHandler += new ValidationEventHandler(OnSchemaError);
            settings.ConformanceLevel = ConformanceLevel.Document;
            settings.CheckCharacters = true;

            foreach (byte[] schemaBytes in schemasBytes)
            {
                using (MemoryStream ms = new MemoryStream(schemaBytes))
                {
                    XmlSchema schema = XmlSchema.Read(ms, new ValidationEventHandler(OnSchemaError));
                    settings.Schemas.Add(schema);
                }
            }

            lastSIN = "DocumentLevel";

            using (FileStream fs = new FileStream(toValidatePath, FileMode.Open, FileAccess.Read))
            {
                xtr = new XmlTextReader(fs);
                // A null resolver stops external DTDs and entities from being fetched.
                xtr.XmlResolver = null;
                // The validating reader wraps xtr, so xtr's Name, NodeType, Value and line info
                // follow each xr.Read.
                XmlReader xr = XmlReader.Create(xtr, settings);

                int val = prog.Value;
                // Progress is counted in thousands of bytes on top of the bar's current value. For
                // example, a 250,000-byte file starting at 0 sets Maximum to 250, and at byte
                // 120,000 the bar shows 120.
                int max = val + (int) (fs.Length / 1000);

                prog.Maximum = max;
                bool expectSIN = false;

                while (xr.Read())
                {
                    // Updated only for nodes on every hundredth line.
                    if (xtr.LineNumber % 100 == 0)
                        prog.Value = val + (int)(fs.Position / 1000);
                    // Errors raised after a slip closes and before the next sin element carry a
                    // null SIN until the loop below fills them in.
                    if (xtr.Name == "T4Slip" && xtr.NodeType == XmlNodeType.EndElement)
                    {
                        lastSIN = null;
                        continue;
                    }
                    if (xtr.Name == "sin" && xtr.NodeType == XmlNodeType.Element)
                    {
                        expectSIN = true;
                        continue;
                    }
                    // The node right after the sin element is its text, and that value becomes the
                    // current SIN.
                    if (expectSIN)
                    {
                        lastSIN = xtr.Value;
                        expectSIN = false;
                        // Walks back over trailing entries with a null SIN and gives them this
                        // SIN, stopping at the first entry already tagged. For example, an error
                        // in a slip's fields before its sin element gets that slip's SIN. Errors
                        // after the last slip keep a null SIN.
                        for (int i = validationErrors.Count - 1; i >= 0; i--)
                        {
                            if (validationErrors[i].SIN == null)
                                validationErrors[i].SIN = lastSIN;
                            else
                                break;
                        }
                        continue;
                    }
                }
                xr.Close();
                xtr.Close();

                // Sets the bar to its end, because the updates inside the loop are only sampled.
                prog.Value = max;
            }

            return validationErrors;
        }

        /// <summary>
        /// Callback for both schema loading and document reading. It appends to the shared list,
        /// using the reader's position once the document is open.
        /// </summary>
        private static void OnSchemaError(object sender, ValidationEventArgs ea)
        {
            ValidationError validationError = new ValidationError();
            validationError.SIN = lastSIN;
            // Errors in a schema itself come before the document is opened.
            validationError.LinePosition = xtr == null ? ea.Exception.LinePosition : xtr.LinePosition;
            validationError.LineNumber = xtr == null ? ea.Exception.LineNumber : xtr.LineNumber;
            validationError.ValidationMessage = ea.Message;
            validationError.Severity = ea.Severity;

            validationErrors.Add(validationError);
        }
    }
}
