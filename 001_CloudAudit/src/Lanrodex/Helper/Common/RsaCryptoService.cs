/*
 * RSA-encrypts strings with keys given as .NET XML key strings and carries the ciphertext as
 * comma-separated decimal byte values, so bytes 12, 255, 0 become "12,255,0". Encrypt and Decrypt
 * undo each other, and text is UTF-16 on both sides.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Lanrodex.Helper.Common
{
    public class RsaCryptoService
    {
        private static UnicodeEncoding mEncoder = new UnicodeEncoding();

        public static string Decrypt(string data, string privateKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                // Rebuilds the ciphertext by parsing each comma-separated token as one byte; a
                // non-numeric token or one outside 0–255 makes Convert.ToByte throw.
                var dataArray = data.Split(new char[] { ',' });
                byte[] dataByte = new byte[dataArray.Length];
                for (int i = 0; i < dataArray.Length; i++)
                {
                    dataByte[i] = Convert.ToByte(dataArray[i]);
                }

                rsa.FromXmlString(privateKey);
                var decryptedByte = rsa.Decrypt(dataByte, false);
                return mEncoder.GetString(decryptedByte);
            }
        }

        public static string Encrypt(string data, string publicKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKey);
                var dataToEncrypt = mEncoder.GetBytes(data);

                // false selects PKCS#1 v1.5 padding rather than OAEP; Decrypt passes the same
                // setting.
                var encryptedByteArray = rsa.Encrypt(dataToEncrypt, false).ToArray();

                var length = encryptedByteArray.Count();
                var item = 0;
                var sb = new StringBuilder();
                foreach (var x in encryptedByteArray)
                {
                    item++;
                    sb.Append(x);
                    if (item < length)
                        sb.Append(",");
                }
                return sb.ToString();
            }
        }
    }
}
