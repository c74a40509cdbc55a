/*
 * Lists each Form element of a .gsf as one slip, filling two lists in the same order: the box
 * values per slip and the image name per slip, so one list index selects both. Choosing a slip
 * loads its image and boxes into the MetaBox. Save writes the edits back by that same index,
 * matching each Form node to the slip at its position.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Syvetix.Cosmos;
using Syvetix.DorteLio;

namespace Syvetix.CanadaT4Wizard
{
	/// <summary>
	/// Shows each slip of a .gsf on its form image, lets the user edit the boxes, prints the slip
	/// shown and saves the edits back into the .gsf.
	/// </summary>
	public class FormsWindow : Form
	{
		private string gsfFile;
		private string sortMethod;
		private ListBox slips = new ListBox();
		private MetaBox metaBox = new MetaBox();
		private ArrayList forms = new ArrayList();
		private ArrayList images = new ArrayList();
		/// <summary>
		/// Index of the slip on screen; starting at -1 lets the first selection, even index 0, pass
		/// ShowSlip's repeat check.
		/// </summary>
		private int shown = -1;

		/// <summary>Opens gsfFile; slips are listed by sortMethod (a BoxInfoCollection sort, "Last Name" when null).</summary>
		public FormsWindow(string gsfFile, string sortMethod)
		{
			this.gsfFile = gsfFile;
			this.sortMethod = sortMethod ?? "Last Name";
			Text = "T4s - " + Path.GetFileName(gsfFile);
			Size = new System.Drawing.Size(1080, 780);
			ToolStrip bar = new ToolStrip();
			bar.Items.Add("Print", null, delegate { Print(); }).Name = "Print";
			bar.Items.Add("Save", null, delegate { Save(); }).Name = "Save";
			bar.Items.Add("Close", null, delegate { Close(); }).Name = "Close";
			slips.Dock = DockStyle.Left;
			slips.Width = 200;
			slips.Name = "slips";
			metaBox.Dock = DockStyle.Fill;
			metaBox.Name = "metaBox";
			Controls.Add(metaBox);
			Controls.Add(slips);
			Controls.Add(bar);
			LoadSlips();
			// The handler is attached after LoadSlips fills the list, so setting SelectedIndex to
			// 0 fires it and shows the first slip; with no forms nothing is shown.
			slips.SelectedIndexChanged += delegate { ShowSlip(slips.SelectedIndex); };
			if (forms.Count > 0)
				slips.SelectedIndex = 0;
		}

		private void LoadSlips()
		{
			com.syvetix.www.ServiceFormRegistrationInfo sfri;
			XmlTextReader xtr = new XmlTextReader(FormsLiteUtils.DecryptGSF(gsfFile, out sfri));
			BoxInfoCollection form = null;
			while (xtr.Read())
			{
				if (xtr.NodeType != XmlNodeType.Element)
					continue;
				if (xtr.Name == "Form")
				{
					form = new BoxInfoCollection();
					forms.Add(form);
					// One entry per Form even when MetaFile is absent (null), which keeps images
					// aligned with forms.
					images.Add(xtr.GetAttribute("MetaFile"));
				}
				else if (xtr.Name == "FormBox")
				{
					BoxInfo bi = new BoxInfo(xtr);
					// Returns the reader to the FormBox element in case BoxInfo left it on an
					// attribute, so IsEmptyElement and ReadString apply to the box itself.
					xtr.MoveToElement();
					bi.val = xtr.IsEmptyElement ? "" : xtr.ReadString();
					form.AddBoxInfo(bi.boxid, bi);
				}
			}
			xtr.Close();
			foreach (BoxInfoCollection f in forms)
				slips.Items.Add(f.GetNameFromSort(sortMethod) + "  " + f.GetNameFromSort("SIN"));
		}

		private void ShowSlip(int index)
		{
			// -1 comes when the selection is cleared; picking the slip already shown does not
			// reload it.
			if (index < 0 || index == shown)
				return;
			shown = index;
			metaBox.ClearBoxes();
			metaBox.LoadMeta((string) images[index], 100);
			metaBox.AddBoxInfos(new BoxInfo[0], ((BoxInfoCollection) forms[index]).GetBoxInfos());
		}

		private void Print()
		{
			PrintDialog dialog = new PrintDialog();
			dialog.Document = new System.Drawing.Printing.PrintDocument();
			dialog.Document.DocumentName = slips.Text;
			if (dialog.ShowDialog() == DialogResult.OK)
				metaBox.PrintMPB(dialog, true, true);
		}

		/// <summary>Writes every slip, with the edits, back into the .gsf behind the same registration block.</summary>
		public void Save()
		{
			Validate();
			int r;
			byte[] old = Crypto.DecompressToBytes(gsfFile, out r);
			XmlDocument doc = new XmlDocument();
			// Only the bytes before the last r + 32 are parsed as XML; that tail is copied back
			// unchanged after the rewritten XML.
			doc.Load(new MemoryStream(old, 0, old.Length - r - 32));
			XmlNodeList formNodes = doc.SelectNodes("//Form");
			for (int i = 0; i < formNodes.Count; i++)
				foreach (XmlElement box in formNodes[i].SelectNodes(".//FormBox"))
					box.InnerText = ((BoxInfoCollection) forms[i])[box.GetAttribute("BoxID")].val ?? "";
			MemoryStream ms = new MemoryStream();
			XmlTextWriter w = new XmlTextWriter(ms, Encoding.UTF8);
			doc.Save(w);
			ms.Write(old, old.Length - r - 32, r + 32);
			File.WriteAllBytes(gsfFile, Crypto.CompressToBytes(ms.ToArray()));
		}
	}
}
