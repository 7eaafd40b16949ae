using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalmeTor.Evo.Common.Utils.Crypto
{
    /// <summary>
    /// AES encryption of strings with a shared secret. The key is derived from the secret with
    /// PBKDF2 and a random salt; salt, IV and cipher text travel together as one Base64 string.
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// Encrypt and decrypt must use the same salt length and iteration count. Changing either
        /// makes every string already stored undecryptable.
        /// </summary>
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            // Empty strings are rejected with ArgumentNullException too, not only null.
            if (string.IsNullOrEmpty(plainText)) throw new ArgumentNullException(nameof(plainText));
            if (string.IsNullOrEmpty(sharedSecret)) throw new ArgumentNullException(nameof(sharedSecret));

            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }

            using (var key = new Rfc2898DeriveBytes(sharedSecret, salt, Iterations))
            using (var aes = Aes.Create())
            {
                // The Aes default key is 256 bits, so 256 / 8 = 32 bytes are drawn from PBKDF2.
                aes.Key = key.GetBytes(aes.KeySize / 8);
                aes.GenerateIV();

                using (var output = new MemoryStream())
                {
                    // The output is 16 salt bytes, then 16 IV bytes, then the cipher text. A
                    // 5-byte text pads to one 16-byte block, giving 48 bytes, or 64 Base64
                    // characters.
                    output.Write(salt, 0, salt.Length);
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var cs = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(plain, 0, plain.Length);
                    }

                    // This runs after the CryptoStream is disposed, which writes the final padded
                    // block. ToArray still works on the closed MemoryStream.
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }

        /// <summary>
        /// A wrong secret ends in a CryptographicException (bad padding) or in text that is not
        /// the original.
        /// </summary>
        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            if (string.IsNullOrEmpty(cipherText)) throw new ArgumentNullException(nameof(cipherText));
            if (string.IsNullOrEmpty(sharedSecret)) throw new ArgumentNullException(nameof(sharedSecret));

            byte[] data = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[SaltSize];
            // If the data is shorter than 32 bytes (salt plus IV), this copy or the IV copy throws
            // ArgumentException before any decryption.
            Array.Copy(data, 0, salt, 0, SaltSize);

            using (var key = new Rfc2898DeriveBytes(sharedSecret, salt, Iterations))
            using (var aes = Aes.Create())
            {
                aes.Key = key.GetBytes(aes.KeySize / 8);
                // BlockSize is 128 bits, so the IV is 16 bytes, the same length EncryptStringAES
                // wrote after the salt.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;

                int start = SaltSize + iv.Length;
                using (var input = new MemoryStream(data, start, data.Length - start))
                using (var cs = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(cs, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
