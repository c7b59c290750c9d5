namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// BerichtZahlungStaatlicheStellen für LE-Konsol
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangKonsolBerichtZahlungStaatlicheStellen : FbAnhangBasisBericht
    {
    }
}
