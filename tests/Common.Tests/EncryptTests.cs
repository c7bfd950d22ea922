/*
 * Checks that each cipher helper in Common.Encrypt gives back the original text and that the key
 * changes the result. AES is tried in its Base64 and hex forms, DES through three helpers
 * (including files on disk), and RSA with key pairs generated per test. MD5 is checked against a
 * fixed digest and empty input. The shared Text mixes ASCII, a dash and CJK characters, so
 * multi-byte characters must survive every round trip.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Common.Encrypt;
using Xunit;

namespace Common.Tests
{
    public class EncryptTests
    {
        private const string Text = "Shipment 1Z999AA10123456784 — 收件人 张三";

        [Fact]
        public void Aes_round_trips_in_base64_and_decrypts_the_hex_form()
        {
            string key = "0123456789abcdef0123456789abcdef";
            string cipher = AESEncrypt.Encrypt_Base64(Text, key);

            Assert.NotEqual(Text, cipher);
            Assert.Equal(Text, AESEncrypt.Decrypt_Base64(cipher, key));

            // The same cipher bytes are re-encoded as hex, and the key as the hex of its UTF-8
            // bytes, so Decrypt_Hex gets exactly what Decrypt_Base64 used.
            string hexCipher = AESEncrypt.ToHexString(Convert.FromBase64String(cipher));
            string hexKey = AESEncrypt.ToHexString(Encoding.UTF8.GetBytes(key));
            Assert.Equal(Text, AESEncrypt.Decrypt_Hex(hexCipher, hexKey));
            // An empty hex cipher yields null rather than an exception or an empty string.
            Assert.Null(AESEncrypt.Decrypt_Hex("", hexKey));
        }

        [Fact]
        public void DesEncrypt_round_trips_as_hex_and_the_key_matters()
        {
            string cipher = DESEncrypt.Encrypt(Text);
            // The cipher from Encrypt is upper-case hex only.
            Assert.Matches("^[0-9A-F]+$", cipher);
            Assert.Equal(Text, DESEncrypt.Decrypt(cipher));

            // The overload without a key and the keyed one must give different cipher for the same
            // text.
            string keyed = DESEncrypt.Encrypt(Text, "another key");
            Assert.NotEqual(cipher, keyed);
            Assert.Equal(Text, DESEncrypt.Decrypt(keyed, "another key"));
        }

        [Fact]
        public void Des_round_trips_strings_bytes_and_files()
        {
            var des = new DES_("k3y", "iv");
            string cipher = des.Encrypt(Text);
            Assert.NotEqual(Text, cipher);
            Assert.Equal(Text, des.Decrypt(cipher));

            byte[] text = Encoding.UTF8.GetBytes(Text);
            Assert.Equal(text, des.Decrypt(des.Encrypt(text)));

            // The file test uses 1000 bytes counting 0..255 and wrapping.
            byte[] data = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();

            string dir = Path.Combine(Path.GetTempPath(), "common-des-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string plain = Path.Combine(dir, "plain.bin"), crypt = Path.Combine(dir, "crypt.bin"), back = Path.Combine(dir, "back.bin");
                File.WriteAllBytes(plain, data);
                des.Encrypt(plain, crypt);
                des.Decrypt(crypt, back);
                Assert.NotEqual(data, File.ReadAllBytes(crypt));
                Assert.Equal(data, File.ReadAllBytes(back));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DesEncryptHelper_round_trips_with_its_passphrase()
        {
            string cipher = DESEncryptHelper.Encrypt(Text);
            Assert.NotEqual(Text, cipher);
            Assert.Equal(Text, DESEncryptHelper.Decrypt(cipher));
            // Equal output from a DES_ built with the same passphrase shows the helper is that
            // DES_ setup and that encryption gives the same cipher each time.
            Assert.Equal(cipher, new DES_("CHANGE_ME_DES_PASSPHRASE").Encrypt(Text));
        }

        [Fact]
        public void Rsa_encrypts_with_the_public_key_and_decrypts_with_the_private_one()
        {
            // Login sends a fresh public key and decrypts the answer with the private key; the answer is a JSON
            // document longer than one RSA block, so the chunked path is the one that matters.
            RSAKeyPair pair = RASEncrypt.GenerateRSAKeyPair();
            // In .NET RSA key XML the private exponent is the D element, so only the private key
            // may contain it.
            Assert.DoesNotContain("<D>", pair.publicKey);
            Assert.Contains("<D>", pair.privateKey);

            // The 600-character token pushes the JSON past one RSA block.
            string json = "{\"Token\":\"" + new string('x', 600) + "\",\"UserName\":\"张三\"}";
            string cipher = RASEncrypt.Encrypt(json, pair.publicKey);
            Assert.Equal(json, RASEncrypt.Decrypt(cipher, pair.privateKey));

            string shortCipher = RASEncrypt.Encrypt("ok", pair.publicKey);
            Assert.Equal("ok", RASEncrypt.Decrypt(shortCipher, pair.privateKey));

            RSAKeyPair other = RASEncrypt.GenerateRSAKeyPair();
            string wrong;
            // Decrypting with another pair's private key may throw or return other text; either
            // counts as a pass.
            try { wrong = RASEncrypt.Decrypt(shortCipher, other.privateKey); } catch (Exception) { wrong = null; }
            Assert.NotEqual("ok", wrong);
        }

        [Fact]
        public void Md5_is_lowercase_hex_and_empty_for_empty_input()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Provider.Hash("abc"));
            // Empty and null input both give an empty string, not a digest of empty input.
            Assert.Equal(string.Empty, MD5Provider.Hash(""));
            Assert.Equal(string.Empty, MD5Provider.Hash(null));
        }
    }
}
