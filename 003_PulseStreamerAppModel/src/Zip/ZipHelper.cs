using System;
using System.IO;
using System.IO.Compression;

namespace PulseStreamerApp.Model.Zip
{
    public static class ZipHelper
    {
        /// <summary>
        /// Extracts every entry, overwriting, and reports the fraction done (0 to 1) after each.
        /// A damaged or missing archive does not throw: message says what happened, and the
        /// destination folder is there either way.
        /// </summary>
        public static void ExtractToDirectory(string sourceFile, string destination, IProgress<double> progress, out string message)
        {
            try
            {
                Directory.CreateDirectory(destination);
                using (var archive = ZipFile.OpenRead(sourceFile))
                {
                    var count = archive.Entries.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var entry = archive.Entries[i];
                        var path = Path.Combine(destination, entry.FullName);
                        if (entry.FullName.EndsWith("/"))
                        {
                            Directory.CreateDirectory(path);
                        }
                        else
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(path));
                            entry.ExtractToFile(path, true);
                        }
                        progress.Report((double)(i + 1) / count);
                    }
                    message = $"Extracted {count} files to {destination}.";
                }
            }
            catch (Exception e)
            {
                message = $"Could not extract {sourceFile}: {e.Message}";
            }
        }
    }
}
