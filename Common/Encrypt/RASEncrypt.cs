/*
 * RSA encryption of text of any length with PKCS#1 v1.5 padding, using keys passed in as XML
 * strings. Encrypt splits the UTF-8 bytes into chunks small enough for one padded block, encrypts
 * each, joins the fixed-size results and returns Base64. Decrypt Base64-decodes, cuts the data
 * into key-size blocks, decrypts each and joins the output. GenerateRSAKeyPair produces a matching
 * XML pair for these two methods.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.Encrypt
{
    public class RASEncrypt
    {
        /// <summary>
        /// 对字符串进行解密
        /// 将从 Base64 转换的指定字符串（公钥或私钥）.
        /// </summary>
        /// <param name="ciphertext"></param>
        /// <param name="xmlPrivateKey"></param>
        /// <returns></returns>
        public static string Decrypt(string ciphertext, string xmlPrivateKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                // The XML must hold the private parameters; with only the public ones, rsa.Decrypt
                // throws.
                rsa.FromXmlString(xmlPrivateKey);
                byte[] dataToDecrypt = Convert.FromBase64String(ciphertext);
                // Every ciphertext block is exactly the key size in bytes, e.g. 128 for a 1024-bit
                // key, so input of that length or less is a single block.
                int maxblocksize = rsa.KeySize / 8; //解密块最大长度限制  
                if (dataToDecrypt.Length <= maxblocksize)
                {
                    // false selects PKCS#1 v1.5 padding, matching Encrypt.
                    byte[] plaindata = rsa.Decrypt(dataToDecrypt, false);
                    return Encoder.GetString(plaindata);
                }
                else
                {
                    using (MemoryStream CrypStream = new MemoryStream(dataToDecrypt))
                    using (MemoryStream PlaiStream = new MemoryStream())
                    {
                        Byte[] Buffer = new byte[maxblocksize];
                        // Reads full key-size blocks in order; a length that is not a multiple of
                        // the key size leaves a short last block, which rsa.Decrypt rejects with
                        // CryptographicException.
                        int BlockSize = CrypStream.Read(Buffer, 0, maxblocksize);

                        while (BlockSize > 0)
                        {
                            Byte[] ToDecrypt = new Byte[BlockSize];
                            Array.Copy(Buffer, 0, ToDecrypt, 0, BlockSize);

                            Byte[] Deciphered = rsa.Decrypt(ToDecrypt, false);
                            PlaiStream.Write(Deciphered, 0, Deciphered.Length);

                            BlockSize = CrypStream.Read(Buffer, 0, maxblocksize);
                        }
                        // The blocks are joined as bytes before UTF-8 decoding, so a multibyte
                        // character that Encrypt split across two chunks comes back whole.
                        return Encoder.GetString(PlaiStream.ToArray());

                    }
                }


            }
        }


        /// <summary>
        /// 对字符串进行加密
        /// 将从 Base64 转换的指定字符串（公钥或私钥）.
        /// </summary>
        /// <param name="plaintext"></param>
        /// <param name="xmlPublicKey"></param>
        /// <returns></returns>
        public static string Encrypt(string plaintext, string xmlPublicKey)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPublicKey);
                // The UTF-8 byte length, not the character count, decides the chunking.
                byte[] dataToEncrypt = Encoder.GetBytes(plaintext);
                // PKCS#1 v1.5 adds at least 11 bytes of padding, so a 128-byte key carries at most
                // 117 plaintext bytes per block; e.g. 300 bytes become chunks of 117, 117 and 66,
                // each encrypting to 128 bytes.
                int maxblocksize = rsa.KeySize / 8 - 11; //加密块最大长度限制
                if (dataToEncrypt.Length <= maxblocksize)
                {
                    byte[] cryptdata = rsa.Encrypt(dataToEncrypt, false);
                    return Convert.ToBase64String(cryptdata);
                }
                else
                {
                    using (MemoryStream PlaiStream = new MemoryStream(dataToEncrypt))
                    using (MemoryStream CrypStream = new MemoryStream())
                    {
                        Byte[] Buffer = new byte[maxblocksize];
                        int BlockSize = PlaiStream.Read(Buffer, 0, maxblocksize);

                        while (BlockSize > 0)
                        {
                            Byte[] ToEncrypt = new Byte[BlockSize];
                            Array.Copy(Buffer, 0, ToEncrypt, 0, BlockSize);

                            Byte[] Cryptograph = rsa.Encrypt(ToEncrypt, false);
                            CrypStream.Write(Cryptograph, 0, Cryptograph.Length);

                            BlockSize = PlaiStream.Read(Buffer, 0, maxblocksize);
                        }

                        // The output is a whole number of key-size blocks, which Decrypt relies on
                        // to split it again.
                        return Convert.ToBase64String(CrypStream.ToArray(), Base64FormattingOptions.None);
                    }
                }
            }
        }

        /// <summary>
        /// 生成公钥和私钥
        /// </summary>
        /// <returns></returns>
        public static RSAKeyPair GenerateRSAKeyPair()
        {
            // A new provider generates a fresh random key pair of the default size; the using
            // block disposes it once both XML strings are exported.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                return new RSAKeyPair
                {
                    publicKey = rsa.ToXmlString(false),
                    privateKey = rsa.ToXmlString(true)
                };
            }
        }

        /// <summary>
        /// Shared by Encrypt and Decrypt so that encoded and decoded text agree.
        /// </summary>
        private static readonly System.Text.Encoding Encoder = System.Text.Encoding.UTF8;
    }

    /// <summary>
    /// Both members are XML from ToXmlString: publicKey feeds Encrypt and privateKey feeds Decrypt,
    /// and the private XML also contains the public parameters.
    /// </summary>
    public class RSAKeyPair
    {
        /// <summary>
        /// 公钥
        /// </summary>
        public string publicKey { get; set; }

        /// <summary>
        /// 私钥《xml格式得字符串》自己最好编码存储为文件得方式
        /// </summary>
        public string privateKey { get; set; }
    }
}
