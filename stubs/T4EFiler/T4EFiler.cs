// Replacement for T4EFiler.dll, the maker's e-file plug-in that the wizard downloads from the
// service. It implements the program's IEFiler: it reads the slips of a .gsf and writes the T4
// XML return (a T4Slip per employee with its sin and amounts, then the summary totals) and an
// HTML totals page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Syvetix.DorteLio;

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

namespace T4EFiler
{
	public class T4EFiler : IEFiler
	{
		/// <summary>The return's amount elements and the T4 boxes they come from.</summary>
		static readonly string[,] Amounts = {
			{ "empt_incamt", "Box14" }, { "cpp_cntrb_amt", "Box16" }, { "empe_eip_amt", "Box18" }, { "itx_ddct_amt", "Box22" },
			{ "ei_insu_ern_amt", "Box24" }, { "cpp_qpp_ern_amt", "Box26" }, { "unn_dues_amt", "Box44" }, { "chrty_dons_amt", "Box46" } };

		public string Name { get { return "T4EFiler"; } }

		public int CreateFileFromGSF(string gsfFile, string xmlFile, string totalsFile, ProgressBar progress)
		{
			List<Dictionary<string, string>> slips = Read(gsfFile);
			progress.Maximum = slips.Count + 1;
			progress.Value = 0;
			decimal[] totals = new decimal[Amounts.GetLength(0)];
			using (XmlTextWriter w = new XmlTextWriter(xmlFile, Encoding.UTF8))
			{
				w.WriteStartElement("Submission");
				w.WriteStartElement("T4");
				foreach (Dictionary<string, string> slip in slips)
				{
					w.WriteStartElement("T4Slip");
					w.WriteStartElement("EMPE_NM");
					w.WriteElementString("snm", Get(slip, "LastName"));
					w.WriteElementString("gvn_nm", Get(slip, "FirstName"));
					w.WriteEndElement();
					w.WriteElementString("sin", Get(slip, "SIN"));
					w.WriteElementString("empt_prov_cd", Get(slip, "Province"));
					w.WriteElementString("bn", Get(slip, "AccountNumber"));
					w.WriteStartElement("T4_AMT");
					for (int i = 0; i < totals.Length; i++)
					{
						decimal amount = Amount(Get(slip, Amounts[i, 1]));
						totals[i] += amount;
						w.WriteElementString(Amounts[i, 0], amount.ToString("F2", CultureInfo.InvariantCulture));
					}
					w.WriteEndElement();
					w.WriteEndElement();
					progress.Increment(1);
				}
				w.WriteStartElement("T4Summary");
				w.WriteElementString("bn", slips.Count > 0 ? Get(slips[0], "AccountNumber") : "");
				w.WriteElementString("slp_cnt", slips.Count.ToString());
				w.WriteStartElement("T4_TAMT");
				for (int i = 0; i < totals.Length; i++)
					w.WriteElementString("tot_" + Amounts[i, 0], totals[i].ToString("F2", CultureInfo.InvariantCulture));
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			WriteTotals(totalsFile, slips, totals);
			progress.Increment(1);
			return slips.Count;
		}

		static string Get(Dictionary<string, string> slip, string box)
		{
			string v;
			return slip.TryGetValue(box, out v) ? v : "";
		}

		static decimal Amount(string text)
		{
			decimal d;
			return decimal.TryParse(text.Replace("$", "").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
		}

		/// <summary>Each Form of the .gsf as its boxes' values by BoxID.</summary>
		static List<Dictionary<string, string>> Read(string gsfFile)
		{
			Syvetix.com.syvetix.www.ServiceFormRegistrationInfo sfri;
			XmlDocument doc = new XmlDocument();
			doc.Load(FormsLiteUtils.DecryptGSF(gsfFile, out sfri));
			List<Dictionary<string, string>> slips = new List<Dictionary<string, string>>();
			foreach (XmlElement form in doc.SelectNodes("//Form"))
			{
				Dictionary<string, string> slip = new Dictionary<string, string>();
				foreach (XmlElement box in form.SelectNodes(".//FormBox"))
					slip[box.GetAttribute("BoxID")] = box.InnerText.Trim();
				slips.Add(slip);
			}
			return slips;
		}

		static void WriteTotals(string totalsFile, List<Dictionary<string, string>> slips, decimal[] totals)
		{
			StringBuilder html = new StringBuilder();
			html.Append("<html><head><title>T4 Summary</title></head><body>\r\n<h3>T4 Summary</h3>\r\n");
			html.Append("<p>Employer: " + Escape(slips.Count > 0 ? Get(slips[0], "EmployerName") : "") + " (" + Escape(slips.Count > 0 ? Get(slips[0], "AccountNumber") : "") + ")</p>\r\n");
			html.Append("<p>Number of T4 slips: " + slips.Count + "</p>\r\n<table>\r\n");
			string[] names = { "Employment income", "CPP contributions", "EI premiums", "Income tax deducted", "EI insurable earnings", "CPP/QPP pensionable earnings", "Union dues", "Charitable donations" };
			for (int i = 0; i < totals.Length; i++)
				html.Append("<tr><td>" + names[i] + "</td><td>" + totals[i].ToString("F2", CultureInfo.InvariantCulture) + "</td></tr>\r\n");
			html.Append("</table>\r\n</body></html>\r\n");
			File.WriteAllText(totalsFile, html.ToString());
		}

		static string Escape(string s) { return System.Net.WebUtility.HtmlEncode(s); }
	}
}
