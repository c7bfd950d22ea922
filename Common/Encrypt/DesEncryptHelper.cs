/*
 * Static wrapper that, on every call, builds a new DES_ from the shared Pass string and forwards
 * Encrypt or Decrypt to it.
 */
namespace Common.Encrypt
{
    public class DESEncryptHelper
    {
        private static string Pass = "CHANGE_ME_DES_PASSPHRASE";

        public static string Encrypt(string value)
        {
            DES_ des = new DES_(Pass);
            return des.Encrypt(value);
        }

        public static string Decrypt(string value)
        {
            DES_ des = new DES_(Pass);
            return des.Decrypt(value);
        }
    }
}
