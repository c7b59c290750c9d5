/*
 * Returns a path for the given file name in an officeRemote folder under the system temp
 * directory, creating the folder when missing.
 */
using System.IO;

namespace Garnodex.PDFConverter.v10.Helper
{
    public static class TempFileHelper
    {
        public static string GetTempFile(string filename)
        {
            string tempdir = Path.Combine(Path.GetTempPath(), "officeRemote");
            if (!Directory.Exists(tempdir))
            {
                Directory.CreateDirectory(tempdir);
            }
            // Only the path is built here; the file itself is not created.
            return Path.Combine(tempdir, filename);
        }
    }
}
