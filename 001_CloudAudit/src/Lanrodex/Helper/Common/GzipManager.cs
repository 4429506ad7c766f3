/*
 * Converts between strings and gzip bytes: text goes UTF-8, then gzip, then Base64 on the way out,
 * and back in reverse order, so the two B64 methods undo each other. IsGzipContents lets a caller
 * check a buffer before choosing to decompress.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Lanrodex.Helper.Common
{
    public class GzipManager
    {
        /// <summary>
        /// Checks only the two-byte gzip magic header (0x1F, 0x8B); buffers shorter than two bytes
        /// are rejected, and nothing past the header is validated.
        /// </summary>
        public static bool IsGzipContents(byte[] buffer)
        {
            if (buffer.Length < 2)
            {
                return false;
            }
            if (buffer[0] != 31)
            {
                return false;
            }
            if (buffer[1] != 139)
            {
                return false;
            }
            return true;
        }

        public static string CompressAndConvertToB64(string input)
        {
            return System.Convert.ToBase64String(Compress(Encoding.UTF8.GetBytes(input)));
        }

        public static string DecompressFromB64(string input)
        {
            return Encoding.UTF8.GetString(Decompress(System.Convert.FromBase64String(input)));
        }


        public static byte[] Compress(byte[] input)
        {
            using (var msi = new MemoryStream())
            {
                // leaveOpen is true so msi survives disposing the GZipStream; Close must run
                // before ToArray so the final block and gzip trailer land in msi.
                using (var gs = new GZipStream(msi, CompressionMode.Compress, true))
                {
                    gs.Write(input, 0, input.Length);
                    gs.Close();
                }
                return msi.ToArray();
            }
        }

        public static byte[] Decompress(byte[] input)
        {
            using (var msi = new MemoryStream(input))
            {
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    using (var outBuff = new MemoryStream())
                    {
                        gs.CopyTo(outBuff);
                        return outBuff.ToArray();
                    }
                }
            }
        }
    }
}
