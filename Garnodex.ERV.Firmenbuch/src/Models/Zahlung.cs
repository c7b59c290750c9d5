/*
 * Holds payment data as an FbRueckverkehr subtype linked to ZahlungLogic: VzZahl and VzJahr, the
 * Einziehung amount, currency, code and Blz, Konto, Bic and Iban, plus a Kosten collection created
 * on first read. Unlike the other models, each setter compares the new value with its field
 * directly and calls OnPropertyChanged with the property name as a literal string only when the
 * value differs. DataMember Order starts at 1 here, and only the relative order shapes the XML.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    [Logic(typeof(ZahlungLogic))]
    public class Zahlung : FbRueckverkehr
    {
        private int? _VzZahl;
        private string _VzJahr;
        private string _EinziehungEinschreitercodeX;
        private string _EinziehungWaehrung;
        private decimal? _EinziehungBetrag;
        private string _EinziehungBlz;
        private string _EinziehungKonto;
        private string _EinziehungBic;
        private string _EinziehungIban;
        private LxCollection<Kosten> _Kosten;

        [DataMember(IsRequired = false, Order = 1)]
        public int? VzZahl
        {
            get { return _VzZahl; }
            set
            {
                // The lifted comparison treats null to 5 as a change but null to null as equal, so
                // setting the same value twice raises at most one event.
                if (value != _VzZahl)
                {
                    _VzZahl = value;
                    OnPropertyChanged("VzZahl");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public string VzJahr
        {
            get { return _VzJahr; }
            set
            {
                // String != compares content, so assigning an equal string from a different
                // instance leaves the field and raises nothing.
                if (value != _VzJahr)
                {
                    _VzJahr = value;
                    OnPropertyChanged("VzJahr");
                }
            }
        }

        /// <summary>
        /// The backing field is named _EinziehungEinschreitercodeX, but the notification uses the
        /// property name. Each literal must match its property name exactly, or listeners that
        /// filter by name will not see the change.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string EinziehungEinschreitercode
        {
            get { return _EinziehungEinschreitercodeX; }
            set
            {
                if (value != _EinziehungEinschreitercodeX)
                {
                    _EinziehungEinschreitercodeX = value;
                    OnPropertyChanged("EinziehungEinschreitercode");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 4)]
        public string EinziehungWaehrung
        {
            get { return _EinziehungWaehrung; }
            set
            {
                if (value != _EinziehungWaehrung)
                {
                    _EinziehungWaehrung = value;
                    OnPropertyChanged("EinziehungWaehrung");
               }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so changing 1.0 to 1.00 compares equal, and the field
        /// keeps 1.0 without firing an event.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public decimal? EinziehungBetrag
        {
            get { return _EinziehungBetrag; }
            set
            {
                if (value != _EinziehungBetrag)
                {
                    _EinziehungBetrag = value;
                    OnPropertyChanged("EinziehungBetrag");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 6)]
        public string EinziehungBlz
        {
            get { return _EinziehungBlz; }
            set
            {
                if (value != _EinziehungBlz)
                {
                    _EinziehungBlz = value;
                    OnPropertyChanged("EinziehungBlz");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 7)]
        public string EinziehungKonto
        {
            get { return _EinziehungKonto; }
            set
            {
                if (value != _EinziehungKonto)
                {
                    _EinziehungKonto = value;
                    OnPropertyChanged("EinziehungKonto");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 8)]
        public string EinziehungBic
        {
            get { return _EinziehungBic; }
            set
            {
                if (value != _EinziehungBic)
                {
                    _EinziehungBic = value;
                    OnPropertyChanged("EinziehungBic");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 9)]
        public string EinziehungIban
        {
            get { return _EinziehungIban; }
            set
            {
                if (value != _EinziehungIban)
                {
                    _EinziehungIban = value;
                    OnPropertyChanged("EinziehungIban");
                }
            }
        }

        /// <summary>
        /// Kosten has only a getter, so the collection is created on first read with this as owner
        /// and is then changed in place.
        /// </summary>
        [DataMember(IsRequired = false, Order = 10)]
        public LxCollection<Kosten> Kosten
        {
            get { return _Kosten ?? (_Kosten = new LxCollection<Kosten>(this)); }
        }
    }
}
