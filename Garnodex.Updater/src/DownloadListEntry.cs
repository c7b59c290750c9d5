/*
 * Plain data record holding a source URI, a local target path and a file length.
 */
using System;

namespace Garnodex.Updater
{
    public class DownloadListEntry
    {
        public Uri SourceUri { get; set; }
        public string TargetPath { get; set; }
        public long FileLength { get; set; }
    }
}
