/*
 * Holds one phone number of a parent object as a serializable sub-object: the number, its kind and
 * its usage. Each setter raises a change notification by property name. The data contract writes
 * the members in the order number, kind, usage, and marks none as required. The Validator and
 * Logic attributes attach TelephoneNumberValidator and TelephoneNumberLogic.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Validation;

namespace Garnodex.BaseEntities
{
    /// <summary>
    /// Phone number of a parent object; the validator requires a number.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Garnodex/BaseEntities")]
    [Validator(typeof(TelephoneNumberValidator))]
    [Logic(typeof(TelephoneNumberLogic))]
    public class TelephoneNumber : LxSubObject
    {
        private string _Number;
        private TelephoneKind _Kind;
        private Usage _Usage;


        /// <summary>
        /// Each setter passes its property name as a literal string to OnPropertyChanged, so
        /// renaming a property means changing that string too.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        [Label("Nummer")]
        public string Number
        {
            get => _Number;
            // The setters notify on every assignment, even when the value is unchanged.
            set { _Number = value; this.OnPropertyChanged("Number"); }
        }

        [DataMember(Order = 1, IsRequired = false)]
        [Label("Art")]
        public TelephoneKind Kind
        {
            get => _Kind;
            set { _Kind = value; this.OnPropertyChanged("Kind"); }
        }

        [DataMember(Order = 2, IsRequired = false)]
        [Label("Verwendung")]
        public Usage Usage
        {
            get => _Usage;
            set { _Usage = value; this.OnPropertyChanged("Usage"); }
        }
    }

}
