using System;
using System.IO;
using System.Text;
using System.Xml;
using Syvetix.Cosmos;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Syvetix.Tests")]

namespace Syvetix.DorteLio
{
	/// <summary>
	/// Builds a packed forms file (.gsf) from a data XML: one form per employee record, its boxes
	/// from the form's spec and their values from the record by each box's Map name, as the form
	/// gives them (formatted, computed boxes computed).
	/// </summary>
	public class GSFCreator
	{
		public static string WebKey = "YOUR_WEB_SERVICE_KEY";

		/// <summary>
		/// Checks the registration with the service for the form type, then builds the .gsf for
		/// the year's form.
		/// </summary>
		public static byte[] CreateGSF(byte[] xml, string formType, int year, string language, string regKey, string theirId, string companyName)
		{
			com.syvetix.www.GSService service = new com.syvetix.www.GSService();
			string error;
			com.syvetix.www.ServiceRegistrationInfo info = service.GetRegistrationInfo(WebKey, companyName, regKey, theirId, out error);
			if (error != null)
				throw new Exception(error);
			com.syvetix.www.ServiceFormRegistrationInfo registration = null;
			foreach (com.syvetix.www.ServiceFormRegistrationInfo i in service.GetFormRegistrationInfo(WebKey, info.ParentCompanyID, info.theirID))
				if (i.formtaxtype == formType)
					registration = i;
			if (registration == null)
				throw new Exception("The registration key '" + regKey + "' is not authorized to produce any " + formType + " forms.");
			return BuildGSF(service, xml, formType, year, registration);
		}

		/// <summary>Builds the .gsf for a registration the service has granted; only CreateGSF, after its check, calls it.</summary>
		internal static byte[] BuildGSF(com.syvetix.www.GSService service, byte[] xml, string formType, int year, com.syvetix.www.ServiceFormRegistrationInfo registration)
		{
			XmlDocument data = new XmlDocument();
			data.Load(new MemoryStream(xml));
			XmlNodeList employees = data.SelectNodes("//Employee");
			if (employees.Count > registration.maxemps)
				throw new Exception("You are only authorized to create " + registration.maxemps + " " + formType + "s.");

			com.syvetix.www.CanadaForm form = null;
			foreach (com.syvetix.www.CanadaForm f in service.GetCanadaForms(WebKey, formType))
				if (f.Year == year)
					form = f;
			if (form == null)
				throw new Exception("There is no " + formType + " form for " + year + ".");
			byte[] specBytes = service.GetCanadaFormSpec(WebKey, form.CanadaFormID);
			XmlDocument spec = new XmlDocument();
			spec.Load(new MemoryStream(specBytes));
			XmlNodeList boxes = spec.SelectNodes("//FormBox");
			BoxInfo[] definitions = new BoxInfo[boxes.Count];
			XmlTextReader xtr = new XmlTextReader(new MemoryStream(specBytes));
			for (int i = 0; xtr.ReadToFollowing("FormBox"); i++)
				definitions[i] = new BoxInfo(xtr);
			MetaBox calc = new MetaBox();

			XmlNode employer = data.SelectSingleNode("//Employer");
			MemoryStream ms = new MemoryStream();
			XmlTextWriter w = new XmlTextWriter(ms, Encoding.UTF8);
			w.WriteStartElement("Forms");
			foreach (XmlElement employee in employees)
			{
				BoxInfo[] values = new BoxInfo[boxes.Count];
				for (int i = 0; i < boxes.Count; i++)
				{
					values[i] = (BoxInfo) definitions[i].Clone();
					values[i].val = MapValue(((XmlElement) boxes[i]).GetAttribute("Map"), employee, employer);
				}
				calc.ClearBoxes();
				calc.AddBoxInfos(new BoxInfo[0], values);
				w.WriteStartElement("Form");
				w.WriteAttributeString("FormID", form.CanadaFormID.ToString());
				w.WriteAttributeString("FormName", form.FormName);
				w.WriteAttributeString("MetaFile", form.MetaFileName);
				w.WriteAttributeString("Year", year.ToString());
				w.WriteStartElement("Page");
				w.WriteAttributeString("Number", "1");
				for (int i = 0; i < boxes.Count; i++)
				{
					w.WriteStartElement("FormBox");
					foreach (XmlAttribute a in boxes[i].Attributes)
						w.WriteAttributeString(a.Name, a.Value);
					w.WriteString(values[i].val);
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
			}
			w.WriteEndElement();
			w.Flush();

			ms.Write(RegistrationBlock(registration), 0, 32);
			return Crypto.CompressToBytes(ms.ToArray());
		}

		/// <summary>
		/// The text of the record's element named map, else the employer's; empty when neither
		/// has one (a box with no Map, such as a computed box).
		/// </summary>
		public static string MapValue(string map, XmlElement employee, XmlNode employer)
		{
			if (map.Length == 0)
				return "";
			XmlNode n = employee.SelectSingleNode(map);
			if (n == null && employer != null)
				n = employer.SelectSingleNode(map);
			return n == null ? "" : n.InnerText.Trim();
		}

		/// <summary>Parent company id, form type, maxemps and their id, 8 ASCII characters each, zero-padded on the left.</summary>
		private static byte[] RegistrationBlock(com.syvetix.www.ServiceFormRegistrationInfo r)
		{
			string block = "";
			foreach (string part in new string[] { r.parentcompid.ToString(), r.formtaxtype, r.maxemps.ToString(), r.theirid ?? "" })
			{
				string p = part.Length > 8 ? part.Substring(part.Length - 8) : part;
				block += p.PadLeft(8, '0');
			}
			return Encoding.ASCII.GetBytes(block);
		}
	}

	/// <summary>The program's e-file writer, loaded from a plug-in assembly.</summary>
	public interface IEFiler
	{
		string Name { get; }

		/// <summary>Writes the e-file XML and the totals page from a .gsf; returns the number of employees.</summary>
		int CreateFileFromGSF(string gsfFile, string xmlFile, string totalsFile, System.Windows.Forms.ProgressBar progress);
	}
}
