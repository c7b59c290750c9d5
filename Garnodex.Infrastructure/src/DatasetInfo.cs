/*
 * Plain data holder pairing a dataset's id and name with a download address.
 */
using System;

namespace Garnodex.Infrastructure
{
    public class DatasetInfo
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Uri DownloadUrl { get; set; }
    }
}
