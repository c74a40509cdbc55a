// Stand-in for the maker's GSService and MagNET web services, which cannot be reached here: a
// console program listening on 127.0.0.1 that answers the SOAP 1.1 document/literal calls
// the program makes, from the files in its data folder. The clients reach it through http_proxy.
// The registration (licence) operations always refuse. It reads HTTP itself from a TcpListener,
// since HttpListener matches requests by the host they name, and proxied requests name the
// services' own hosts.
// Usage: ServiceStandIn.exe [port] [datafolder]   (defaults: 8777, ServiceData beside the exe)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIn
{
	public class Program
	{
		const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		static string data;

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8777;
			data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceData");
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("Service stand-in on 127.0.0.1:" + port + ", data " + data);
			while (true)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					try { Answer(client.GetStream()); }
					catch (Exception e) { Console.WriteLine(e); }
				}
			}
		}

		/// <summary>Reads one HTTP request (headers, then Content-Length bytes) and answers it.</summary>
		static void Answer(NetworkStream stream)
		{
			Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string line = ReadLine(stream);
			while ((line = ReadLine(stream)).Length > 0)
				headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
			if (headers.ContainsKey("Expect"))
				Send(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
			byte[] body = new byte[int.Parse(headers["Content-Length"])];
			for (int read = 0; read < body.Length; )
				read += stream.Read(body, read, body.Length - read);

			string action = (headers.ContainsKey("SOAPAction") ? headers["SOAPAction"] : "").Trim('"');
			string op = action.Substring(action.LastIndexOf('/') + 1);
			XElement call = XDocument.Load(new MemoryStream(body)).Root.Element(XName.Get("Body", Soap)).Elements().First();
			XNamespace x = call.Name.Namespace;
			Dictionary<string, string> p = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
			Console.WriteLine(op);
			try
			{
				Reply(stream, 200, new XElement(x + (op + "Response"), Operation(op, p, call).Select(o => Qualify(o, x))));
			}
			catch (Exception e)
			{
				Reply(stream, 500, new XElement(XName.Get("Fault", Soap), new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)));
			}
		}

		static string ReadLine(Stream s)
		{
			StringBuilder sb = new StringBuilder();
			int c;
			while ((c = s.ReadByte()) >= 0 && c != '\n')
				if (c != '\r') sb.Append((char) c);
			return sb.ToString();
		}

		static void Send(Stream s, byte[] b) { s.Write(b, 0, b.Length); }

		/// <summary>Puts unqualified elements of an answer into the operation's namespace.</summary>
		static object Qualify(object o, XNamespace x)
		{
			XElement e = o as XElement;
			if (e == null) return o;
			if (e.Name.Namespace == XNamespace.None) e.Name = x + e.Name.LocalName;
			foreach (XElement c in e.Descendants())
				if (c.Name.Namespace == XNamespace.None) c.Name = x + c.Name.LocalName;
			return e;
		}

		static void Reply(Stream stream, int status, XElement content)
		{
			XDocument doc = new XDocument(new XElement(XName.Get("Envelope", Soap), new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(XName.Get("Body", Soap), content)));
			byte[] bytes = Encoding.UTF8.GetBytes(doc.ToString(SaveOptions.DisableFormatting));
			Send(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Internal Server Error") +
				"\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n"));
			Send(stream, bytes);
		}

		static string Child(XElement e, string name) { return e.Elements().Where(c => c.Name.LocalName == name).Select(c => c.Value).FirstOrDefault(); }

		static XElement[] FileInfos(string product, string localPath)
		{
			string dir = Path.Combine(data, "Updates", product);
			return (Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0]).Select(f =>
			{
				System.Diagnostics.FileVersionInfo v = System.Diagnostics.FileVersionInfo.GetVersionInfo(f);
				return new XElement("SerFileInfo", new XElement("filename", Path.GetFileName(f)), new XElement("filedir", product),
					new XElement("localinfo", localPath), new XElement("type", product),
					new XElement("filemaj", v.FileMajorPart), new XElement("filemin", v.FileMinorPart), new XElement("filebuild", v.FileBuildPart), new XElement("filepriv", v.FilePrivatePart),
					new XElement("modified", File.GetLastWriteTime(f)), new XElement("lastWriteTimeUTC", File.GetLastWriteTimeUtc(f)), new XElement("nowtime", DateTime.Now));
			}).ToArray();
		}

		/// <summary>Adds bytes to an upload; the part before the last is kept aside until the final one comes.</summary>
		static void Store(Dictionary<string, string> p, string name, byte[] bytes, bool more)
		{
			string dir = Path.Combine(data, "Uploads", p["companydir"]);
			if (p.ContainsKey("postdatefolder") && p["postdatefolder"].Length > 0)
				dir = Path.Combine(dir, p["postdatefolder"]);
			Directory.CreateDirectory(dir);
			string part = Path.Combine(dir, Path.GetFileName(name) + ".part");
			using (FileStream fs = new FileStream(part, FileMode.Append))
				fs.Write(bytes, 0, bytes.Length);
			if (more)
				return;
			byte[] whole = File.ReadAllBytes(part);
			File.Delete(part);
			if (p["zipped"] == "true")
			{
				MemoryStream unzipped = new MemoryStream();
				using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(new MemoryStream(whole), System.IO.Compression.CompressionMode.Decompress))
					gz.CopyTo(unzipped);
				whole = unzipped.ToArray();
			}
			File.WriteAllBytes(Path.Combine(dir, Path.GetFileName(name)), whole);
		}

		static IEnumerable<XElement> CanadaForms() { return XDocument.Load(Path.Combine(data, "CanadaForms.xml")).Root.Elements(); }

		static string Base64(string file) { return Convert.ToBase64String(File.ReadAllBytes(Path.Combine(data, file))); }

		/// <summary>The operation's result element; none for null, which the client reads as null.</summary>
		static XElement Result(string op, object content) { return content == null ? null : new XElement(op + "Result", content); }

		static object[] Operation(string op, Dictionary<string, string> p, XElement call)
		{
			switch (op)
			{
				// Registration: the licence check, which this stand-in always refuses.
				case "GetRegistrationInfo":
					return new object[] { new XElement("error", "The registration key could not be verified by the registration service.") };
				case "GetFormRegistrationInfo":
					return new object[] { Result(op, "") };
				// The Canada forms, from CanadaForms.xml: a list by name, a spec by id.
				case "GetCanadaForms":
					return CanadaForms().Where(f => (string) f.Attribute("FormName") == p["formname"])
						.Select(f => Result(op, new object[] { new XElement("CanadaFormID", (string) f.Attribute("CanadaFormID")), new XElement("Year", (string) f.Attribute("Year")),
							new XElement("FormName", (string) f.Attribute("FormName")), new XElement("MetaFileName", (string) f.Attribute("MetaFileName")) })).ToArray();
				case "GetCanadaFormSpec":
					return new object[] { Result(op, Base64(CanadaForms().Single(f => (string) f.Attribute("CanadaFormID") == p["canadaformid"]).Attribute("Spec").Value)) };
				// The e-file plug-in, when it is newer than the version the caller has.
				case "GetCanadaEFiler":
					string filer = Path.Combine(data, p["taxtype"] + "EFiler.dll");
					System.Diagnostics.FileVersionInfo v = System.Diagnostics.FileVersionInfo.GetVersionInfo(filer);
					bool newer = new Version(v.FileMajorPart, v.FileMinorPart, v.FileBuildPart) > new Version(int.Parse(p["major"]), int.Parse(p["minor"]), int.Parse(p["build"]));
					return new object[] { Result(op, newer ? Convert.ToBase64String(File.ReadAllBytes(filer)) : null) };
				// The XSD files in Schemas changed since the date given.
				case "GetCanadaSchemas":
					DateTime since = System.Xml.XmlConvert.ToDateTime(p["lastmodified"], System.Xml.XmlDateTimeSerializationMode.Utc);
					return new object[] { Result(op, Directory.GetFiles(Path.Combine(data, "Schemas"), "*.xsd").Where(f => File.GetLastWriteTimeUtc(f) > since)
						.Select(f => new XElement("base64Binary", Convert.ToBase64String(File.ReadAllBytes(f))))) };
				// Product updates: the files under Updates/<product>, described as on disk.
				case "GetFileInfos":
					return new object[] { Result(op, FileInfos(p["productname"], null)) };
				case "GetFileInfos2":
					return new object[] { Result(op, call.Elements().Single(e => e.Name.LocalName == "infoRequests").Elements()
						.SelectMany(r => FileInfos(Child(r, "ProductName"), Child(r, "LocalPath"))).ToArray()) };
				case "GetUpdatedFile":
					string update = Path.Combine("Updates", p["productname"], p["filename"]);
					return new object[] { Result(op, File.Exists(Path.Combine(data, update)) ? Base64(update) : null) };
				// Uploads, kept under Uploads/<companydir>[/<postdatefolder>], unpacked when zipped.
				case "UploadFileWithPost":
					List<XElement> names = call.Elements().Single(e => e.Name.LocalName == "fnames").Elements().ToList();
					List<XElement> files = call.Elements().Single(e => e.Name.LocalName == "files").Elements().ToList();
					for (int i = 0; i < names.Count; i++)
						Store(p, names[i].Value, Convert.FromBase64String(files[i].Value), false);
					return new object[] { Result(op, "OK") };
				case "UploadOneFileWithPost":
					Store(p, p["fname"], Convert.FromBase64String(p["file"]), false);
					return new object[] { Result(op, "OK") };
				case "UploadPartialFileWithPost":
					Store(p, p["fname"], Convert.FromBase64String(p["filepart"]), p["final"] != "true");
					return new object[] { Result(op, "OK") };
				// The SQL updates of a product newer than the last one the caller has.
				case "GetSqlUpdates":
					return new object[] { Result(op, XDocument.Load(Path.Combine(data, "SqlUpdates.xml")).Root.Elements()
						.Where(u => (string) u.Element("Product") == p["product"] && (int) u.Element("UpdateID") > int.Parse(p["lastUpdateID"])).ToArray()) };
				// MagNET: the 94x specs, an XSLT file each in Specs.
				case "GetSecureSpec":
					return new object[] { Result(op, Base64(Path.Combine("Specs", int.Parse(p["specid"]) + ".xsl"))) };
				case "GetSecureFormSpec":
					return new object[] { Result(op, Base64(Path.Combine("Specs", int.Parse(p["formspecid"]) + ".xsl"))) };
				// MagNET: a form image from MetaFiles; none for a name it lacks.
				case "GetFormMetaFile":
					string image = Path.Combine("MetaFiles", Path.GetFileName(p["name"]));
					return new object[] { Result(op, File.Exists(Path.Combine(data, image)) ? Base64(image) : null) };
				default:
					throw new Exception("The stand-in does not serve " + op + ".");
			}
		}
	}
}
