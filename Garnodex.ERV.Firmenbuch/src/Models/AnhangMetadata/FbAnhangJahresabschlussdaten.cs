/*
 * Groups the annual-accounts part of the annex: a sustainability report, a flag for whether a
 * corporate-governance report is needed, a report on payments to government bodies, and a flag
 * marking the section as filled in. The two report members are LxSingleSubObject wrappers created
 * on first read with this object as owner. The flags are plain bools set through
 * RaiseAndSetIfChanged.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Jahresabschlussdaten
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangJahresabschlussdaten : LxSubObject
    {
        private LxSingleSubObject<FbAnhangBasisBericht> _Nachhaltigkeitsbericht;
        /// <summary>
        /// Nachhaltigkeitsbericht
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        public LxSingleSubObject<FbAnhangBasisBericht> Nachhaltigkeitsbericht
        {
            // The getter builds the wrapper on first read, so callers never get null. If null is
            // assigned, the next read builds a new wrapper. The setter does not call
            // RaiseAndSetIfChanged.
            get { return this._Nachhaltigkeitsbericht ?? (this._Nachhaltigkeitsbericht = new LxSingleSubObject<FbAnhangBasisBericht>( this )); }
            set { this._Nachhaltigkeitsbericht = value; }
        }

        private bool _CorpGovBerichtNotwendig;
        /// <summary>
        /// CorpGovBerichtNotwendig
        /// </summary>
        [DataMember(Order = 1)]
        public bool CorpGovBerichtNotwendig
        {
            get { return this._CorpGovBerichtNotwendig; }
            set { this.RaiseAndSetIfChanged(ref _CorpGovBerichtNotwendig, value); }
        }

        /// <summary>
        /// This member is declared before the Order 2 member below but has Order 3.
        /// DataContractSerializer sorts by Order, so this flag is written after
        /// BerichtZahlungStaatlicheStellen.
        /// </summary>
        private bool _JahresabschlussdatenSet;
        /// <summary>
        /// Set once the annual-accounts section was filled in; only then it is written.
        /// </summary>
        [DataMember(Order = 3)]
        public bool JahresabschlussdatenSet
        {
            get { return this._JahresabschlussdatenSet; }
            set { this.RaiseAndSetIfChanged(ref _JahresabschlussdatenSet, value); }
        }

        private LxSingleSubObject<FbAnhangBerichtZahlungStaatlicheStellen> _BerichtZahlungStaatlicheStellen;
        /// <summary>
        /// Bericht über Zahlungen an staatliche Stellen
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public LxSingleSubObject<FbAnhangBerichtZahlungStaatlicheStellen> BerichtZahlungStaatlicheStellen
        {
            get { return this._BerichtZahlungStaatlicheStellen ?? (this._BerichtZahlungStaatlicheStellen = new LxSingleSubObject<FbAnhangBerichtZahlungStaatlicheStellen>( this )); }
            set { this._BerichtZahlungStaatlicheStellen = value; }
        }
    }
}
