/*
 * Defines the data-contract types for one file operation of the copier: the action to perform, its
 * outcome status, and an entry that carries paths, checksum and error text. All three types use
 * one contract namespace, built from the same nameof expression, so renaming the Garnodex
 * namespaces changes the serialized XML namespace. The copier reads each entry's Action and Status
 * to decide what to do. It then writes Status and the error fields back before the whole set is
 * saved.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.UpdaterCopier
{
    /// <summary>
    /// nameof yields only the last identifier, so the second segment is UpdaterCopier rather than
    /// the dotted name. The expression is repeated unchanged on all three types so they share one
    /// namespace.
    /// </summary>
    [DataContract(
        Namespace = ("http://garnodex.example" + ("/" + (nameof(Garnodex)
                                                 + ("/" + nameof(Garnodex.UpdaterCopier)))))
    )]
    public enum UpdateAction
    {
        /// <summary>
        /// Value 0, so an entry whose Action was never set defaults to Copy.
        /// </summary>
        [EnumMember]
        Copy = 0,

        [EnumMember]
        Delete = 1,

        /// <summary>
        /// The updater's action for a file the repository lists with FileAction.Delete; its check step queues
        /// only Copy and Delete entries, and the copier does no file operation for any other action.
        /// </summary>
        [EnumMember]
        MoveCopy = 2
    }

    [DataContract(
        Namespace = ("http://garnodex.example" + ("/" + (nameof(Garnodex)
                                                 + ("/" + nameof(Garnodex.UpdaterCopier)))))
    )]
    public enum FileStatus
    {
        /// <summary>
        /// First member with value 0, so a new entry starts Queued, the only status the copier
        /// performs a file operation for.
        /// </summary>
        [EnumMember]
        Queued,

        [EnumMember]
        Succeeded,

        [EnumMember]
        Failed
    }

    [DataContract(
        Namespace = ("http://garnodex.example" + ("/" + (nameof(Garnodex)
                                                 + ("/" + nameof(Garnodex.UpdaterCopier)))))
    )]
    public class CopyDataEntry
    {
        private Guid _Id;
        private string _SourcePath;
        private string _TargetPath;
        private string _Checksum;
        private UpdateAction _Action;
        private FileStatus _Status;
        private string _ErrorMessage;
        private string _ErrorDetail;

        /// <summary>
        /// IsRequired makes DataContractSerializer reject an entry whose serialized form lacks this
        /// element; Order fixes the element sequence.
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Optional because only the Copy action reads it; Delete entries work from TargetPath
        /// alone.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string SourcePath
        {
            get { return _SourcePath; }
            set { _SourcePath = value; }
        }

        /// <summary>
        /// Required because both Copy and Delete act on this path.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string TargetPath
        {
            get { return _TargetPath; }
            set { _TargetPath = value; }
        }

        [DataMember(IsRequired = false, Order = 3)]
        public string Checksum
        {
            get { return _Checksum; }
            set { _Checksum = value; }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public UpdateAction Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public FileStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Filled from the exception's Message when an entry ends Failed after its attempts;
        /// ErrorDetail holds the full ToString of the same exception.
        /// </summary>
        [DataMember(IsRequired = false, Order = 6)]
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        [DataMember(IsRequired = false, Order = 7)]
        public string ErrorDetail
        {
            get { return _ErrorDetail; }
            set { _ErrorDetail = value; }
        }

        /// <summary>
        /// MoveCopy has no case of its own, so it falls to the default branch and prints "Unknown
        /// Action".
        /// </summary>
        public override string ToString()
        {
            switch (Action)
            {
                case UpdateAction.Copy:
                    return $"Id {Id}: Copy \"{SourcePath}\" --> \"{TargetPath}\"";
                case UpdateAction.Delete:
                    return $"Id {Id}: Delete \"{TargetPath}\"";
                default:
                    return $"Id {Id}: Unknown Action";
            }
        }
    }
}
