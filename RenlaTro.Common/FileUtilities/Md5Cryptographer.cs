/*
 * Computes MD5 digests of text or of a file and writes them as lowercase hex strings.
 */
namespace RenlaTro.Common.FileUtilities
{
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    using RenlaTro.Common.Annotations;

    /// <summary>
    /// MD5 digests written as lowercase hex.
    /// </summary>
    [UsedImplicitly]
    public class Md5Cryptographer : IMd5Cryptographer
    {
        public string ComputeStringHash(string value)
        {
            using (var md5 = MD5.Create())
            {
                // The text is hashed as its UTF-8 bytes, so the same text gives the same digest on
                // any machine.
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(value)));
            }
        }

        public string ComputeFileHash(string filePath)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(filePath))
            {
                // The stream is read to its end here and closed by the using block.
                return ToHex(md5.ComputeHash(stream));
            }
        }

        private static string ToHex(byte[] hash)
        {
            // Each of MD5's 16 bytes becomes two lowercase hex digits (0x0A gives "0a"), so the
            // result is 32 characters long.
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }
    }
}
