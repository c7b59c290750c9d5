/*
 * Value type grouping a download URI, extra headers as name-value pairs, and a name.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts.Interfaces
{
    public struct DownloadInformation
    {
        public Uri DownloadLink { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        public string Name { get; set; }
    }
}
