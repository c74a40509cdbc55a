// Replacement for MultiOutput.MultiXmlTextWriter, an outside XmlTextWriter that lets one XSLT
// transform write several files: each exsl:document element (namespace http://exslt.org/common)
// in the output goes, with its content, to the file its href names (relative to the main output
// file's folder), as XML or, with method="text", as plain text. All else goes to the main file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace MultiOutput
{
	public class MultiXmlTextWriter : XmlTextWriter
	{
		const string Exsl = "http://exslt.org/common";

		class Document
		{
			public Dictionary<string, string> Attributes = new Dictionary<string, string>();
			public XmlTextWriter Xml;
			public StreamWriter Text;
			public int Depth;
		}

		private string folder;
		private Encoding encoding;
		private Stack<Document> documents = new Stack<Document>();
		private Document opening;
		private string attribute;

		public MultiXmlTextWriter(string filename, Encoding encoding) : base(filename, encoding)
		{
			this.folder = Path.GetDirectoryName(Path.GetFullPath(filename));
			this.encoding = encoding;
		}

		private Document Current { get { return documents.Count == 0 ? null : documents.Peek(); } }

		/// <summary>Opens the pending exsl:document's file once its attributes are all read.</summary>
		private void Open()
		{
			if (opening == null)
				return;
			Document d = opening;
			opening = null;
			string href;
			if (!d.Attributes.TryGetValue("href", out href))
				throw new XmlException("exsl:document needs an href.");
			string path = Path.Combine(folder, href);
			string method;
			if (d.Attributes.TryGetValue("method", out method) && method == "text")
				d.Text = new StreamWriter(path, false, encoding);
			else
			{
				// Only href, method and indent are read. The encoding and omit-xml-declaration
				// attributes EXSLT defines are ignored, so XML parts are always UTF-8 with a
				// declaration.
				d.Xml = new XmlTextWriter(path, Encoding.UTF8);
				string indent;
				if (d.Attributes.TryGetValue("indent", out indent) && indent == "yes")
					d.Xml.Formatting = Formatting.Indented;
				d.Xml.WriteStartDocument();
			}
			documents.Push(d);
		}

		public override void WriteStartElement(string prefix, string localName, string ns)
		{
			Open();
			if (ns == Exsl && localName == "document")
			{
				opening = new Document();
				return;
			}
			Document d = Current;
			if (d == null)
				base.WriteStartElement(prefix, localName, ns);
			else
			{
				d.Depth++;
				if (d.Xml != null)
					d.Xml.WriteStartElement(prefix, localName, ns);
			}
		}

		public override void WriteStartAttribute(string prefix, string localName, string ns)
		{
			if (opening != null)
			{
				attribute = localName;
				opening.Attributes[localName] = "";
				return;
			}
			Document d = Current;
			if (d == null)
				base.WriteStartAttribute(prefix, localName, ns);
			else if (d.Xml != null)
				d.Xml.WriteStartAttribute(prefix, localName, ns);
		}

		public override void WriteEndAttribute()
		{
			if (opening != null)
			{
				attribute = null;
				return;
			}
			Document d = Current;
			if (d == null)
				base.WriteEndAttribute();
			else if (d.Xml != null)
				d.Xml.WriteEndAttribute();
		}

		public override void WriteString(string text)
		{
			if (opening != null && attribute != null)
			{
				opening.Attributes[attribute] += text;
				return;
			}
			Open();
			Document d = Current;
			if (d == null)
				base.WriteString(text);
			else if (d.Xml != null)
				d.Xml.WriteString(text);
			else
				d.Text.Write(text);
		}

		public override void WriteWhitespace(string ws)
		{
			Open();
			Document d = Current;
			if (d == null)
				base.WriteWhitespace(ws);
			else if (d.Xml != null)
				d.Xml.WriteWhitespace(ws);
			else
				d.Text.Write(ws);
		}

		public override void WriteEndElement()
		{
			End(false);
		}

		public override void WriteFullEndElement()
		{
			End(true);
		}

		private void End(bool full)
		{
			Open();
			Document d = Current;
			if (d == null)
			{
				if (full) base.WriteFullEndElement(); else base.WriteEndElement();
			}
			else if (d.Depth > 0)
			{
				d.Depth--;
				if (d.Xml != null)
				{
					if (full) d.Xml.WriteFullEndElement(); else d.Xml.WriteEndElement();
				}
			}
			else
			{
				documents.Pop();
				if (d.Xml != null)
				{
					d.Xml.WriteEndDocument();
					d.Xml.Close();
				}
				else
					d.Text.Close();
			}
		}

		public override void WriteComment(string text)
		{
			Open();
			Document d = Current;
			if (d == null)
				base.WriteComment(text);
			else if (d.Xml != null)
				d.Xml.WriteComment(text);
		}

		public override void WriteRaw(string data)
		{
			Open();
			Document d = Current;
			if (d == null)
				base.WriteRaw(data);
			else if (d.Xml != null)
				d.Xml.WriteRaw(data);
			else
				d.Text.Write(data);
		}
	}
}
