using System;
using System.ComponentModel.Composition;
using System.IO;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// The program's file operations on objects, which LxObject.AddFile, UpdateFile and RemoveFile take from the
    /// composition: they hand on to LxFileOperator and the handler of the configured document store.
    /// </summary>
    [Export(typeof(IFileOperations))]
    public class LxFileOperations : IFileOperations
    {
        public LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string CacheFilename, Stream ContentStream)
        {
            return LxFileOperator.AddFile(lxObject, Caption, Filename, MimeType, CacheFilename, ContentStream);
        }

        public LxFile AddFile(LxObject lxObject, string Caption, string Filename, string MimeType, string CacheFilename, string FilenameOnDisk)
        {
            return LxFileOperator.AddFile(lxObject, Caption, Filename, MimeType, CacheFilename, FilenameOnDisk);
        }

        public void UpdateFile(LxObject lxObject, LxFile file, Stream filestream)
        {
            LxFileOperator.UpdateFile(lxObject, file, filestream);
        }

        public void UpdateFile(LxObject lxObject, LxFile file, string filename)
        {
            LxFileOperator.UpdateFile(lxObject, file, filename);
        }

        /// <summary>
        /// The stored data stays in the document store for the object's earlier revisions.
        /// </summary>
        public void RemoveFile(LxObject lxObject, LxFile file)
        {
            LxFileOperator.RemoveFile(lxObject, file, false);
        }

        public string SaveDataToDisk(LxObject lxObject, LxFile file, string filepath = null)
        {
            return file.SaveDataToDisk(filepath);
        }

        /// <summary>
        /// Keeps a copy of cacheFile as the file's cache (the cache folder, no category, the extension of cacheFile);
        /// it counts as created now, so IsValidCacheFile takes it until the file changes.
        /// </summary>
        public void SetCacheFile(LxObject lxObject, LxFile item, string cacheFile)
        {
            var cachePath = item.GetCacheFilePath(null, Path.GetExtension(cacheFile));
            File.Copy(cacheFile, cachePath, true);
            File.SetCreationTime(cachePath, DateTime.Now);
        }
    }
}
