using System.Runtime.Serialization;

namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Ertragsteuerinformationsbericht
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = FirmenbuchNamespaces.FirmenbuchNamespace)]
    public class FbAnhangErtragsteuerinformationsbericht : FbAnhangBasisBericht
    {
        /// <summary>
        /// Its Order is 0, the same as Anwendbar in the base class. Data contract serialization
        /// writes base members before derived ones, so the order numbers do not collide.
        /// </summary>
        private RechtstraegerInfoTyp _RechtstraegerInfo;

        /// <summary>
        /// Informationen über Ebene eines bestimmten Rechtsträgers
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public RechtstraegerInfoTyp RechtstraegerInfo
        {
            get => this._RechtstraegerInfo;
            // RechtstraegerInfoTyp is stored through RaiseAndSetIfChanged as given, and a null
            // value is allowed.
            set => this.RaiseAndSetIfChanged(ref _RechtstraegerInfo, value);
        }
    }
}
