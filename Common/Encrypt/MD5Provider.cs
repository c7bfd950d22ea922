/*
 * Returns the lowercase 32-character hex MD5 of a string's UTF-8 bytes, or an empty string for
 * null or empty input. Each byte is formatted with "x" and, when that gives one digit, padded with
 * a leading zero, e.g. 0x0A gives "0a".
 */
using System.Security.Cryptography;
using System.Text;

namespace Common.Encrypt
{
    public static class MD5Provider
    {
        public static string Hash(string message)
        {
            if (string.IsNullOrEmpty(message))
                return string.Empty;
            MD5 md5 = MD5.Create();
            byte[] itemBytes = Encoding.UTF8.GetBytes(message);
            byte[] hashBytes = md5.ComputeHash(itemBytes);
            StringBuilder hashReusult = new StringBuilder(hashBytes.Length);
            for (int i = 0; i < hashBytes.Length; i++)
            {
                if (hashBytes[i].ToString("x").Length < 2)
                    hashReusult.Append(@"0" + hashBytes[i].ToString("x"));
                else
                    hashReusult.Append(hashBytes[i].ToString("x"));
            }
            return hashReusult.ToString();
        }
    }
}
