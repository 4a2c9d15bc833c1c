/*
 * Encrypts and decrypts strings with AES-256 in CBC mode, keyed by the shared static password. The
 * public string methods UTF-8 encode the text, hash the password with SHA-256 and pass both to
 * private byte-array overloads. Those overloads derive a 32-byte key and a 16-byte IV with
 * Rfc2898DeriveBytes and push the data through a CryptoStream. Ciphertext travels as Base64, and
 * Encrypt and Decrypt only round-trip when the password is the same for both calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DataHelper
{
    public class Aes256CbcEncrypter
    {
        /// <summary>
        /// Read on every call; a null value is turned into an empty string, and changing it after
        /// encrypting means the earlier output can no longer be decrypted.
        /// </summary>
        public static string password = "PASSWORD_PLACEHOLDER";
        public static string Encrypt(string plainText)
        {
            // A null input returns null, but an empty string still encrypts to one 16-byte padding
            // block, which is 24 Base64 characters.
            if (plainText == null) { return null; }
            if (password == null) { password = String.Empty; }

            // Get the bytes of the string
            var bytesToBeEncrypted = Encoding.UTF8.GetBytes(plainText);
            var passwordBytes = Encoding.UTF8.GetBytes(password);

            // Hash the password with SHA256
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

            // The 32-byte SHA-256 digest, not the raw password text, is the input to key
            // derivation.
            var bytesEncrypted = Encrypt(bytesToBeEncrypted, passwordBytes);

            return Convert.ToBase64String(bytesEncrypted);
        }

        public static string Decrypt(string encryptedText)
        {
            if (encryptedText == null) { return null; }
            if (password == null) { password = String.Empty; }

            // Get the bytes of the string
            var bytesToBeDecrypted = Convert.FromBase64String(encryptedText);
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

            var bytesDecrypted = Decrypt(bytesToBeDecrypted, passwordBytes);

            return Encoding.UTF8.GetString(bytesDecrypted);
        }

        private static byte[] Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            byte[] encryptedBytes = null;

            // Set your salt here, change it to meet your flavor:
            // The salt bytes must be at least 8 bytes.
            var saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

            using (var ms = new MemoryStream())
            {
                using (var AES = new RijndaelManaged())
                {
                    // Key and IV come from one derive object in a fixed order, the first 32 bytes
                    // as key and the next 16 as IV; Decrypt repeats exactly these steps to rebuild
                    // the same pair.
                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);

                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    // Closing the CryptoStream writes the final padded block into ms, so
                    // ms.ToArray must come after the close or the last block is missing.
                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        private static byte[] Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            byte[] decryptedBytes = null;

            // Set your salt here, change it to meet your flavor:
            // The salt bytes must be at least 8 bytes.
            var saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

            using (var ms = new MemoryStream())
            {
                using (var AES = new RijndaelManaged())
                {
                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);

                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);
                    AES.Mode = CipherMode.CBC;


                    // The decryptor also writes into ms, and the padding is stripped when the
                    // stream is closed.
                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                        cs.Close();
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }

        /// <summary>
        /// Returns the trimmed ToString text, or an empty string for null.
        /// </summary>
        private static string obj2str(object obj)
        {
            string Records = String.Empty;
            if (obj != null) { Records = obj.ToString().Trim(); }
            return Records;
        }
    }
}
