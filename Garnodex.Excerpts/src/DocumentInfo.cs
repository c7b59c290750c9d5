/*
 * Wraps a document for display, built either from an LxFile, copying its caption and MIME type, or
 * from a bare caption and MIME type with no Item; each instance gets its own Key.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;

namespace Garnodex.Excerpts
{
    /// <summary>
    /// Dieses Objekt stellt die zusätzlichen Informationen 
    /// zu einem LxFile bereit. 
    /// 
    /// So wird dieses Objekt verwendet, wenn Dokumente zB im DocViewer aufgerufen werden sollen.
    /// </summary>
    public class DocumentInfo
    {
        public DocumentInfo(LxFile item)
        {
            Item = item;
            this.Caption = item.Caption;
            this.MimeType = item.MimeType;
            // Format "N" gives 32 hex digits without hyphens, and each instance gets a new value,
            // so two infos for the same file still have different keys.
            Key = Guid.NewGuid().ToString("N");
        }

        public bool ForceFallback { get; set; }

        public DocumentInfo(string caption, string mimetype)
        {
            Caption = caption;
            MimeType = mimetype;
            Key = Guid.NewGuid().ToString("N");
        }

        public string Key { get; }

        /// <summary>
        /// Computed on every read, so it follows any later change to MimeType.
        /// </summary>
        public string Extension { get { return MimeTypesAndExtensions.GetExtensionFromMimeType(MimeType); } }
        public Guid? ViewInfo { get; set; }
        public LxFile Item { get; set; }

        public string FilePath { get; set; }

        public string AlternativeFilePath { get; set; }

        public string MimeType { get; set; }

        public string Caption { get; set; }
        public bool Editable { get; set; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
