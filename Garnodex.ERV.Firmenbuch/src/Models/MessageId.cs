/*
 * Wraps a single MsgId string in a sub-object; FbRueckverkehr keeps a list of these in
 * EingabeMessageIds. The setter stores and notifies only when the text actually changes.
 */
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Models;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch")]
    [NonMetaData]
    public partial class MessageId : SubObjectBase
    {
        #region MsgId (Text)

        private string _MsgId;

        [DataMember(IsRequired = false, Order = 1)]
        public string MsgId
        {
            get
            {
                return _MsgId;
            }
            set
            {
                if (value != _MsgId)
                {
                    _MsgId = value;
                    OnPropertyChanged(nameof(MsgId));
                }
            }
        }

        #endregion
    }
}
