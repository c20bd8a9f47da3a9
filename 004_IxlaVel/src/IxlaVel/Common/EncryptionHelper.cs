/*
 * Hashes strings with MD5 or SHA-1 and round-trips strings through Windows DPAPI for the current
 * user with a fixed entropy value. Protect and Unprotect return null when the cryptographic call
 * fails.
 */
using System.Text;
using System.IO;
using System.Security.Cryptography;
using Classless.Hasher;

namespace IxlaVel.Common
{
    public static class EncryptionHelper
    {
        /// <summary>
        /// Mixed into both Protect and Unprotect; bytes protected with one entropy value cannot be
        /// unprotected with another.
        /// </summary>
        private const string ENTROPY = "ENTROPY_PLACEHOLDER";

        public static byte[] MD5Hash(string text)
        {
            var mMd5 = new Classless.Hasher.MD5();
            var bytes = Encoding.ASCII.GetBytes(text);
            var result = mMd5.ComputeHash(bytes);
            return result;
        }

        public static byte[] SHA1Hash(string data)
        {
            return System.Security.Cryptography.SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(data));
        }

        public static byte[] Protect(string data)
        {
            try
            {
                // UTF-8 here matches the decoding in Unprotect, so any string round-trips
                // unchanged.
                return ProtectedData.Protect(Encoding.UTF8.GetBytes(data), Encoding.UTF8.GetBytes(ENTROPY), DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        public static string Unprotect(byte[] data)
        {
            try
            {
               return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, Encoding.UTF8.GetBytes(ENTROPY), DataProtectionScope.CurrentUser));                
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
