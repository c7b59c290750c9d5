/*
 * Root of the module catalogue: one Repository holds its own version data plus flat lists of
 * recommendations, packages, package groups and files. Entries refer to each other only by Guid (a
 * FileInfo's Package, a Package's GroupId, a Recommendation's Packages), so resolving a reference
 * means searching these lists by Id. Every list is created on first read and is never null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class Repository : IIdAndName
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        private Guid _Id;

        [DataMember(IsRequired = true, Order = 1)]
        public string Name { get { return _Name; } set { _Name = value; } }
        private string _Name;

        [DataMember(IsRequired = true, Order = 2)]
        public string Version { get { return _Version; } set { _Version = value; } }
        private string _Version;

        [DataMember(IsRequired = true, Order = 3)]
        public DateTime LastChange { get { return _LastChange; } set { _LastChange = value; } }
        private DateTime _LastChange;

        /// <summary>
        /// Required when read; it is a plain string with no format check.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public string DownloadBaseUri { get { return _DownloadBaseUri; } set { _DownloadBaseUri = value; } }
        private string _DownloadBaseUri;

        [DataMember(IsRequired = true, Order = 5)]
        public List<Recommendation> Recommendations { get { if (_Recommendations == null) _Recommendations = new List<Recommendation>(); return _Recommendations; } }
        private List<Recommendation> _Recommendations;

        /// <summary>
        /// Nothing in these classes stops two packages from sharing an Id, so a search by Id may
        /// find more than one match.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        public List<Package> Packages { get { if (_Packages == null) _Packages = new List<Package>(); return _Packages; } }
        private List<Package> _Packages;

        [DataMember(IsRequired = true, Order = 7)]
        public List<PackageGroup> PackageGroups { get { if (_PackageGroups == null) _PackageGroups = new List<PackageGroup>(); return _PackageGroups; } }
        private List<PackageGroup> _PackageGroups;

        /// <summary>
        /// Holds the files of every package together; each FileInfo names its owner through Package
        /// and its target through Bitness.
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        public List<FileInfo> FileInfos { get { if (_FileInfos == null) _FileInfos = new List<FileInfo>(); return _FileInfos; } }
        private List<FileInfo> _FileInfos;

        /// <summary>
        /// Optional but written even when null, unlike the members elsewhere that set
        /// EmitDefaultValue to false.
        /// </summary>
        [DataMember(IsRequired = false, Order = 9)]
        public string VersionHistoryUri { get { return _VersionHistoryUri; } set { _VersionHistoryUri = value; } }
        private string _VersionHistoryUri;
    }
}
