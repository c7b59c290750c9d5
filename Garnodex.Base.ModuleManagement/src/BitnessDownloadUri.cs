/*
 * Describes one downloadable build of a package for a single Bitness value; Package keeps a list
 * of these in DownloadUris. The Order values fix the sequence of elements in the XML.
 */
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class BitnessDownloadUri
    {
        /// <summary>
        /// Only Bitness is required when the contract is read; the uri, checksum and length may be
        /// missing and then stay null or 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public Bitness Bitness { get { return _Bitness; } set { _Bitness = value; } }
        private Bitness _Bitness;

        [DataMember(IsRequired = false, Order = 1)]
        public string DownloadUri { get { return _DownloadUri; } set { _DownloadUri = value; } }
        private string _DownloadUri;

        [DataMember(IsRequired = false, Order = 2)]
        public string Checksum { get { return _Checksum; } set { _Checksum = value; } }
        private string _Checksum;

        [DataMember(IsRequired = false, Order = 3)]
        public long FileLength { get { return _FileLength; } set { _FileLength = value; } }
        private long _FileLength;
    }
}
