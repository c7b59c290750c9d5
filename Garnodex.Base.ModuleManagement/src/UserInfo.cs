/*
 * Describes an entry listed in Package.UserInfos: an id, a title, a download uri and a publication
 * date. All four members are required when the contract is read.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class UserInfo
    {
        [DataMember(IsRequired = true, Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        private Guid _Id;

        [DataMember(IsRequired = true, Order = 1)]
        public string Title { get { return _Title; } set { _Title = value; } }
        private string _Title;

        [DataMember(IsRequired = true, Order = 2)]
        public string DownloadUri { get { return _DownloadUri; } set { _DownloadUri = value; } }
        private string _DownloadUri;

        /// <summary>
        /// A value type: if never set it holds DateTime.MinValue and is still written.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public DateTime PublicationDate { get { return _PublicationDate; } set { _PublicationDate = value; } }
        private DateTime _PublicationDate;
    }
}
