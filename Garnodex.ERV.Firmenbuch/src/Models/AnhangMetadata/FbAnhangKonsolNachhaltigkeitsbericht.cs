namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Nachhaltigkeitsbericht für LE-Konsol
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangKonsolNachhaltigkeitsbericht : FbAnhangBasisBericht
    {
    }
}
