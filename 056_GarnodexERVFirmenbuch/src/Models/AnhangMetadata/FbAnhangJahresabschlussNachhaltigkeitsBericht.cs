namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Nachhaltigkeitsbericht für LE-Jahresabschluss
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = FirmenbuchNamespaces.FirmenbuchNamespace)]
    public class FbAnhangJahresabschlussNachhaltigkeitsBericht : FbAnhangBasisBericht
    {
    }
}
