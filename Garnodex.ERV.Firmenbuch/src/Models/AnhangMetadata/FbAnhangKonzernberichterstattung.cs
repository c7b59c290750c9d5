namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Konzernberichterstattung für LE-Konzernabschluss
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangKonzernberichterstattung : FbAnhangBasisBericht
    {
    }
}
