/*
 * Value type holding Kennung, Name and Vartalle strings plus WerteKeyValue pairs. ToString renders
 * "Kennung: Name".
 */
namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    public struct WerteFunktion
    {
        public string Kennung { get; set; }
        public string Name { get; set; }
        public string Vartalle { get; set; }
        public WerteKeyValue[] Vsballe { get; set; }
        public override string ToString()
        {
            return Kennung + ": " + Name;
        }
    }
}
