using System;
using System.IO;
using System.Text;

using Syvetix.DorteLio;

namespace Syvetix.DorteLio
{
	/// <summary>
	/// Summary description for FormsLiteUtils.
	/// </summary>
	public class FormsLiteUtils
	{
		/// <summary>
		/// Decrypts a .gsf file into a memory stream.
		/// </summary>
		/// <param name="gsffile">.gsf file to be decrypted</param>
		/// <param name="sfri">Out ServiceFormRegistrationInfo.  Has to be passed back.</param>
		/// <returns></returns>
		public static System.IO.MemoryStream DecryptGSF(string gsffile, out com.syvetix.www.ServiceFormRegistrationInfo sfri)
		{
			int r;
			byte[] unencrypted = Crypto.DecompressToBytes(gsffile, out r);
			// send back this guy.
			int ssrilength = unencrypted.Length - r - 32;
			sfri = FormsLiteUtils.GetSFRIFromBytes05(unencrypted, ssrilength);
			return new MemoryStream(unencrypted, 0, unencrypted.Length - r - 32);
		}

		/// <summary>
		/// For use in situations when you're just trying to spit back a memory stream.  No errors if it doesn't work.
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static MemoryStream GetMemoryStreamToFile(string path)
		{
			com.syvetix.www.ServiceFormRegistrationInfo sfri;
			MemoryStream ms = FormsLiteUtils.DecryptGSF(path, out sfri);
			return ms;
		}

		public static com.syvetix.www.ServiceFormRegistrationInfo GetSFRIFromBytes(byte[] ba, int offset)
		{
			com.syvetix.www.ServiceFormRegistrationInfo sfri = new com.syvetix.www.ServiceFormRegistrationInfo();
			try
			{
				string parentcompid = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 0, 8));
				string formregid    = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 8, 8));
				string maxemps      = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 16, 8));
				string formtaxtype  = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 24, 8));
				sfri.parentcompid   = int.Parse(parentcompid);
				sfri.formregistrationid = int.Parse(formregid);
				sfri.maxemps            = int.Parse(maxemps);
				sfri.formtaxtype        = formtaxtype.TrimStart('0');

			}
			catch(System.Exception) 
			{
				throw new System.Exception("An error occured processing the .gsf file, it may not be a valid file.");
			}

			return sfri;
		}

		public static com.syvetix.www.ServiceFormRegistrationInfo GetSFRIFromBytes05(byte[] ba, int offset)
		{
			com.syvetix.www.ServiceFormRegistrationInfo sfri = new com.syvetix.www.ServiceFormRegistrationInfo();
			try
			{
				string parentcompid = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 0, 8));
				string formtaxtype  = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 8, 8));
				string maxemps      = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 16, 8));
				string theirid      = new String(UTF8Encoding.ASCII.GetChars(ba, offset + 24, 8));
				sfri.parentcompid = int.Parse(parentcompid);
				sfri.maxemps            = int.Parse(maxemps);
				sfri.formtaxtype  = formtaxtype.TrimStart('0');
				if(formtaxtype.EndsWith("W2")) 
				{
					sfri.formtaxtype = "W2";
				}
				if(formtaxtype.EndsWith("1099")) 
				{
					sfri.formtaxtype = "1099";
				}
				// theirid is '0' if it's not there.
				if(MathUtils.TryInt(theirid))
				{
					int x = int.Parse(theirid);
					sfri.theirid = x.ToString();
				}
				else
				{
					sfri.theirid = theirid.TrimStart('0');
				}

			}
			catch(System.Exception) 
			{
				throw new System.Exception("An error occured processing the .gsf file, it may not be a valid file.");
			}

			return sfri;
		}
	}
}
