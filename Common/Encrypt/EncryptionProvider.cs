/*
 * Reversible string scrambling is combined with DES or RSA, alongside a one-way password hash.
 * MD5Encrypt and RSAEncrypt first run the input through EnString, which swaps certain digits for
 * marker strings, reverses the text and wraps it with a random-number prefix and suffix, then
 * encrypt it and hex-encode the result. MD5Decrypt and RSADecrypt do the reverse: hex-decode,
 * decrypt, and hand the text to DeString to undo the wrapping. DES uses the static Key as both key
 * and IV, while RSA uses a key container named by Tk.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace Common.Encrypt
{
    public class EncryptionProvider
    {
        /// <summary>
        /// DES加密/解密程序中的Key
        /// </summary>
        public static string Key = "CHANGEME";
        /// <summary>
        /// Names the RSA key container that both RSAEncrypt and RSADecrypt open; decryption works
        /// only where the same persisted container is available.
        /// </summary>
        private string Tk = "y6&(*jkP87jH7";

        /// <summary>
        /// Inverse of EnString. The input has the form "&lt;d&gt;+&lt;reversed
        /// text&gt;&lt;suffix&gt;", where d is the digit count of the random suffix; e.g. "2+cba42"
        /// gives b="2", s="cba42", real="cba", which is then reversed to "abc" with the markers
        /// turned back into digits. A missing "+" makes IndexOf return -1 and Substring throw.
        /// </summary>
        protected string DeString(string encryptString)
        {
            int len = encryptString.Length;
            int plusIndex = encryptString.IndexOf("+");
            string b = encryptString.Substring(0, plusIndex);
            string s = encryptString.Substring(plusIndex + 1, len - plusIndex - 1);

            // The prefix may be two digits (a 10-digit suffix gives "10"); Int32.Parse reads
            // everything before the first "+", so this still works.
            int i = Int32.Parse(b); string real = s.Substring(0, s.Length - i);

            // Reversal must come first, because EnString inserted the markers before reversing, so
            // the markers only read forward again after this step.
            return ReverseString(real)

                .Replace("Nhoye0ecf$", "1")
                .Replace("T1r&@q", "5")
                .Replace("67qjfp_", "4")
                .Replace("Jtdp", "8")
                .Replace("Gc&^%fds", "9");
        }

        /// <summary>
        /// 对传入的密码进行加密
        /// </summary>
        /// <param name="StrPsw"></param>
        /// <returns></returns>
        public string Encryption(string StrPsw)
        {
            string sp = "";
            // One-way: digits are mapped by ReplaceString, the text is reversed and then
            // MD5-hashed as uppercase hex; a stored value can only be checked by hashing the
            // candidate the same way.
            sp = ReplaceString(StrPsw);
            return FormsAuthentication.HashPasswordForStoringInConfigFile(ReverseString(sp), "MD5");
        }

        protected string EnString(string encryptString)
        {
            string tempString = "";
            // Replace是字符串替换函数 相当于VB中REPLACE

            tempString = encryptString.Replace("1", "Nhoye0ecf$")
                .Replace("5", "T1r&@q")
                .Replace("4", "67qjfp_")
                .Replace("8", "Jtdp")
                .Replace("9", "Gc&^%fds");

            tempString = ReverseString(tempString);//调用自定义函数ReverseString，进行密码的字符串反转
            // Next() returns 0 to int.MaxValue - 1, so the suffix has 1 to 10 digits; e.g. 123456
            // gives prefix "6+" and suffix "123456". The same input therefore yields a different
            // result on each call.
            int length = new System.Random().Next();

            return length.ToString().Length.ToString() + "+" + tempString + length.ToString();
        }

        /// <summary>
        /// 用于解密DES加密过的字符串
        /// </summary>
        /// <param name="pToDecrypt"></param>
        /// <returns></returns>
        public string MD5Decrypt(string pToDecrypt)
        {
            // Each pair of hex characters becomes one byte, in either case; a trailing odd
            // character is ignored, and a non-hex pair throws FormatException.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }
            // Key and IV must match those in MD5Encrypt; Key must be exactly 8 ASCII characters or
            // the DES key setter throws.
            des.Key = ASCIIEncoding.ASCII.GetBytes(Key);
            des.IV = ASCIIEncoding.ASCII.GetBytes(Key);
            MemoryStream ms = new MemoryStream();
            // FlushFinalBlock processes the last block and strips the padding; a wrong key or
            // damaged input surfaces here as CryptographicException.
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Encoding.Default must be the same setting that MD5Encrypt used to produce its bytes,
            // or non-ASCII text decodes differently.
            string s1 = System.Text.Encoding.Default.GetString(ms.ToArray());
            return DeString(s1);
        }

        /// <summary>
        /// 用于获取DES加密后的字符串
        /// </summary>
        /// <param name="pToEncrypt"></param>
        /// <returns></returns>
        public string MD5Encrypt(string pToEncrypt)
        {
            string s1 = EnString(pToEncrypt);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            //把字符串放到byte数组中
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(s1);
            des.Key = ASCIIEncoding.ASCII.GetBytes(Key);
            des.IV = ASCIIEncoding.ASCII.GetBytes(Key);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Each byte becomes two uppercase hex digits, the pairs that MD5Decrypt parses back.
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();
        }

        /// <summary>
        /// The replacements run in sequence, so each one also sees text inserted by earlier ones;
        /// e.g. "0" becomes "q3" only after "3" was already handled, so that "3" stays.
        /// </summary>
        private string ReplaceString(string text)
        {
            return text.Replace("1", "@").Replace("2", "*").Replace("3", "a").Replace("5", "phi").Replace("6", "k*").Replace("8", "e").Replace("9", "mh").Replace("0", "q3");
        }

        private string ReverseStr(string text)
        {
            char[] c = text.ToCharArray();
            Array.Reverse(c);
            return new string(c);
        }

        /// <summary>
        /// Both directions depend on this: reversing twice returns the original string.
        /// </summary>
        private string ReverseString(string text)
        {
            return new string(text.ToCharArray().Reverse().ToArray());
        }

        /// <summary>
        /// RSA解密
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns></returns>
        public string RSADecrypt(string decryptString)
        {
            // Opens the persisted key in container Tk, creating it on first use.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName =
                Tk});

            // The input must be hex as produced by RSAEncrypt; Convert.ToByte throws on a non-hex
            // pair.
            int byteLenth = decryptString.Length / 2;
            byte[] returnBytes = new byte[byteLenth];
            for (int i = 0; i < byteLenth; i++)
            {
                string byteString = decryptString.Substring(i * 2, 2);
                returnBytes[i] = System.Convert.ToByte(byteString, 16);
            }
            // true selects OAEP padding, matching RSAEncrypt.
            returnBytes = rsa.Decrypt(returnBytes, true);
            string s1 = ASCIIEncoding.ASCII.GetString(returnBytes);
            return DeString(s1);
        }

        /// <summary>
        /// RSA加密
        /// </summary>
        /// <param name="encryptString"></param>
        /// <returns></returns>
        public string RSAEncrypt(string encryptString)
        {
            string s1 = EnString(encryptString);
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(new CspParameters() {KeyContainerName =
                Tk});

            // A single Encrypt call means the EnString output must fit in one OAEP block (key size
            // in bytes minus 42); longer input throws CryptographicException. ASCII encoding turns
            // non-ASCII characters into "?".
            byte[] bytes = rsa.Encrypt(ASCIIEncoding.ASCII.GetBytes(s1), true);
            string returnString = "";
            foreach (byte b in bytes)
            {
                // Lowercase hex; RSADecrypt parses either case.
                returnString += String.Format("{0:x2}", b);
            }
            return returnString;
        }
    }
}
