/*
 * Encrypts and decrypts strings with AES in ECB mode and PKCS7 padding, and converts between bytes
 * and hex text. Encrypt_Base64 and Decrypt_Base64 form a pair: UTF-8 text and a UTF-8 text key in,
 * Base64 ciphertext out, and back. Decrypt_Hex takes both ciphertext and key as hex strings and
 * decodes them with StrToHexByte, so its key is raw bytes, not the UTF-8 bytes of a text key.
 * ToHexString does the reverse of StrToHexByte.
 */
using System.Security.Cryptography;
using System.Text;

namespace Common.Encrypt
{
    /// <summary>
    /// AES加密算法（电子密码本模式 - Electronic Codebook (ECB)），PKCS7方式填充字符
    /// </summary>
    public class AESEncrypt
    {
        /// <summary>
        /// 加密
        /// 适用于参数和返回值都是字符串
        /// </summary>
        /// <param name="clearText">明文字符串</param>
        /// <param name="key">密钥：32位字符串</param>
        /// <returns>加密的Base64字符串</returns>
        public static string Encrypt_Base64(string clearText, string key)
        {           
            // The key's UTF-8 byte count must be 16, 24 or 32, or assigning Key throws; a
            // 32-character ASCII key gives 32 bytes and selects AES-256.
            byte[] keyBytes = System.Text.Encoding.UTF8.GetBytes(key);
            byte[] dataBytes = System.Text.Encoding.UTF8.GetBytes(clearText);

            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = keyBytes;
            // ECB involves no IV, so the ciphertext is only the data and decryption needs nothing
            // but the key.
            rDel.Mode = CipherMode.ECB;   // 电子密码本模式 - Electronic Codebook (ECB)
            rDel.Padding = PaddingMode.PKCS7;   //填充字符的方式 PKCS7Padding
            ICryptoTransform cTransform = rDel.CreateEncryptor();
            // PKCS7 always adds 1 to 16 bytes to reach a 16-byte multiple: 5 bytes of text become
            // 16 bytes (24 Base64 characters), and 16 bytes become 32 (44 characters).
            byte[] resultBytes = cTransform.TransformFinalBlock(dataBytes, 0, dataBytes.Length);
            return System.Convert.ToBase64String(resultBytes, 0, resultBytes.Length);
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="encryptText">要解密的字符串Base64 输出</param>
        /// <param name="key">密钥：32位字符串</param>
        /// <returns></returns>
        public static string Decrypt_Base64(string encryptText, string key)
        {
            byte[] keyBytes = System.Text.Encoding.UTF8.GetBytes(key);
            // Text that is not valid Base64 throws FormatException; a wrong key or altered data
            // usually fails as a CryptographicException when TransformFinalBlock checks the
            // padding.
            byte[] encryptBytes = System.Convert.FromBase64String(encryptText);

            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = keyBytes;
            rDel.Mode = CipherMode.ECB;   // 电子密码本模式 - Electronic Codebook (ECB)
            rDel.Padding = PaddingMode.PKCS7;   //填充字符的方式 PKCS7Padding

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            byte[] resultBytes = cTransform.TransformFinalBlock(encryptBytes, 0, encryptBytes.Length);
            return System.Text.Encoding.UTF8.GetString(resultBytes);
        }

        /// <summary>
        /// 解密
        /// 适用于参数和返回值都是字符串
        /// </summary>
        /// <param name="clearText">要解密的字符串,16进制可使用HEX编辑器解码</param>
        /// <param name="key">32位密钥</param>
        /// <returns></returns>
        public static string Decrypt_Hex(string clearText, string key)
        {
            // Null or empty ciphertext returns null instead of throwing.
            if (string.IsNullOrEmpty(clearText))
            {
                return null;
            }
            byte[] encryptBytes = StrToHexByte(clearText);

            RijndaelManaged rDel = new RijndaelManaged();
            // The key is hex text here, so 64 hex digits give a 32-byte key.
            rDel.Key = StrToHexByte(key);
            rDel.Mode = CipherMode.ECB;   // 电子密码本模式 - Electronic Codebook (ECB)
            rDel.Padding = PaddingMode.PKCS7;   //填充字符的方式 PKCS7Padding

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            byte[] resultBytes = cTransform.TransformFinalBlock(encryptBytes, 0, encryptBytes.Length);
            return System.Text.Encoding.UTF8.GetString(resultBytes);
        }
        /// <summary>
        /// 字节码转16进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ToHexString(byte[] bytes)
        {
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    // X2 gives two upper-case digits per byte, so {0x0A, 0xFF} becomes "0AFF"; a
                    // null array gives an empty string.
                    strB.Append(bytes[i].ToString("X2"));
                }
                hexString = strB.ToString();
            }
            return hexString;
        }
        /// <summary>
        /// 16进制字符串转字节码
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte[] StrToHexByte(string hexString)
        {
            // Spaces are stripped first, so "0a ff" and "0AFF" both decode to {0x0A, 0xFF};
            // base-16 Convert.ToByte accepts either letter case.
            hexString = hexString.Replace(" ", "");
            // 奇数长度时补位
            if ((hexString.Length % 2) != 0)
            {
                // Padding to an even length keeps the last digit in the division below: five
                // digits become six characters and three byte slots instead of two.
                hexString += " ";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = System.Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }
    }
}
