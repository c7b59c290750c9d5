/*
 * Extends the base report with the income-tax information: a RechtstraegerInfoTyp value, a flag
 * marking the section as filled in, and three text fields for web address, company name and seat
 * address. DataContractSerializer writes base-class members before derived ones, so the local
 * Order values 0 to 4 follow Anwendbar, Befreiung and Begruendung on the wire and do not clash
 * with their Order values.
 */
using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Ertragsteuerinformationsbericht
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangErtragsteuerinformationsbericht : FbAnhangBasisBericht
    {
        private RechtstraegerInfoTyp _RechtstraegerInfo;

        /// <summary>
        /// Informationen über Ebene eines bestimmten Rechtsträgers
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public RechtstraegerInfoTyp RechtstraegerInfo
        {
            get => this._RechtstraegerInfo;
            set => this.RaiseAndSetIfChanged(ref _RechtstraegerInfo, value);
        }

        private bool _ErtragsteuerinformationsberichtSet;
        private string _InternetAdresse;
        private string _Firmenname;
        private string _SitzAdresse;

        /// <summary>
        /// Set once the section was filled in; only then the report is written.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public bool ErtragsteuerinformationsberichtSet
        {
            get => this._ErtragsteuerinformationsberichtSet;
            set => this.RaiseAndSetIfChanged(ref _ErtragsteuerinformationsberichtSet, value);
        }

        /// <summary>
        /// InternetAdresse, Firmenname and SitzAdresse are not checked here; null and empty strings
        /// are both accepted, and a null value is written as nil.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string InternetAdresse
        {
            get => this._InternetAdresse;
            set => this.RaiseAndSetIfChanged(ref _InternetAdresse, value);
        }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string Firmenname
        {
            get => this._Firmenname;
            set => this.RaiseAndSetIfChanged(ref _Firmenname, value);
        }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public string SitzAdresse
        {
            get => this._SitzAdresse;
            set => this.RaiseAndSetIfChanged(ref _SitzAdresse, value);
        }
    }
}
