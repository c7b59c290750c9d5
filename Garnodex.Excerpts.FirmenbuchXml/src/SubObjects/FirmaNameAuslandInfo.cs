/*
 * Holds a company name together with a text on its foreign registration, as one entry in a
 * company's attribute list that is serialized as a data contract. Each setter stores the value and
 * then raises a change notification named after the property. The setter does not check whether
 * the value has changed. Both strings are optional.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    /// <summary>
    /// Attribute carrying a company name with foreign-register information.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmaNameAuslandInfo : FirmenAttribut
    {
        #region Properties

        private string _Name;
        /// <summary>
        /// Because EmitDefaultValue is false, a null Name produces no element at all rather than an
        /// empty one, so a consumer must treat a missing element as null.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _AuslandInfoText;
        /// <summary>
        /// This member shares Order 0 with Name, so the two are written alphabetically, with
        /// AuslandInfoText before Name.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string AuslandInfoText
        {
            get { return _AuslandInfoText; }
            set
            {
                _AuslandInfoText = value;
                OnPropertyChanged("AuslandInfoText");
            }
        }
        
        #endregion Properties

        public FirmaNameAuslandInfo()
        {
        }
    }
}
