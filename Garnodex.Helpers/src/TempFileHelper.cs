using System;
using System.IO;
using System.Linq;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Names for temporary files: unique names in a given folder (created when missing) and file
    /// names cleaned of characters the file system does not allow.
    /// </summary>
    public static class TempFileHelper
    {
        /// <summary>
        /// A new unique file name in directory: prefix + GUID + extension (with or without its
        /// dot; ".tmp" when none is given). The file itself is not created.
        /// </summary>
        public static string GetTempFileName(string directory, string extension = null, string prefix = null)
        {
            if (string.IsNullOrWhiteSpace(directory))
                directory = Path.GetTempPath();
            Directory.CreateDirectory(directory);
            if (string.IsNullOrWhiteSpace(extension))
                extension = ".tmp";
            else if (!extension.StartsWith("."))
                extension = "." + extension;
            return Path.Combine(directory, ReplaceInvalidFileNameChars((prefix ?? string.Empty) + Guid.NewGuid().ToString("N") + extension));
        }

        /// <summary>
        /// Like GetTempFileName, but the file is created empty at once, so no other caller gets
        /// the same name.
        /// </summary>
        public static string GetUniqueTempFile(this string directory, string prefix = null, string extension = null)
        {
            while (true)
            {
                var fileName = GetTempFileName(directory, extension, prefix);
                try
                {
                    using (new FileStream(fileName, FileMode.CreateNew, FileAccess.Write)) { }
                    return fileName;
                }
                catch (IOException) when (File.Exists(fileName))
                {
                }
            }
        }

        /// <summary>The path of fileName in the user's temp folder.</summary>
        public static string GetTempFile(string fileName)
        {
            return Path.Combine(Path.GetTempPath(), ReplaceInvalidFileNameChars(fileName));
        }

        /// <summary>
        /// Replaces every character that is not allowed in a file name (on Windows, wherever the
        /// program runs) by replacement.
        /// </summary>
        public static string ReplaceInvalidFileNameChars(this string fileName, char replacement = '_')
        {
            if (string.IsNullOrEmpty(fileName))
                return fileName;
            var invalid = Path.GetInvalidFileNameChars().Concat(WindowsInvalidFileNameChars).ToArray();
            return new string(fileName.Select(c => invalid.Contains(c) ? replacement : c).ToArray());
        }

        private static readonly char[] WindowsInvalidFileNameChars = "\"<>|:*?\\/".ToCharArray()
            .Concat(Enumerable.Range(0, 32).Select(i => (char)i)).ToArray();
    }
}
