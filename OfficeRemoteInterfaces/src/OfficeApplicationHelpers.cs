/*
 * Picks the application for a file name from its extension alone, without opening the file or
 * checking that it exists.
 */
using System;
using System.IO;

namespace OfficeRemoteInterfaces
{
    public static class OfficeApplicationHelpers
    {
        public static OfficeApplication FilenameToOfficeApplication(string filename)
        {
            OfficeApplication app = OfficeApplication.Unknown;

            // GetExtension keeps the leading dot and returns an empty string when there is no
            // extension. So "notes" gives "", a null name gives null, and both match no case and
            // leave Unknown.
            string ext = Path.GetExtension(filename);
            if (!string.IsNullOrEmpty(ext))
            {
                // Lowercasing with the invariant culture turns "Report.DOCX" into ".docx", which
                // maps to Word whatever the current culture is.
                ext = ext.ToLowerInvariant();
            }

            switch (ext)
            {
                case ".doc":
                case ".docm":
                case ".docx":
                case ".odt":
                case ".dot":
                case ".dotx":
                case ".dotm":
                case ".rtf":
                case ".txt":
                    app = OfficeApplication.Word;
                    break;
                case ".xls":
                case ".xlsx":
                case ".xlsm":
                    app = OfficeApplication.Excel;
                    break;
                case ".ppt":
                case ".pptx":
                case ".pptm":
                    app = OfficeApplication.Powerpoint;
                    break;
                case ".msg":
                    app = OfficeApplication.Outlook;
                    break;
            }

            return app;
        }

    }
}
