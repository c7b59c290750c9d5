/*
 * Serializable sub-object that carries only a property name, as an optional DataMember at order 0.
 * Its setter raises PropertyName change notification on every assignment, including repeats of the
 * same value.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.Excerpts.SubObjects
{
    [DataContract(Namespace = "http://schemas.example/Garnodex/Excerpts")]
    public class ReadOnlyProperty: LxSubObject
    {
        #region [ -- Members -- ]

        private string _PropertyName;

        #endregion

        #region [ -- Properties -- ]

        [DataMember(IsRequired = false, Order = 0)]
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                _PropertyName = value;
                OnPropertyChanged("PropertyName");
            }
        }

        #endregion
    }
}
