using System;
using System.Collections;
using System.Web.Services;
using System.Xml;
using System.IO;
using System.Text;

namespace Syvetix.DorteLio
{
	/// <summary>
	/// The BuildMessages object is intended to be used to display Errors, Warnings and 
	/// Messages from building an OptifileX file.  The output will be an html messages
	/// file that a user can open as a webpage or in their browser.
	/// </summary>
	public class BuildMessages
	{
		private const string failLog = "fail.log";

		/// <summary>
		/// Turns one context segment into "(name: value)". Example: "Company [EIN: 123456789]"
		/// gives "(EIN: 12-3456789)", and an SSN is dashed as 123-45-6789. Callers only pass segments holding '['; a ':' must follow it,
		/// or parts[1] is out of range.
		/// </summary>
		private static string ParseStack(string sa)
		{
			string[] parts = null;
			string outstr = null;

			string parAfterBracket = sa.Substring(sa.IndexOf("["));
			string par = parAfterBracket;
			parts = par.Split(new char[1] { ':' });
			outstr = parts[0].Replace("[", string.Empty).Trim();
			string val = parts[1].Replace("]", string.Empty).Replace(",", string.Empty).Trim();
			string str = string.Empty;

			// Handle the cases where the parents of the MessageValue do have a value.
			if (outstr != string.Empty && val != string.Empty)
			{
				switch (outstr.Trim().ToUpper())
				{
					case "TIN" :
						break;

					case "EIN" :
						if (val.Length == 9)
						{
							val = val.Insert(2, "-");
						}
						break;

					case "SSN" :
						if (val.Length == 9)
						{
							val = val.Insert(3, "-").Insert(6, "-");
						}
						break;

					default :
						break;
				}
				str = "(" + outstr + ": " + val + ")";
			}
			return str;
		}	
		/// <summary>
		/// Builds path + output from path + msgs, so path must already end with a separator.
		/// Returns the matching fail.log line count, or the number of error groups.
		/// </summary>
		public static int writeMessagesFile(string msgs, string path, string output)
		{
			int messageCount = 0;
			XmlTextWriter xtw = new XmlTextWriter(path + output, System.Text.Encoding.ASCII);
			xtw.WriteStartElement("html");
			xtw.WriteStartElement("head");

			xtw.WriteStartElement("style");
			xtw.WriteAttributeString("type", "text/css");
			xtw.WriteString("body { background-color: #FFFFFF; }\r\n" +
				"body, table { font-family: Times New Roman; font-size: 12px; }\r\n" +
				"toc ul { display: block; }\r\n" + 
				"ul { display: list-item; }\r\n" +
				"li { margin-left: -25px; }\r\n" +	
				".critical { color: #FF0000; font-weight: bold; font-size: 12px; }\r\n" +
				".indent { margin-left: 40px; }\r\n" +
				".warnings { color: #000000; font-weight: bold; font-size: 16px; }\r\n" +
				".errors { color: #FF0000; font-weight: bold; font-size: 16px; }\r\n" +
				"");
			xtw.WriteEndElement();
			
			xtw.WriteEndElement();

			xtw.WriteStartElement("body");
			// A fail.log beside the messages replaces the whole report; only its lines holding
			// "ERROR MESSAGE" or "INNER", in any case, are shown and counted.
			if (File.Exists(path + failLog))
			{
				xtw.WriteStartElement("div");
				xtw.WriteAttributeString("class", "critical");
				xtw.WriteString("Critical Error");
				xtw.WriteEndElement();
				xtw.WriteStartElement("p");
				using (StreamReader sr = new StreamReader(path + failLog))
				{
					string line = null;
					while ((line = sr.ReadLine()) != null)
					{
						if (line.ToUpper().IndexOf("ERROR MESSAGE") != -1 || line.ToUpper().IndexOf("INNER") != -1)
						{
							xtw.WriteString(line);
							xtw.WriteElementString("br", null);
							messageCount++;
						}
					}
				}
				xtw.WriteEndElement();	
			}
			else
			{
				MessageInfo Warnings;
				MessageInfo Errors;
				ReadLogFile(path, msgs, out Warnings, out Errors);
				// Messages is keyed by group, so this counts error groups rather than individual
				// messages.
				messageCount = (Errors == null || Errors.Messages == null) ? 0 : Errors.Messages.Count;
				// With no errors the report stops after the style block, and any warnings are not
				// listed.
				if (Errors == null || Errors.Messages == null || Errors.Messages.Count == 0)
				{
					xtw.Close();
					return messageCount;
				}


				xtw.WriteStartElement("a");
				xtw.WriteAttributeString("name", "top");
				xtw.WriteEndElement();

				xtw.WriteString("Messages are broken down into two sections: ");
				xtw.WriteStartElement("a");
				xtw.WriteAttributeString("href", "#errors");
				xtw.WriteString("Errors");
				xtw.WriteEndElement();
				xtw.WriteString(" and ");
				xtw.WriteStartElement("a");
				xtw.WriteAttributeString("href", "#warnings");
				xtw.WriteString("Warnings");
				xtw.WriteEndElement();

				xtw.WriteString(".  Errors will cause your electronic file to be rejected by the filing agency " +
					"and must be corrected prior to submitting your file.  Warnings, however, will not cause your " +
					"file to be rejected and can be ignored.  Warnings are displayed in this report for your " +
					"information only.");

				// ReadLogFile sets Warnings and Errors together, so a non-null Errors here means
				// Warnings is non-null too.
				writeMessages(xtw, Errors.Messages, Errors.Order, "errors");
				writeMessages(xtw, Warnings.Messages, Warnings.Order, "warnings");
			}
			
			xtw.WriteEndElement();
			xtw.WriteEndElement();
			xtw.Close();
			return messageCount;
		}

		/// <summary>
		/// heading is used as the CSS class, as the anchor name the "#errors" and "#warnings" links
		/// point to, and, upper-cased, as the title. alist gives the display order of the keys in
		/// ht.
		/// </summary>
		private static void writeMessages(XmlTextWriter xtw, 
				Hashtable ht, 
				ArrayList alist, 
				string heading)
		{
			xtw.WriteElementString("p", string.Empty);

			xtw.WriteStartElement("div");
			xtw.WriteAttributeString("class", heading);	
			xtw.WriteStartElement("a");
			xtw.WriteAttributeString("name", heading);
			xtw.WriteString(heading.ToUpper());
			xtw.WriteEndElement();
			xtw.WriteEndElement();

			if (alist.Count == 0)
			{
				if (heading.ToUpper().IndexOf("WARN") != -1)
					xtw.WriteString("There were no warnings found in your electronic file.");

				else
					xtw.WriteString("There were no errors found in your electronic file.");
			}

			bool indent = false;
			string lastHeader = null; 
			foreach (string key in alist)
			{
				ArrayList messages = (ArrayList) ht[key];
				// Order keys without messages are skipped, so they produce no header.
				if (messages == null || messages.Count == 0) continue;

				// lastHeader is set only by a company key, so employee and vendor groups are
				// indented only once a company group has been written above them.
				if (lastHeader != null && (key.ToUpper().IndexOf("EMPLOYEE") != -1 || key.ToUpper().IndexOf("VENDOR") != -1))
				{
					indent = true;
				}
				else if (key.ToUpper().IndexOf("COMPANY") != -1)
				{
					lastHeader = key;
					indent = false;
				}
				else
					indent = false;

				xtw.WriteElementString("p", string.Empty);

				if (indent)
                {
					xtw.WriteStartElement("div");
					xtw.WriteAttributeString("class", "indent");
				}

				xtw.WriteElementString("b", key);

				xtw.WriteStartElement("ul");
				foreach (string message in messages)
				{
					xtw.WriteElementString("li", message);
				}
				xtw.WriteEndElement();

				if (indent)
				{
					xtw.WriteEndElement();
				}
			}

			xtw.WriteStartElement("p");
			xtw.WriteStartElement("a");
			xtw.WriteAttributeString("href", "#top");
			xtw.WriteString("Back to Top");
			xtw.WriteEndElement();
			xtw.WriteEndElement();
		}

		/// <summary>
		/// The log is read as three-line records: a '~'-separated context line, a
		/// "TYPE~element~text" line, and a third line that is read and discarded. Every early
		/// continue must consume that third line to keep later records aligned.
		/// </summary>
		private static void ReadLogFile(string path, string msgs, out  MessageInfo Warnings, out MessageInfo Errors)
		{
			// Both stay null when the log file is missing; the caller then reports no messages.
			Warnings = Errors = null;
			if (!File.Exists(path + msgs)) return;

			Hashtable HErrors = new Hashtable();
			ArrayList errorOrder = new ArrayList();

			Hashtable HWarnings = new Hashtable();
			ArrayList warningOrder = new ArrayList();

			using (StreamReader sr = new StreamReader(path + msgs))
			{
				string key = null;
				string[] pieces = null;		
				// Shared across records and cleared only when a company or submitter record
				// starts. It remembers which missing or too-long elements that level has reported,
				// so the same element is not repeated for each employee or vendor under it.
				Hashtable elements = new Hashtable();

				while ((key = sr.ReadLine()) != null)
				{	
					if (key.Trim() == string.Empty)
						continue;

					string employeeStr = null;
					string vendorStr = null;
					string companyStr = null;
					string submitterStr = null;

					pieces = key.Split(new char[1] { '~' });
					// The prefix match ignores case, and the first segment of each kind wins.
					foreach(string str in pieces)
					{
						if (submitterStr == null && str.ToLower().StartsWith("submitter") && str.IndexOf("[") != -1)
						{
							submitterStr = "Submitter " + BuildMessages.ParseStack(str);
						}
						else if (companyStr == null && str.ToLower().StartsWith("company") && str.IndexOf("[") != -1)
						{
							companyStr = "Company " + BuildMessages.ParseStack(str);
						}
						else if (employeeStr == null && str.ToLower().StartsWith("employee") && str.IndexOf("[") != -1)
						{
							employeeStr = "Employee " + BuildMessages.ParseStack(str);
						}
						else if (vendorStr == null && str.ToLower().StartsWith("vendor") && str.IndexOf("[") != -1)
						{
							vendorStr = "Vendor " + BuildMessages.ParseStack(str);
						}
					}

					// The group key is chosen in this order: employee, vendor, company, submitter,
					// then "General".
					string primaryKey = "General";

					if (employeeStr != null)
                    {
						primaryKey = employeeStr;
                    }
					else if (vendorStr != null)
                    {
						primaryKey = vendorStr;
                    }
					else if (companyStr != null)
                    {
						primaryKey = companyStr;
                        elements.Clear();
                    }
					else if (submitterStr != null)
                    {
						primaryKey = submitterStr;
                        elements.Clear();
					}


					key = sr.ReadLine();
					
					// A record that ends after its context line ends the log; a message line with
					// fewer than three '~' fields is skipped with its record.
					if (key == null)
						break;
					pieces = key.Split(new char[1] { '~' });
					if (pieces.Length < 3)
					{
						sr.ReadLine();
						continue;
					}
					bool isError = false;

					// Any type other than ERROR, after trimming and in any case, is filed as a
					// warning.
					if (pieces[0].Trim().ToUpper() == "ERROR")
					{
						isError = true;
					}

					string message = null;
					string elementKey = null;

					string messagePieces = pieces[2].ToUpper();

					if (messagePieces.IndexOf("NO VALUE OR DEFAULT VALUE") != -1)
					{
						// Missing [element]

						message = "Missing the " + pieces[1].Trim() + ".";

						elementKey = "Missing " + pieces[1].Trim();
					}
					else if (messagePieces.IndexOf("SHORTENED BECAUSE") != -1)
					{
						// Element for some reason was shortened...tells max lenth.  For Address, City, State etc...ignore

						if (pieces[1].ToLower().IndexOf("address") != -1
							|| pieces[1].ToLower().IndexOf("name") != -1
                            || pieces[1].ToLower().IndexOf("zip") != -1
                            || pieces[1].ToLower().IndexOf("vendorna") != -1)
						{
							// ignore
							sr.ReadLine();
							continue;
						}

						// The index of "VAL=" comes from the upper-cased copy but is applied to
						// the original text, so the two must have the same length. Example: "...
						// VAL=ABCDEF len=5" gives len "5" and val "ABCDEF ", keeping the space
						// before "len=". Without both, the text is shown as it is.
						int valAt = messagePieces.IndexOf("VAL=");
						if (valAt == -1 || pieces[2].IndexOf("len=", valAt) == -1)
							message = pieces[2] + ": " + pieces[1] + ".";
						else
						{
							string val = pieces[2].Substring(valAt + 4);
							string len = val.Substring(val.IndexOf("len=") + 4);
							val = val.Substring(0, val.IndexOf("len="));

							message =  "The " + pieces[1].Trim() + " was shortened because it was longer than the maximum length.  The maximum length is " 
								+ len.ToLower() + ", however, the value is " + val + ".";
						}

						elementKey = "Too Long " + pieces[1].Trim();
					}
					else
					{
						// Plain message
						message = pieces[2] + ": " +pieces[1] + ".";
					}

					// Only missing and too-long messages set elementKey. Plain messages are never
					// suppressed.
					if (elementKey != null)
					{
						// If no employee/vendor found, but there is a Message about the company, .  not critical but should still display.  But not more than once....multiple messages about the
						// submitter or company should all display, but they need to only display it once.
						if (vendorStr == null && employeeStr == null)
						{
							elements[elementKey] = true;
						}
						else if (elements.Contains(elementKey))
						{
							// the message has already been displayed once, so ignore it this time.
							sr.ReadLine();
							continue;
						}
					}

					Hashtable HType = HWarnings;
					ArrayList OType = warningOrder;

					if (isError)
					{
						HType = HErrors;
						OType = errorOrder;
					}

					// A group's key is added the first time it appears, so groups display in the
					// order they occur in the log.
					if (!OType.Contains(primaryKey))
						OType.Add(primaryKey);

					ArrayList Messages = (ArrayList) HType[primaryKey];
					if (Messages == null)
						Messages = new ArrayList();

					// Identical text within one group is kept only once.
					if (Messages.Contains(message) == false)
						Messages.Add(message);

					HType[primaryKey] = Messages;

					sr.ReadLine();
				}
			}

			Warnings = new MessageInfo(HWarnings, warningOrder);
			Errors = new MessageInfo(HErrors, errorOrder);
		}
	}


	/// <summary>
	/// Pairs a table from group key to an ArrayList of message strings with the list of keys in
	/// display order.
	/// </summary>
	[Serializable]
	public class MessageInfo
	{
		public Hashtable Messages;
		public ArrayList Order;

		public MessageInfo()
		{
			Messages = new Hashtable();
			Order = new ArrayList();
		}	

		/// <summary>
		/// The given table and list are stored as they are, replacing the empty ones made by
		/// this().
		/// </summary>
		public MessageInfo(Hashtable messages, ArrayList order)
			: this()
		{
			Messages = messages;
			Order = order;
		}
	}
}
