namespace Garnodex.Excerpts.FirmenbuchXml
{
    /// <summary>
    /// XML namespaces of the stored data contracts. The entities of this part all store under the same namespace
    /// (FirmenbuchXml, Auszug, SucheFirma, SucheUrkunde, IWGAuszug, IWGWerteTabelle name it literally).
    /// </summary>
    internal static class DataContractNamespaces
    {
        internal static class XS_ROOT
        {
            public const string ENTITIES_FIRMENBUCH_XML = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml";
        }
    }
}
