using System;

namespace Garnodex.DatabaseManagement.Utilities
{
    /// <summary>
    /// The kinds of files the database export and import offer in their file dialogs.
    /// </summary>
    public enum FileTypes
    {
        Xml
    }

    /// <summary>
    /// The filter strings of the file dialogs (IOHelper.ShowSaveFileDialog / ShowOpenFileDialog).
    /// </summary>
    public static class FileDialogFilters
    {
        /// <summary>
        /// The filter of the file type; withAllFiles adds "all files" as a second choice.
        /// </summary>
        public static string GetFilter(FileTypes fileType, bool withAllFiles)
        {
            string filter;
            switch (fileType)
            {
                case FileTypes.Xml:
                    filter = "XML-Dateien (*.xml)|*.xml";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(fileType));
            }
            return withAllFiles ? filter + "|Alle Dateien (*.*)|*.*" : filter;
        }
    }
}
