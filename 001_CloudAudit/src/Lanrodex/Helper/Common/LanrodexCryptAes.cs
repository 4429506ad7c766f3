/*
 * Holds two independent helpers. The AES part encrypts or decrypts with a caller-supplied key and
 * IV, given as raw bytes or as one hex string, and moves text through UTF-8 and Base64; every path
 * ends in DoEncrypt. Randomizer draws random strings from fixed character sets through a
 * cryptographic generator, and numbers, dates, IPs and enum values from a shared System.Random.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Lanrodex.Helper.Common
{
    public class LanrodexCryptAes
    {
        /// <summary>
        /// The buffer contains Key and Iv with 32 common bytes for Key, and the
        /// last 16 bytes for the Iv
        /// </summary>
        /// <param name="plain"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string EncryptStringB64(string plain, string key)
        {
            // 96 hex characters: the first 64 decode to the 32-byte key and the remaining 32 to
            // the 16-byte IV.
            if (String.IsNullOrEmpty(key) || key.Length != 96)
            {
                throw new ArgumentException();
            }
            var bKey = StringToHex(key.Substring(0, 64));
            var bIv = StringToHex(key.Substring(64));
            
            return EncryptStringB64(plain, bKey, bIv);
        }

        /// <summary>
        /// The buffer contains Key and Iv with 32 common bytes for Key, and the
        /// last 16 bytes for the Iv
        /// </summary>
        /// <param name="cyphered"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string DecryptStringB64(string cyphered, string key)
        {
            if (String.IsNullOrEmpty(key) || key.Length != 96)
            {
                throw new ArgumentException();
            }
            var bKey = StringToHex(key.Substring(0, 64));
            var bIv = StringToHex(key.Substring(64));

            return DecryptStringB64(cyphered, bKey, bIv);
        }

        public static string EncryptStringB64(
            string sOriginal, byte[] pbAesKey, byte[] pbAesIv)
        {
            if (String.IsNullOrEmpty(sOriginal))
            {
                throw new ArgumentException();
            }
                
            return EncryptB64(
                new UTF8Encoding().GetBytes(sOriginal), pbAesKey, pbAesIv);
        }


        public static string DecryptStringB64(
            string sB64Encrypted, byte[] pbAesKey, byte[] pbAesIv)
        {
            if (String.IsNullOrEmpty(sB64Encrypted))
            {
                throw new ArgumentException();
            }

            var buffer = DecryptB64(sB64Encrypted, pbAesKey, pbAesIv);
            return Encoding.UTF8.GetString(buffer);
        }
        
        /// <summary>
        /// Output is Base64 of the bare ciphertext with no IV or header, so DecryptB64 must be
        /// given the same key and IV.
        /// </summary>
        public static string EncryptB64(
            byte[] pbOriginal, byte[] pbAesKey, byte[] pbAesIv)
        {
            return Convert.ToBase64String(
                DoEncrypt(true, pbOriginal, pbAesKey, pbAesIv));
        }

        public static byte[] DecryptB64(
            string sB64Encrypted, byte[] pbAesKey, byte[] pbAesIv)
        {
            var buffer = Convert.FromBase64String(sB64Encrypted);
            return DoEncrypt(false, buffer, pbAesKey, pbAesIv);
        }

        /// <summary>
        /// One routine serves both directions: the flag only picks encryptor or decryptor, and the
        /// input is always written through the CryptoStream into memory.
        /// </summary>
        static byte[] DoEncrypt(
            bool encrypt, byte[] pbOriginal, byte[] pbAesKey, byte[] pbAesIv)
        {
            // Create a new Aes instance
            Aes aes = Aes.Create();
            // Aes accepts 16, 24 or 32-byte keys and a 16-byte IV; other sizes throw here. Mode
            // and padding stay at the Aes defaults (CBC, PKCS7), so both sides must go through
            // this routine.
            aes.Key = pbAesKey;
            aes.IV = pbAesIv;

            var memStream = new MemoryStream();
            
            var cryptStream = new CryptoStream(memStream, encrypt ?
                aes.CreateEncryptor() : aes.CreateDecryptor(), CryptoStreamMode.Write);

            
            // Encrypt the data
            cryptStream.Write(pbOriginal, 0, pbOriginal.Length);
            // On encrypt this writes the last padded block; on decrypt it checks and strips the
            // padding, so a wrong key or corrupt input typically throws here.
            cryptStream.FlushFinalBlock();
            cryptStream.Close();

            // MemoryStream.ToArray still works after the stream is closed, which is why the result
            // is read after Close.
            byte[] pbEncrypted = memStream.ToArray();

            aes.Clear();
            cryptStream.Clear();

            return pbEncrypted;
        }

        /// <summary>
        /// Decodes character pairs into bytes: digits subtract 0x30 and other characters subtract
        /// 0x37, so 'A' maps to 10. Example: "3F" gives 16*3 + 15 = 63. Only digits and uppercase
        /// A–F decode to their hex values.
        /// </summary>
        static byte[] StringToHex(string sHex)
        {
            byte[] retVal = new byte[sHex.Length / 2];
            for (int i = 0; i < sHex.Length; i += 2)
            {
                int iByte = 0;
                iByte += Char.IsDigit(sHex[i]) ? 16 * (sHex[i] - 0x30) : 16 * (sHex[i] - 0x37);
                iByte += Char.IsDigit(sHex[i + 1]) ? (sHex[i + 1] - 0x30) : (sHex[i + 1] - 0x37);
                retVal[i / 2] = (byte)iByte;
            }
            return retVal;
        }
    }

    public class RandomizerInitializationException : Exception
    {
    }
    /// <summary>
    /// Random text uses GetSecureIndex on the cryptographic generator, while the numeric helpers
    /// use mRandom; both generators are static and shared by every call.
    /// </summary>
    public class Randomizer
    {
        private static Random mRandom = new Random(DateTime.Now.Millisecond);
        private static RandomNumberGenerator mSecureRandom = RandomNumberGenerator.Create();
        private static string kDigitsChartset = "0123456789";
        private static string kLowercaseChartset = "abcdefghijklmnopqrstuvwxyz";
        private static string kUppercaseChartset = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private static string kSpecialChartset = "!$#%";

        private static string GenerateRandomString(string charset, int maxLength)
        {
            if (mRandom == null)
            {
                throw new RandomizerInitializationException();
            }
            // Repeat yields maxLength copies of the charset and one character is picked from each,
            // so the result is exactly maxLength long; a negative count throws
            // ArgumentOutOfRangeException.
            return new string(Enumerable
                .Repeat(charset, maxLength)
                .Select(s => s[GetSecureIndex(s.Length)]).ToArray());
        }

        private static int GetSecureIndex(int length)
        {
            var buffer = new byte[4];
            // Rejection sampling keeps every index equally likely: limit is the largest multiple
            // of length in uint range. For length 10, uint.MaxValue % 10 is 5, so values at or
            // above 4294967290 are redrawn.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)length);
            uint value;
            do
            {
                mSecureRandom.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)length);
        }

        /// <summary>
        /// Draws maxLength-4 characters from all four sets, then appends one digit, lowercase,
        /// uppercase and special character in that fixed order; 12 gives 8 mixed plus 4, and below
        /// 4 throws.
        /// </summary>
        public static string GetRandomPasswordString(int maxLength)
        {
            return
                GenerateRandomString(kUppercaseChartset + kLowercaseChartset + kDigitsChartset + kSpecialChartset, maxLength-4)
                + GenerateRandomString(kDigitsChartset, 1).ToString()
                + GenerateRandomString(kLowercaseChartset, 1).ToString()
                + GenerateRandomString(kUppercaseChartset, 1).ToString()
                + GenerateRandomString(kSpecialChartset, 1).ToString();
        }

        public static string GetRandomAlphanumString(int maxLength)
        {
            return GenerateRandomString(kUppercaseChartset + kLowercaseChartset + kDigitsChartset, maxLength);
        }

        public static string GetRandomAlphaString(int maxLength)
        {
            return GenerateRandomString(kUppercaseChartset + kLowercaseChartset, maxLength);
        }

        public static string GetRandomHexaDecimalString(int maxLength)
        {
            return GenerateRandomString("ABCDEF" + kDigitsChartset, maxLength);
        }

        public static string GetRandomNumString(int maxLength)
        {
            return GenerateRandomString(kDigitsChartset, maxLength);
        }

        public static int GetRandomInt(int max = -1)
        {
            if (mRandom == null)
            {
                throw new RandomizerInitializationException();
            }
            // -1 means no bound; otherwise Next(max) returns 0 to max-1, and any other negative
            // max throws.
            if (max != -1)
                return mRandom.Next(max);
            else
                return mRandom.Next();
        }

        public static long GetRandomLong()
        {
            if (mRandom == null)
            {
                throw new RandomizerInitializationException();
            }
            // Combines two non-negative ints with bitwise OR, so the result never exceeds
            // int.MaxValue.
            return mRandom.Next() | mRandom.Next();
        }

        public static TEnum GetRandomEnumValue<TEnum>() where TEnum : struct
        {
            return EnumHelper.PickRandomValue<TEnum>(mRandom);
            
        }

        /// <summary>
        /// Year 2001–2015, month 1–12, day capped at 28 so every month is valid, and time fields
        /// within 0–23 and 0–59.
        /// </summary>
        public static DateTime GetRandomDate()
        {
            return new DateTime(
                2001 + Randomizer.GetRandomInt(15),
                1 + Randomizer.GetRandomInt(12),
                1 + Randomizer.GetRandomInt(28),
                Randomizer.GetRandomInt(24),
                Randomizer.GetRandomInt(60),
                Randomizer.GetRandomInt(60)
                );
        }

        /// <summary>
        /// Next(255) excludes its bound, so each octet ranges 0–254.
        /// </summary>
        public static string GetRandomIp()
        {
            return String.Format(
                "{0}.{1}.{2}.{3}",
                Randomizer.GetRandomInt(255),
                Randomizer.GetRandomInt(255),
                Randomizer.GetRandomInt(255),
                Randomizer.GetRandomInt(255)
                );
        }

        public static string GetRandomGuid()
        {
            return Guid.NewGuid().ToString();
        }

        public static string GetRandomEmail()
        {
            return string.Format("{0}@{1}.com", GetRandomAlphanumString(12), GetRandomAlphanumString(8));
        }
        
        public static bool GetRandomBool()
        {
            // Next(100) yields 50 odd values out of 100, so true comes up about half the time.
            return (Randomizer.GetRandomInt(100) % 2) == 1;
        }
    }
}
