/*
 * Shows a form's background image in a picture box inside a scrollable panel and lays editable
 * text and check boxes over it, built from BoxInfo records. AddBoxInfos turns common and
 * form-specific records into pooled boxes, wires their change, mapping, factor and format
 * handlers, adds them to the picture box and runs ResolveAll so equation boxes settle. Edits flow
 * back through SomethingChanged into the matching BoxInfo.val, so the same two tables drive both
 * the screen and printing, where OnPrintPage draws the image and each stored value scaled to the
 * page margins. Images come from a memory cache, then an encrypted file under metadir, then a web
 * service whose result also refills the disk copy. The countchanges flag is cleared during layout
 * and view changes so repositioning is not treated as an edit.
 */
using System;
using SyveTix;
using SyveTix.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using MetaPicBox.com.syvetix.www1;

namespace Syvetix.Cosmos
{
	/// <summary>
	/// MetaBoxPanel
	/// </summary>
	///
	public partial class MetaBox : System.Windows.Forms.Panel
	{
		/// <summary>
		/// Four black labels that RedoShadows places around pb: the 3-pixel right and 2-pixel
		/// bottom bars form a drop shadow, and the 1-pixel left and top bars form an outline.
		/// </summary>
		System.Windows.Forms.Label shadowr;
		System.Windows.Forms.Label shadowb;
		System.Windows.Forms.Label shadowl;
		System.Windows.Forms.Label shadowt;

		

		public event BoxChangeEventHandler OnBoxChange;
		public event BoxDirtyEventHandler OnBoxDirty;
		public event ErrorStatusChangedHandler OnErrorStatusChanged;

		#region ErrorMonitoring Public Methods ***********
		/// <summary>
		/// Forwards an error-state change to OnErrorStatusChanged subscribers; with none attached
		/// it does nothing.
		/// </summary>
		public void ErrorStatusChanged(IFormBox ifb, bool inerror)
		{
			if(OnErrorStatusChanged != null) OnErrorStatusChanged(ifb,inerror);
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// Read by AddBoxInfos when boxes are built, so changing it later does not affect boxes
		/// already on the form.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				readOnly = value;
			}
		}

		bool readOnly = false;

		public bool PrintFormData
		{
			get 
			{
				return printFormData;
			}
			set
			{
				printFormData = value;
			}
		}

		public bool PrintFormImage
		{
			get
			{
				return printFormImage;
			}
			set
			{
				printFormImage = value;
			}
		}


		bool printFormData = false, printFormImage;
		ViewStyles viewstyle = ViewStyles.Zoomed;
		/// <summary>
		/// pb is hidden and its layout suspended while dock and size mode change, and countchanges
		/// is cleared so text events raised by the change are not treated as edits. Zoomed keeps an
		/// explicit stretched size, FitToWindow fills the panel, and Metrical sizes pb to the image
		/// itself.
		/// </summary>
		public ViewStyles ViewStyle
		{
			get
			{
				return viewstyle;
			}
			set
			{
				pb.Visible = false;
				pb.SuspendLayout();
				bool savecountchanges = countchanges;
				countchanges = false;
				viewstyle = value;
				if(viewstyle == ViewStyles.Zoomed)
				{
					pb.Dock = DockStyle.None;
					pb.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else if (viewstyle == ViewStyles.FitToWindow)
				{
					pb.Dock = DockStyle.Fill;
					pb.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				else if (viewstyle == ViewStyles.Metrical)
				{
					pb.Dock = DockStyle.None;
					pb.SizeMode = PictureBoxSizeMode.AutoSize;
				}
				else 
				{
					// Any other enum value throws here, before countchanges and pb visibility are
					// restored.
					throw new NotImplementedException("This viewstyle is not implemented.");
				}

				countchanges = savecountchanges;

				pb.ResumeLayout();

				pb.Visible = true;

			}
		}

		bool allowscroll = false;
		public bool AllowScroll
		{
			get{ return allowscroll; }
			set{ allowscroll = value; }
		}

		/// <summary>
		/// Scale factor applied to origsize by the Zoom setter.
		/// </summary>
		float zoom = 1;


		/// <summary>
		/// Values above 50 are read as percentages: 150 becomes 1.5, while 40 stays a 40x factor.
		/// With origsize 850x1100 and zoom 150, pb becomes 1275x1650; in a 1000-wide panel the
		/// centered x would be (1000-1275)/2 = -137, so it is pinned at 15.
		/// </summary>
		public float Zoom
		{
			get{ return zoom; }
			set{ 
				zoom = value;
				if(zoom > 50) zoom /= 100;
				
				// Going through ViewStyle sets Dock to None first; a docked pb would ignore the
				// explicit Size set below.
				ViewStyle = ViewStyles.Zoomed;

				pb.SizeMode = PictureBoxSizeMode.StretchImage;

				int height = (int) ((origsize.Height) * zoom );
				int width = (int) ((origsize.Width) * zoom );
					
				pb.Size = new Size(width,height);
				
				int newx = (this.Width - pb.Width) / 2;
				if(newx < 0)
					newx = 15;

				pb.Location = new Point(newx,15);
				// The shadow bars must follow every move or resize of pb.
				RedoShadows();
			}
		}

		#endregion
	
		#region Public Methods ****************
		
		/// <summary>
		/// Attached to each box's NewValueSet; adds the current groupvar as the form id of
		/// OnBoxChange.
		/// </summary>
		public void SomeValueChanged(IFormBox sender, string oldval, string newval)
		{
			if(OnBoxChange != null) OnBoxChange(sender,oldval,newval,groupvar);
		}	

		/// <summary>
		/// Attached to each box's TextChanged or CheckedChanged. Does nothing while countchanges is
		/// false. Otherwise it raises OnBoxDirty with true for boxes that have a parent, then
		/// copies the box value into its BoxInfo, looked up by name in commonhash or formshash, so
		/// printing sees the edit; boxes in neither table are ignored.
		/// </summary>
		public void SomethingChanged(object sender, EventArgs ea)
		{
			Control parent = ((IFormBox) sender).AsControl.Parent;
			if(countchanges == false)
			{
				return;
			}

			if(OnBoxDirty != null && ((IFormBox)sender).AsControl.Parent != null) 
				OnBoxDirty(true,null);		
			IFormBox ifb = (IFormBox) sender;
			BoxInfo boxinf = null;
			if(ifb.Common)
			{
				boxinf = (BoxInfo) commonhash[ifb.Name];
			}
			else
			{
				boxinf = (BoxInfo) formshash[ifb.Name];
			}
			if(boxinf == null)
			{
				return;
			}
			boxinf.val = ifb.GetValue().ToString();
		}

		/// <summary>
		/// The metafile last fetched from the web service by GetImage; images served from memory or
		/// disk do not set it.
		/// </summary>
		public Metafile MF
		{
			get
			{	
				return mf;
			}
		}

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.PictureBox pb = null;

		/// <summary>
		/// Defaults to the MetaFiles folder under the startup path; LoadMeta replaces it.
		/// </summary>
		private string metadir = "";
		/// <summary>
		/// When false, SomethingChanged ignores box changes entirely.
		/// </summary>
		bool countchanges = true;


		/// <summary>
		/// Box name to BoxInfo for common boxes; formshash holds the same for form boxes. Both are
		/// read when printing.
		/// </summary>
		Hashtable commonhash = new Hashtable();
		Hashtable formshash = new Hashtable();

		FTCache ftc = null;
		FCCache fcc = null;

		/// <summary>
		/// File name to loaded image; nothing here removes entries, so each file is decoded once
		/// per MetaBox.
		/// </summary>
		Hashtable metacache = new Hashtable();
		string lastloadedfilename = null;
		Size origsize;

		Hashtable knownmetas = new Hashtable();


		Metafile mf;

		/// <summary>
		/// Counts ClearBoxes calls so that every sixth one forces a garbage collection.
		/// </summary>
		int colcount = 0;

		ArrayList dirtycom = new ArrayList();
		/// <summary>
		/// Mapped key to the list of boxes sharing it; MappedChanged copies values across each
		/// list.
		/// </summary>
		Hashtable comboxes = new Hashtable();
		/// <summary>
		/// Boxes with a TargetList, by name; passed to every Recalculate call.
		/// </summary>
		Hashtable factorhash = new Hashtable();
		/// <summary>
		/// Boxes with an Eqn, by name; ResolveAll and OnFactorChange recalculate these.
		/// </summary>
		Hashtable eqnhash = new Hashtable();

		/// <summary>
		/// tt shows box descriptions and tt2 shows box errors; MouseIn and MouseOut switch between
		/// them.
		/// </summary>
		ToolTip tt = new ToolTip();
		ToolTip tt2 = new ToolTip();

		/// <summary>
		/// Factor values keyed "groupvar~name", passed to Recalculate.
		/// </summary>
		Hashtable UnusedFactors = new Hashtable();

		string groupvar = "";
		/// <summary>
		/// AddBoxInfos stamps t2, t3 and t4 at its stages.
		/// </summary>
		public DateTime t1, t2, t3, t4, t5;
		
		public MetaBox()
		{
			ftc = new FTCache();
			fcc = new FCCache();

			pb = new PictureBox();
			pb.BorderStyle = BorderStyle.None;
			shadowr = new Label();
			shadowb = new Label();
			shadowl = new Label();
			shadowt = new Label();
			shadowl.Width = 1;
			shadowt.Height = 1;
			shadowl.BackColor = Color.Black;
			shadowt.BackColor = Color.Black;
			shadowr.BackColor = Color.Black;
			shadowb.BackColor = Color.Black;
			shadowr.Width = 3;
			shadowb.Height = 2;
			this.Controls.Add(shadowr);
			this.Controls.Add(shadowb);
			this.Controls.Add(shadowl);
			this.Controls.Add(shadowt);
			
			pb.BackColor = Color.White;
			this.BackColor = Color.Gray;
			this.Controls.Add(pb);
			// pb starts docked to fill the panel until ViewStyle or Zoom changes it.
			pb.Dock = DockStyle.Fill;

			this.AutoScroll = true;
			this.ResizeRedraw = true;


			this.MouseWheel  += new System.Windows.Forms.MouseEventHandler( WheelMoved );
			this.Resize += new EventHandler(metaresized);

			// Any size change of pb repositions all boxes through RelocateAll.
			pb.Resize += new EventHandler(PBResized);
			metadir = Application.StartupPath + "\\MetaFiles";
		}


		/// <summary>
		/// Builds the panel, then loads the named form from the given folder.
		/// </summary>
		public MetaBox(string filename,string metadir) : this()
		{
			LoadMeta(filename, metadir);			
		}


		/// <summary>
		/// Looks in the memory cache, then for a file under metadir, then asks the web service. The
		/// disk file is decrypted before decoding; the service result is decoded, encrypted and
		/// written to disk. A null service result throws with the name stripped of its extension,
		/// so "w2.emf" is reported as "w2".
		/// </summary>
		public Image GetImage(string filename)
		{
			if(metacache.Contains(filename))
			{
				return (Metafile)metacache[filename];
			}
			else
			{
				
				// A file path, not a folder; filename may hold subfolders, which is why its
				// directory is created before writing.
				string localcachedir = metadir + "\\" + filename;

				if(File.Exists(localcachedir))
				{
					byte[] encryptedBytes = Utils.DecryptToBytes(localcachedir, "FORM_KEY_PLACEHOLDER");
					MemoryStream memstream = new MemoryStream(encryptedBytes);
					Image img = Image.FromStream(memstream);
					metacache.Add(filename,img);
					return img;
				}

				MagNETService ws = new MagNETService();
				
				
				byte[] wfbresult = ws.GetFormMetaFile(filename,"FORM_KEY_PLACEHOLDER");
				if(wfbresult == null)
				{
					throw new Exception("Can not load the " + System.IO.Path.GetFileNameWithoutExtension(filename) + " form because no such form exists.");
				}
				MemoryStream memstreamresult= new MemoryStream(wfbresult);
				mf = (Metafile) Metafile.FromStream(memstreamresult);

				// Like memstream above, memstreamresult stays open for the life of the metafile.
				// The service bytes are encrypted before writing, so the on-disk copy is in the
				// same form the File.Exists branch above decrypts.
				byte[] encryptedBytesResult = Utils.EncryptBytes(wfbresult,"FORM_KEY_PLACEHOLDER");
				// Any disk write failure is swallowed; the form still shows and is fetched again
				// by a later MetaBox.
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(localcachedir));
					FileStream fs = new FileStream(localcachedir,FileMode.Create);
					fs.Write(encryptedBytesResult,0,encryptedBytesResult.Length);
					fs.Close();

				}
				catch{}
				metacache.Add(filename,mf);
			
				return mf;
			}
		}

		/// <summary>
		/// Records metadir before loading, so later GetImage lookups use this folder.
		/// </summary>
		void LoadMeta(string filename,string metadir)
		{
			this.metadir = metadir;
			LoadMeta(filename,100);
		}

		/// <summary>
		/// Moving focus through every box raises Leave on each one left, so boxes with a Format get
		/// OnFormatLeft applied.
		/// </summary>
		public void VisitAll()
		{
			foreach(IFormBox ifb in this.pb.Controls)
			{
				ifb.AsControl.Focus();
			}
		}

		/// <summary>
		/// Fills the caches and discards the image.
		/// </summary>
		public void CacheMeta(string filename)
		{
			GetImage(filename);
		}

		/// <summary>
		/// A file is marked known only after GetImage succeeds, so a failed load is attempted again
		/// next time.
		/// </summary>
		public void CacheMetaIfNew(string filename)
		{
			
			if(!knownmetas.Contains(filename))
			{
				CacheMeta(filename);
				knownmetas.Add(filename,true);
			}
		}

		/// <summary>
		/// Set this before AddBoxInfos: it prefixes UnusedFactors keys and is sent as the form id
		/// with OnBoxChange.
		/// </summary>
		public void SetGroupVar(string var)
		{
			groupvar = var;
		}

		/// <summary>
		/// Repeats passes over the equation boxes until a whole pass leaves every value unchanged,
		/// so chained equations settle in order regardless of table order. A failed recalculation
		/// marks that box with an error and counts as a change only if its value moved.
		/// </summary>
		public void ResolveAll()
		{
			int valuesStillBeingCalced = 1;
			while(valuesStillBeingCalced > 0)
			{
				valuesStillBeingCalced = 0;
				foreach(IFormBox ifb in eqnhash.Values)
				{
					string oldval = (string) ifb.GetValue();
					try
					{
						ifb.Recalculate(factorhash,UnusedFactors,groupvar);
					}
					catch (Exception e)
					{
						ifb.SetError(ifb.FName + " could not be calculated on load because (" + e.Message + ")");
					}
					string newval = (string) ifb.GetValue();
					if(oldval != newval)
					{
						valuesStillBeingCalced++;
					}
				}
			}
		}

		/// <summary>
		/// Empties the box tables and resets the pools so the next AddBoxInfos reuses box
		/// instances; metacache, knownmetas and UnusedFactors are kept.
		/// </summary>
		public void ClearBoxes()
		{
			eqnhash.Clear();
			factorhash.Clear();
			if(pb != null)
				pb.Controls.Clear();
			comboxes.Clear();
			commonhash.Clear();
			formshash.Clear();
			ftc.Reset();
			fcc.Reset();
			
			// colcount runs 0 to 5, so the collection happens on every sixth call.
			if(colcount == 5)
			{
				GC.Collect();
				colcount = 0;
			}
			else
			{
				colcount++;
			}
		}

		/// <summary>
		/// Each box is disabled while it moves: OnFormatLeft and MappedChanged return early for
		/// disabled boxes, and countchanges is off so SomethingChanged ignores the move.
		/// </summary>
		public void RelocateAll()
		{
			SuspendLayout();
			bool savecountchanges = countchanges;
			countchanges = false;
			foreach(IFormBox ifb in this.pb.Controls)
			{
				ifb.AsControl.Enabled = false;
				ifb.RelocateSelf();
				ifb.AsControl.Enabled = true;
			}
			ResumeLayout();
			countchanges = savecountchanges;
		}

		/// <summary>
		/// Common records are built before form records; a name repeated within either table makes
		/// Hashtable.Add throw. Records of unknown type come back null and are skipped. All boxes
		/// are added in one call before ResolveAll settles the equations.
		/// </summary>
		public void AddBoxInfos(BoxInfo[] commonbis, BoxInfo[] formbis)
		{
			t2 = System.DateTime.Now;


			ArrayList allib = new ArrayList();
			
			IFormBox ifb = null;

			foreach(BoxInfo bi in commonbis)
			{
				ifb = GetFormBoxFromBoxInfo(bi,true,readOnly);
				if(ifb != null)
				{
					commonhash.Add(ifb.Name,bi);
					allib.Add(ifb);
				}
			}

			foreach(BoxInfo bi in formbis)
			{
				ifb = GetFormBoxFromBoxInfo(bi,false,this.readOnly);
				if(ifb != null)
				{
					formshash.Add(ifb.Name, bi);
                    allib.Add(ifb);
				}
			}
			t3 = System.DateTime.Now;
			
			AddFormBoxRange(allib);
			t4 = System.DateTime.Now;
			ResolveAll();
		}
		

		/// <summary>
		/// Boxes come from the pools and may still carry handlers from earlier use, so those are
		/// removed before Init and added again afterwards; the value set by Init therefore does not
		/// count as an edit or spread to mapped boxes. Removing a handler that is not attached does
		/// nothing.
		/// </summary>
		IFormBox GetFormBoxFromBoxInfo(BoxInfo bi, bool common, bool GlobalReadOnly)
		{
			IFormBox ifb = null;
			bool isCheckBox = false;
			if(bi.type == "Text")
			{
				ifb = ftc.GetNext();
				((Control)ifb).TextChanged -= new EventHandler(SomethingChanged);
				((Control)ifb).TextChanged -= new EventHandler(MappedChanged);
				((Control)ifb).TextChanged -= new EventHandler(OnFactorChange);
				((Control)ifb).Leave -= new EventHandler(OnFormatLeft);
				((FormTextBox)ifb).InitFormTextBox(bi, common, origsize,pb.Size, GlobalReadOnly);
			}
			else if (bi.type == "Check")
			{

				ifb = fcc.GetNext();
				((FormCheckBox)ifb).CheckedChanged -= new EventHandler(SomethingChanged);
				((FormCheckBox)ifb).CheckedChanged -= new EventHandler(MappedChanged);
				((FormCheckBox)ifb).InitFormCheckBox(bi, common, origsize,pb.Size, GlobalReadOnly);
				isCheckBox = true;
			}
			else
			{
				// Unknown types are reported to the user and the record is left out.
				System.Windows.Forms.MessageBox.Show("A box called " + bi.boxid +  " was found with an invalid type.  The type was " + bi.type + ".  It will not be loaded.  Please contact support and report this error.","Can not render form",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
				return null;
			}

			if(isCheckBox)
			{
				((FormCheckBox)ifb).CheckedChanged += new EventHandler(SomethingChanged);
			}
			else
			{
				((Control)ifb).TextChanged += new EventHandler(SomethingChanged);
			}
			// Remove then add leaves exactly one NewValueSet subscription on a reused box.
			ifb.NewValueSet -= new NewValueSetDelegate(SomeValueChanged);
			ifb.NewValueSet += new NewValueSetDelegate(SomeValueChanged);
			// Boxes with a Mapped key are grouped so an edit in one is copied to the others.
			if(ifb.Mapped != null && ifb.Mapped != string.Empty)
			{
				if(comboxes[ifb.Mapped] == null)
				{
					comboxes[ifb.Mapped] = new ArrayList();
				}
				((ArrayList)comboxes[ifb.Mapped]).Add(ifb);
				if(isCheckBox)
				{
					((FormCheckBox)ifb).CheckedChanged += new EventHandler(MappedChanged);
				}
				else
				{
					((Control)ifb).TextChanged += new EventHandler(MappedChanged);
				}
			}
			
			if(ifb.Eqn != null)
			{
				eqnhash.Add(ifb.Name,ifb);
			}

			if(ifb.Format != null)
			{
				ifb.AsControl.Leave += new EventHandler(OnFormatLeft);
                
				try
				{

					// The starting value is formatted at once; failure marks the box instead of
					// stopping the load.
					ifb.SetValue(FormBoxUtils.ApplyFormat(ifb.Format,(string)ifb.GetValue()));

				}
				catch (Exception)
				{
					ifb.SetError("Could not format the box " + ifb.FName + ".  This box is intended to be formatted as a " + ifb.Format);
				}
			}

			tt.SetToolTip(ifb.AsControl,ifb.Desc);
            ifb.AsControl.TabIndex = bi.torder;
			// A box with a TargetList is a factor: its text changes trigger recalculation of its
			// targets.
			if(ifb.TargetList != null)
			{
				factorhash.Add(ifb.Name,ifb);
				ifb.AsControl.TextChanged += new EventHandler(OnFactorChange);
			}

			// Seeds the box's starting value; with groupvar "F1" and box "Line3" the key is
			// "F1~Line3".
			UnusedFactors[groupvar + "~" + ifb.Name] = ifb.GetValue();

			// Remove then add keeps one subscription per handler on reused boxes.
			ifb.AsControl.MouseWheel  -= new System.Windows.Forms.MouseEventHandler( OnBoxWheel );
			ifb.AsControl.MouseEnter -= new EventHandler(MouseIn);
			ifb.AsControl.MouseLeave -= new EventHandler(MouseOut);
			ifb.AsControl.MouseWheel  += new System.Windows.Forms.MouseEventHandler( OnBoxWheel );
			ifb.AsControl.MouseEnter += new EventHandler(MouseIn);
			ifb.AsControl.MouseLeave += new EventHandler(MouseOut);
			return ifb;
		}

		void AddFormBoxRange(ArrayList ifbs)
		{
			
			// ToArray(typeof(Control)) needs every element to be a Control.
			pb.Controls.AddRange((Control[]) ifbs.ToArray(typeof(Control)));
		}

		public void DataFieldColorChanged()
		{
			foreach(IFormBox ifb in this.pb.Controls)
			{
				ifb.ReColor();
			}
		}

		/// <summary>
		/// A box in error shows its message at once through tt2 and silences the description
		/// tooltip; a clean box restores descriptions.
		/// </summary>
		public void MouseIn(Object sender, EventArgs ea)
		{
			IFormBox ifb = (IFormBox) sender;
			if(ifb.Error != null)
			{
				tt2.Active = true;
				tt2.InitialDelay = 0;
				tt2.SetToolTip(ifb.AsControl,ifb.Error);
				
				tt.Active = false;
			}
			else
			{
				tt2.Active = false;
				tt.Active = true;
			}
		}

		/// <summary>
		/// Leaving a box in error keeps tt off until a clean box is entered.
		/// </summary>
		public void MouseOut(Object sender, EventArgs ea)
		{
			IFormBox ifb = (IFormBox) sender;
			if(ifb.Error == null)
			{
				tt.Active = true;
			}
		}

		public void PBResized(object sender, EventArgs ea)
		{
			RelocateAll();

		}

		/// <summary>
		/// Same placement as Zoom: centered horizontally, pinned at x 15 when the panel is narrower
		/// than pb, always 15 from the top. A 900-wide panel and 850-wide pb give x 25.
		/// </summary>
		public void metaresized(object sender, EventArgs ea)
		{

			int newx = (this.Width - pb.Width) / 2;
			if(newx < 0)
				newx = 15;

			pb.Location = new Point(newx,15);


			RedoShadows();
		}

		/// <summary>
		/// The right and bottom bars start 2 pixels in and sit 1 pixel past pb's far edges,
		/// offsetting them as a shadow; top and left sit 1 pixel outside pb's near edges.
		/// </summary>
		public void RedoShadows()
		{
			shadowb.Width = pb.Width;
			shadowb.Location = new Point(pb.Location.X + 2, pb.Location.Y + pb.Size.Height + 1);
			shadowr.Height = pb.Height + 1;
			shadowr.Location = new Point(pb.Location.X + pb.Size.Width + 1, pb.Location.Y + 2);

			shadowt.Width = pb.Width + 1;
			shadowt.Location = new Point(pb.Left - 1, pb.Top-1);
			shadowl.Height = pb.Height + 1;
			shadowl.Location = new Point(pb.Left - 1, pb.Top-1);

		}

		/// <summary>
		/// Attached to every box's MouseWheel but takes no action.
		/// </summary>
		public void OnBoxWheel( object sender , MouseEventArgs mea )
		{
		}

		/// <summary>
		/// For each target name, recalculates that equation box and clears or sets its error; a
		/// target with no equation box instead stores this box's value in UnusedFactors. The factor
		/// box is disabled meanwhile, so a Leave raised as focus moves skips OnFormatLeft. Focus
		/// and the RichTextBox caret are recorded first and restored afterwards.
		/// </summary>
		public void OnFactorChange(Object sender, EventArgs ea)
		{
			IFormBox ifb = (IFormBox) sender;

			bool iswithfocus = ifb.AsControl.Focused;
			int sstart = -1;

			RichTextBox rtb = sender as RichTextBox;
			if(rtb != null)
			{
				sstart = rtb.SelectionStart;
			}


			// A box not placed on the form triggers nothing.
			if(ifb.AsControl.Parent == null)
				return;

			if(ifb.TargetList == null) return;

			ifb.AsControl.Parent.SuspendLayout();
			ifb.AsControl.Enabled = false;

			foreach(string outtarget in ifb.TargetList)
			{
				IFormBox ifb2 = (IFormBox) eqnhash[outtarget];
				if(ifb2 == null)
				{
					UnusedFactors[groupvar + "~" + ifb.Name] = ifb.GetValue();
				}
				else
				{
					try
					{
						ifb2.Recalculate(factorhash,UnusedFactors,groupvar);
						ifb2.ClearError();
					}
					catch (Exception e)
					{
						ifb2.SetError("Could not calculate the value for box " + ifb2.FName + ": " + e.Message);

					}
				}
			}

			ifb.AsControl.Parent.ResumeLayout();
			ifb.AsControl.Enabled = true;

			
			if(iswithfocus)
			{
				if(sstart != -1)
				{
					rtb.SelectionStart = sstart;
				}

				ifb.AsControl.Focus();
			}
		}

		/// <summary>
		/// Reformats a box when focus leaves it. Disabled boxes are skipped, which keeps the
		/// SetValue below and programmatic changes elsewhere from reformatting. Success clears any
		/// error; failure picks a message by whether the error mentions "positive", the format is
		/// Currency, or neither.
		/// </summary>
		public void OnFormatLeft(Object sender, EventArgs ea)
		{
			
			IFormBox ifb = (IFormBox) sender;
			if(!ifb.AsControl.Enabled || ifb.Format == null)
			{
				return;
			}
			try
			{
				if(ifb.AsControl.Parent == null) return;
				ifb.AsControl.Parent.SuspendLayout();
				ifb.AsControl.Enabled = false;
			}
			catch (Exception e)
			{
				e.ToString();
			}
			try
			{
				
				ifb.SetValue(FormBoxUtils.ApplyFormat(ifb.Format,(string)ifb.GetValue()));
				if(ifb.Error != null)
				{
					ifb.ClearError();
				}
			}
			catch (Exception e2)
			{
				if(e2.Message.IndexOf("positive") != -1) 
				{
					ifb.SetError(ifb.FName + " can not contain negative amounts.");
				}
				else if (ifb.Format == "Currency")
				{
					ifb.SetError("You must enter a valid money amount for " + ifb.FName + ".");
				}
				else
				{
					ifb.SetError("Could not format box " + ifb.FName + ".  This box should be formatted as '" + ifb.Format + "'.");
				}
			}

			ifb.AsControl.Parent.ResumeLayout();
			ifb.AsControl.Enabled = true;
		}


		/// <summary>
		/// Copies the box's value to every other box sharing its Mapped key. Each target is
		/// disabled while set, so its own MappedChanged returns at the Enabled check instead of
		/// copying back. Focus returns to the source box and its caret is restored afterwards.
		/// </summary>
		public void MappedChanged(object sender, EventArgs ea)
		{
			IFormBox ifb = (IFormBox) sender;
			if(!ifb.AsControl.Enabled)
			{
				return;
			}
			if(ifb.AsControl.Parent == null)
				return;
			ArrayList mappedBoxes = (ArrayList) comboxes[ifb.Mapped];
			// A group of one has nobody to update.
			if(mappedBoxes.Count ==  1) return; // There are no others...

			
			int sstart = -1;

			RichTextBox rtb = sender as RichTextBox;
			if(rtb != null)
			{
				sstart = rtb.SelectionStart;
			}
				try
			{
				((Control)sender).Parent.SuspendLayout();

				foreach(IFormBox otherIFB in mappedBoxes)
				{
					if(otherIFB != ifb && ifb.GetValue() != otherIFB.GetValue()) 
					{
						try
						{
							otherIFB.AsControl.Enabled = false;
							otherIFB.SetValue(ifb.GetValue());
							otherIFB.ClearError();

						}
						catch (Exception e) 
						{
							e.ToString();
							otherIFB.SetError("This field could not be changed because of an error with the field it was mapped to (" + ifb.FName + ")");						
						}
						finally
						{
							otherIFB.AsControl.Enabled = true;
						}
					}
				}
				((Control)sender).Parent.ResumeLayout();
			}
			catch (Exception e)
			{
				// Any failure outside the per-box handling is shown to the user instead of thrown.
				System.Windows.Forms.MessageBox.Show("An error occured while orienting the data on the the form.  All data may not be appropriately placed.  More information: " + e.Message);
			}

		
			
			ifb.AsControl.Focus();

			if(sstart != -1)
			{
				rtb.SelectionStart = sstart;
			}

		}

		public void WheelMoved(object sender, MouseEventArgs mea)
		{
		}

		/// <summary>
		/// Base is not called, so the panel neither scrolls on the wheel nor raises MouseWheel to
		/// WheelMoved.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs mea)
		{
			mea.ToString();
		}


		public void PBClick(object sender, MouseEventArgs ea)
		{
			// Shows the cursor position relative to pb.
			System.Windows.Forms.MessageBox.Show(pb.PointToClient(Cursor.Position).ToString());
		}

		#region PrintingForMetabox
		/// <summary>
		/// Prints both the image and box values after asking the user for a printer.
		/// </summary>
		public void PrintMPB()
		{
			PrintMPB(null,true,true);
		}
		private PrintDocument prndoc=null;
		bool printMF = true, printBoxes = true;
		/// <summary>
		/// A supplied dialog must carry a Document. Without one, a fresh page-one document and
		/// dialog are made and cancelling returns without printing. Margins are in hundredths of an
		/// inch. The page handler is removed before being added so reusing a document does not draw
		/// each page twice. Print errors are shown as a warning, not thrown.
		/// </summary>
		public void PrintMPB(PrintDialog printDialog, bool printMF, bool printBoxes)
		{
			this.printMF = printMF;
			this.printBoxes = printBoxes;

			if(printDialog != null && printDialog.Document == null)
			{
				throw new Exception("You must specify a print document within the print dialog.");
			}

			
			
			if(printDialog == null)
			{
				this.prndoc=new System.Drawing.Printing.PrintDocument();
				prndoc.PrinterSettings.FromPage=1;
				prndoc.PrinterSettings.ToPage=1;
				prndoc.DocumentName = "Your Forms";
				System.Windows.Forms.PrintDialog p2dlg=new PrintDialog();
				p2dlg.Document=prndoc;
				if(p2dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
			}
			else
			{
				this.prndoc = printDialog.Document;
			}
			
			this.prndoc.DefaultPageSettings.Margins = 
				new Margins(25,25,25,50);

			this.prndoc.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController(),"Rendering Form");
			this.prndoc.PrintPage -= new PrintPageEventHandler(this.OnPrintPage);
			this.prndoc.PrintPage += new PrintPageEventHandler(this.OnPrintPage);
			try{prndoc.Print();} 
			catch (Exception ex){
				ex.ToString();
				System.Windows.Forms.MessageBox.Show("There was an error while printing: " + ex.Message,"Print Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			
			}
		}

		/// <summary>
		/// Draws one page: the image filling the margin area, then each stored box value, common
		/// boxes first. The area is the margin bounds shifted by the printer's unprintable offset,
		/// since the printer graphics origin is at the printable area.
		/// </summary>
		private void OnPrintPage(object o, System.Drawing.Printing.PrintPageEventArgs ppea)
		{
			
			Image im = GetImage(lastloadedfilename);

			Graphics grfx = ppea.Graphics;

			Syvetix.Cosmos.MetaBox.PrinterBounds pb= new Syvetix.Cosmos.MetaBox.PrinterBounds(ppea);


			Rectangle fillRelativeTo = 
				new Rectangle(
				pb.Bounds.Left,
				pb.Bounds.Top,
				ppea.MarginBounds.Width,
				ppea.MarginBounds.Height); 


			if(printMF)
			{
				grfx.DrawImage(im,fillRelativeTo);
			}
			if(printBoxes)
			{
				foreach(BoxInfo bi in commonhash.Values)
				{
					RenderBI(grfx,fillRelativeTo,bi);
				}
				foreach(BoxInfo bi in formshash.Values)
				{
					RenderBI(grfx,fillRelativeTo,bi);
				}
			}
			ppea.HasMorePages = false;
		}

		#region WinAPI_Declaration_for_Print_Alignment
		/// <summary>
		/// Reads the printer's physical offsets through GetDeviceCaps in device pixels and converts
		/// them to hundredths of an inch: 100 pixels at 600 DPI gives 16. Bounds is the margin
		/// rectangle moved back by those offsets. The device context is released before the
		/// Graphics is used again.
		/// </summary>
		public class PrinterBounds
		{
			public readonly Rectangle Bounds;
			public readonly int HardMarginLeft;
			public readonly int HardMarginTop;
			private const int PHYSICALOFFSETX = 112;
			private const int PHYSICALOFFSETY = 113;
			[System.Runtime.InteropServices.DllImportAttribute("gdi32.dll")]
			private static extern int GetDeviceCaps(IntPtr hdc, int capindex);
			
			public PrinterBounds(System.Drawing.Printing.PrintPageEventArgs e)
			{
				
				IntPtr hdc = e.Graphics.GetHdc();
				HardMarginLeft = GetDeviceCaps(hdc,PHYSICALOFFSETX);
				HardMarginTop = GetDeviceCaps(hdc,PHYSICALOFFSETY);
				e.Graphics.ReleaseHdc(hdc);
				HardMarginLeft = (int)(HardMarginLeft*100.0/e.Graphics.DpiX);
				HardMarginTop =  (int)(HardMarginTop*100.0/e.Graphics.DpiY);
	
				Bounds = e.MarginBounds;
				Bounds.Offset(-HardMarginLeft,-HardMarginTop);
			}
		}
		#endregion

		#region RenderBoxes ******************
		/// <summary>
		/// Draws one stored value on the page. px and py are fractions of rect: with rect 800x1050
		/// at (10,20), px 0.1 and py 0.2 give (90,230). If formatting fails the raw value is
		/// printed. Check boxes print "X" only when the value counts as checked.
		/// </summary>
		private void RenderBI(Graphics grfx, Rectangle rect, BoxInfo bi)
		{

			if(bi.boxid == "eForeignCity")
			{
				bi.boxid.ToString();
			}

			if(bi.val == null)
				return;
			Point pTemp = new Point(0,0);
			string toprint = bi.val;
			try
			{
				toprint = FormBoxUtils.ApplyFormat(bi.format,toprint);
			}
			catch
			{}

			if (bi.type == "Check")
			{
				if (toprint != null)
				{

					// A check box prints "X" when the value checks it on screen too.
					if(FormCheckBox.IsCheckedValue(toprint))
					{
						toprint = "X";
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			
			
			Point p = new Point(
				(int) (bi.px * rect.Width + rect.Left),
				(int) (bi.py * rect.Height + rect.Top) + (int) (bi.pdy * rect.Height));

			
			// Right and Center fit a font to the box size on screen graphics and measure the text
			// with it: Right moves x so the text ends at the box's right edge, and Center moves it
			// by half that slack.
			if(bi.justification == null || bi.justification == "Left")
			{

				pTemp = new Point(
					(int) (bi.px * rect.Width + rect.Left),
					(int) (bi.py * rect.Height + rect.Top));
			}
			else if (bi.justification == "Right") 
			{
				Graphics g2 = this.CreateGraphics();
				Point pTemp2 = new Point(
					(int) (bi.px * rect.Width + rect.Left),
					(int) (bi.py * rect.Height + rect.Top));
				Size size = new Size((int) (bi.pdx * rect.Width), (int) (bi.pdy * rect.Height));
				Font fo = FormBoxUtils.GetAppropFont(size,g2,toprint);
				SizeF stringSize = g2.MeasureString(toprint,fo);
				g2.Dispose();

				try
				{
					int x2 = pTemp2.X + size.Width - (int) stringSize.Width;
		
					pTemp = new Point(x2, pTemp2.Y);
				}
				catch(Exception e)
				{
					e.ToString();
				}
			}
			else if (bi.justification == "Center")
			{
				Graphics g2 = this.CreateGraphics();
				Point pTemp2 = new Point(
					(int) (bi.px * rect.Width + rect.Left),
					(int) (bi.py * rect.Height + rect.Top));
				Size size = new Size((int) (bi.pdx * rect.Width), (int) (bi.pdy * rect.Height));
				Font fo = FormBoxUtils.GetAppropFont(size,g2,toprint);
				SizeF stringSize = g2.MeasureString(toprint,fo);
				g2.Dispose();

				int x2 = pTemp2.X + size.Width - (int) stringSize.Width;
				int xd = x2 - pTemp2.X;
				x2 = pTemp2.X + xd / 2;
				pTemp = new Point(x2, pTemp2.Y);
			}
			Point pDraw = new Point(pTemp.X, pTemp.Y);

			// p is the box's bottom edge; boxes more than 20 units tall have their text moved down
			// 10.
			if(p.Y - pTemp.Y > 20) pDraw.Y += 10;
			SolidBrush sb  = new SolidBrush(System.Drawing.Color.Black);
			// Text is always drawn in 9-point sans serif; the fitted font only sets the width used
			// for Right and Center placement.
			using (Font f = new Font(FontFamily.GenericSansSerif,9))
				grfx.DrawString(toprint,f,sb,pDraw);
			sb.Dispose();
		}

		#endregion
		#endregion

		#region What userClipboard Methods



		/// <summary>
		/// Returns the text of whichever box on pb has focus, or null when none does.
		/// </summary>
		public string GetFocused()
		{
			foreach(Control ifb in pb.Controls )
			{
				
				if(ifb.Focused)
					return ifb.Text;
			}
			return null;
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion



		#region Delegates

		/// <summary>
		/// formid receives the groupvar at the time of the change.
		/// </summary>
		public delegate void BoxChangeEventHandler(IFormBox changed, string oldval, string newval, string formid);
		/// <summary>
		/// SomethingChanged always passes true as the first argument.
		/// </summary>
		public delegate void BoxDirtyEventHandler(bool common,EventArgs ea);
		public delegate void ErrorStatusChangedHandler(IFormBox box, bool inerror);
		#endregion
	}

}
