/*
 * Copies folder trees and recognizes cloud-storage paths by a leading provider token.
 */
using System;
using System.IO;
namespace ObtaTia.DocumentLibrary {
    public class FileSystem {
        /// <summary>
        /// Recursive: each subfolder is copied by a call to itself with the matching destination
        /// path, and files that already exist are overwritten.
        /// </summary>
        public static void CopyDirectory(string source, string destination) {
            if (!Directory.Exists(destination)) {
                Directory.CreateDirectory(destination);
            }

            var dir = new DirectoryInfo(source);

            foreach (FileSystemInfo fsi in dir.GetFileSystemInfos()) {
                if ((fsi.Attributes & FileAttributes.Directory) == FileAttributes.Directory) {
                    CopyDirectory(fsi.FullName, Path.Combine(destination, fsi.Name));
                } else {
                    File.Copy(fsi.FullName, Path.Combine(destination, fsi.Name), true);
                }
            }
        }
        public static bool IsCloudProvider(string provider) {
            if (string.IsNullOrEmpty(provider)) {
                return false;
            }
            // This is an exact, case-sensitive match against four tokens, so "@box" gives false.
            return provider.Equals("@BOX") || provider.Equals("@DROPBOX") || provider.Equals("@GOOGLEDRIVE") || provider.Equals("@ONEDRIVE");
        }

        public static bool IsCloudPath(string path) {
            if (string.IsNullOrEmpty(path)) {
                return false;
            }
            // Only the text before the first backslash counts: "@DROPBOX\docs\a.txt" gives true
            // and "C:\docs" gives false.
            return IsCloudProvider(path.Split('\\')[0]);
        }
    }
}
