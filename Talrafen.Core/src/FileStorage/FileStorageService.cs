/*
 * Writes byte content, given either raw or as Base64 text, to a file named by name plus extension
 * under a fixed destination directory. Both WriteFile overloads build the path the same way and
 * pass the bytes to SaveFile, which retries. Any exception, including invalid Base64 or a failed
 * last try, is logged and swallowed, so callers are never told that a write failed.
 */
using Serilog;
using System;
using System.IO;

namespace Talrafen.Core.FileStorage
{
    public class FileStorageService
    {
        private readonly string _destination;
        public FileStorageService(string destination)
        {
            _destination = destination;
        }

        public void WriteFile(string encodedString, string fileName, string extension)
        {
            try
            {
                // The extension is appended as given, so it must carry its own dot: "item" +
                // ".jpg" gives "item.jpg".
                var path = Path.Combine(_destination, fileName + extension);
                SaveFile(Convert.FromBase64String(encodedString), path);
            }
            catch(Exception e)
            {
                Log.Error(e, $"Could not save File {fileName}");
            }
        }

        public void WriteFile(byte[] content, string fileName, string extension)
        {
            try
            {
                var path = Path.Combine(_destination, fileName + extension);
                SaveFile(content, path);
            }
            catch (Exception e)
            {
                Log.Error(e, $"Could not save File {fileName}");
            }
        }

        /// <summary>
        /// Makes up to 5 immediate tries with no delay between them. If the last try fails, its
        /// exception reaches WriteFile, which logs it.
        /// </summary>
        private static void SaveFile(byte[] content, string filePath, int attempts = 5)
        {
            bool success = false;
            // attempts counts down, and success is set just before each write, so the loop ends
            // after the first write that does not throw.
            for (; attempts > 0 && !success; attempts--)
            {
                try
                {
                    success = true;
                    File.WriteAllBytes(filePath, content);
                }
                catch when (attempts > 1)
                {
                    // Reset so the loop tries again; with 5 attempts, failures on tries 1 to 4
                    // land here.
                    success = false;
                }
            }
        }
    }
}
