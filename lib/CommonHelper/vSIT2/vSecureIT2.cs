/*
 * Encrypt and Decrypt carry the protected bytes as Base64 text, while SetClearTextPassword and
 * GetClearTextPassword hand over the raw bytes; both paths meet in Protect and Unprotect. Protect
 * draws a new salt and IV on each call, so the same password gives different bytes every time.
 * Unprotect re-derives both keys from the salt stored in the value and checks the MAC before it
 * decrypts anything.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace prileno.vSIT2
{
    /// <summary>
    /// Reversible encryption of stored passwords. AES-256-CBC with a key derived (PBKDF2) from a
    /// fixed application secret and a random salt; an HMAC-SHA256 over salt, IV and cipher text
    /// makes input that was not produced here fail with a CryptographicException instead of
    /// decrypting to garbage. Layout: salt(16) | IV(16) | cipher text | MAC(32); strings carry it
    /// as Base64.
    /// </summary>
    public static class vSecureIT2
    {
        private const string Secret = "CloudAdmin/vSecureIT2/stored-secrets/1";
        private const int SaltSize = 16;
        private const int IvSize = 16;
        private const int MacSize = 32;
        private const int Iterations = 1000;

        public static string Encrypt(string clearText)
        {
            return Convert.ToBase64String(Protect(clearText));
        }

        /// <summary>
        /// An empty or null value decrypts to ""; anything else not made by Encrypt throws.
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            // Text that is not Base64 throws a FormatException from Convert before any key is
            // derived.
            return string.IsNullOrEmpty(cipherText) ? string.Empty : Unprotect(Convert.FromBase64String(cipherText));
        }

        public static byte[] SetClearTextPassword(string clearText)
        {
            return Protect(clearText);
        }

        /// <summary>
        /// Null throws (callers pass "" themselves for a missing password); an empty array gives "".
        /// </summary>
        public static string GetClearTextPassword(byte[] password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            return password.Length == 0 ? string.Empty : Unprotect(password);
        }

        private static byte[] Protect(string clearText)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            // The keys depend on this salt, so Unprotect must derive them again from the salt it
            // reads back.
            DeriveKeys(salt, out byte[] encKey, out byte[] macKey);
            // Null clear text is encrypted as the empty string, so it later decrypts to "".
            byte[] plain = Encoding.UTF8.GetBytes(clearText ?? string.Empty);
            using (var aes = Aes.Create())
            {
                aes.Key = encKey;
                aes.GenerateIV();
                byte[] cipher;
                using (var encryptor = aes.CreateEncryptor())
                {
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }
                // Example: a 5-byte password pads to one 16-byte AES block, so the value is 16 +
                // 16 + 16 + 32 = 80 bytes, or 108 Base64 characters.
                byte[] data = new byte[SaltSize + IvSize + cipher.Length + MacSize];
                Buffer.BlockCopy(salt, 0, data, 0, SaltSize);
                Buffer.BlockCopy(aes.IV, 0, data, SaltSize, IvSize);
                Buffer.BlockCopy(cipher, 0, data, SaltSize + IvSize, cipher.Length);
                using (var hmac = new HMACSHA256(macKey))
                {
                    // The MAC is computed only after salt, IV and cipher text are in place,
                    // because it covers all of them.
                    byte[] mac = hmac.ComputeHash(data, 0, data.Length - MacSize);
                    Buffer.BlockCopy(mac, 0, data, data.Length - MacSize, MacSize);
                }
                return data;
            }
        }

        private static string Unprotect(byte[] data)
        {
            int bodyLength = data.Length - MacSize;
            // The shortest valid value has one 16-byte cipher block, 80 bytes in all; anything
            // shorter, including input short enough to make bodyLength negative, is refused here.
            if (bodyLength < SaltSize + IvSize + 16)
            {
                throw new CryptographicException("The value is not an encrypted password.");
            }
            byte[] salt = new byte[SaltSize];
            Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
            DeriveKeys(salt, out byte[] encKey, out byte[] macKey);
            using (var hmac = new HMACSHA256(macKey))
            {
                byte[] mac = hmac.ComputeHash(data, 0, bodyLength);
                // All 32 bytes are compared with no early exit, so the time taken does not depend
                // on where the first difference lies.
                int diff = 0;
                for (int i = 0; i < MacSize; i++)
                {
                    diff |= mac[i] ^ data[bodyLength + i];
                }
                // The check comes before decryption, so a changed or foreign value is refused
                // before it reaches the AES padding check.
                if (diff != 0)
                {
                    throw new CryptographicException("The value is not an encrypted password.");
                }
            }
            using (var aes = Aes.Create())
            {
                byte[] iv = new byte[IvSize];
                Buffer.BlockCopy(data, SaltSize, iv, 0, IvSize);
                aes.Key = encKey;
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, SaltSize + IvSize, bodyLength - SaltSize - IvSize);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static void DeriveKeys(byte[] salt, out byte[] encKey, out byte[] macKey)
        {
            // The first 32 bytes from PBKDF2 become the AES-256 key and the next 32 the HMAC key;
            // Protect and Unprotect both rely on this order.
            using (var kdf = new Rfc2898DeriveBytes(Secret, salt, Iterations))
            {
                encKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
            }
        }
    }
}
