namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Bericht über Zahlungen an staatliche Stellen für LE-Bilanz
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangBerichtZahlungStaatlicheStellen : FbAnhangBasisBericht
    {
    }
}
