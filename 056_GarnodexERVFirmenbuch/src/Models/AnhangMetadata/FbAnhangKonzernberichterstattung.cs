namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Konzernberichterstattung für LE-Konzernabschluss
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = FirmenbuchNamespaces.FirmenbuchNamespace)]
    public class FbAnhangKonzernberichterstattung : FbAnhangBasisBericht
    {
    }
}
