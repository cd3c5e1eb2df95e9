using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Signs the requests sent to the score server: the MD5 of the string's UTF-8 bytes as 32
/// lowercase hex digits.
/// </summary>
public class md5functions
{
	public static string Md5Sum(string strToEncrypt)
	{
		byte[] hashBytes = MD5.HashData(Encoding.UTF8.GetBytes(strToEncrypt));
		StringBuilder hashString = new StringBuilder();
		for (int i = 0; i < hashBytes.Length; i++)
			hashString.Append(hashBytes[i].ToString("x2"));
		return hashString.ToString();
	}
}
