/*
 * Copies data between ZipArchive entries and seekable streams. Extraction rewinds the target
 * stream to 0 so it can be read at once. Compression rewinds the source to 0 so all of it is
 * stored.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Garnodex.Helpers.Extensions
{
    public static class ZipExtensions
    {
        public static void ExtractToStream(this ZipArchiveEntry zipArchiveEntry, Stream stream, bool overwrite = false)
        {
            // Seeking is always required because the target is rewound afterwards; unless
            // overwrite is set, the target must also be empty and at position 0.
            if (!stream.CanSeek)
                throw new NotSupportedException("stream must support Seek");
            if (!overwrite && stream.Length > 0L)
                throw new NotSupportedException("stream must be empty");
            if (!overwrite && stream.Position != 0L)
                throw new NotSupportedException("stream must be at position 0");



            using (Stream s = zipArchiveEntry.Open())
            {
                s.CopyTo(stream);
                stream.Flush();
                stream.Position = 0L;
            }
        }

        /// <summary>
        /// The caller owns the returned stream, which is positioned at 0; the entry stream is
        /// closed before returning.
        /// </summary>
        public static MemoryStream OpenMemoryStream(this ZipArchiveEntry zipArchiveEntry)
        {
            using (Stream s = zipArchiveEntry.Open())
            {
                MemoryStream ms = new MemoryStream();
                s.CopyTo(ms);
                ms.Flush();
                ms.Position = 0L;
                return ms;
            }
        }

        public static ZipArchiveEntry CreateEntryFromStream(this ZipArchive zipArchive, Stream sourceStream, string entryName, CompressionLevel compressionLevel = CompressionLevel.Optimal)
        {
            // Creates the entry and fills it from the start of sourceStream; the source stream
            // stays open for the caller.
            ZipArchiveEntry zipArchiveEntry = zipArchive.CreateEntry(entryName, compressionLevel);
            zipArchiveEntry.CompressInto(sourceStream);
            return zipArchiveEntry;
        }

        public static void CompressInto(this ZipArchiveEntry zipArchiveEntry, Stream sourceStream, bool overwrite = false)
        {
            // Unless overwrite is set, an entry that already holds compressed data is refused.
            if (!overwrite && zipArchiveEntry.CompressedLength > 0L)
                throw new Exception("ZipArchiveEntry is not empty");
            if (!sourceStream.CanSeek)
                throw new NotSupportedException("sourceStream cannot Seek");


            using (Stream destination = zipArchiveEntry.Open())
            {
                // The source is rewound, so its current position is ignored and everything from
                // byte 0 is compressed.
                sourceStream.Position = 0L;
                sourceStream.CopyTo(destination);
                destination.Flush();
            }
        }
    }
}
