/*
 * A check box that shows one BoxInfo field on a form image and implements IFormBox. It gives fixed
 * answers for what a check box lacks: no format, equation, minimum value, error or target list,
 * and Recalculate does nothing. InitFormCheckBox must be called after construction to name, place
 * and fill it. SetValue and GetValue exchange the checked state.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
namespace Syvetix.Cosmos {
	/// <summary>
	/// Checkbox used in the form editor.
	/// </summary>
internal class FormCheckBox : CheckBox,IFormBox {
	

		public void ReColor() {
			if (BackColor != FormBoxUtils.errcolor) 
				BackColor = FormBoxUtils.normcolor;
		}
	bool oriented=false;
	public FormCheckBox()
		{
		}

		/// <summary>
		/// Throws when the field has no ID. Only a locked value starting with an upper-case T stops
		/// clicks, unless GlobalReadOnly already did. The position and size are stored before
		/// LocateFormBox places the control for the current image size.
		/// </summary>
		public void InitFormCheckBox(BoxInfo bi, bool common,Size actimagesize,Size curimagesize,bool GlobalReadOnly)
		{

			BackColor = Color.White;
            
			if (bi.boxid != null) 
				this.Name = bi.boxid;
			else
				throw new Exception("The form contains a check box field with no ID.  This field can not be loaded.");
			fname = bi.name;
 			this.common = common;
			SetValue(bi.val);
			desc = bi.desc;
			if (bi.factor != null) {
				factlist = new ArrayList();
				foreach (string s in bi.factor.Split("~".ToCharArray()))
					factlist.Add(s);
			}
			if (GlobalReadOnly) 
				this.AutoCheck =  false;
			else{			
				if (bi.locked!=null && bi.locked.StartsWith("T"))
					this.AutoCheck = false;
				else
					this.AutoCheck = true;
			}
			mapped = bi.map;

			PerLoc = new PointF(bi.px,bi.py);
			PerSize = new PointF(bi.pdx,bi.pdy);

			oriented = true;
			
			FormBoxUtils.LocateFormBox(this,curimagesize);

		}
		private ArrayList factlist;
		public bool Common{
			get {return common;}
		}

		public string Alignment {
			get {return "Left";}
		}
		private bool common;
		private string fname;
		public void SetError(string errdesc) {}	
		public void ClearError() {}
		public string Error {
			get {return null;}
		}
		private string desc;
		public string FName {
			get {return fname;}
		}


		public void ApplyFormat() {}

		public void Recalculate(Hashtable factorhash,Hashtable unusedhash, string groupvar){}

		public ArrayList TargetList {
			get {return null;}
		}
		public string Eqn {
			get {return null;}
		}
		public string MinVal {
			get {return null;}
		}
		public Control AsControl {
			get {return this;}
		}
		public string Desc {
			get {return desc;}
		}
		/// <summary>
		/// Gives "X" or a single space, the text printed for this box.
		/// </summary>
		public string RenderText {
			get {			
				if (Checked) return "X";
				else return " ";
			}
		}
		private string mapped;
		public string Mapped {
			get {return mapped;}
		}
		/// <summary>
		/// "X", "1", or a value starting with T or Y in any case ("T", "True", "yes") checks the
		/// box, on screen and in print; any other string leaves it clear.
		/// </summary>
		public static bool IsCheckedValue(string s) {
			return s == "X" || s == "1" || s.ToUpper().StartsWith("T") || s.ToUpper().StartsWith("Y");
		}

		/// <summary>
		/// Null unchecks the box without raising NewValueSet. A string goes through IsCheckedValue,
		/// and anything else must be a bool or the cast throws. The event fires only on a real
		/// change while the box has a parent, passing "True" or "False" before Checked is updated.
		/// </summary>
		public void SetValue(object o) {
			bool set = false;
			if (o==null) {
				 Checked =false;
				return;
			}
			if (o is string) {
				
				string s = (string)o;
				set = IsCheckedValue(s);
			}
			else {
				bool b = (bool) o;
				set = b;
			}
			if (set != Checked) {
				if (NewValueSet != null && Parent!=null)
					NewValueSet(this,Checked.ToString(),set.ToString());
				Checked = set;
			}

		}
		public object GetValue() {
			return Checked;
		}

		public void RelocateSelf() {
			FormBoxUtils.RelocateFormBox(this);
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

		public bool Oriented {
			get {return oriented;}
			set {oriented = value;}
		}
		public string Format {
			get {return null;}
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
