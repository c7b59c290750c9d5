/*
 * Declares file attachment operations on LxObject instances. Files are added from disk, moved
 * between objects, updated, saved to a path, and removed one at a time or all together.
 * ExceptionThrown is a settable callback that takes an Exception.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    #region Usings

    #endregion

    public interface ILxFileHandler
    {
        /// <summary>
        /// The caller supplies a caption, filename, MIME type and on-disk path, together with
        /// locked and zipped flags for the new LxFile.
        /// </summary>
        LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string FilenameOnDisk, bool locked, bool isZipped);


        void MoveFile(LxObject source, LxObject target, LxFile file, string caption, string filename);

        bool UpdateFile(LxObject lxObject, LxFile file, string filename, bool updateDate);

        string SaveDataToDisk(LxFile file, string filepath);

        /// <summary>
        /// deleteIrreversibly is present on both the single-file removal and ClearFiles.
        /// </summary>
        void RemoveFile(LxObject lxObject, LxFile file, bool deleteIrreversibly);
        void ClearFiles(LxObject lxObject, bool deleteIrreversibly);


        Action<Exception> ExceptionThrown { get; set; }


       }
}
