using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Syvetix.Cosmos
{
	/// <summary>
	/// Every field exposes placement as fractions of the window, so it can rescale without keeping
	/// pixel positions.
	/// </summary>
	public interface IFormBox
	{	
		/// 
		/// this is the element id -- starting with some letter, so you can programmatically reference it, 
		/// and with four underscores prior to the end, so you can trap the fieldname for continuous sequence numbering
		/// it is a class-based unique name
		/// 
		string Name {get;}
		/// 
		/// this is the descriptive name for the user -- a bit tedious... but useful
		/// 
		string Desc {get;}
		/// 
		/// the renderables are the std_ elements
		/// 
		string RenderText {get;}
		/// <summary>
		/// This is read-only here, like Eqn, Format and Alignment; implementers decide how it gets
		/// set.
		/// </summary>
		string Mapped {get;}

		/// 
		/// this triggers an object recalculation based on changed window dimensions.
		/// 
		void RelocateSelf();
		/// 
		/// after calling eqn evaluation, this sets the object's displayed value...
		/// otherwise, object editing is be user-driven
		/// 
		void SetValue(object o);
		/// 
		/// this is used by the editor to render recently cut, copied or selected objects
		/// 
		void ReColor();
		/// <summary>
		/// This counterpart to SetValue returns object, so callers must cast or convert the result
		/// for themselves.
		/// </summary>
		object GetValue();
		/// 
		/// this returns the common property.
		/// 
		bool Common {get;}
		/// 
		/// thie is the group field that has to be injected into the element id
		/// 
		string FName {get;}
		/// 
		/// this is CRAZY BASS ACKWARDS, but i didn't plan the class hierarchy like I ought to have
		/// 
		System.Windows.Forms.Control AsControl {get;}
		/// 
		/// if you want to scale objects with the window size... this is imperative... else you have a complete scaling mess
		/// Restated... make sure you can track the aspect changes, if you're going to resize. WHen you do resize,
		/// before calling RElocateSelf, set the newly computed275,125 / 550 aspects for this flag to false/ or one of the 
		/// compensated dimension ratios 
		/// 
		bool Oriented { get; set; }
		/// 
		/// this is the percentage value of where - in the viewable window - the object lives
		/// 
		PointF PerLoc { get; set; }
		/// 
		/// this is the percentage value of THE SIZE of the object in the viewable window.
		/// 
		PointF PerSize { get; set; }
		
		/// <summary>
		/// This takes the factor table and group name used to rebuild the element id; the second
		/// table is passed along but plays no stated part.
		/// </summary>
		void Recalculate(System.Collections.Hashtable  factorhash, System.Collections.Hashtable unusedhash, string groupvar);

		/// <summary>
		/// The description set here is what the Error property reports until ClearError is called.
		/// </summary>
		void SetError(string errdesc);
		void ClearError();
		/// 
		/// this is not a plain DPN file- the std should be either the
		/// DPN3200LH11.INI, or DPN3200L11.INI files
		/// 
		string Eqn
		{
			get;
		}
		string Alignment
		{
			get;
		}
		string MinVal
		{
			get;
		}
		System.Collections.ArrayList TargetList
		{
			get;
		}
		string Format
		{
			get;
		}
		string Error
		{
			get;
		}
		/// <summary>
		/// Listeners get the old and new values as strings, not objects, so they compare text
		/// rather than what GetValue returns.
		/// </summary>
		event NewValueSetDelegate  NewValueSet;
	}
	/// <summary>
	/// this allows external modules to respond to user interaction...
	/// </summary>
	public delegate void NewValueSetDelegate(IFormBox formbox,string oldvalue,string newvalue);
	/// <summary>
	/// this is metric, but it is a question of which view do you start out in... and what is the default view scale factor--
	/// which i generally want to be a derivation of the scale factor of the printed document
	/// </summary>
	public enum ViewStyles{Stretched,Metrical,Pixel,Zoomed,FitToWindow};
}
