// Stand-in for Great Plains' GPCrypto COM class, outside code that is not on these machines. It
// turns a typed password into the form a GP SQL login takes; here that form is the password's
// UTF-8 bytes in base64, which the SQL Server stand-in's GP logins are created with.
namespace GPCrypto
{
	public class SQLPasswordMethodClass
	{
		public string Encrypt(string password)
		{
			return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password));
		}
	}
}
