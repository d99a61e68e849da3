/*
 * Static helpers for the API classes: appending a line to a text file, cutting a string to its
 * left or right end, and password-based encryption to Base64 and back. EncryptString and
 * DecryptString both derive key and IV through GenerateKeyFromPassword, so text only decrypts with
 * the password it was encrypted with.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.IO;

namespace RateCheckAPIs
{
    public class AltObject
    {
        /// <summary>
        /// Writes str plus a line feed in Shift_JIS and creates the file if it is absent. Any
        /// exception, such as a missing directory or an unavailable encoding, returns 9 instead of
        /// 0.
        /// </summary>
        public static int txtFileOut(string filePath, string str)
        {
            try
            {
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                File.AppendAllText(filePath, str + "\n", enc);
                return 0;
            }
            catch
            {
                return 9;
            }
        }


        /// <summary>
        /// A negative len throws, a null str gives "", and a len at or above the length returns str
        /// whole; Left("ABCDE", 3) is "ABC".
        /// </summary>
        public static string Left(string str, int len)
        {
            if (len < 0)
            {
                throw new ArgumentException("引数'len'は0以上でなければなりません。");
            }
            if (str == null)
            {
                return "";
            }
            if (str.Length > len)
            {
                return str.Substring(0, len);
            }
            return str;
        }
        public static string Right(string str, int len)
        {
            if (len < 0)
            {
                throw new ArgumentException("引数'len'は0以上でなければなりません。");
            }
            if (str == null)
            {
                return "";
            }
            if (str.Length > len)
            {
                // Right("ABCDE", 2) takes Substring(3, 2), which is "DE".
                return str.Substring(str.Length - len, len);
            }
            return str;
        }

        public static string EncryptString(string sourceString, string password)
        {
            // RijndaelManaged defaults to a 256-bit key and a 128-bit block in CBC mode with PKCS7
            // padding, so 32 key bytes and 16 IV bytes are derived.
            RijndaelManaged rijndael = new RijndaelManaged();

            byte[] key, iv;
            GenerateKeyFromPassword(password, rijndael.KeySize,
                out key, rijndael.BlockSize, out iv);

            rijndael.Key = key;
            rijndael.IV = iv;

            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);
            ICryptoTransform encryptor = rijndael.CreateEncryptor();
            byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            encryptor.Dispose();

            return System.Convert.ToBase64String(encBytes);
        }
        public static string DecryptString(string sourceString, string password)
        {
            RijndaelManaged rijndael = new RijndaelManaged();
            byte[] key, iv;

            GenerateKeyFromPassword(password, rijndael.KeySize,
                out key, rijndael.BlockSize, out iv);

            rijndael.Key = key;
            rijndael.IV = iv;

            // Input that is not valid Base64 throws FormatException here, and a wrong password
            // typically fails the padding check in TransformFinalBlock with a
            // CryptographicException. Nothing is caught.
            byte[] strBytes = System.Convert.FromBase64String(sourceString);
            ICryptoTransform decryptor = rijndael.CreateDecryptor();
            byte[] decBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
            decryptor.Dispose();

            return System.Text.Encoding.UTF8.GetString(decBytes);
        }

        /// <summary>
        /// Uses PBKDF2 over a fixed salt with 1000 iterations. The second GetBytes call continues
        /// the same output stream, so the IV is the 16 bytes after the 32 key bytes. Changing the
        /// salt, the iteration count or the call order stops existing ciphertext from decrypting.
        /// </summary>
        private static void GenerateKeyFromPassword(string password, int keySize,
            out byte[] key, int blockSize, out byte[] iv)
        {
            byte[] salt = System.Text.Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt);
            deriveBytes.IterationCount = 1000;

            key = deriveBytes.GetBytes(keySize / 8);
            iv = deriveBytes.GetBytes(blockSize / 8);
        }
    }
}
