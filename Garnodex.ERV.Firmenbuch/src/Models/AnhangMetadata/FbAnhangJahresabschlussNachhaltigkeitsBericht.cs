namespace Garnodex.ERV.Firmenbuch.Models.AnhangMetadata
{
    /// <summary>
    /// Nachhaltigkeitsbericht für LE-Jahresabschluss
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = Constants.XmlNamespace)]
    public class FbAnhangJahresabschlussNachhaltigkeitsBericht : FbAnhangBasisBericht
    {
    }
}
