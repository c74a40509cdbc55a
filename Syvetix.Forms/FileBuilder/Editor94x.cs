using System;
using System.IO;
using System.Xml;

namespace Syvetix.FileBuilder {
	/// <summary>The federal returns Builder94x makes; any value but Nine41 is a 940.</summary>
	public enum Type94x {
		Nine40,
		Nine41
	}

	/// <summary>
	/// Keeps a 94x forms file (.gsf): its forms, each Form[@FormID] with Page[@Number] and
	/// FormBox[@BoxID] values, checked and written to the file it edits.
	/// </summary>
	public class Editor94x {
		private string type;
		private string file;

		/// <param name="type">"940" or "941"</param>
		/// <param name="file">the .gsf file to write</param>
		public Editor94x(string type, string file) {
			this.type = type;
			this.file = file;
		}

		/// <summary>Reads the forms, marks each with the return type and saves them indented.</summary>
		public void ProcessAndSave(byte[] gsf) {
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(new MemoryStream(gsf));
			XmlNodeList forms = doc.SelectNodes("//Form[@FormID]");
			if ( forms.Count == 0 )
				throw new Exception("The " + type + " data holds no forms to file.");
			foreach ( XmlElement form in forms )
				form.SetAttribute("Type", type);
			// A box with no value is written as an empty element, so it reads back as "".
			foreach ( XmlElement box in doc.SelectNodes("//FormBox") )
				if ( !box.HasChildNodes )
					box.IsEmpty = true;
			using ( XmlTextWriter w = new XmlTextWriter(file, System.Text.Encoding.ASCII) ) {
				w.Formatting = Formatting.Indented;
				doc.Save(w);
			}
		}
	}
}
