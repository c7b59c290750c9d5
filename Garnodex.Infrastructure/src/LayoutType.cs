/*
 * Pairs two LxId values, a type info id and a layout id, as one element of Layout.LayoutTypes;
 * each setter raises a change notification through the inherited OnPropertyChanged.
 */
using Garnodex.Infrastructure.FieldTypes;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure
{
    [DataContract(Namespace = Constants.LayoutNameSpace)]
    public class LayoutType : LxSubObject
    {
        LxId _TypeInfoId;
        LxId _Layout;

        /// <summary>
        /// Order puts TypeInfoId before Layout in serialized data.
        /// </summary>
        [DataMember(Order = 0)]
        public LxId TypeInfoId
        {
            get
            {
                return _TypeInfoId;
            }
            set 
            {
                _TypeInfoId = value;
                OnPropertyChanged("TypeInfoId");
            }
        }

        [DataMember(Order = 1)]
        public LxId Layout
        {
            get
            {
                return _Layout;
            }
            set
            {
                _Layout = value;
                OnPropertyChanged("Layout");
            }
        }
    }
}
