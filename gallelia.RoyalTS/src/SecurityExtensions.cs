using System;
using System.Security.Cryptography;
using System.Text;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// Encryption and hashing of strings (passwords, document contents, settings). Callable as
    /// extensions ("text".Encrypt(key)) or statically (SecurityExtensions.Encrypt(text, key)).
    /// </summary>
    public static class SecurityExtensions
    {
        #region Constants

        /// <summary>
        /// The fixed key of SimpleEncrypt/SimpleDecrypt, for values that have no password of their
        /// own (the proxy password in the settings). It hides them from view, nothing more.
        /// </summary>
        private const string SIMPLE_KEY = "gallelia.RoyalTS.SimpleEncrypt";

        private const int SALT_SIZE = 16;
        private const int KEY_ITERATIONS = 1000;

        #endregion

        #region Encrypt / Decrypt

        /// <summary>
        /// AES-256 with a key derived from the given key and a random salt (Rfc2898DeriveBytes).
        /// The result is Base64 of salt, IV and cipher text, so the same text encrypts differently
        /// each time. An empty or null value gives an empty string.
        /// </summary>
        public static string Encrypt(this string value, string key)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            byte[] salt = new byte[SALT_SIZE];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }

            using (Aes aes = CreateAes(key, salt))
            {
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(value);
                byte[] cipher;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }

                byte[] result = new byte[salt.Length + aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(salt, 0, result, 0, salt.Length);
                Buffer.BlockCopy(aes.IV, 0, result, salt.Length, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, result, salt.Length + aes.IV.Length, cipher.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Reverses Encrypt. An empty or null value gives an empty string; a wrong key or a value
        /// that Encrypt did not make throws.
        /// </summary>
        public static string Decrypt(this string value, string key)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            byte[] data = Convert.FromBase64String(value);
            byte[] salt = new byte[SALT_SIZE];
            Buffer.BlockCopy(data, 0, salt, 0, SALT_SIZE);

            using (Aes aes = CreateAes(key, salt))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Buffer.BlockCopy(data, SALT_SIZE, iv, 0, iv.Length);
                aes.IV = iv;

                int offset = SALT_SIZE + iv.Length;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, offset, data.Length - offset);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        public static string SimpleEncrypt(this string value)
        {
            return Encrypt(value, SIMPLE_KEY);
        }

        public static string SimpleDecrypt(this string value)
        {
            return Decrypt(value, SIMPLE_KEY);
        }

        /// <summary>
        /// Reads passwords of documents older than version 2: Base64 of TripleDES (ECB, PKCS7)
        /// with the MD5 hash of the key as the cipher key. Nothing writes this form any more.
        /// </summary>
        public static string DecryptLegacy(this string value, string key)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            byte[] data = Convert.FromBase64String(value);
            using (MD5 md5 = MD5.Create())
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform decryptor = des.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }

        private static Aes CreateAes(string key, byte[] salt)
        {
            Aes aes = Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, salt, KEY_ITERATIONS))
            {
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }

        #endregion

        #region Hash / Strength

        /// <summary>
        /// SHA-256 of the UTF-8 text as Base64. Documents keep this of their passwords
        /// (Signature, SL2) to check an entered password without storing it.
        /// </summary>
        public static string CalculateHash(this string value)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(value)));
            }
        }

        /// <summary>
        /// 0 to 100: up to 50 for the length (5 a character, 10 characters and more count fully)
        /// and 12.5 for each kind of character used (lower case, upper case, digit, other).
        /// </summary>
        public static int GetPasswordStrength(this string value)
        {
            bool lower = false, upper = false, digit = false, other = false;
            foreach (char c in value)
            {
                if (char.IsLower(c)) lower = true;
                else if (char.IsUpper(c)) upper = true;
                else if (char.IsDigit(c)) digit = true;
                else other = true;
            }

            int kinds = (lower ? 1 : 0) + (upper ? 1 : 0) + (digit ? 1 : 0) + (other ? 1 : 0);
            return Math.Min(value.Length, 10) * 5 + kinds * 25 / 2;
        }

        #endregion
    }
}
