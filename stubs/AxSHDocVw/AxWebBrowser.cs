// Stand-in for Internet Explorer's ActiveX browser (AxSHDocVw, SHDocVw, mshtml), a renderer that
// does not exist here. It shows the text of the page it is sent to and prints that text through
// System.Drawing.Printing. Only the members the program calls are present.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SHDocVw
{
	public enum OLECMDID { OLECMDID_PRINT = 6 }
	public enum OLECMDEXECOPT { OLECMDEXECOPT_DODEFAULT = 0, OLECMDEXECOPT_PROMPTUSER = 1, OLECMDEXECOPT_DONTPROMPTUSER = 2 }
}

namespace mshtml
{
	public interface IHTMLDocument2 { IHTMLWindow2 parentWindow { get; } }
	public interface IHTMLWindow2 { }
	public interface IHTMLWindow3 { void print(); }
}

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_DocumentCompleteEvent
	{
		public object pDisp;
		public object uRL;
		public DWebBrowserEvents2_DocumentCompleteEvent(object pDisp, object uRL) { this.pDisp = pDisp; this.uRL = uRL; }
	}

	public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

	public class AxWebBrowser : UserControl, ISupportInitialize
	{
		private RichTextBox view = new RichTextBox();
		private string text = "";
		private string location = "";

		public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

		public AxWebBrowser()
		{
			view.ReadOnly = true;
			view.BackColor = Color.White;
			view.Dock = DockStyle.Fill;
			Controls.Add(view);
		}

		public void BeginInit() { }
		public void EndInit() { }
		public Control ContainingControl { get; set; }
		public AxHost.State OcxState { get; set; }
		public string LocationURL { get { return location; } }

		/// <summary>The loaded page as text: tags dropped, entities decoded.</summary>
		public string DocumentText { get { return text; } }

		public object Document { get { return location.Length == 0 ? null : new Page(this); } }

		/// <summary>
		/// Loads the page and raises DocumentComplete before returning, unlike the real control,
		/// which navigates asynchronously and raises the event later; flags, target, postData and
		/// headers are ignored.
		/// </summary>
		public void Navigate(string url, ref object flags, ref object target, ref object postData, ref object headers)
		{
			string html;
			if (url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
				html = new WebClient().DownloadString(url);
			else
				html = File.ReadAllText(url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url.Replace('\\', Path.DirectorySeparatorChar));
			location = url;
			html = Regex.Replace(html, @"<(script|style|title)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			html = Regex.Replace(html, @"<(br|/p|/tr|/h\d|/div|/li|/table)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
			html = Regex.Replace(html, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
			text = System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<[^>]*>", ""), @"[ \t]*\r?\n\s*", "\r\n")).Trim();
			view.Text = text;
			if (DocumentComplete != null)
				DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(this, url));
		}

		public void Navigate2(ref object url, ref object flags, ref object target, ref object postData, ref object headers)
		{
			Navigate((string) url, ref flags, ref target, ref postData, ref headers);
		}

		public void ExecWB(SHDocVw.OLECMDID cmd, SHDocVw.OLECMDEXECOPT opt, ref object pvaIn, ref object pvaOut)
		{
			// The option is ignored, so printing never shows a dialog, whereas the real control
			// shows one for OLECMDEXECOPT_PROMPTUSER; every other command does nothing.
			if (cmd == SHDocVw.OLECMDID.OLECMDID_PRINT)
				Print();
		}

		/// <summary>Prints the page's text on the default printer, page after page.</summary>
		public void Print()
		{
			if (location.Length == 0)
				throw new InvalidOperationException("No page is loaded.");
			string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
			int next = 0;
			PrintDocument pd = new PrintDocument();
			pd.DocumentName = location;
			pd.PrintPage += delegate(object s, PrintPageEventArgs e)
			{
				using (Font f = new Font(FontFamily.GenericSansSerif, 10))
				{
					float y = e.MarginBounds.Top;
					while (next < lines.Length && y + f.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(lines[next++].Replace("\t", "    "), f, Brushes.Black, e.MarginBounds.Left, y);
						y += f.GetHeight(e.Graphics);
					}
				}
				e.HasMorePages = next < lines.Length;
			};
			pd.Print();
		}

		private class Page : mshtml.IHTMLDocument2, mshtml.IHTMLWindow2, mshtml.IHTMLWindow3
		{
			private AxWebBrowser owner;
			public Page(AxWebBrowser owner) { this.owner = owner; }
			public mshtml.IHTMLWindow2 parentWindow { get { return this; } }
			/// <summary>
			/// Prints at once with no print dialog, unlike the browser's window.print, which asks
			/// the user first.
			/// </summary>
			public void print() { owner.Print(); }
		}
	}
}
