namespace SyveTix
{
	/// <summary>
	/// Helpers for the 94x specs, which call it as the XSLT extension object urn:objs, and for the
	/// checks of their forms.
	/// </summary>
	public class XslMerge
	{
		/// <summary>Whether a check box value is checked: "X", "1", or a word starting with T or Y ("True", "yes").</summary>
		public bool isTrue(string val)
		{
			if (val == null)
				return false;
			string v = val.Trim().ToUpper();
			return v == "X" || v == "1" || v.StartsWith("T") || v.StartsWith("Y");
		}
	}
}
