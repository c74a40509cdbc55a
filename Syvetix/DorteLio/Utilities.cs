using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Syvetix.DorteLio
{
	/// <summary>An error whose message can be shown to the user as it is.</summary>
	public class UserFriendlyException : Exception
	{
		public UserFriendlyException(string message) : base(message) { }
		public UserFriendlyException(string message, Exception inner) : base(message, inner) { }
	}

	/// <summary>The words SyvetixUpdater.exe takes for how much it shows.</summary>
	public enum SilentModes
	{
		Normal,
		Silent
	}

	/// <summary>An accounting package installed for the PTO client, as the registry lists it.</summary>
	public class InstallPackage
	{
		public string Name;
		public string Directory;
		public string Version;
		public string DB;

		public InstallPackage(string Name, string Directory, string Version, string DB)
		{
			this.Name = Name;
			this.Directory = Directory;
			this.Version = Version;
			this.DB = DB;
		}
	}

	public class VisualUtils
	{
		public static void ShowError(string message, string title)
		{
			MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	public class Conversions
	{
		/// <summary>Copies each readable property of src onto the writable property of dst with the same name and type; returns dst.</summary>
		public static object CopyMatchingProperties(object src, object dst)
		{
			foreach (PropertyInfo from in src.GetType().GetProperties())
			{
				PropertyInfo to = dst.GetType().GetProperty(from.Name);
				if (to != null && to.CanWrite && from.CanRead && to.PropertyType == from.PropertyType)
					to.SetValue(dst, from.GetValue(src, null), null);
			}
			return dst;
		}
	}

	public class FileUtils
	{
		/// <summary>True when an assembly of that simple name is loaded or can be loaded by name.</summary>
		public static bool IsAssemblyLoaded(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if (a.GetName().Name == name)
					return true;
			try
			{
				return Assembly.LoadWithPartialName(name) != null;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>Writes the XML of src to dst indented by indent spaces; throws on XML that is not well formed.</summary>
		public static void PrettifyXml(string src, string dst, int indent, XmlWriterSettings settings)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(src);
			if (settings == null)
				settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.IndentChars = new string(' ', indent);
			using (XmlWriter w = XmlWriter.Create(dst, settings))
				doc.Save(w);
		}
	}

	/// <summary>
	/// Packs files with the framework's GZip compression. A packed .gsf holds the content, then its
	/// 32-byte registration block, then r bytes of padding, which is none in this format.
	/// </summary>
	public class Crypto
	{
		public static byte[] CompressToBytes(byte[] data)
		{
			MemoryStream ms = new MemoryStream();
			using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
				gz.Write(data, 0, data.Length);
			return ms.ToArray();
		}

		public static byte[] DecompressToBytes(byte[] packed)
		{
			MemoryStream ms = new MemoryStream();
			using (GZipStream gz = new GZipStream(new MemoryStream(packed), CompressionMode.Decompress))
				gz.CopyTo(ms);
			return ms.ToArray();
		}

		public static byte[] DecompressToBytes(string path, out int r)
		{
			r = 0;
			return DecompressToBytes(File.ReadAllBytes(path));
		}
	}
}
