/*
 * Encrypts strings to Base64 and back with a symmetric cipher chosen at construction: Rijndael
 * unless DES or RC2 is asked for. Each constructor fixes the key text, and Encrypt and Decrypt
 * derive the key and IV from it through SetKey on every call. Two instances with the same key text
 * and algorithm can therefore read each other's output.
 */
namespace Frame
{
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    public sealed class SymmetryCrypt
    {
        private SymmetricAlgorithm algorithm;
        private string key;

        public SymmetryCrypt()
        {
            this.algorithm = new RijndaelManaged();
            this.key = "KEY_PLACEHOLDER";
        }

        public SymmetryCrypt(string keyPrefix)
        {
            this.algorithm = new RijndaelManaged();
            // The prefix goes in front of the fixed key text, so different prefixes give different
            // keys.
            this.key = keyPrefix + "KEY_PLACEHOLDER";
        }

        public SymmetryCrypt(SymmetryProvEnum provider)
        {
            switch (provider)
            {
                case SymmetryProvEnum.DES:
                    this.algorithm = new DESCryptoServiceProvider();
                    break;
                case SymmetryProvEnum.RC2:
                    this.algorithm = new RC2CryptoServiceProvider();
                    break;
                case SymmetryProvEnum.Rijndael:
                    this.algorithm = new RijndaelManaged();
                    break;
                // Values outside the enum fall back to Rijndael.
                default:
                    this.algorithm = new RijndaelManaged();
                    break;
            }
            this.key = "KEY_PLACEHOLDER";
        }

        /// <summary>
        /// Key and IV bytes are hashes of the key text (SHA-256 and MD5), cut to the algorithm's sizes.
        /// </summary>
        private void SetKey()
        {
            byte[] text = Encoding.UTF8.GetBytes(this.key);
            // With default sizes, Rijndael takes all 32 SHA-256 bytes and all 16 MD5 bytes, RC2
            // takes 16 and 8, and DES takes 8 and 8.
            this.algorithm.Key = SHA256.Create().ComputeHash(text).Take(this.algorithm.KeySize / 8).ToArray();
            this.algorithm.IV = MD5.Create().ComputeHash(text).Take(this.algorithm.BlockSize / 8).ToArray();
        }

        /// <summary>
        /// The text encrypted with key, as Base64.
        /// </summary>
        public string Encrypt(string text)
        {
            this.SetKey();
            byte[] input = Encoding.UTF8.GetBytes(text);
            // Padding fills the input to whole blocks: with Rijndael a 5-byte text gives 16 bytes,
            // which is 24 Base64 characters, and an empty text still gives one block.
            return System.Convert.ToBase64String(this.algorithm.CreateEncryptor().TransformFinalBlock(input, 0, input.Length));
        }

        public string Decrypt(string base64)
        {
            this.SetKey();
            // Text that is not Base64 throws FormatException; data made with another key or
            // algorithm usually fails the padding check with CryptographicException.
            byte[] input = System.Convert.FromBase64String(base64);
            return Encoding.UTF8.GetString(this.algorithm.CreateDecryptor().TransformFinalBlock(input, 0, input.Length));
        }

        public enum SymmetryProvEnum
        {
            DES = 0,
            RC2 = 1,
            Rijndael = 2
        }
    }
}
