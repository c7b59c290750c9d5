using System;
using System.IO;
using Microsoft.Win32;

namespace Garnodex.Helpers
{
    /// <summary>
    /// File and folder dialogs (the chosen path comes back through the ref/out parameter; the
    /// result is the dialog's: true = confirmed), folder copying and the check that a path lies
    /// inside a folder.
    /// </summary>
    public static class IOHelper
    {
        /// <summary>
        /// Save dialog proposing fileName (its folder is used when no initialDirectory is given).
        /// </summary>
        public static bool? ShowSaveFileDialog(ref string fileName, string filter = null, string initialDirectory = null, string title = null, string defaultExtension = null)
        {
            var dialog = new SaveFileDialog { OverwritePrompt = true, AddExtension = true };
            prepare(dialog, fileName, filter, initialDirectory, title, defaultExtension);
            var result = dialog.ShowDialog();
            if (result == true)
                fileName = dialog.FileName;
            return result;
        }

        public static bool ShowSaveFileDialog(out string fileName, string filter, string initialDirectory, string title)
        {
            fileName = null;
            return ShowSaveFileDialog(ref fileName, filter, initialDirectory, title, null) == true;
        }

        /// <summary>
        /// Open dialog for one file; with multiSelect the chosen files come back joined by ';'.
        /// throwOnNotFound: a confirmed file that does not exist raises FileNotFoundException.
        /// </summary>
        public static bool? ShowOpenFileDialog(ref string fileName, string filter = null, string initialDirectory = null, string title = null,
            string defaultExtension = null, bool checkFileExists = true, bool checkPathExists = true, bool multiSelect = false,
            bool resolveFolderShortcuts = true, bool throwOnNotFound = false)
        {
            var dialog = new OpenFileDialog
            {
                CheckFileExists = checkFileExists,
                CheckPathExists = checkPathExists,
                Multiselect = multiSelect,
                DereferenceLinks = resolveFolderShortcuts,
            };
            prepare(dialog, fileName, filter, initialDirectory, title, defaultExtension);
            var result = dialog.ShowDialog();
            if (result == true)
            {
                fileName = multiSelect ? string.Join(";", dialog.FileNames) : dialog.FileName;
                if (throwOnNotFound && !multiSelect && !File.Exists(fileName))
                    throw new FileNotFoundException(fileName, fileName);
            }
            return result;
        }

        public static bool? ShowOpenFileDialog(out string[] fileNames, string filter = null, string initialDirectory = null, string title = null, bool multiselect = false)
        {
            fileNames = new string[0];
            var dialog = new OpenFileDialog { Multiselect = multiselect, CheckFileExists = true };
            prepare(dialog, null, filter, initialDirectory, title, null);
            var result = dialog.ShowDialog();
            if (result == true)
                fileNames = dialog.FileNames;
            return result;
        }

        public static bool? ShowFolderBrowseDialog(ref string path, Environment.SpecialFolder rootFolder = Environment.SpecialFolder.Desktop, string description = null)
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { RootFolder = rootFolder, Description = description ?? string.Empty, ShowNewFolderButton = true })
            {
                if (!string.IsNullOrWhiteSpace(path) && Directory.Exists(path))
                    dialog.SelectedPath = path;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
                path = dialog.SelectedPath;
                return true;
            }
        }

        /// <summary>
        /// Folder dialog; with resolveUNC, uncResolvedPath receives the UNC form of a folder on a
        /// mapped drive (otherwise the chosen path itself).
        /// </summary>
        public static bool? ShowFolderBrowseDialog(ref string path, bool resolveUNC, ref string uncResolvedPath, Environment.SpecialFolder rootFolder = Environment.SpecialFolder.Desktop, string description = null)
        {
            var result = ShowFolderBrowseDialog(ref path, rootFolder, description);
            if (result == true)
            {
                uncResolvedPath = path;
                if (resolveUNC)
                {
                    string unc = path, error;
                    if (NetDirectory.IsUNCPath(ref unc, out error) == IsUNCPathResult.UNCPath)
                        uncResolvedPath = unc;
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the files of sourceDirName into destDirName (created when missing, existing files
        /// overwritten), with copySubDirs the subfolders too.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            var dir = new DirectoryInfo(sourceDirName);
            if (!dir.Exists)
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
            Directory.CreateDirectory(destDirName);
            foreach (var file in dir.GetFiles())
                file.CopyTo(Path.Combine(destDirName, file.Name), true);
            if (copySubDirs)
            {
                foreach (var subdir in dir.GetDirectories())
                    DirectoryCopy(subdir.FullName, Path.Combine(destDirName, subdir.Name), true);
            }
        }

        /// <summary>
        /// Case-insensitive prefix check on full paths; the trailing separator keeps "C:\tmp2\x"
        /// from counting as inside "C:\tmp".
        /// </summary>
        public static bool IsInsideDirectory(string baseDir, string path)
        {
            // A null or empty base means the current directory.
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? Directory.GetCurrentDirectory() : baseDir);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private static void prepare(FileDialog dialog, string fileName, string filter, string initialDirectory, string title, string defaultExtension)
        {
            // Some callers pass a description alone ("Zip Dateien", "PDF-Dateien *.pdf"), which the
            // dialog's Filter rejects; it gets the default extension's pattern, else *.*.
            if (!string.IsNullOrEmpty(filter))
                dialog.Filter = filter.Contains("|") ? filter : filter + "|*." + (string.IsNullOrEmpty(defaultExtension) ? "*" : defaultExtension.TrimStart('.'));
            if (!string.IsNullOrEmpty(title))
                dialog.Title = title;
            if (!string.IsNullOrEmpty(defaultExtension))
                dialog.DefaultExt = defaultExtension;
            if (!string.IsNullOrEmpty(fileName))
            {
                dialog.FileName = Path.GetFileName(fileName);
                if (string.IsNullOrEmpty(initialDirectory) && Path.IsPathRooted(fileName))
                    initialDirectory = Path.GetDirectoryName(fileName);
            }
            if (!string.IsNullOrEmpty(initialDirectory))
                dialog.InitialDirectory = initialDirectory;
        }
    }
}
