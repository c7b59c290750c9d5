/*
 * Picks the viewer class for a file from its extension, looked up without regard to case in a
 * fixed table. An extension that is not in the table throws instead of returning null.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Garnodex.EmbeddableViewer
{
    public static class ViewerTypeSelector
    {
        static Dictionary<string, Type> _SelectorDictionary = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { ".pdf", typeof(ViewerWrapper) },
            { ".xps", typeof(ViewerWrapper) },
            { ".png", typeof(ImageViewer) },
            { ".jpg", typeof(ImageViewer) },
            { ".jpeg", typeof(ImageViewer) },
        };

        public static Type GetViewerType(string path)
        {
            string ext = System.IO.Path.GetExtension(path);
            // The dictionary uses OrdinalIgnoreCase, so "Scan.JPG" finds the ".jpg" entry.
            if (_SelectorDictionary.ContainsKey(ext))
                return _SelectorDictionary[ext];
            else
                throw new System.NullReferenceException("No type matched to extension " + ext);
        }
    }
}
