using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PuCommon.Model.Cryptography
{
    /// <summary>
    /// Checksums compared with the ones the server gives for a download.
    /// </summary>
    public static class CryptographyHelper
    {
        /// <summary>
        /// The MD5 of a file's bytes, as lower-case hexadecimal.
        /// </summary>
        public static string CalculateMd5(string filePath)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(filePath))
            {
                var hash = md5.ComputeHash(stream);
                var builder = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// The MD5 of a text's UTF-8 bytes, as lower-case hexadecimal.
        /// </summary>
        public static string CalculateMd5FromString(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                var builder = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }
    }
}
