namespace Frame
{
    using System.Security.Cryptography;

    public sealed class SymmetryCrypt
    {
        private SymmetricAlgorithm algorithm;
        private string key;

        /// <summary>
        /// The parameterless constructor always uses Rijndael.
        /// </summary>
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
                // Values outside the enum fall back to Rijndael instead of throwing.
                default:
                    this.algorithm = new RijndaelManaged();
                    break;
            }
            this.key = "KEY_PLACEHOLDER";
        }

        /// <summary>
        /// Explicit numbers: a cast from any other int goes to the default branch.
        /// </summary>
        public enum SymmetryProvEnum
        {
            DES = 0,
            RC2 = 1,
            Rijndael = 2
        }
    }
}
