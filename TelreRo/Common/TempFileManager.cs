using System;
using System.Collections.Generic;
using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// The temporary copies of file attachments that this run wrote to open them; ClearFiles deletes them.
    /// </summary>
    public static class TempFileManager
    {
        private static readonly List<string> files = new List<string>();

        /// <summary>Writes the data to a new temporary folder under its own file name and returns the copy's path.</summary>
        public static string WriteFile(string fileName, byte[] data)
        {
            // A fresh folder per call keeps two attachments with the same file name from
            // overwriting each other.
            string folder = Path.Combine(Path.GetTempPath(), "VehicleManager", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // GetFileName drops any folders in the given name, so the copy stays inside the new
            // folder.
            string path = Path.Combine(folder, Path.GetFileName(fileName));
            // Null data writes an empty file.
            File.WriteAllBytes(path, data ?? new byte[0]);
            files.Add(path);
            return path;
        }

        public static void ClearFiles()
        {
            foreach (string path in files)
            {
                try
                {
                    File.Delete(path);
                    // The folder holds only this file, so the non-recursive delete works once the
                    // file is gone.
                    Directory.Delete(Path.GetDirectoryName(path));
                }
                catch (IOException)
                {
                    // still open in another program; left for the system's temp clean-up
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            // Paths that could not be deleted are forgotten as well, and a later call does not
            // retry them.
            files.Clear();
        }
    }
}
