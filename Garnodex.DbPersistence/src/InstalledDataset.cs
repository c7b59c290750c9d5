using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// One installed dataset with the change times of its last import; mapped by
    /// InstalledDatasetMapper and kept up to date by DatasetUpdater. A null LastChange means the
    /// dataset has never been stamped.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    [NonMetaData]
    public class InstalledDataset : LxSimpleObject
    {
        private string _DatasetName;
        private DateTime? _LastChange;
        private DateTime? _SourceLastChange;
        private string _Comment;

        [DataMember(IsRequired = false, Order = 0)]
        public string DatasetName
        {
            get { return _DatasetName; }
            set { _DatasetName = value; }
        }

        [DataMember(IsRequired = false, Order = 1)]
        public DateTime? LastChange
        {
            get { return _LastChange; }
            set { _LastChange = value; }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public DateTime? SourceLastChange
        {
            get { return _SourceLastChange; }
            set { _SourceLastChange = value; }
        }

        [DataMember(IsRequired = false, Order = 3)]
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
    }
}
