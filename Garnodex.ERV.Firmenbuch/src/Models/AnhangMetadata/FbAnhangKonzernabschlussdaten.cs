/*
 * Groups the group-accounts part of the annex: the parent company as text and as a bool, a
 * completion flag, group reporting, a consolidated sustainability report, a corporate-governance
 * flag and a consolidated payments report. Report members are LxSingleSubObject wrappers created
 * on first read with this object as owner, and scalar members go through RaiseAndSetIfChanged.
 * Declaration order differs from DataMember Order, and the serializer follows Order, so the wire
 * sequence is Mutterunternehmen, then members 1 to 4, then MutterunternehmenBool and
 * KonzernAblschlussSet.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Konzernabschlussdaten
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangKonzernabschlussdaten : LxSubObject
    {
        /// <summary>
        /// Mutterunternehmen and MutterunternehmenBool are stored independently, and nothing in
        /// this class keeps the string and the bool in agreement.
        /// </summary>
        private string _Mutterunternehmen;
        /// <summary>
        /// Mutterunternehmen
        /// </summary>
        [DataMember(Order = 0)]
        public string Mutterunternehmen
        {
            get { return this._Mutterunternehmen; }
            set { this.RaiseAndSetIfChanged(ref _Mutterunternehmen, value); }
        }

        private bool _MutterunternehmenBool;
        private bool _KonzernAblschlussSet;
        /// <summary>
        /// Mutterunternehmen as the yes/no value of schema V1_9.
        /// </summary>
        [DataMember(Order = 5)]
        public bool MutterunternehmenBool
        {
            get { return this._MutterunternehmenBool; }
            set { this.RaiseAndSetIfChanged(ref _MutterunternehmenBool, value); }
        }

        /// <summary>
        /// Set once the group-accounts section was filled in; only then it is written.
        /// </summary>
        [DataMember(Order = 6)]
        public bool KonzernAblschlussSet
        {
            get { return this._KonzernAblschlussSet; }
            set { this.RaiseAndSetIfChanged(ref _KonzernAblschlussSet, value); }
        }

        private LxSingleSubObject<FbAnhangKonzernberichterstattung> _Konzernberichterstattung;
        /// <summary>
        /// Konzernberichterstattung
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public LxSingleSubObject<FbAnhangKonzernberichterstattung> Konzernberichterstattung
        {
            // Each wrapper getter returns the cached instance or builds one on first access, so
            // reading a report never yields null. The setter assigns directly without
            // RaiseAndSetIfChanged, and after a null assignment the next read builds a new
            // wrapper.
            get { return this._Konzernberichterstattung ?? (this._Konzernberichterstattung = new LxSingleSubObject<FbAnhangKonzernberichterstattung>( this )); }
            set { this._Konzernberichterstattung = value; }
        }

        private LxSingleSubObject<FbAnhangKonsolNachhaltigkeitsbericht> _KonsolNachhaltigkeitsbericht;
        /// <summary>
        /// Nachhaltigkeitsbericht
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public LxSingleSubObject<FbAnhangKonsolNachhaltigkeitsbericht> KonsolNachhaltigkeitsbericht
        {
            get { return this._KonsolNachhaltigkeitsbericht ?? (this._KonsolNachhaltigkeitsbericht = new LxSingleSubObject<FbAnhangKonsolNachhaltigkeitsbericht>( this )); }
            set { this._KonsolNachhaltigkeitsbericht = value; }
        }

        /// <summary>
        /// This is a plain bool, so an unset value serializes as false and cannot be told apart
        /// from an explicit "no".
        /// </summary>
        private bool _KonsolCorpGovBerichtNotwendig;
        /// <summary>
        /// KonsolCorpGovBerichtNotwendig
        /// </summary>
        [DataMember(Order = 3)]
        public bool KonsolCorpGovBerichtNotwendig
        {
            get { return this._KonsolCorpGovBerichtNotwendig; }
            set { this.RaiseAndSetIfChanged(ref _KonsolCorpGovBerichtNotwendig, value); }
        }

        private LxSingleSubObject<FbAnhangKonsolBerichtZahlungStaatlicheStellen> _KonsolBerichtZahlungStaatlicheStellen;
        /// <summary>
        /// Bericht über Zahlungen an staatliche Stellen
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public LxSingleSubObject<FbAnhangKonsolBerichtZahlungStaatlicheStellen> KonsolBerichtZahlungStaatlicheStellen
        {
            get { return this._KonsolBerichtZahlungStaatlicheStellen ?? (this._KonsolBerichtZahlungStaatlicheStellen = new LxSingleSubObject<FbAnhangKonsolBerichtZahlungStaatlicheStellen>( this )); }
            set { this._KonsolBerichtZahlungStaatlicheStellen = value; }
        }
    }
}
