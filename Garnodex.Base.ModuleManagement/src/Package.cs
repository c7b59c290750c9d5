/*
 * Describes one installable package in a Repository: its identity, version and dates, per-Bitness
 * downloads, its group, its dependencies and optional extra lists. Every list property is get-only
 * and creates an empty list on first read, so callers never get null and fill the list with Add.
 * Other packages, groups and dependency groups are referred to only by Guid, never by object
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class Package : IIdAndName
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

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime Since { get { return _Since; } set { _Since = value; } }
        private DateTime _Since;

        /// <summary>
        /// Optional; EmitDefaultValue false leaves it out of the XML while it is null.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 5)]
        public string AppVersion { get { return _AppVersion; } set { _AppVersion = value; } }
        private string _AppVersion;

        /// <summary>
        /// Required when read, so the element must be present even if it holds no entries; the
        /// getter returns an empty list instead of null.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        public List<BitnessDownloadUri> DownloadUris { get { if (_DownloadUris == null) _DownloadUris = new List<BitnessDownloadUri>(); return _DownloadUris; } }
        private List<BitnessDownloadUri> _DownloadUris;

        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 7)]
        public string InfoUri { get { return _InfoUri; } set { _InfoUri = value; } }
        private string _InfoUri;

        /// <summary>
        /// Holds the Id of a PackageGroup. Order 8 is not used, which is allowed because Order only
        /// sets the relative sequence of elements.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public Guid GroupId { get { return _GroupId; } set { _GroupId = value; } }
        private Guid _GroupId;

        /// <summary>
        /// Required, so a false value is still written and must be present when read.
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public bool IsDependantOnly { get { return _IsDependantOnly; } set { _IsDependantOnly = value; } }
        private bool _IsDependantOnly;

        /// <summary>
        /// Each Dependency names another package by PackageId; nothing here checks that the package
        /// exists, or that an entry appears only once.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public List<Dependency> Dependencies { get { if (_Dependencies == null) _Dependencies = new List<Dependency>(); return _Dependencies; } }
        private List<Dependency> _Dependencies;

        /// <summary>
        /// Holds the DependencyGroup entries stored with this package; a Dependency refers to one
        /// of them only by its DependencyGroupId.
        /// </summary>
        [DataMember(IsRequired = true, Order = 12)]
        public List<DependencyGroup> DependencyGroups { get { if (_DependencyGroups == null) _DependencyGroups = new List<DependencyGroup>(); return _DependencyGroups; } }
        private List<DependencyGroup> _DependencyGroups;

        /// <summary>
        /// This member and the ones below are optional but keep EmitDefaultValue true, so false,
        /// null or an empty list is still written.
        /// </summary>
        [DataMember(IsRequired = false, Order = 13)]
        public bool IsAppPackage { get { return _IsAppPackage; } set { _IsAppPackage = value; } }
        private bool _IsAppPackage;

        /// <summary>
        /// Created on first read like the other lists, so a package with no entries writes an empty
        /// element.
        /// </summary>
        [DataMember(IsRequired = false, Order = 14)]
        public List<UsewareInfo> UsewareInfos { get { if (_UsewareInfos == null) _UsewareInfos = new List<UsewareInfo>(); return _UsewareInfos; } }
        private List<UsewareInfo> _UsewareInfos;

        [DataMember(IsRequired = false, Order = 15)]
        public string DatasetUpdateUri { get { return _DatasetUpdateUri; } set { _DatasetUpdateUri = value; } }
        private string _DatasetUpdateUri;

        /// <summary>
        /// Each UserInfo carries its own Id and download uri; the list is never null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 16)]
        public List<UserInfo> UserInfos { get { if (_UserInfos == null) _UserInfos = new List<UserInfo>(); return _UserInfos; } }
        private List<UserInfo> _UserInfos;
    }
}
