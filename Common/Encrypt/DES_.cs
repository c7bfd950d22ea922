/*
 * Encrypts and decrypts strings, byte arrays and whole files with DES. Each instance holds one
 * DESCryptoServiceProvider, and every operation first sets its Key and IV from the public Key and
 * IV strings. GetLegalKey and GetLegalIV cut those strings or pad them with spaces to the
 * provider's lengths, so any text gives a usable key. Strings go in as UTF-8 and come out as
 * Base64; byte arrays and files are passed through as raw bytes. Every operation wraps any failure
 * in a new Exception that carries only the original message.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
namespace Common.Encrypt
{
    /// <summary>
    /// DES 对称加密类
    /// </summary>
    public class DES_
    {
        public DES_()
        {
            this.mydes = new DESCryptoServiceProvider();
            this.Key = "YOUR_DES_KEY";
            this.IV = "YOUR_DES_IV";
        }
        public DES_(string key)
        {
            this.mydes = new DESCryptoServiceProvider();
            this.Key = key;
            this.IV = "YOUR_DES_IV";
        }
        public DES_(string key, string iv)
        {
            this.mydes = new DESCryptoServiceProvider();
            this.Key = key;
            this.IV = iv;
        }
        /// <summary>
        /// Read again by every operation, so assigning these between calls changes the key and IV
        /// of the next call. ASCII encoding replaces non-ASCII characters, so two different texts
        /// can yield the same key bytes.
        /// </summary>
        public string Key;
        public string IV;
        /// <summary>
        /// Shared by all methods of the instance; each method overwrites its Key and IV before it
        /// creates a transform.
        /// </summary>
        DES mydes;
        private byte[] GetLegalKey()
        {
            // GenerateKey is called only to learn the provider's key length, which is 8 bytes for
            // DES. The caller replaces the generated key with this method's result. For example,
            // "abc" becomes "abc" plus five spaces, and "0123456789" becomes "01234567". A null
            // Key throws here.
            string sTemp = this.Key;
            this.mydes.GenerateKey();
            int intKeyLength = this.mydes.Key.Length;
            if (sTemp.Length > intKeyLength)
                sTemp = sTemp.Substring(0, intKeyLength);
            else if (sTemp.Length < intKeyLength)
                sTemp = sTemp.PadRight(intKeyLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        //获得初始向量Vector
        private byte[] GetLegalIV()
        {
            // Shapes the IV text the same way as GetLegalKey, with the length the provider reports
            // after GenerateIV (8 bytes for DES).
            string sTemp = this.IV;
            mydes.GenerateIV();
            int intIVLength = mydes.IV.Length;
            if (sTemp.Length > intIVLength)
                sTemp = sTemp.Substring(0, intIVLength);
            else if (sTemp.Length < intIVLength)
                sTemp = sTemp.PadRight(intIVLength, ' ');

            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        /// <summary>
        /// Encrypt()从重载方法
        /// string =》 string
        /// </summary>
        /// <param name="Source"></param>
        /// <returns></returns>
        public string Encrypt(string Source)
        {
            // The provider's defaults apply: CBC mode with PKCS7 padding for DES. Ciphertext is
            // therefore the input rounded up to the next multiple of 8 bytes. For example, 5 UTF-8
            // bytes give 8 bytes and 12 Base64 characters, while exactly 8 bytes give 16, because
            // a full padding block is added.
            try
            {
                //分步加密
                //第一步：把字符串放到byte数组中
                Byte[] bytIn = System.Text.Encoding.UTF8.GetBytes(Source);
                //第二步：建立一个MemoryStream
                MemoryStream ms = new MemoryStream();
                //第三步：设置DESCryptoServiceProvider类的key属性和IV属性
                mydes.Key = this.GetLegalKey();
                mydes.IV = this.GetLegalIV();
                //第四步：建立一个加密流从MemoryStream中输出结果
                ICryptoTransform ct = mydes.CreateEncryptor();
                CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
                //第五步：将bytIn中的数据写入Stream
                cs.Write(bytIn, 0, bytIn.Length);
                // FlushFinalBlock writes the padded last block into ms. ToArray still works after
                // ms.Close.
                cs.FlushFinalBlock();
                ms.Close();
                //第六步：将得到的结果Byte转换为字符串输出
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception error)
            {
                // Only the message text is carried over, so the original exception's type and
                // stack trace do not reach the caller.
                throw new Exception("在文件加密的时候出现错误！" + "错误提示： \n" + error.Message);
            }
        }

        /// <summary>
        /// Decrypt() 从重载方法
        /// string =》 string
        /// </summary>
        /// <param name="Source"></param>
        /// <returns></returns>
        public string Decrypt(string Source)
        {
            // Reverses Encrypt(string). Source must be Base64 of ciphertext made with the same Key
            // and IV strings. The StreamReader reads the decrypted bytes as UTF-8, matching
            // Encrypt.
            try
            {
                //把字符串放到byte数组中
                Byte[] bytIn = Convert.FromBase64String(Source);
                //建立一个MemoryStream
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                //设置DESCryptoServiceProvider类的key属性和IV属性
                mydes.Key = this.GetLegalKey();
                mydes.IV = this.GetLegalIV();
                //建立一个解密流从MemoryStream中输出结果
                ICryptoTransform ct = mydes.CreateDecryptor();
                CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Read);
                return new StreamReader(cs).ReadToEnd();
            }
            catch (Exception error)
            {
                throw new Exception("在文件解密的时候出现错误！" + "错误提示： \n" + error.Message);
            }
        }
        /// <summary>
        /// byte[] =》 byte[]
        /// </summary>
        /// <param name="Source"></param>
        /// <returns></returns>
        public byte[] Encrypt(byte[] Source)
        {
            // Same steps as Encrypt(string) without the UTF-8 and Base64 conversions.
            // Encrypt(Encoding.UTF8.GetBytes(s)) yields exactly the bytes that Encrypt(s)
            // Base64-encodes.
            try
            {
                //分步加密
                //第一步：取得要加密的byte数组
                Byte[] bytIn = Source;
                //第二步：建立一个MemoryStream
                MemoryStream ms = new MemoryStream();
                //第三步：设置DESCryptoServiceProvider类的key属性和IV属性
                mydes.Key = this.GetLegalKey();
                mydes.IV = this.GetLegalIV();
                //第四步：建立一个加密流从MemoryStream中输出结果
                ICryptoTransform ct = mydes.CreateEncryptor();
                CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
                //第五步：将bytIn中的数据写入Stream
                cs.Write(bytIn, 0, bytIn.Length);
                cs.FlushFinalBlock();
                ms.Close();
                //第六步：将得到的结果Byte数组输出
                return ms.ToArray();
            }
            catch (Exception error)
            {
                throw new Exception("在文件加密的时候出现错误！" + "错误提示： \n" + error.Message);
            }

        }
        public byte[] Decrypt(byte[] Source)
        {
            try
            {
                //取得要解密的byte数组
                Byte[] bytIn = Source;
                //建立一个MemoryStream
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                //设置DESCryptoServiceProvider类的key属性和IV属性
                mydes.Key = this.GetLegalKey();
                mydes.IV = this.GetLegalIV();
                //建立一个解密流从MemoryStream中输出结果
                ICryptoTransform ct = mydes.CreateDecryptor();
                // CopyTo pulls the whole ciphertext through the decryptor; the padding is removed
                // when the last block is read.
                CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Read);
                MemoryStream msOut = new MemoryStream();
                cs.CopyTo(msOut);
                return msOut.ToArray();
            }
            catch (Exception error)
            {
                throw new Exception("在文件解密的时候出现错误！" + "错误提示： \n" + error.Message);
            }
        }
        /// <summary>
        /// 加密文件
        /// </summary>
        /// <param name="inFileName"></param>
        /// <param name="outFileName"></param>
        public void Encrypt(string inFileName, string outFileName)
        {
            // OpenOrCreate followed by SetLength(0) replaces any existing content, so a longer old
            // file leaves no tail. Input is read in 100-byte chunks until inFile.Length bytes are
            // counted. The encryptor buffers partial blocks, so the output equals Encrypt(byte[])
            // of the whole file.
            try
            {
                //建立输入优先文件对象
                System.IO.FileStream inFile = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                //建立输出优先文件对象
                System.IO.FileStream outFile = new FileStream(outFileName, FileMode.OpenOrCreate, FileAccess.Write);
                //清空已有的内容
                outFile.SetLength(0);
                //设置DESCryptoServiceProvider类的key属性和IV属性
                mydes.Key = GetLegalKey();
                mydes.IV = GetLegalIV();
                //载入缓冲区的字节
                byte[] byteBuffer = new byte[100];
                long bytesPosition = 0;
                long bytesSum = inFile.Length;
                int bytesRead;
                //建立一个加密流输出到outFile文件
                ICryptoTransform ct = mydes.CreateEncryptor();
                CryptoStream cs = new CryptoStream(outFile, ct, CryptoStreamMode.Write);
                //每次读入100字节，写入cs流，然后再输出到outFile文件中
                while (bytesPosition < bytesSum)
                {
                    bytesRead = inFile.Read(byteBuffer, 0, 100);
                    cs.Write(byteBuffer, 0, bytesRead);
                    bytesPosition += bytesRead;
                }
                // Closing cs writes the final padded block and also closes outFile beneath it.
                cs.Close();
                outFile.Close();
                inFile.Close();
            }
            catch (Exception error)
            {
                throw new Exception("在文件加密的时候出现错误！" + "错误提示： \n" + error.Message);
            }
        }
        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="inFileName"></param>
        /// <param name="outFileName"></param>
        public void Decrypt(string inFileName, string outFileName)
        {
            // Ciphertext is written into a decrypting CryptoStream in Write mode, so plaintext
            // reaches outFile as blocks complete. The padding is stripped when cs is closed.
            // Decryption needs the same Key and IV strings that were used to encrypt.
            try
            {
                //下面过程基本上就和加密文件的过程反过来做了一遍。
                System.IO.FileStream inFile = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                System.IO.FileStream outFile = new FileStream(outFileName, FileMode.OpenOrCreate, FileAccess.Write);
                outFile.SetLength(0);
                byte[] byteBuffer = new byte[100];
                long bytesPosition = 0;
                long bytesSum = inFile.Length;
                int bytesRead;
                mydes.Key = GetLegalKey();
                mydes.IV = GetLegalIV();
                ICryptoTransform ct = mydes.CreateDecryptor();
                CryptoStream cs = new CryptoStream(outFile, ct, CryptoStreamMode.Write);
                while (bytesPosition < bytesSum)
                {
                    bytesRead = inFile.Read(byteBuffer, 0, 100);
                    cs.Write(byteBuffer, 0, bytesRead);
                    bytesPosition += bytesRead;
                }
                cs.Close();
                outFile.Close();
                inFile.Close();
            }
            catch (Exception error)
            {
                throw new Exception("在文件解密的时候出现错误！" + "错误提示： \n" + error.Message);
            }
        }
    }
}
