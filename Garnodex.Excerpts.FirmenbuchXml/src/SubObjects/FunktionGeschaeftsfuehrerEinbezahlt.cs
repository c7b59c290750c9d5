/*
 * Holds a currency, a nullable paid-in amount and a text for a FirmenAttribut entry, with each
 * setter storing the value and then raising OnPropertyChanged.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FunktionGeschaeftsfuehrerEinbezahlt : FirmenAttribut
    {
        #region DataBinding

        private string _Waehrung;

        /// <summary>
        /// Orders start at 3 here. Order only sets relative position among this class's own
        /// members, which follow the inherited ones, so the unused values 0 to 2 change nothing.
        /// </summary>
        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Waehrung
        {
            get { return _Waehrung; }
            set
            {
                _Waehrung = value;
                OnPropertyChanged("Waehrung");
            }
        }

        private decimal? _Einbezahlt;

        /// <summary>
        /// Null is omitted, while 0 is still serialized, because a nullable decimal's default is
        /// null.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public decimal? Einbezahlt
        {
            get { return _Einbezahlt; }
            set
            {
                _Einbezahlt = value;
                OnPropertyChanged("Einbezahlt");
            }
        }

        private string _Text;

        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }

        #endregion
    }
}
