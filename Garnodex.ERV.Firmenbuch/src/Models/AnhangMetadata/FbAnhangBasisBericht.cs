/*
 * Holds the three fields shared by the annex report types: whether the report applies, whether an
 * exemption is claimed, and the reason given as text. Each setter goes through
 * RaiseAndSetIfChanged, and the derived report classes use the same DataContract namespace.
 */
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Basisklasse für Berichte wie Nachhaltigkeitsbericht und Zahlungen an staatliche Stellen
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangBasisBericht : LxSubObject
    {
        /// <summary>
        /// Anwendbar and Befreiung are plain bools, so an unset value serializes as false, and the
        /// model cannot tell "not answered" from "no".
        /// </summary>
        private bool _Anwendbar;
        /// <summary>
        /// Anwendbarkeit und Veröffentlichung
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public bool Anwendbar
        {
            get { return this._Anwendbar; }
            set{ this.RaiseAndSetIfChanged(ref _Anwendbar, value); }
        }

        private bool _Befreiung;
        /// <summary>
        /// Befreiung
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public bool Befreiung
        {
            get { return this._Befreiung; }
            set{ this.RaiseAndSetIfChanged(ref _Befreiung, value); }
        }

        private string _Begruendung;
        /// <summary>
        /// Begründung
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string Begruendung
        {
            get { return this._Begruendung; }
            set{ this.RaiseAndSetIfChanged(ref _Begruendung, value); }
        }
    }
}
