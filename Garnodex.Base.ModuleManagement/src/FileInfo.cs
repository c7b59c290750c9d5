/*
 * Describes one file of a package: the package it belongs to, the Bitness it is for, its target
 * path and whether it is copied or deleted. The first six members are required in the XML. The
 * rest are optional and, because EmitDefaultValue is false, they are left out while they hold
 * their default (null, Guid.Empty or false). Repository keeps the files of all packages in one
 * flat FileInfos list, tied to a package only by this id.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class FileInfo : IIdAndName
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        private Guid _Id;

        [DataMember(IsRequired = true, Order = 1)]
        public Bitness Bitness { get { return _Bitness; } set { _Bitness = value; } }
        private Bitness _Bitness;

        [DataMember(IsRequired = true, Order = 2)]
        public string Name { get { return _Name; } set { _Name = value; } }
        private string _Name;

        /// <summary>
        /// Holds the Id of a Package, not a reference to it; nothing here checks that such a
        /// package exists.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public Guid Package { get { return _Package; } set { _Package = value; } }
        private Guid _Package;

        [DataMember(IsRequired = true, Order = 4)]
        public string TargetPath { get { return _TargetPath; } set { _TargetPath = value; } }
        private string _TargetPath;

        [DataMember(IsRequired = true, Order = 5)]
        public FileAction FileAction { get { return _FileAction; } set { _FileAction = value; } }
        private FileAction _FileAction;

        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 6)]
        public string Version { get { return _Version; } set { _Version = value; } }
        private string _Version;

        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 7)]
        public string Checksum { get { return _Checksum; } set { _Checksum = value; } }
        private string _Checksum;

        /// <summary>
        /// Guid.Empty counts as the default, so an empty id is not written and reads back as
        /// Guid.Empty.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 8)]
        public Guid SourceDirectoryId { get { return _SourceDirectoryId; } set { _SourceDirectoryId = value; } }
        private Guid _SourceDirectoryId;

        /// <summary>
        /// A false flag is not written, so a missing element means false when read.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 9)]
        public bool IsSigned { get { return _IsSigned; } set { _IsSigned = value; } }
        private bool _IsSigned;

        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 10)]
        public bool NoChecksum { get { return _NoChecksum; } set { _NoChecksum = value; } }
        private bool _NoChecksum;

        /// <summary>
        /// Like NoChecksum, this is a plain flag; this class does not read it or act on it.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 11)]
        public bool IgnoreChecksumForVersionCheck { get { return _IgnoreChecksumForVersionCheck; } set { _IgnoreChecksumForVersionCheck = value; } }
        private bool _IgnoreChecksumForVersionCheck;
    }
}
