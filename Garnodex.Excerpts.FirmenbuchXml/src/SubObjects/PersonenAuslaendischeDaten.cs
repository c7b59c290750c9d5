/*
 * Holds five optional strings of a FirmenAttribut entry: a number, an authority, a location and a
 * code/text pair. Each setter stores its value and then calls OnPropertyChanged with the property
 * name, and null values are omitted when serialized.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class PersonenAuslaendischeDaten : FirmenAttribut
    {
        #region DataBinding

        private string _Nummer;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                OnPropertyChanged("Nummer");
            }
        }

        private string _Behoerde;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Behoerde
        {
            get { return _Behoerde; }
            set
            {
                _Behoerde = value;
                OnPropertyChanged("Behoerde");
            }
        }

        private string _Sitz;

        /// <summary>
        /// Sitz here is a plain string and not a FirmenSitz or SitzBase object, so no structured
        /// location data is kept.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string Sitz
        {
            get { return _Sitz; }
            set
            {
                _Sitz = value;
                OnPropertyChanged("Sitz");
            }
        }

        private string _RechtsformCode;

        /// <summary>
        /// RechtsformCode and RechtsformText are independent, and nothing checks that the text
        /// matches the code.
        /// </summary>
        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string RechtsformCode
        {
            get { return _RechtsformCode; }
            set
            {
                _RechtsformCode = value;
                OnPropertyChanged("RechtsformCode");
            }
        }

        private string _RechtsformText;

        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public string RechtsformText
        {
            get { return _RechtsformText; }
            set
            {
                _RechtsformText = value;
                OnPropertyChanged("RechtsformText");
            }
        }

        #endregion
    }
}
