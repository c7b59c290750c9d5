/*
 * Carries the two dates of a financial statement entry as a data contract attribute. The filing
 * date is written before the balance sheet date, following their Order values 0 and 1. Each setter
 * assigns the field and then raises a change notification carrying the property name, which has to
 * match the property for listeners to react.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    /// <summary>
    /// Base for financial statement attributes with a filing date and a balance sheet date; both
    /// are omitted from the output when null.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenAbschluss : FirmenAttribut
    {
        #region Properties

        private DateTime? _Eingereicht;
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Eingereicht
        {
            get { return _Eingereicht; }
            set
            {
                _Eingereicht = value;
                // The notification follows the assignment, so a listener that reads Eingereicht
                // during the event sees the new value.
                OnPropertyChanged("Eingereicht");
            }
        }

        private DateTime? _Stichtag;
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Stichtag
        {
            get { return _Stichtag; }
            set
            {
                _Stichtag = value;
                OnPropertyChanged("Stichtag");
            }
        }
        
        #endregion Properties

        public FirmenAbschluss()
        {
        }
    }
}
