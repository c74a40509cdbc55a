using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SyveTix.Data
{
	/// <summary>
	/// Encrypts cached bytes with AES under a key string: the key is stretched with PBKDF2 and the
	/// random IV is written in front of the cipher text.
	/// </summary>
	public class Utils
	{
		private static readonly byte[] Salt = Encoding.ASCII.GetBytes("SyveTix.Data.Utils");

		private static Aes Create(string key)
		{
			Aes aes = Aes.Create();
			aes.Key = new Rfc2898DeriveBytes(key, Salt, 1000).GetBytes(32);
			return aes;
		}

		public static byte[] EncryptBytes(byte[] data, string key)
		{
			using (Aes aes = Create(key))
			{
				aes.GenerateIV();
				MemoryStream ms = new MemoryStream();
				ms.Write(aes.IV, 0, aes.IV.Length);
				using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
					cs.Write(data, 0, data.Length);
				return ms.ToArray();
			}
		}

		public static byte[] DecryptToBytes(string path, string key)
		{
			byte[] packed = File.ReadAllBytes(path);
			using (Aes aes = Create(key))
			{
				byte[] iv = new byte[16];
				System.Array.Copy(packed, iv, 16);
				aes.IV = iv;
				MemoryStream ms = new MemoryStream();
				using (CryptoStream cs = new CryptoStream(new MemoryStream(packed, 16, packed.Length - 16), aes.CreateDecryptor(), CryptoStreamMode.Read))
					cs.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
