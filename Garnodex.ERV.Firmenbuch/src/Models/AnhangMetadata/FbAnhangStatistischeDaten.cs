/*
 * Holds the statistical figures for the reporting year: the year, the headcount, the revenue and a
 * text reason about group reporting. The date and numeric members are nullable, so a field left
 * empty stays null and is written as nil instead of zero.
 */
using Garnodex.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Statistische und finanzielle Daten zum Berichtsjahr
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangStatistischeDaten : LxSubObject
    {
        private DateTime? _Jahr;
        /// <summary>
        /// Berichtsjahr
        /// </summary>
        [DataMember(Order = 0)]
        public DateTime? Jahr
        {
            get { return this._Jahr; }
            set { this.RaiseAndSetIfChanged(ref _Jahr, value); }
        }

        /// <summary>
        /// Mitarbeiteranzahl is a decimal rather than an integer, so a fractional value such as
        /// 12.5 is accepted. No range or sign check happens here, so negative values are accepted
        /// as well.
        /// </summary>
        private decimal? _Mitarbeiteranzahl;
        /// <summary>
        /// Mitarbeiteranzahl
        /// </summary>
        [DataMember(Order = 1)]
        public decimal? Mitarbeiteranzahl
        {
            get { return this._Mitarbeiteranzahl; }
            set { this.RaiseAndSetIfChanged(ref _Mitarbeiteranzahl, value); }
        }

        private decimal? _Umsatzerloese;
        /// <summary>
        /// Umsatzerlöse
        /// </summary>
        [DataMember(Order = 2)]
        public decimal? Umsatzerloese
        {
            get { return this._Umsatzerloese; }
            set { this.RaiseAndSetIfChanged(ref _Umsatzerloese, value); }
        }

        private string _KonzernberichterstattungBegruendung;
        /// <summary>
        /// KonzernberichterstattungBegruendung
        /// </summary>
        [DataMember(Order = 3)]
        public string KonzernberichterstattungBegruendung
        {
            get { return this._KonzernberichterstattungBegruendung; }
            set { this.RaiseAndSetIfChanged(ref _KonzernberichterstattungBegruendung, value); }
        }
    }
}
