/*
 * File attachments of an LxObject: add, update, remove, save to disk, and set a cache file.
 */
using System.IO;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IFileOperations
    {
        /// <summary>
        /// The two AddFile overloads differ only in the last argument: an open Stream or a file
        /// name on disk.
        /// </summary>
        LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string CacheFilename, Stream ContentStream);
        LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string CacheFilename, string FilenameOnDisk);

        void UpdateFile(LxObject lxObject, LxFile file, Stream filestream);
        void UpdateFile(LxObject lxObject, LxFile file, string filename);

        void RemoveFile(LxObject lxObject, LxFile file);

        string SaveDataToDisk(LxObject lxObject, LxFile file, string filepath = null);

        void SetCacheFile(LxObject lxObject, LxFile item, string cacheFile);
    }
}
