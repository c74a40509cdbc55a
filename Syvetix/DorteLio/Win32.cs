/*
 * Declares Win32, a public class with no members.
 */
using System.Windows.Forms;


namespace Syvetix.DorteLio
{
	public class Win32 
	{
	}

}
