/*
 * Holds one register entry of a parent object as a serializable sub-object: its kind, its register
 * number and an annotation. Every setter raises a change notification by property name. The data
 * contract writes the members in the order kind, number, annotation, and marks none as required.
 * The Validator and Logic attributes attach RegisterEntryValidator and RegisterEntryLogic.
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
    /// Register entry of a parent object; the validator requires a number.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Garnodex/BaseEntities")]
    [Validator(typeof(RegisterEntryValidator))]
    [Logic(typeof(RegisterEntryLogic))]
    public class RegisterEntry : LxSubObject
    {
        private RegisterKind _Kind;
        private string _Number;
        private string _Annotation;


        /// <summary>
        /// Order 0 places Kind first in the serialized form, and IsRequired false lets a payload
        /// leave it out.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false)]
        [Label("Art")]
        public RegisterKind Kind
        {
            get => _Kind;
            // The setter notifies on every assignment, even when the value is unchanged.
            set { _Kind = value; this.OnPropertyChanged("Kind"); }
        }

        [DataMember(Order = 1, IsRequired = false)]
        [Label("Registernummer")]
        public string Number
        {
            get => _Number;
            set { _Number = value; this.OnPropertyChanged("Number"); }
        }

        /// <summary>
        /// Unlike Kind and Number, Annotation has no Label attribute.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false)]
        public string Annotation
        {
            get => _Annotation;
            set { _Annotation = value; this.OnPropertyChanged("Annotation"); }
        }
    }

}
