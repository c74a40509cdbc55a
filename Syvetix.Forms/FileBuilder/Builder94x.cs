/*
 * Turns a payroll tax return into an electronic filing, checks such returns for errors, and sums
 * their money fields into a report. The two build paths share one pattern. getSecureSpec downloads
 * an XSLT spec into a temporary file, the input is transformed with it, and the spec file is
 * deleted on both success and failure. BuildFromGSF then joins the files named by the transform
 * into one text file and calls writeTotals to write tot.tmp next to it. BuildFromXML cleans its
 * transformed output and passes it to Editor94x. Checker validates a GSF document form by form. It
 * collects findings in the static Messages list through storeMessages and the Test/Check helpers,
 * then writes them sorted to a log.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

using MetaPicBox.com.syvetix.www1;
using Syvetix.DorteLio;
using Syvetix.Forms;

namespace Syvetix.FileBuilder {
	/// <summary>
	/// All members are static, so the constructor creates nothing useful. The static Messages list
	/// is shared by every call to Checker and its helpers, so two checks running at the same time
	/// would mix their findings.
	/// </summary>
	public class Builder94x {
		/// <summary>
		/// Spec identifiers that getSecureSpec sends to the spec service when fromXML is false,
		/// which is the BuildFromGSF path. The 941 or 940 value is chosen from the Type94x
		/// argument.
		/// </summary>
		public static int Form941 = 404;
		public static int Form940 = 430;
		/// <summary>
		/// Spec identifiers used when fromXML is true, which is the BuildFromXML path. These are
		/// public and not readonly, so any caller can change which spec is requested.
		/// </summary>
		public static int Form940toGSF = 112;
		public static int Form941toGSF = 71;

		/// <summary>
		/// Attribute read from each Form element to label every message Checker stores for that
		/// form.
		/// </summary>
		private static string CompNameAttrb = "FormID";

		public Builder94x() {
		}

		/// <summary>
		/// Returns the path of a temporary file holding the downloaded spec, and the caller must
		/// delete it. Any failure, including a null reply, is logged and rethrown as a general
		/// Exception with a user-facing message, with the original error kept as the inner
		/// exception.
		/// </summary>
		private static string getSecureSpec(Type94x type, bool fromXML) {
			byte[] specXSL = null;
			MagNETService svr;

			try {
				svr = new MagNETService();
				// fromXML picks both the service method and the identifier pair. For example, type
				// Nine41 with fromXML true requests Form941toGSF through GetSecureFormSpec.
				if (!fromXML)
					specXSL = svr.GetSecureSpec(( type == Type94x.Nine41 ? Form941 : Form940 ), "SPEC_SERVICE_KEY");
				else
					specXSL = svr.GetSecureFormSpec(( type == Type94x.Nine41 ? Form941toGSF : Form940toGSF ), "SPEC_SERVICE_KEY");
				// A null reply is turned into an exception here so that the catch below reports it
				// with the same user message as a network failure.
				if (specXSL == null)
					throw new Exception("The spec service sent no spec.");
			} catch (Exception ex) {
				Logger.WriteToLog(ex, "Error retrieving 94X spec.");
				throw new Exception("Unable to download the required resources to create a 94x E-File return.  Please try again.  If the problem persists, please contact Syvetix technical support.", ex);
			}

			string specName = null;
			try {
				// Path.GetTempFileName creates an empty uniquely named file. FileMode.Create then
				// overwrites it with the spec bytes.
				specName = Path.GetTempFileName();
				using ( FileStream specWrite = new FileStream(specName, FileMode.Create) )
					specWrite.Write(specXSL, 0, specXSL.Length);
			} catch (Exception ex) {
				Logger.WriteToLog(ex, "Error writing out 94X spec to disk.");
				throw new Exception("An error occurred creating the required resources to create a 94x E-File return.  Please check with the IT director that the user currently logged in has write permissions.", ex);
			}

			// Only reached when both the download and the write succeeded. Otherwise an exception
			// has already left the method.
			return specName;
		}

		/// <summary>
		/// Convenience overload: a null output makes the full overload write into the input file's
		/// own folder.
		/// </summary>
		public static string BuildFromGSF(string filename, Type94x type, bool sendTest) {
			return BuildFromGSF(filename, null, type, sendTest);
		}

		/// <summary>
		/// Builds the default output path "&lt;input folder&gt;\output.gsf" and delegates. The
		/// input file must exist, otherwise FileNotFoundException is thrown before any spec is
		/// downloaded.
		/// </summary>
		public static string BuildFromXML(string filename, Type94x type, bool sendTest) {
			if ( !File.Exists(filename) )
				throw new System.IO.FileNotFoundException("The input XML file does not exist.");

			// Example: input "C:\data\ret.xml" gives "C:\data", which becomes "C:\data\" and then
			// "C:\data\output.gsf".
			string outputfile = Path.GetDirectoryName(Path.GetFullPath(filename));
			if ( !outputfile.Trim().EndsWith("\\") )
				outputfile = outputfile.Trim() + "\\";
			outputfile += "output.gsf";

			return BuildFromXML(filename, outputfile, type, sendTest);
		}

		/// <summary>
		/// Produces "&lt;output&gt;\output.txt" and returns its path. As side effects,
		/// "&lt;output&gt;\output.xml" (the raw transform result) and "&lt;output&gt;\tot.tmp" (the
		/// totals) are also left in that folder. The output folder is created if it is missing.
		/// </summary>
		public static string BuildFromGSF(string filename, string output, Type94x type, bool sendTest) {
			if ( filename == null || !System.IO.File.Exists(filename) )
				throw new System.IO.FileNotFoundException("The input GSF file does not exist.");

			// With no output folder given, the results go next to the input file.
			if ( output == null )
				output = Path.GetDirectoryName(Path.GetFullPath(filename));

			// Later paths are built by plain string concatenation, such as output + "output.xml",
			// so the folder must end in a backslash.
			if ( !output.Trim().EndsWith("\\") )
				output = output.Trim() + "\\";

			if ( !Directory.Exists(output) )
				Directory.CreateDirectory(output);

			// Download the spec and get the filename it was saved to
			string specFile = getSecureSpec(type, false);
			// Declared outside the try so the catch can close a writer that was opened before the
			// failure.
			MultiOutput.MultiXmlTextWriter wrtr = null;

			try {
				// Registers an XslMerge instance under the namespace "urn:objs", so the spec's
				// XSLT can call its methods as extension functions.
				XsltArgumentList args = new XsltArgumentList();
				args.AddExtensionObject("urn:objs", new SyveTix.XslMerge());

				XPathDocument doc;
				// The input is parsed with no XmlResolver, so no external DTD or entity is fetched
				// while loading it. The reader is disposed once the XPathDocument holds the data.
				using ( XmlTextReader docReader = new XmlTextReader(filename) ) {
					docReader.XmlResolver = null;
					doc = new XPathDocument(docReader);
				}
				// Written as indented ASCII. Its file elements, read back below, name the parts
				// that make up the final text file.
				wrtr = new MultiOutput.MultiXmlTextWriter(output + "output.xml", System.Text.Encoding.ASCII);
				wrtr.Formatting = Formatting.Indented;

				XslTransform trans = new XslTransform();
				trans.Load(specFile);
				// Unlike the input reader, the transform gets an XmlUrlResolver, so the spec can
				// still resolve URIs that it references.
				trans.Transform(doc, args, wrtr, new XmlUrlResolver());
				wrtr.Close();
			} catch (Exception ex) {
				// Each cleanup step has its own empty catch so that a second failure cannot hide
				// the original exception, which is logged and wrapped below.
				try { if ( wrtr != null ) wrtr.Close(); } catch {}
				try { File.Delete(specFile); } catch {}
				Logger.WriteToLog(ex, "Error creating 94X return file.");
				throw new Exception("FormsLite was unable to convert your Federal 94x return into the correct format.  Please contact Syvetix technical support.", ex);
			}

			// Vars used for building the output file.
			XmlTextReader rdr = new XmlTextReader(output + "output.xml");
			// Collects the final text. The placeholder replacements and the closing boundary are
			// applied to this buffer before it is written out.
			StringBuilder output_str = new StringBuilder();

			// Put together a string stream with the contents of the files included
			// in the output file.
			try {
				// Streams output.xml and acts only on elements named "file", compared without
				// regard to case. Their order in output.xml is the order their contents appear in
				// output.txt.
				while ( rdr.Read() ) {
					if ( rdr.NodeType == XmlNodeType.Element && rdr.LocalName.ToLower() == "file" ) {
						// A file element without a Location attribute is skipped and adds nothing.
						string loc = rdr.GetAttribute("Location");
						if ( loc != null ) {
							string content = null;
							// A location is relative to the output folder.
							using ( StreamReader fill = new StreamReader(Path.Combine(output, loc)) ) {
								content = fill.ReadToEnd();
								// The envelope check looks only at the file name, so
								// "sub\Envelope94x.xml" matches as well.
								if ( Path.GetFileName(loc.Trim()).ToLower() == "envelope94x.xml" ) {
									// Strip the namespace declarations from the envelope.
									content = content.Replace(" xmlns:SOAP=\"http://schemas.xmlsoap.org/soap/envelope/\"", string.Empty);
									content = content.Replace(" xmlns:efile=\"http://www.irs.gov/efile\"", string.Empty);
								}
								// Any file whose Location ends in ".xml" gets "utf-8" replaced by
								// "UTF-8" everywhere in its text, not only in the declaration.
								// Each such file is followed by three CRLF pairs, which act as a
								// separator.
								if ( loc.Trim().ToLower().EndsWith(".xml") ) {
									// Write the encoding name in upper case, even for envelope.
									content = content.Replace("utf-8", "UTF-8");

									output_str.Append(content);
									output_str.Append("\r\n\r\n\r\n");
								} else {
									// Other files, such as MIME header parts, are appended exactly
									// as read, with no separator.
									output_str.Append(content);
								}
							}
						}
					}
				}
			} finally {
				// Closing in finally releases output.xml even if a part file cannot be opened.
				rdr.Close();
			}

			// Fill in the etin and the process type
			{
				// sendTest selects the "T"/"TEST_ETIN" pair, otherwise "P"/"PROD_ETIN". These
				// literals are copied as they stand into every placeholder occurrence.
				string processType = "T";
				string etin = "TEST_ETIN";
				if ( !sendTest ) {
					processType = "P";
					etin = "PROD_ETIN";
				}

				// StringBuilder.Replace changes every occurrence across all the joined parts.
				output_str.Replace("INSERT_ETIN", etin);
				output_str.Replace("INSERT_PROCESS_TYPE", processType);
			}


			// Closes the MIME body after all parts. It is appended after the placeholder
			// replacements, so it is never altered by them.
			output_str.Append("--MIME94xBoundary--\r\n\r\n");

			// The file is overwritten rather than appended, and written as ASCII, so any non-ASCII
			// characters in the parts become '?'.
			using ( StreamWriter mimefile = new StreamWriter(output + "output.txt", false, System.Text.Encoding.ASCII) ) {
				mimefile.Write(output_str.ToString());
			}

			// The spec is removed only at this point in the success path. A failure to delete it
			// is ignored.
			try {
				File.Delete(specFile);
			} catch {}

			// Reads output.xml again and resolves its file Locations against its own folder, which
			// is the same output folder used above.
			writeTotals(output + "output.xml");

			// Returned value example: output "C:\out" gives "C:\out\output.txt".
			return output + "output.txt";
		}

		/// <summary>
		/// Transforms the XML input into outputfile, rewrites that file without the spec's default
		/// namespace declaration, and hands the text to Editor94x. Returns outputfile. Unlike
		/// BuildFromGSF, the output folder is not created here.
		/// </summary>
		public static string BuildFromXML(string filename, string outputfile, Type94x type, bool sendTest) {
			if ( filename == null || !System.IO.File.Exists(filename) )
				throw new System.IO.FileNotFoundException("The input XML file does not exist.");

			// Download the spec and get the filename it was saved to.
			string specFile = getSecureSpec(type, true);
			XmlTextWriter wrtr = null;

			try {
				XsltArgumentList args = new XsltArgumentList();
				args.AddExtensionObject("urn:objs", new SyveTix.XslMerge());

				XPathDocument doc;
				using ( XmlTextReader docReader = new XmlTextReader(filename) ) {
					docReader.XmlResolver = null;
					doc = new XPathDocument(docReader);
				}
				// Written as ASCII with no indentation setting, so the text is exactly what the
				// transform emitted.
				wrtr = new XmlTextWriter(outputfile, System.Text.Encoding.ASCII);
				XslTransform trans = new XslTransform();

				trans.Load(specFile);
				trans.Transform(doc, args, wrtr, new XmlUrlResolver());
				wrtr.Close();
			} catch (Exception ex) {
				try { if ( wrtr != null ) wrtr.Close(); } catch {}
				try { File.Delete(specFile); } catch {}
				Logger.WriteToLog(ex, "Error creating 94X return file.");
				throw new Exception("FormsLite was unable to convert your Federal 94x return into the correct format.  Please contact Syvetix technical support.", ex);
			}

			// Reading the file back lets the namespace declaration be removed as a plain string.
			// Only the exact text with a single leading space matches.
			string results = null;
			using ( StreamReader resReader = new StreamReader(outputfile) ) {
				results = resReader.ReadToEnd();
			}
			if ( results != null )
				results = results.Replace(" xmlns=\"http://www.syvetix.com/2002/XSL/Spec\"", string.Empty);

			// Overwrites outputfile with the cleaned text, using StreamWriter's default encoding
			// rather than ASCII.
			using ( StreamWriter resWriter = new StreamWriter(outputfile, false) ) {
				resWriter.Write(results);
			}

			// The spec is no longer needed once the transform output is on disk.
			try { File.Delete(specFile);} catch {}

			// Process the return and save the content.
			{
				// Type Nine40 maps to "940", and every other value to "941". The cleaned text is
				// passed as ASCII bytes along with the same output path.
				Editor94x edit = new Editor94x((Type94x.Nine40 == type ? "940" : "941"), outputfile);
				edit.ProcessAndSave(System.Text.Encoding.ASCII.GetBytes(results));
			}

			return outputfile;
		}

		/// <summary>
		/// Writes "tot.tmp" next to filename with one Total element per label, sorted by name.
		/// Values are summed from specific elements of every ".xml" file listed in filename. If
		/// filename is missing, nothing is written.
		/// </summary>
		private static void writeTotals(string filename) {
			if ( filename == null || !System.IO.File.Exists(filename) )
				return;

			// A SortedList keeps its keys in ordinal-free string order, so the output lists labels
			// alphabetically, for example "1st Month Liability" before "Balance Due".
			SortedList totals = new SortedList();

			// Counts TOTALWAGES elements across all listed files and is reported as "Total
			// Employers".
			int numemp = 0;

			XmlTextReader rdr = new XmlTextReader(filename);
			while ( rdr.Read() ) {
				if ( rdr.NodeType == XmlNodeType.Element && rdr.LocalName.ToLower() == "file" ) {
					string loc = rdr.GetAttribute("Location");
					if ( loc != null && loc.ToUpper().Trim().EndsWith(".XML") ) {
						// Locations are relative to the folder of filename, matching how
						// BuildFromGSF resolves them.
						XmlTextReader sub = new XmlTextReader(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(filename)), loc));
						while ( sub.Read() ) {
							if ( sub.NodeType == XmlNodeType.Element ) {
								// Element names are compared in upper case. ReadString returns the
								// element's text, and addTotals adds it under a display label.
								switch ( sub.Name.ToUpper().Trim() ) {
									case "WAGESOVERLIMIT":
										addTotals(totals, "Wages Over Limit", sub.ReadString());
										break;
									case "TOTALWAGES":
										// Every TOTALWAGES element adds one to the count, whether
										// or not its text parses as a number.
										numemp++;
										addTotals(totals, "Total Wages and Tips", sub.ReadString());
										break;
									case "TOTALINCOMETAXWITHHELD":
										addTotals(totals, "Total Income Tax Withheld", sub.ReadString());
										break;
									case "TAXABLESOCIALSECURITYWAGES":
										addTotals(totals, "Total Taxable Social Security Wages", sub.ReadString());
										break;
									case "TOTALDEPOSITSOVERPAYMENTFORQTR":
										addTotals(totals, "Total Deposits During Quarter", sub.ReadString());
										break;
									case "TAXABLESOCIALSECURITYTIPS":
										addTotals(totals, "Total Taxable Social Security Tips", sub.ReadString());
										break;
									case "TAXABLEMEDICAREWAGESTIPS":
										addTotals(totals, "Total Taxable Medicare Tips", sub.ReadString());
										break;
									case "ADVANCEEARNEDINCOMECREDITPYMTS":
										addTotals(totals, "Total Advanced EIC Payments", sub.ReadString());
										break;
									case "TOTALTAX":
										addTotals(totals, "Total Tax", sub.ReadString());
										break;
									case "TOTALSOCIALSECURITYMEDTAXES":
										addTotals(totals, "Total Social Security and Medicare Taxes", sub.ReadString());
										break;
									case "NETTAXES":
										addTotals(totals, "Net Taxes", sub.ReadString());
										break;
									case "BALANCEDUE":
										addTotals(totals, "Balance Due", sub.ReadString());
										break;
									case "MONTH1LIABILITY":
										addTotals(totals, "1st Month Liability", sub.ReadString());
										break;
									// MONTH1LIABILITY and TOTALMONTH1LIABILITY feed the same
									// label, so a file carrying both adds both. The same holds for
									// months 2 and 3.
									case "TOTALMONTH1LIABILITY":
										addTotals(totals, "1st Month Liability", sub.ReadString());
										break;
									case "MONTH2LIABILITY":
										addTotals(totals, "2nd Month Liability", sub.ReadString());
										break;
									case "TOTALMONTH2LIABILITY":
										addTotals(totals, "2nd Month Liability", sub.ReadString());
										break;
									case "MONTH3LIABILITY":
										addTotals(totals, "3rd Month Liability", sub.ReadString());
										break;
									case "TOTALMONTH3LIABILITY":
										addTotals(totals, "3rd Month Liability", sub.ReadString());
										break;
								}
							}
						}
						sub.Close();
					}
				}
			}

			// Goes through addTotals, so the count is stored as a decimal like every other entry.
			addTotals(totals, "Total Employers", numemp.ToString());

			rdr.Close();

			// Write out the output file
			XmlTextWriter wrt = new XmlTextWriter(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(filename)), "tot.tmp"), Encoding.ASCII);
			// Emits <Totals><Total Name=".." Value=".."/>...</Totals> in ASCII, replacing any
			// existing tot.tmp.
			wrt.WriteStartElement("Totals");

			foreach ( string key in totals.Keys ) {
				wrt.WriteStartElement("Total");
				wrt.WriteAttributeString("Name", key);
				// The count is printed as a plain number, for example "3". Every other value is
				// formatted as en-US currency, so 150.25 becomes "$150.25" and -5 becomes
				// "($5.00)".
				if ( key == "Total Employers" ) 
					wrt.WriteAttributeString("Value", totals[key].ToString());
				else
					wrt.WriteAttributeString("Value", ((decimal)totals[key]).ToString("c", new System.Globalization.CultureInfo("en-US")));
				wrt.WriteEndElement();
			}

			wrt.WriteEndElement();
			wrt.Close();
		}

		/// <summary>
		/// Adds the parsed sval to the running decimal stored under name. A null argument does
		/// nothing. Example: "100.25" then "50" under one name leaves 150.25.
		/// </summary>
		private static void addTotals(IDictionary totals, string name, string sval) {
			if ( totals == null || name == null || sval == null )
				return;

			decimal curval = 0;
			// Entries are always stored as decimal by this method, so the cast is valid for any
			// key it created.
			if ( totals.Contains(name) )
				curval = (decimal)totals[name];
			// Text that does not parse adds zero, but the key is still written. A label therefore
			// appears in the totals with $0.00 even if none of its values were numbers.
			try {
				curval += decimal.Parse(sval);
			} catch {}

			totals[name] = curval;
		}

		/// <summary>
		/// One finding from Checker: its severity text ("error" or "warning"), company label, page,
		/// line, field and message. Instances sort through IComparable so the log is grouped and
		/// ordered.
		/// </summary>
		private class ErrorMsg : IComparable {
			private string type;
			private string company;
			private string page;
			private string line;
			private string field;
			private string message;

			public ErrorMsg(string type, string comp, string pg, string ln, string fd, string msg) {
				this.type = type;
				this.company = comp;
				this.page = pg;
				this.line = ln;
				this.field = fd;
				this.message = msg;
			}

			/// <summary>
			/// Debug text only. writeError and writeWarning build their own format.
			/// </summary>
			public override string ToString() {
				return string.Format("Type:{0} Comp:{1} page:{2} line:{3} field:{4} msg:{5}", type, company, Page, line, Field, message);
			}

			public string Type { get { return this.type; } }
			public string Company { get { return this.company; } }
			public string Page { get { return this.page; } }
			/// <summary>
			/// Numeric page used for sorting. Non-numeric or empty text gives -1, so such entries
			/// sort before page 0.
			/// </summary>
			public int iPage { get { try { return int.Parse(page); } catch { return -1; }} }
			public string Line { get { return this.line; } }
			public int iLine { get { try { return int.Parse(line); } catch { return -1; }} }
			public string Field { get { return this.field; } }
			public string Message { get { return this.message; } }

			/// <summary>
			/// Orders by Type, Company, numeric page, numeric line, Field and then Message. With
			/// string.Compare, "error" sorts before "warning", so errors come first in the log.
			/// </summary>
			public int CompareTo(object obj) {
				ErrorMsg comp = obj as ErrorMsg;

				if ( comp == null)
					throw new Exception("Cannot compare object of type ErrorMsg to object of type " + obj.ToString());

				// Comparing with anything that is not an ErrorMsg throws, so Messages must hold
				// only ErrorMsg instances when it is sorted.
				int res = string.Compare(this.Type, comp.Type);
				if ( res != 0 )
					return res;

				res = string.Compare(this.Company, comp.Company);
				if ( res != 0 )
					return res;

				res = this.iPage > comp.iPage ? 1 : (this.iPage < comp.iPage ? -1 : 0);
				if ( res != 0 )
					return res;

				// Line labels such as "1a" or "5a-1" all parse to -1, so among themselves they tie
				// here and are ordered by Field and then Message.
				res = this.iLine > comp.iLine ? 1 : (this.iLine < comp.iLine ? -1 : 0);
				if ( res != 0 )
					return res;

				res = string.Compare(this.Field, comp.Field);
				if ( res != 0 )
					return res;

				res = string.Compare(this.Message, comp.Message);
				if ( res != 0 )
					return res;

				return 0;
			}
		}

		#region Error Logic
		/// <summary>
		/// Reset by every Checker call. Only storeMessages and writeMessages read or fill it.
		/// </summary>
		private static ArrayList Messages;

		/// <summary>
		/// Creates the list on first use, so a helper called before Checker does not fail.
		/// </summary>
		private static void storeMessages(ErrorMsg newMsg) {
			if ( Messages == null )
				Messages = new ArrayList();

			Messages.Add(newMsg);
		}

		/// <summary>
		/// Sorts the shared list in place, then writes each message. Any Type containing "error" in
		/// any case uses the error format, and everything else is written as a warning.
		/// </summary>
		private static void writeMessages(StreamWriter stream) {
			if ( Messages == null || Messages.Count == 0 )
				return;

			Messages.Sort();
			foreach ( ErrorMsg msg in Messages ) {
				if ( msg.Type.ToLower().IndexOf("error") != -1 )
					writeError(stream, msg);
				else
					writeWarning(stream, msg);
			}
		}

		/// <summary>
		/// Validates every Form element of the GSF file for "940" or "941" and returns the number
		/// of errors. Warnings are stored and logged but never counted. Any other type throws. The
		/// log file is written when there is any message and deleted when there are none.
		/// </summary>
		public static int Checker(string type94x, string gsf, string logfile) {
			int numErrors = 0;
			// Starting a new list means messages from an earlier check never reach this log.
			Messages = new ArrayList();
			SyveTix.XslMerge mergeUtil = new SyveTix.XslMerge();

			// The document is loaded with no resolver, so no external references are followed. The
			// namespace manager only maps the "xsl" prefix, which the box queries here never use.
			XmlDocument gsfDoc = new XmlDocument();
			gsfDoc.XmlResolver = null;
			gsfDoc.Load(gsf);
			XmlNamespaceManager gsfNamespace = new XmlNamespaceManager(gsfDoc.NameTable);
			gsfNamespace.AddNamespace("xsl", "http://www.w3.org/1999/XSL/Transform");

			XmlNodeList companies;
			// Each case walks the same "//Form" list. Each form is one company, labelled by its
			// FormID attribute.
			switch ( type94x ) {
				case "940":
					companies = gsfDoc.SelectNodes("//Form", gsfNamespace);
					for ( int i = 0; i < companies.Count; i++ ) {
						XmlNode company = companies.Item(i);
						// The attribute must exist on every Form, otherwise Attributes[...] yields
						// null and reading InnerText throws out of Checker.
						string compName = company.Attributes[CompNameAttrb].InnerText;

						XmlNode match;

						// State code validation
						{
							Logger.WriteToLog("Checking State Code / Multi-State Indicator");
							bool anyblanks = false;
							bool allLetters = true;
							string stateCode = string.Empty;

							// Takes the first character of boxes TaxState1 and TaxState2 only.
							// Example: "N" and "Y" give "NY". A missing or empty box sets
							// anyblanks, and a non-letter first character clears allLetters.
							for ( int j = 1; j < 3; j++ ) {
								string nodeQuery = ".//FormBox[@BoxID='TaxState" + j.ToString() + "']";
								match = company.SelectSingleNode(nodeQuery, gsfNamespace);
								if ( match != null && match.InnerText.Length > 0 ) {
									if ( !Char.IsLetter(match.InnerText[0]) )
										allLetters = false;
									stateCode += match.InnerText[0];
								} else
									anyblanks = true;
							}

							XmlNode multiIndicator = company.SelectSingleNode(".//FormBox[@BoxID='MultipleTaxStateIndicator']");

							// When the multi-state box is true, any state code is an error.
							// Otherwise the code must be exactly two letters and in the
							// IsValidStateCode list, which is case-sensitive, so "ny" passes the
							// letter test but fails the list.
							if ( multiIndicator != null && multiIndicator.InnerText != null && mergeUtil.isTrue(multiIndicator.InnerText) )  {
								if ( stateCode.Trim().Length > 0 ) {
									storeMessages( new ErrorMsg("error", compName, "1", "1a", "TaxingStateCode", "Taxing State Code present and MultiState Employer Indicator Checked, Taxing State Code should be blank.") );
									numErrors++;
								}
							} else if ( stateCode.Length != 2 || anyblanks || !allLetters ) {
								storeMessages( new ErrorMsg("error", compName, "1", "1a", "TaxingStateCode", "Taxing State Code is missing or has invalid digits.") );
								numErrors++;
							} else if ( !IsValidStateCode(stateCode) ) {
								storeMessages( new ErrorMsg("error", compName, "1", "1a", "TaxingStateCode", "Taxing State Code is not valid.") );
								numErrors++;
							}
						}

						Logger.WriteToLog("Checking Money Nodes");
						// The trailing flags are allowNegs and allowBlank. None of the 940 amounts
						// may be negative, and only total employee wages and total deposits must
						// be filled.
						numErrors += TestMoneyNode(company, compName, "1", "3", "TotalEmployeeWages", "Total Employee Wages", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "4", "FUTAExemptWages", "FUTA Exempt Wages", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "5", "FUTAExcessWages", "FUTA Excess Wages", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "6", "TotalFUTAExemptWages", "Total FUTA Exempt Wages", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "7", "FUTATaxableWages", "FUTA Taxable Wages", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "8", "FUTATaxBeforeAdjustment", "FUTA Tax Before Adj", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "9", "MaximumCreditAmount", "Maximum Credit Amount", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "10", "FUTAAdjustmentAmt", "FUTA Adjustment Amount", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "12", "FUTATaxAfterAdjustments", "FUTA Tax After Adj", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "13", "TotalDeposits", "Total Deposits", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "14", "BalanceDue", "Balance Due", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "15", "OverpaymentAmount", "Overpayment Amount", false, true);
						numErrors += TestMoneyNode(company, compName, "2", "16a", "Quarter1Liability", "1st Quarter Liability", false, true);
						numErrors += TestMoneyNode(company, compName, "2", "16b", "Quarter2Liability", "2nd Quarter Liability", false, true);
						numErrors += TestMoneyNode(company, compName, "2", "16c", "Quarter3Liability", "3rd Quarter Liability", false, true);
						numErrors += TestMoneyNode(company, compName, "2", "16d", "Quarter4Liability", "4th Quarter Liability", false, true);
						numErrors += TestMoneyNode(company, compName, "2", "17", "TotalAnnualLiability", "Total Annual Liability", false, true);

						#region Check for equality of Qtr liability sums
						{
							Logger.WriteToLog("Checking Liability Amounts for Tie out");
							XmlNode q1, q2, q3, q4, annual, eight;

							// These lookups run without the namespace manager, which does not
							// matter because the queries use no prefix.
							q1 = company.SelectSingleNode(".//FormBox[@BoxID='Quarter1Liability']");
							q2 = company.SelectSingleNode(".//FormBox[@BoxID='Quarter2Liability']");
							q3 = company.SelectSingleNode(".//FormBox[@BoxID='Quarter3Liability']");
							q4 = company.SelectSingleNode(".//FormBox[@BoxID='Quarter4Liability']");
							annual = company.SelectSingleNode(".//FormBox[@BoxID='TotalAnnualLiability']");
							eight = company.SelectSingleNode(".//FormBox[@BoxID='FUTATaxAfterAdjustments']");

							decimal sum, archAnnual, eighthVal;
							sum = 0;
							// A missing box throws NullReferenceException and non-numeric text
							// throws FormatException. Both are swallowed, so such a box counts as
							// 0 in the tie-out. Example: 100 + 200 + 0 + 50 = 350 must equal
							// TotalAnnualLiability.
							try { sum += decimal.Parse(q1.InnerText); } catch { }
							try { sum += decimal.Parse(q2.InnerText); } catch { }
							try { sum += decimal.Parse(q3.InnerText); } catch { }
							try { sum += decimal.Parse(q4.InnerText); } catch { }
							archAnnual = 0;
							try { archAnnual = decimal.Parse(annual.InnerText); } catch { }
							eighthVal = 0;
							try { eighthVal = decimal.Parse(eight.InnerText); } catch { }

							// Both tie-outs are checked on their own, so a single wrong annual
							// figure can produce two errors.
							if ( sum != archAnnual ) {
								storeMessages(new ErrorMsg("error", compName, "2", "17", "TotalAnnualLiability", "Total Annual Liability does not match the sum of all Quarterly Liabilities"));
								numErrors++;
							}
							if ( archAnnual != eighthVal ) {
								storeMessages(new ErrorMsg("error", compName, "1", "12", "FUTATaxAfterAdjustments", "FUTA Tax After Adjustments does not match Total Annual Liability from page 2"));
								numErrors++;
							}
						}
						#endregion

						#region Test for Zero Deposit Amount
						Logger.WriteToLog("Checking for Deposit Amount equals zero");
						// Only a box that parses to exactly 0 is flagged. A blank or non-numeric
						// box is skipped here, since TestMoneyNode already reports it.
						match = company.SelectSingleNode(".//FormBox[@BoxID='TotalDeposits']", gsfNamespace);
						if ( match != null ) {
							try {
								decimal result = decimal.Parse(match.InnerText);
								if ( result == 0 ) {
									storeMessages(new ErrorMsg("error", compName, "1", "13", "TotalDeposits", "Total Deposits is zero."));
									numErrors++;
								}
							} catch {}
						}
						#endregion

						#region Ensure 1 Refund/Credit Option if overpayment
						Logger.WriteToLog("Checking for OverPayment amount and Refund/Credit Indicators");
						XmlNode overpayment = company.SelectSingleNode(".//FormBox[@BoxID='OverpaymentAmount']", gsfNamespace);
						XmlNode refund = company.SelectSingleNode(".//FormBox[@BoxID='Refund']", gsfNamespace);
						XmlNode credit = company.SelectSingleNode(".//FormBox[@BoxID='CreditElect']", gsfNamespace);

						// If the overpayment text does not parse, the whole refund/credit check is
						// skipped without a message.
						if ( overpayment != null ) {
							try {
								decimal overpaymentResult = decimal.Parse(overpayment.InnerText);
								int refcredret = 0;
								if ( refund != null && mergeUtil.isTrue(refund.InnerText) )
									refcredret++;
								if ( credit != null && mergeUtil.isTrue(credit.InnerText) )
									refcredret++;

								// With a positive overpayment exactly one of Refund and
								// CreditElect must be true. With a zero or negative one, neither
								// may be true.
								if ( overpaymentResult > 0 ) {
									if ( refcredret < 1 ) {
										storeMessages(new ErrorMsg("error", compName, "1", "15", "Refund", "There is a positive overpayment for this return, but you did not check a box indicating your desire for a refund or a tax credit."));
										numErrors++;
									} else if ( refcredret > 1 ) {
										storeMessages(new ErrorMsg("error", compName, "1", "15", "CreditElect", "There is a positive overpayment for this return, but you selected both refund and tax credit, you may only select one of these options."));
										numErrors++;
									}
								} else if ( refcredret > 0 ) {
									storeMessages(new ErrorMsg("error", compName, "1", "15", "Refund", "You selected a refund or tax credit, but there was no overpayment amount for this return."));
									numErrors++;
								}
							} catch {}
						}
						#endregion

						#region Check for blank ein
						{
							Logger.WriteToLog("Checking for Malformed/Blank EINs");
							string ein = string.Empty;
							bool anyBlanks = false;
							bool allDigits = true;
							// The EIN is built from the first character of boxes EIN1 to EIN9. It
							// passes only with nine non-empty boxes whose first characters are all
							// digits, such as "123456789".
							for ( int j = 1; j <= 9; j++ ) {
								string xpath = ".//FormBox[@BoxID='EIN" + j.ToString() + "']";
								XmlNode mtch = company.SelectSingleNode(xpath, gsfNamespace);

								if ( mtch != null && mtch.InnerText.Length > 0 ) {
									if ( !Char.IsDigit(mtch.InnerText[0]) )
										allDigits = false;
									ein += mtch.InnerText[0];
								} else
									anyBlanks = true;
							}

							if ( ein.Length != 9 || anyBlanks || !allDigits ) {
								storeMessages( new ErrorMsg("error", compName, "1", "", "EIN1", "EIN has missing or invalid digits") );
								numErrors++;
							}
						}
						#endregion

						#region Check for 4a-e check box mark
						Logger.WriteToLog("Checking for Box 4a-e Check boxes for data.");
						// A FUTA exempt amount above zero needs at least one of the five
						// FUTAExemptIndicator boxes to be true. Text that does not parse is
						// treated as zero, which skips the check.
						XmlNode wages = company.SelectSingleNode(".//FormBox[@BoxID='FUTAExemptWages']");
						if ( wages != null ) {
							decimal wageVal;
							try { wageVal = decimal.Parse(wages.InnerText); } catch { wageVal = 0; }

							if ( wageVal > 0 ) {
								bool boxmarked = false;
								for ( int j = 1; j <= 5; j++ ) {
									string xpath = ".//FormBox[@BoxID='FUTAExemptIndicator" + j + "']";
									XmlNode box = company.SelectSingleNode(xpath, gsfNamespace);
									if ( box != null && mergeUtil.isTrue(box.InnerText) )
										boxmarked = true;
								}

								if ( !boxmarked ) {
									storeMessages(new ErrorMsg("error", compName, "1", "4", "FUTAExemptWages", "You Have specified non-zero FUTA Exempt Wages but have not marked why they are exempt."));
									numErrors++;
								}
							}
						}
						#endregion
					}
					break;
				case "941":
					companies = gsfDoc.SelectNodes("//Form", gsfNamespace);
					for ( int i  = 0; i < companies.Count; i++ ) {
						XmlNode company = companies.Item(i);
						string compName = company.Attributes[CompNameAttrb].InnerText;

						#region State Code in proper format.
						// A missing cState box is reported the same way as an invalid code. The
						// list check is exact, so lower case or extra spaces fail.
						XmlNode cState = company.SelectSingleNode(".//FormBox[@BoxID='cState']");
						if ( cState == null || !IsValidStateCode(cState.InnerText) ) {
							storeMessages( new ErrorMsg("error", compName, "1", "0", "cState", "Company State Code is not a valid state code.  State codes must be 2 digits in all CAPS.") );
							numErrors++;
						}
						#endregion

						#region State code validation
						{
							bool anyblanks = false;
							bool allLetters = true;
							string stateCode = string.Empty;

							// Same two-box scheme as the 940 check, but built from
							// DepositStateCode1 and DepositStateCode2, with no multi-state
							// exception.
							for ( int j = 1; j < 3; j++ ) {
								string nodeQuery = ".//FormBox[@BoxID='DepositStateCode" + j.ToString() + "']";
								XmlNode matchState = company.SelectSingleNode(nodeQuery, gsfNamespace);
								if ( matchState != null && matchState.InnerText.Length > 0 ) {
									if ( !Char.IsLetter(matchState.InnerText[0]) )
										allLetters = false;
									stateCode += matchState.InnerText[0];
								} else
									anyblanks = true;
							}

							if ( stateCode.Length != 2 || anyblanks || !allLetters ) {
								storeMessages( new ErrorMsg("error", compName, "2", "14", "DepositStatecode2", "Deposit State Code has missing or invalid digits.") );
								numErrors++;
							} else if ( !IsValidStateCode(stateCode) ) {
								storeMessages( new ErrorMsg("error", compName, "2", "14", "DepositStateCode", "Deposit State Code is invalid.") );
								numErrors++;
							}
						}
						#endregion

						#region Check for page 2 versions of fields
						XmlNode nameElement = company.SelectSingleNode(".//FormBox[@BoxID='CompanyName']", gsfNamespace);
						XmlNode name2Element = company.SelectSingleNode(".//FormBox[@BoxID='CompanyName-2']", gsfNamespace);
						// The page 2 company name must match page 1 exactly, including case and
						// spacing. A missing box on either page is also an error.
						if ( nameElement == null || name2Element == null || (nameElement.InnerText != name2Element.InnerText) ) {
							storeMessages( new ErrorMsg("error", compName, "2", "0", "CompanyName-2", "Company Name does not match Company Name on page 1") );
							numErrors++;
						}

						string ein = string.Empty;
						bool anyBlanks = false;
						bool allDigits = true;
						// The nine-box EIN built here is kept in ein and compared later with the
						// page 2 EIN and the Schedule B EIN.
						for ( int j = 1; j <= 9; j++ ) {
							string xpath = ".//FormBox[@BoxID='EIN" + j.ToString() + "']";
							XmlNode mtch = company.SelectSingleNode(xpath, gsfNamespace);

							if ( mtch != null && mtch.InnerText.Length > 0 ) {
								if ( !Char.IsDigit(mtch.InnerText[0]) )
									allDigits = false;
								ein += mtch.InnerText[0];
							} else
								anyBlanks = true;
						}

						if ( ein.Length != 9 || anyBlanks || !allDigits ) {
							storeMessages( new ErrorMsg("error", compName, "1", "", "EIN1", "EIN has missing or invalid digits") );
							numErrors++;
						}
							
						// These EIN checks only warn. The page 2 value has dashes removed before
						// comparing, so "12-3456789" matches "123456789".
						XmlNode ein2Element = company.SelectSingleNode(".//FormBox[@BoxID='EIN-2']", gsfNamespace);
						if ( ein2Element == null ) {
							storeMessages( new ErrorMsg("warning", compName, "2", "", "EIN2", "EIN is missing.") );
						} else {
							if ( ein2Element.InnerText.Replace("-", string.Empty) != ein )
								storeMessages( new ErrorMsg("warning", compName, "2", "", "EIN2", "EIN does not match with EIN on page 1.") );
						}
						#endregion

						#region Money Amount test blocks

						numErrors += TestMoneyNode(company, compName, "1", "2", "TotalWages", "Total Wages", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "3", "TotalIncomeTaxWithheld", "Income Tax Withheld", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "5a-1", "TaxableSocialSecurityWages", "Social Security Wages", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "5a-2", "TaxOnSocialSecurityWages", "Social Security Wages Tax", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "5b-1", "TaxableSocialSecurityTips", "Social Security Tips", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "5b-2", "TaxOnSocialSecurityTips", "Social Security Tips Tax", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "5c-1", "TaxableMedicareWagesTips", "Medicare Wages and Tips", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "5c-2", "TaxOnMedicareWagesTips", "Medicare Tax", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "5d", "TotalSocialSecurityMedTaxes", "Total Social Security/Medicare Taxes", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "6", "TotalTaxesBeforeAdjustmentsAmt", "Total Tax Before Adjustments", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "7a", "FractionsOfCentsAdjustment", "Fraction of Cents Adjustment", true, false);
						numErrors += TestMoneyNode(company, compName, "1", "7b", "SickPayAdjustment", "Sick Pay Adjustments", true, true);
						numErrors += TestMoneyNode(company, compName, "1", "7c", "TipsGroupTermLifeInsAdjAmount", "Adjustment for Tips and group-term life insurance", true, true);
						numErrors += TestMoneyNode(company, compName, "1", "7d", "WithheldIncomeTaxAdjustment", "Income Tax Withholding Adjustment", true, true);
						numErrors += TestMoneyNode(company, compName, "1", "7e", "PriorQrtAdjSSMedicareTaxes", "Prior Social Security/Medicare Taxes", true, true);
						numErrors += TestMoneyNode(company, compName, "1", "7f", "SpecialAdditionsFedIncmTx", "Additions to Income Tax Withholding", true, true);
						numErrors += TestMoneyNode(company, compName, "1", "7g", "SpecialAdditionsSSMedicare", "Additions to Social Security/Medicare Taxes", true, true);
						numErrors += TestMoneyNode(company, compName, "1", "7h", "TotalAdjustmentsAmount", "Total Adjustments", true, false);
						numErrors += TestMoneyNode(company, compName, "1", "8", "TotalTax", "Total taxes after Adjustments", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "9", "AdvanceEarnedIncomeCreditPymts", "Advanced Earned Income Credit Payments", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "10", "NetTaxes", "Net Taxes after EIC adjustments", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "11", "TotalDepositsOverpaymentForQtr", "Total Deposits", false, false);
						numErrors += TestMoneyNode(company, compName, "1", "12", "BalanceDue", "Balance Due", false, true);
						numErrors += TestMoneyNode(company, compName, "1", "13", "OverpaymentAmount", "Overpayment Amount", false, true);

						#region Zero Deposit test
						// As in the 940 check, only a value that parses to zero is flagged here.
						XmlNode match = company.SelectSingleNode(".//FormBox[@BoxID='TotalDepositsOverpaymentForQtr']", gsfNamespace);
						if ( match != null ) {
							try {
								decimal result = decimal.Parse(match.InnerText);
								if ( result == 0 ) {
									storeMessages(new ErrorMsg("error", compName, "1", "11", "TotalDeposits", "Total Deposits for Quarter is zero."));
									numErrors++;
								}
							} catch {}
						}
						#endregion

						#region Ensure 1 Refund/Credit Option if overpayment
						XmlNode overpayment = company.SelectSingleNode(".//FormBox[@BoxID='OverpaymentAmount']", gsfNamespace);
						XmlNode refund = company.SelectSingleNode(".//FormBox[@BoxID='Refund']", gsfNamespace);
						XmlNode credit = company.SelectSingleNode(".//FormBox[@BoxID='CreditElect']", gsfNamespace);

						if ( overpayment != null ) {
							try {
								decimal overpaymentResult = decimal.Parse(overpayment.InnerText);
								int refcredret = 0;
								if ( refund != null && mergeUtil.isTrue(refund.InnerText) )
									refcredret++;
								if ( credit != null && mergeUtil.isTrue(credit.InnerText) )
									refcredret++;

								if ( overpaymentResult > 0 ) {
									if ( refcredret < 1 ) {
										storeMessages(new ErrorMsg("error", compName, "1", "13", "Refund", "There is a positive overpayment for this return, but you did not check a box indicating your desire for a refund or a tax credit."));
										numErrors++;
									} else if ( refcredret > 1 ) {
										storeMessages(new ErrorMsg("error", compName, "1", "13", "CreditElect", "There is a positive overpayment for this return, but you selected both refund and tax credit, you may only select one of these options."));
										numErrors++;
									}
								} else if ( refcredret > 0 ) {
									storeMessages(new ErrorMsg("error", compName, "1", "13", "Refund", "You selected a refund or tax credit, but there was no overpayment amount for this return."));
									numErrors++;
								}
							} catch {}
						}
						#endregion

						#endregion

						#region Page 1 Quarterly and Form 941 periodendinfo tests
						// origQtr receives the 0-based quarter checked on page 1, or -1 when not
						// exactly one box is checked. The count of quarter errors is added to
						// numErrors.
						int origQtr = 0;
						numErrors += CheckQuarterFlags(company, compName, "1", out origQtr);

						// The date must come from the HiddenReportingDate box on Page Number 1. A
						// missing node throws NullReferenceException, which is caught below like a
						// bad date.
						XmlNode quarterEndDate = company.SelectSingleNode(".//Page[@Number='1']/FormBox[@BoxID='HiddenReportingDate']", gsfNamespace);						
						DateTime QtrEndDate;
						try {
							QtrEndDate = DateTime.Parse(quarterEndDate.InnerText);
						} catch ( Exception ex ) {
							storeMessages(new ErrorMsg("error", compName, "1", "0", "QtrEndDate", "Missing or bad Quarter End Date.  Contact Syvetix support for assistance with this problem."));
							numErrors++;
							Logger.WriteToLog(ex, "Could not Parse Hidden Date Field: " + (quarterEndDate == null ? "(missing)" : quarterEndDate.InnerText) + ".");
							// Fallback: the last quarter end before the current month. Example: on
							// 10 May, subtracting 10 days gives 30 April. Month 4 is not a
							// multiple of 3, so subtracting April's 30 days gives 31 March, and
							// the loop stops.
							QtrEndDate = DateTime.Now;
							QtrEndDate = QtrEndDate.AddDays( -1 * QtrEndDate.Day);
							while ( QtrEndDate.Month % 3 != 0 )
								QtrEndDate = QtrEndDate.AddDays( -1 * DateTime.DaysInMonth(QtrEndDate.Year, QtrEndDate.Month) );
						}

						if ( origQtr != -1 ) {
							// Month 3, 6, 9 or 12 gives quarter index 0 to 3, matching origQtr's
							// 0-based numbering. A mismatch is only a warning.
							int correctQtr = QtrEndDate.Month / 3 - 1;
							if ( origQtr != correctQtr )
								storeMessages(new ErrorMsg("warning", compName, "1", "", "FilingQtrIndicator", "Your data is for Qtr " + (QtrEndDate.Month/3) + ", but you checked Qtr " + (origQtr+1) + " on page 1 of Form941."));
						}
						#endregion

						#region Depostior indicators and Page 2 tests
						XmlNode semiDepNode = company.SelectSingleNode(".//FormBox[@BoxID='SemiweeklyScheduleDepositor']", gsfNamespace);
						XmlNode monthDepNode = company.SelectSingleNode(".//FormBox[@BoxID='MonthlyScheduleDepositor']", gsfNamespace);
						XmlNode lessDepNode = company.SelectSingleNode(".//FormBox[@BoxID='LessThan2500Indicator']", gsfNamespace);

						// Counts how many of the three depositor boxes are true. Missing boxes
						// count as false.
						int count = 0;
						if ( semiDepNode != null )
							count += mergeUtil.isTrue(semiDepNode.InnerText) ? 1 : 0;
						if ( monthDepNode != null )
							count += mergeUtil.isTrue(monthDepNode.InnerText) ? 1 : 0;
						if ( lessDepNode != null )
							count += mergeUtil.isTrue(lessDepNode.InnerText) ? 1 : 0;

						// The chain requires exactly one indicator and then checks it against
						// whether a Page 3 (Schedule B) exists. Semiweekly with Page 3 runs the
						// Schedule B checks, and monthly without Page 3 runs the page 2 monthly
						// checks. The under-2,500 box needs nothing more. Semiweekly without Page
						// 3, or monthly with it, falls through to the two final error messages.
						if ( count > 1 ) {
							storeMessages(new ErrorMsg("error", compName, "2", "15", "DepositIndicators", "You have multiple deposit indicators set, only one of these may be set at a time.  If your indicators for page two are set correctly, call Syvetix Support for further assistance."));
							numErrors++;
						} else if ( count != 1 ) {
							storeMessages(new ErrorMsg("error", compName, "2", "15", "DepositIndicators", "You did not set any of your depositor indicators.  You must check one of the boxes for page 2, line 15."));
							numErrors++;
						} else if ( semiDepNode != null && mergeUtil.isTrue(semiDepNode.InnerText) && company.SelectSingleNode(".//Page[@Number='3']", gsfNamespace) != null ) {
							// Check for valid ein and match with page 1
							string ein3 = string.Empty;
							// Schedule B repeats the EIN in boxes named EIN1-3 to EIN9-3, checked
							// with the same nine-digit rule as page 1.
							bool anyBlanks3 = false;
							bool allDigits3 = true;
							for ( int j = 1; j <= 9; j++ ) {
								string xpath = ".//FormBox[@BoxID='EIN" + j.ToString() + "-3']";
								XmlNode mtch = company.SelectSingleNode(xpath, gsfNamespace);

								if ( mtch != null && mtch.InnerText.Length > 0 ) {
									if ( !Char.IsDigit(mtch.InnerText[0]) )
										allDigits3 = false;
									ein3 += mtch.InnerText[0];
								} else
									anyBlanks3 = true;
							}

							if ( ein3.Length != 9 || anyBlanks3 || !allDigits3 ) {
								storeMessages( new ErrorMsg("error", compName, "3", "0", "EINB", "Schedule B EIN has missing or invalid digits") );
								numErrors++;
							}

							// Compared with the page 1 EIN even if either one was malformed. A
							// mismatch only warns.
							if ( ein != ein3 ) {
								storeMessages( new ErrorMsg("warning", compName, "3", "0", "EIN", "Schedule B EIN does not match ein on page 1."));
							}

							// Check for Qtr validity with page 1
							int qtr3 = 0;
							// Schedule B quarter boxes carry a "-3" suffix. qtr3 is checked
							// against the reporting date and against page 1. When either side is
							// -1 the cross-check simply sees unequal values and warns.
							numErrors += CheckQuarterFlags(company, compName, "3", out qtr3);
							if ( qtr3 != -1 ) {
								int correctQtr = QtrEndDate.Month / 3 - 1;
								if ( qtr3 != correctQtr )
									storeMessages(new ErrorMsg("warning", compName, "3", "", "FilingQtrIndicator", "Your data is for Qtr " + (QtrEndDate.Month/3) + ", but you checked Qtr " + (qtr3+1) + " on page 3(Schedule B) of Form941."));
							}

							if ( origQtr != qtr3 )
								storeMessages(new ErrorMsg("warning", compName, "3", "", "FilingQtrIndicator", "The quarter checked on your Schedule B, does not match the quarter checked on page 1 of Form 941"));

							decimal monthTotal = 0.00M; decimal monthSum;

							// Months A, B and C are the three months ending at QtrEndDate. Each
							// call reports its own day and month errors and returns that month's
							// daily sum.
							numErrors += CheckScheduleBMon(company, compName, "A", QtrEndDate, out monthSum);
							monthTotal += monthSum;

							numErrors += CheckScheduleBMon(company, compName, "B", QtrEndDate, out monthSum);
							monthTotal += monthSum;

							numErrors += CheckScheduleBMon(company, compName, "C", QtrEndDate, out monthSum);
							monthTotal += monthSum;

							decimal qtrTotal = 0.00M;

							// A missing or empty QuarterTotal leaves 0. Text that does not parse
							// is an error and also leaves 0 for the comparison below.
							match = company.SelectSingleNode(".//FormBox[@BoxID='QuarterTotal']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									qtrTotal = decimal.Parse(match.InnerText);
								} catch {
									storeMessages(new ErrorMsg("error", compName, "3", "", "TotalQtrLiability", "Schedule B, Total Quarterly Liability contains non-numeric data."));
									numErrors++;
								}
							}

							// Example: daily sums of 1000, 1200 and 800 require QuarterTotal to be
							// 3000.
							if ( qtrTotal != monthTotal ) {
								storeMessages(new ErrorMsg("error", compName, "3", "", "TotalQtrLiability", "Schedule B, Total Quarterly Liability does not match the sum of all Monthly Liabilities for Quarter."));
								numErrors++;
							}

							decimal netTaxes = 0.00M;
							match = company.SelectSingleNode(".//FormBox[@BoxID='NetTaxes']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									netTaxes = decimal.Parse(match.InnerText);
								} catch {}
							}

							// NetTaxes that is missing, empty or non-numeric counts as 0 here
							// without its own message, because TestMoneyNode already checked that
							// box.
							if ( netTaxes != qtrTotal ) {
								storeMessages(new ErrorMsg("error", compName, "1", "10", "NetTaxes", "Net Taxes does not match with the Total Quarterly Liability on your Schedule B."));
								numErrors++;
							}
						} else if ( monthDepNode != null && mergeUtil.isTrue(monthDepNode.InnerText) && company.SelectSingleNode(".//Page[@Number='3']", gsfNamespace) == null ) {
							// Check sum of monthly liabilities to ensure tally with
							// Net Taxes from P1

							numErrors += TestMoneyNode(company, compName, "2", "15", "Month1Liability", "Month 1 Liability", false, false);
							numErrors += TestMoneyNode(company, compName, "2", "15", "Month2Liability", "Month 2 Liability", false, false);
							numErrors += TestMoneyNode(company, compName, "2", "15", "Month3Liability", "Month 3 Liability", false, false);
							numErrors += TestMoneyNode(company, compName, "2", "15", "TotalQuarterLiability", "Total Quarterly Liability", false, false);

							// Each month box adds 0 when missing, empty or non-numeric. The sum
							// must equal both TotalQuarterLiability and NetTaxes. Example: 500 +
							// 600 + 400 = 1500 for both.
							decimal sum = 0.00M;
							decimal val = 0.00M;


							match = company.SelectSingleNode(".//FormBox[@BoxID='Month1Liability']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									val = decimal.Parse(match.InnerText);
								} catch {
									val = 0.00M;
								}
							}
							sum += val;

							val = 0.00M;
							match = company.SelectSingleNode(".//FormBox[@BoxID='Month2Liability']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									val = decimal.Parse(match.InnerText);
								} catch {
									val = 0.00M;
								}
							}
							sum += val;

							val = 0.00M;
							match = company.SelectSingleNode(".//FormBox[@BoxID='Month3Liability']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									val = decimal.Parse(match.InnerText);
								} catch {
									val = 0.00M;
								}
							}
							sum += val;

							val = 0.00M;
							match = company.SelectSingleNode(".//FormBox[@BoxID='TotalQuarterLiability']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									val = decimal.Parse(match.InnerText);
								} catch {
									val = 0.00M;
								}
							}

							if ( sum != val ) {
								storeMessages(new ErrorMsg("error", compName, "2", "15", "TotalQtrLiability", "Total Quarterly Liability does not match the sum of Monthly Liabilities."));
								numErrors++;
							}

							val = 0.00M;
							match = company.SelectSingleNode(".//FormBox[@BoxID='NetTaxes']", gsfNamespace);
							if ( match != null && match.InnerText != string.Empty ) {
								try {
									val = decimal.Parse(match.InnerText);
								} catch {
									val = 0.00M;
								}
							}

							if ( sum != val ) {
								storeMessages(new ErrorMsg("error", compName, "1", "10", "NetTaxes", "Net Taxes does not match the Total Quarterly Liability, Page 2, Line 15."));
								numErrors++;
							}
						} else if ( lessDepNode != null && mergeUtil.isTrue(lessDepNode.InnerText) ) {
							// Under $2,500 for the quarter: no liability schedule is needed.
						} else if ( company.SelectSingleNode(".//Page[@Number='3']", gsfNamespace) == null ) {
							// Reached with exactly one indicator set, none of the earlier branches
							// matched, and no Page 3. That means the semiweekly box is set without
							// a Schedule B.
							storeMessages(new ErrorMsg("error", compName, "2", "15", "SemiweeklyScheduleDepositorIndicator", "You checked the semi-weekly scheduled depositor indicator, but do not have a schedule B page attached.  Contact Syvetix support for assistance." ));
							numErrors++;
						} else {
							// Reached only with a Page 3 present and the monthly box as the single
							// indicator.
							storeMessages(new ErrorMsg("error", compName, "2", "15", "MonthlyScheduleDepositorIndicator", "You checked the Monthly scheduled depositor indicator, but your data has schedule B information in it.  Contact Syvetix support for assistance." ));
							numErrors++;
						}
						#endregion
					}
					break;
				default:
					// Thrown after Messages was reset, so no log file is written or deleted for an
					// unknown type.
					throw new Exception("Builder94x does not know how to check errors for 94xType of " + type94x);
			}

			// The log keeps warnings too; it is removed only when there is nothing to report.
			if ( Messages.Count != 0 ) {
				// Creating the writer truncates any existing log. The writer is closed after
				// writing and disposed in finally in every case.
				StreamWriter logfile_Str = new StreamWriter(logfile);

				try {
					writeMessages(logfile_Str);
					logfile_Str.Close();
				} catch ( Exception ex ) {
					Logger.WriteToLog(ex, "Could not write Output Messages file");
				} finally { 
					if ( logfile_Str != null )
						logfile_Str.Dispose();
				}
			} else {
				// With no findings, a log left by an earlier run is removed so it cannot be
				// mistaken for this result.
				if ( File.Exists(logfile) )
					File.Delete(logfile);
			}

			// Counts errors only. A return of 0 can still come with a log full of warnings.
			return numErrors;
		}

		/// <summary>
		/// Exact, case-sensitive match against a fixed set of two-letter upper-case codes. Lower
		/// case, surrounding spaces, null and any other input return false.
		/// </summary>
		private static bool IsValidStateCode(string val) {
			switch ( val ) {
				case "AL": return true;
				case "AK": return true;
				case "AS": return true;
				case "AZ": return true;
				case "AR": return true;
				case "CA": return true;
				case "CO": return true;
				case "CT": return true;
				case "DE": return true;
				case "DC": return true;
				case "FM": return true;
				case "FL": return true;
				case "GA": return true;
				case "GU": return true;
				case "HI": return true;
				case "ID": return true;
				case "IL": return true;
				case "IN": return true;
				case "IA": return true;
				case "KS": return true;
				case "KY": return true;
				case "LA": return true;
				case "ME": return true;
				case "MH": return true;
				case "MD": return true;
				case "MA": return true;
				case "MI": return true;
				case "MN": return true;
				case "MS": return true;
				case "MO": return true;
				case "MT": return true;
				case "NE": return true;
				case "NV": return true;
				case "NH": return true;
				case "NJ": return true;
				case "NM": return true;
				case "NY": return true;
				case "NC": return true;
				case "ND": return true;
				case "MP": return true;
				case "OH": return true;
				case "OK": return true;
				case "OR": return true;
				case "PW": return true;
				case "PA": return true;
				case "PR": return true;
				case "RI": return true;
				case "SC": return true;
				case "SD": return true;
				case "TN": return true;
				case "TX": return true;
				case "UT": return true;
				case "VT": return true;
				case "VI": return true;
				case "VA": return true;
				case "WA": return true;
				case "WV": return true;
				case "WI": return true;
				case "WY": return true;
				case "AA": return true;
				case "AE": return true;
				case "AP": return true;
				case "MU": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Looks at the four quarter boxes on the given page, with "-3" added to the box names on
		/// page 3. Returns 1 and sets Qtr to -1 when zero or several are true. Otherwise returns 0
		/// and sets Qtr to the 0-based index of the checked quarter.
		/// </summary>
		private static int CheckQuarterFlags(XmlNode companyNode, string companyName, string page, out int Qtr) {
			XmlNamespaceManager gsfNamespace = new XmlNamespaceManager(companyNode.OwnerDocument.NameTable);
			gsfNamespace.AddNamespace("xsl", "http://www.w3.org/1999/XSL/Transform");

			int flagCount = 0;
			Qtr = 0;

			SyveTix.XslMerge merge_Util = new SyveTix.XslMerge();

			// The XPath is limited to the Page element with that Number, so a box of the same name
			// on another page is not counted.
			XmlNode match = companyNode.SelectSingleNode(".//Page[@Number='" + page + "']/FormBox[@BoxID='QuarterOneIndicator" + (page == "3" ? "-3" : "") + "']", gsfNamespace);
			if ( match != null && merge_Util.isTrue(match.InnerText) ) {
				flagCount++;
				Qtr = 0;
			}

			match = companyNode.SelectSingleNode(".//Page[@Number='" + page + "']/FormBox[@BoxID='QuarterTwoIndicator" + (page == "3" ? "-3" : "") + "']", gsfNamespace);
			if ( match != null && merge_Util.isTrue(match.InnerText) ) {
				flagCount++;
				Qtr = 1;
			}

			match = companyNode.SelectSingleNode(".//Page[@Number='" + page + "']/FormBox[@BoxID='QuarterThreeIndicator" + (page == "3" ? "-3" : "") + "']", gsfNamespace);
			if ( match != null && merge_Util.isTrue(match.InnerText) ) {
				flagCount++;
				Qtr = 2;
			}

			match = companyNode.SelectSingleNode(".//Page[@Number='" + page + "']/FormBox[@BoxID='QuarterFourIndicator" + (page == "3" ? "-3" : "") + "']", gsfNamespace);
			if ( match != null && merge_Util.isTrue(match.InnerText) ) {
				flagCount++;
				Qtr = 3;
			}

			// Example: Two and Four both true gives flagCount 2, one "Multiple" error and Qtr -1.
			// Qtr is reset to -1 so callers can skip their date comparison.
			if ( flagCount > 1 ) {
				storeMessages(new ErrorMsg("error", companyName, page, "", "FilingQtrIndicator", "Multiple filing quarters checked."));
				Qtr = -1;
				return 1;
			} else if ( flagCount != 1 ) {
				storeMessages(new ErrorMsg("error", companyName, page, "", "FilingQtrIndicator", "No filing quarter checked."));
				Qtr = -1;
				return 1;
			}

			return 0;
		}

		/// <summary>
		/// Checks one Schedule B month, where A, B and C are the first, second and last months of
		/// the quarter ending at RepDate. Returns its error count and puts the sum of the valid
		/// days in Total. Any other month letter throws.
		/// </summary>
		private static int CheckScheduleBMon(XmlNode CompanyNode, string CompanyName, string sMonth, DateTime RepDate, out decimal Total) {
			XmlNamespaceManager gsfNamespace = new XmlNamespaceManager(CompanyNode.OwnerDocument.NameTable);
			gsfNamespace.AddNamespace("xsl", "http://www.w3.org/1999/XSL/Transform");

			Total = 0.00M;

			int numErrors = 0;

			int curYear = RepDate.Year;
			int mnth;
			XmlNode mntotal;

			// Example: RepDate 30 June gives A = 4 (April), B = 5 and C = 6. The year is taken
			// from RepDate, and daily boxes are named by letter and day, such as "A1" to "A31".
			switch ( sMonth ) {
				case "A":
					mnth = RepDate.Month - 2;
					mntotal = CompanyNode.SelectSingleNode(".//FormBox[@BoxID='FirstMonthTotal']", gsfNamespace);
					break;
				case "B":
					mnth = RepDate.Month - 1;
					mntotal = CompanyNode.SelectSingleNode(".//FormBox[@BoxID='SecondMonthTotal']", gsfNamespace);
					break;
				case "C":
					mnth = RepDate.Month;
					mntotal = CompanyNode.SelectSingleNode(".//FormBox[@BoxID='ThirdMonthTotal']", gsfNamespace);
					break;
				default:
					throw new Exception("Unknown month indicator passed to CheckScheduledBMon().");
			}

			// Days that exist in the month may be blank but not negative or non-numeric. Each box
			// that parses is added to Total, while a missing or bad box adds nothing because its
			// exception is swallowed.
			for ( int day = 1; day <= DateTime.DaysInMonth(curYear, mnth); day++ ) {
				numErrors += TestMoneyNode(CompanyNode, CompanyName, "3", "M"+mnth+"D"+day, sMonth + day.ToString(), "Schedule B, Month:" + mnth + " Day:" + day, false, true);
				try {
					Total += decimal.Parse(CompanyNode.SelectSingleNode(".//FormBox[@BoxID='" + sMonth + day.ToString() + "']", gsfNamespace).InnerText);
				} catch {}
			}

			// Day boxes beyond the month's length, such as A31 for April, must be empty or zero.
			// Non-numeric text there counts as an error, and so does any non-zero number.
			for ( int day = DateTime.DaysInMonth(curYear, mnth) + 1; day <= 31; day++ ) {
				XmlNode match = CompanyNode.SelectSingleNode(".//FormBox[@BoxID='" + sMonth + day.ToString() + "']", gsfNamespace);
				if ( match != null && match.InnerText != string.Empty ) {
					decimal val;
					try { val = decimal.Parse(match.InnerText); } 
					catch {
						val = 0.00M;
						storeMessages(new ErrorMsg("error", CompanyName, "3", "M"+mnth+"D"+day, "DailyLiability", "Schedule B entry does not contain a valid number."));
						numErrors++;
					}

					if ( val != 0.00M ) {
						storeMessages(new ErrorMsg("error", CompanyName, "3", "M"+mnth+"D"+day, "DailyLiability", "Schedule B entry contains non-zero data.  That Month/Day combination is not a valid date."));
						numErrors++;
					}
				}
			}

			// A missing month total box throws NullReferenceException and is reported the same way
			// as non-numeric text. The total is then taken as 0.
			decimal monthTotal;
			try {
				monthTotal = decimal.Parse( mntotal.InnerText );
			} catch {
				storeMessages(new ErrorMsg("error", CompanyName, "3", "M"+mnth, "MonthlyLiability", "Schedule B entry contains non numeric data."));
				numErrors++;
				monthTotal = 0.00M;
			}

			// Example: days of 100 and 250 need a month total of 350. Otherwise the message shows
			// both figures.
			if ( monthTotal != Total ) {
				storeMessages(new ErrorMsg("error", CompanyName, "3", "M"+mnth, "MonthlyLiability", "Schedule B month entry total liability(" + monthTotal.ToString() + ") does not match the sum of Daily Liabilities(" + Total.ToString() + ") for that month."));
				numErrors++;
			}

			return numErrors;
		}

		// This function checks for an error on a given node and stores it in the
		// messages list.
		private static int TestMoneyNode(XmlNode companyNode, string companyName, string page, string line, string elementName, string fieldName, bool allowNegs, bool allowBlank) {
			XmlNamespaceManager gsfNamespace = new XmlNamespaceManager(companyNode.OwnerDocument.NameTable);
			gsfNamespace.AddNamespace("xsl", "http://www.w3.org/1999/XSL/Transform");

			// Returns at most 1. A missing box, a non-empty non-numeric value, a negative value
			// when allowNegs is false, and an empty value when allowBlank is false each store one
			// error. A value that fails to parse stays 0, so it cannot also trigger the negative
			// check.
			int numErrors = 0;

			// The box is searched anywhere under the company node, so the first FormBox with this
			// BoxID on any page is used.
			XmlNode match = companyNode.SelectSingleNode(".//FormBox[@BoxID='" + elementName + "']", gsfNamespace);
			if ( match == null ) {
				storeMessages( new ErrorMsg("error", companyName, page, line, elementName, fieldName + " is missing.  Contact Syvetix support for further assistance") );
				numErrors++;
			} else if ( match.InnerText != string.Empty ) {
				decimal val = 0;
				try {
					val = decimal.Parse(match.InnerText);
				} catch {
					storeMessages( new ErrorMsg("error", companyName, page, line, elementName, fieldName + " does not contain valid numeric data.") );
					numErrors++;
				}

				if ( !allowNegs && val < 0 ) {
					storeMessages( new ErrorMsg("error", companyName, page, line, elementName, fieldName + " contains a negative value, this field should be positive or zero.") );
					numErrors++;
				}				
			} else if ( !allowBlank ) {
				// Empty text is the only case where allowBlank matters. Whitespace-only text is
				// not empty, so it fails the parse instead.
				storeMessages( new ErrorMsg("error", companyName, page, line, elementName, fieldName + " is blank and is required.") );
				numErrors++;
			}

			return numErrors;
		}

		/// <summary>
		/// This function writes a given error message to the passed StreamWriter object.
		/// </summary>
		/// <param name="sw">The given StreamWriter object that will be written to.</param>
		/// <param name="msg">The message to be written outlining the error.</param>
		private static void writeError(StreamWriter sw, ErrorMsg msg) {
			// Example output: "~Line[Info:Company-ACME Page-1 Line-1a,]", then
			// "Error~TaxingStateCode~<message>", then a blank line. writeWarning differs only in
			// the word "Warning".
			sw.WriteLine("~Line[Info:Company-" + msg.Company + 
				" Page-" + msg.Page + 
				" Line-" + msg.Line +
				",]");
			sw.WriteLine("Error~{0}~{1}", msg.Field, msg.Message );
			sw.WriteLine("");
		}

		/// <summary>
		/// This function writes a given warning message to the passed StreamWriter object.
		/// </summary>
		/// <param name="sw">The given StreamWriter object that will be written to.</param>
		/// <param name="msg">The message to be written outlining the warning.</param>
		private static void writeWarning(StreamWriter sw, ErrorMsg msg) {
			sw.WriteLine("~Line[Info:Company-" + msg.Company + 
				" Page-" + msg.Page + 
				" Line-" + msg.Line +
				",]");
			sw.WriteLine("Warning~{0}~{1}", msg.Field, msg.Message );
			sw.WriteLine("");
		}

		/// <summary>
		/// Returns false for any double space or any character that is not a letter, digit or
		/// whitespace. An empty string returns true, and a null string throws.
		/// </summary>
		private static bool AlphanumCheck(string val) {
			// Check for double spaces(causes TP to fail processing return)
			if ( val.IndexOf("  ") != -1 )
				return false;

			// The Char tests are Unicode-aware, so accented letters and non-ASCII digits pass.
			foreach ( char ch in val.ToCharArray() ) {
				if ( !(Char.IsDigit(ch) || Char.IsLetter(ch) || Char.IsWhiteSpace(ch)) )
					return false;
			}

			return true;
		}

		#endregion
	}
}
