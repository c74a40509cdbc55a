/*
 * A rich text box that shows and edits one BoxInfo field on a form image, implementing IFormBox.
 * InitFormTextBox fills it from the BoxInfo after construction. SetValue applies the field's
 * format and raises NewValueSet on real changes, and Recalculate feeds
 * FormBoxUtils.RecalculateFormBox results back through SetValue. The background shows state:
 * normal, highlighted while focused, or an error color set by SetError that the focus handlers and
 * ReColor leave in place.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Syvetix.Cosmos
{
	/// <summary>
	/// Used in the form editor as a textbox control.
	/// </summary>
    internal class FormTextBox : RichTextBox,IFormBox
    {
		public void ReColor() {
			if (BackColor != FormBoxUtils.errcolor) 
				BackColor = FormBoxUtils.normcolor;
		}

		private ArrayList targetlist;
		private string eqn;
		private string minvalue;
		private string fname;
		private bool common;
		
		private HorizontalAlignment halign;
		private string format;

		public void Dispose()
		{

			this.AsControl.Dispose();
			base.Dispose ();
		}
		public FormTextBox() {
			this.MaxLength = 50;
		}

		/// <summary>
		/// Takes BoxInfo elements, image size info, and returns a box after init.
		/// Use this method instead of the constructor to create FormTextBoxes.
		/// </summary>
		public void InitFormTextBox(BoxInfo bi, bool common,Size actimagesize,Size curimagesize,bool GlobalReadOnly) {

			error = null;
			
			BackColor = FormBoxUtils.normcolor;

			if (bi.boxid == null)
				throw new Exception ("The form contained a formbox with no ID.  It will not be added.");
			this.common = common;
			fname = bi.name;

			// An empty value takes the default, and the listed characters are then stripped. Both
			// steps write back into the BoxInfo passed in, so its val changes too.
			if (bi.defval != null) {
				if (bi.val== null || bi.val == string.Empty)
					bi.val = bi.defval;

			}
			if (bi.stripchars != null && bi.val != null) {
				// Strips every character listed, so "-" turns "12-34" into "1234".
				foreach (char c in bi.stripchars)
					bi.val = bi.val.Replace(c.ToString(),"");
			}
			this.Name = bi.boxid;
			this.Text = bi.val;

			PerLoc = new PointF(bi.px,bi.py);
			PerSize = new PointF(bi.pdx,bi.pdy);
			oriented = true;



			FormBoxUtils.LocateFormBox(this,curimagesize);
			format = bi.format;

			if (bi.factor != null) {
				targetlist = new ArrayList();
				foreach (string s in bi.factor.Split("~".ToCharArray()))
					targetlist.Add(s);
			}
			else targetlist = null;

			if (GlobalReadOnly)
				this.ReadOnly = true;
			else {
			// Locked text starting with T or Y in any case makes the box read-only; null or any
			// other value leaves it editable.
			if (bi.locked != null) {
				if (bi.locked.ToUpper().StartsWith("T") || bi.locked.ToUpper().StartsWith("Y")) 
					ReadOnly = true;
				else
					ReadOnly = false;
			}
			else
				this.ReadOnly = false;
			}

			eqn = bi.equation;
			minvalue = bi.minvalue;
			halign = HorizontalAlignment.Left;
			if (bi.justification == "Right") 
				halign = HorizontalAlignment.Right;
			if (bi.justification == "Center")
				halign = HorizontalAlignment.Center;
			SelectionAlignment = halign;

			mapped = bi.map;
			
			desc = bi.desc;
			// Boxes with a negative coordinate, or with both coordinates above 1.9, keep Oriented
			// true and their default look. All others become single-line and borderless, with a
			// font fitted to the box.
			if (bi.px < 0f || bi.py <0f) return;
			else if (bi.px > 1.9f && bi.py > 1.9f) return;


			oriented = false;

			this.Multiline = false;
			this.BorderStyle = BorderStyle.None;

			try {
				System.Drawing.Graphics g = CreateGraphics();
				// The fit area is the box size at the current image scale divided by 1.1. An
				// 850-pixel-wide image with pdx 0.2 gives 170/1.1, truncated to 154. Any error
				// while fitting leaves the font as it was.
				Size fitsize = new Size((int) (curimagesize.Width*bi.pdx/1.1f),(int) (curimagesize.Height*bi.pdy/1.1f));
				this.Font = FormBoxUtils.GetAppropFont(fitsize,g,this.Text);
				g.Dispose();
			}catch (Exception ex) {ex.ToString();}
		}


		protected override void OnEnter(EventArgs ea) {
			base.OnEnter (ea);
			
			try {
			if (BackColor != FormBoxUtils.errcolor) 
				BackColor = FormBoxUtils.highlight;

			}catch (Exception e) {e.ToString();}
		}

		protected override void OnLeave(EventArgs ea) {
			base.OnLeave (ea);
			
			try {

				if (BackColor != FormBoxUtils.errcolor)
					BackColor = FormBoxUtils.normcolor;
			}catch (Exception e) {e.ToString();}
		}

		public ArrayList TargetList {
			get {return targetlist;}
		}

		public string Eqn {
			get {return eqn;}
		}
		public string MinVal {
			get {return minvalue;}
		}

		public void Recalculate(Hashtable factorhash, Hashtable unusedfactors, string groupvar) {
			// On a failure the value is left unchanged and the error goes to the caller, which
			// marks the box.
			decimal dec = FormBoxUtils.RecalculateFormBox(this,factorhash,unusedfactors,groupvar);
			SetValue(dec.ToString());
		}

		public Control AsControl {
			get  {return this;}
		}
	
		public string FName {get{return fname;}}
		public bool Common {get{return common;}}
		

		public string Alignment {
			get {
				if (halign == HorizontalAlignment.Left) return "Left";
				if (halign == HorizontalAlignment.Right) return "Right";
				if (halign == HorizontalAlignment.Center) return "Center";
				return null;
			}
		}
		public string Format {
		get {return format;}
		}
		/// <summary>
		/// After moving, the font is refitted to the control's new size, again divided by 1.1.
		/// </summary>
		public void RelocateSelf() {

			FormBoxUtils.RelocateFormBox(this);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle);
			this.Font = FormBoxUtils.GetAppropFont(new Size((int) (this.Width/1.1),(int) (this.Height/1.1)),g,this.Text);
			g.Dispose();


		}

		public event NewValueSetDelegate NewValueSet;
		#region IFormBox Members

		private PointF perloc;

		public PointF PerLoc {
			get {
				return perloc;
			}
			set {
				perloc = value;
			}
		}

		private PointF persize;

		public PointF PerSize {
			get {
				return persize;
			}
			set {
				persize = value;
			}
		}

		private bool oriented;

		public bool Oriented {
			get {
				return oriented;
			}
			set {
				oriented = value;
			}
		}
		private string desc;

		public string Desc {
			get {return desc;}
		}

		public string RenderText {
			get {return this.Text;}
		}
		private string mapped;
		public string Mapped {
			get {return mapped;}
		}
		/// <summary>
		/// The value must be a string. If formatting throws, the raw string is shown and the
		/// exception is rethrown without raising NewValueSet. Otherwise the event fires with the
		/// old and new text only when the text changes and the box has a parent. The alignment is
		/// applied again after the new text is set.
		/// </summary>
		public void SetValue(object val) {
			string str = (string) val;
			if (format!=null) 
				try {
					str = FormBoxUtils.ApplyFormat(format,str);
				}catch (Exception ex){
					this.Text = str;
					throw ex;
				}
			if (this.Text != str) {

				if (NewValueSet != null && this.Parent!=null) {
					NewValueSet(this,this.Text,str);
				}

				this.Text = str;
				this.SelectionAlignment = halign;
			}
		}
		public object GetValue() {
			return this.Text;
		}

		public string error;

		/// <summary>
		/// Acts only when the box is not already in error: it stores the description and notifies
		/// the MetaBox two levels up. Once the box has a parent, its parent's parent must therefore
		/// be a MetaBox.
		/// </summary>
		public void SetError(string errdesc)
		{

			if (BackColor != FormBoxUtils.errcolor) {
				this.BackColor = FormBoxUtils.errcolor;
				error = errdesc;

				if (Parent == null) return;
				((MetaBox) this.Parent.Parent).ErrorStatusChanged(this,true);
			}
		}
		public string Error {
			get {
				return error;
			}
		}
		public void ClearError()
		{
			// Clearing resets the background to white rather than the normal color, and reports
			// false to the same MetaBox.
			if (BackColor == FormBoxUtils.errcolor) {
				this.BackColor = Color.White;
				error =null;
				if (Parent == null) return;
				((MetaBox) this.Parent.Parent).ErrorStatusChanged(this,false);
			}
			
			
		}

		#endregion


		string IFormBox.Name
		{
			get
			{
				return this.Name;
			}
		}
	}
}
