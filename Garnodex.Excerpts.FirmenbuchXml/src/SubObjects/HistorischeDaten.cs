/*
 * Holds court and register values plus a first-entry date for a FirmenAttribut entry: five strings
 * and one nullable DateTime. Each setter stores its value and then raises OnPropertyChanged with
 * the property's name. Members are optional, and null values are left out when serialized, so a
 * partly filled entry serializes only its set members.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class HistorischeDaten : FirmenAttribut
    {
        #region DataBinding

        private string _HRAHRB;

        /// <summary>
        /// HRAHRB is a plain string, and nothing here checks its content or format.
        /// </summary>
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string HRAHRB
        {
            get { return _HRAHRB; }
            set
            {
                _HRAHRB = value;
                OnPropertyChanged("HRAHRB");
            }
        }

        private string _HandelsgerichtCode;

        /// <summary>
        /// HandelsgerichtCode and HandelsgerichtName are stored independently, and the same holds
        /// for the Bezirksgericht pair below. Setting a code never fills or clears its matching
        /// name.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string HandelsgerichtCode
        {
            get { return _HandelsgerichtCode; }
            set
            {
                _HandelsgerichtCode = value;
                OnPropertyChanged("HandelsgerichtCode");
            }
        }

        private string _HandelsgerichtName;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string HandelsgerichtName
        {
            get { return _HandelsgerichtName; }
            set
            {
                _HandelsgerichtName = value;
                OnPropertyChanged("HandelsgerichtName");
            }
        }

        private string _BezirksgerichtCode;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string BezirksgerichtCode
        {
            get { return _BezirksgerichtCode; }
            set
            {
                _BezirksgerichtCode = value;
                OnPropertyChanged("BezirksgerichtCode");
            }
        }

        private string _BezirksgerichtName;

        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public string BezirksgerichtName
        {
            get { return _BezirksgerichtName; }
            set
            {
                _BezirksgerichtName = value;
                OnPropertyChanged("BezirksgerichtName");
            }
        }

        private DateTime? _Ersteintragung;

        /// <summary>
        /// A null date is omitted from the output. When the date is set, its DateTimeKind is
        /// whatever the caller supplied, because nothing here normalises it.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Ersteintragung
        {
            get { return _Ersteintragung; }
            set
            {
                _Ersteintragung = value;
                OnPropertyChanged("Ersteintragung");
            }
        }

        #endregion
    }
}
