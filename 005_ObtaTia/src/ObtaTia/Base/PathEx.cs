/*
 * Static helpers for file paths. They recognise UNC paths and extract the server name, probe
 * whether a folder allows creating and deleting a file, and check a file's embedded signature
 * either through TrustVerifier or by comparing its certificate subject.
 */
using System;
using System.IO;
using TrustVerification;

using System.Security.Cryptography.X509Certificates;

namespace ObtaTia.Base
{
    public static class PathEx
    {
        public static bool IsUnc(string path)
        {
            // Only a leading pair of backslashes counts; forward-slash forms are not recognised.
            return path.StartsWith(@"\\");
        }

        public static string GetServerFromUnc(string path)
        {
            // Example: "\\srv\share\f" splits into "", "", "srv", ... and the method returns
            // "srv". Anything else throws a plain Exception.
            var parts = path.Split('\\');
            if (parts.Length > 2 && String.IsNullOrEmpty(parts[0]) && String.IsNullOrEmpty(parts[1]))
                return parts[2]; //it's UNC with machine name
            throw new Exception("Invalid UNC path");
        }

        public static bool CheckWriteDeletePermissions(string path)
        {
            bool results = false;
            string testrile;

            // Examples: "C:\data\" and "C:\data\a.txt" both give "C:\data", while "C:\data" is
            // used as is and treated as a folder.
            if (path.EndsWith(@"\")) //directory only
                testrile = Path.GetDirectoryName(path);
            else if(Path.HasExtension(path)) //file path with extension
                testrile = Path.GetDirectoryName(path);
            else //file path without extension
                testrile = path;

            testrile = testrile + @"\WriteDeleteFileTest.pdf";

            // Removes any leftover probe file so that CreateNew can succeed. I/O and access errors
            // propagate as exceptions rather than producing false.
            File.Delete(testrile);
            using (var file = new FileStream(testrile, FileMode.CreateNew, FileAccess.Write))
                file.WriteByte(0xFF);

            if (File.Exists(testrile))
            {
                File.Delete(testrile);
                results = true;
            }
            
            return results;
        }

        public static bool IsSignatureValid(string path)
        {
            try
            {
                return TrustVerifier.VerifySignature(path);
            }
            catch (Exception e)
            {
                // Any exception, including one from the native call, is logged and turned into
                // false.
                TraceLog.TraceError("Could not check if signature is valid for path \"" + path + "\": " + e.Message);
                return false;
            }
        }

        public static bool IsLanrodexSigned(string path)
        {
            try
            {
                var certificate = new X509Certificate2(path);
                // Exact ordinal comparison of the whole subject string. If the certificate cannot
                // be loaded, the method returns false.
                return certificate.Subject == "CN=Example Vendor, O=Example Vendor, L=Exampleville, C=FR";
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return false;
            }
        }
    }
}
