namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Bericht über Zahlungen an staatliche Stellen für LE-Bilanz
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = FirmenbuchNamespaces.FirmenbuchNamespace)]
    public class FbAnhangBerichtZahlungStaatlicheStellen : FbAnhangBasisBericht
    {
    }
}
