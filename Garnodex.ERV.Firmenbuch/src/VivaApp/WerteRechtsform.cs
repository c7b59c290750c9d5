/*
 * Holds Staat, Kurz and Lang strings. ToString returns only Lang, which is null when unset.
 */
namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    public struct WerteRechtsform
    {
        public string Staat { get; set; }
        public string Kurz { get; set; }
        public string Lang { get; set; }
        public override string ToString()
        {
            return Lang;
        }
    }
}
