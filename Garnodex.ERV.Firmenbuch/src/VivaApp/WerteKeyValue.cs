/*
 * Pair of key and value strings, set through the constructor or the properties. ToString joins
 * them with one space, so ("A", "B") gives "A B".
 */
namespace Garnodex.ERV.Firmenbuch.VivaApp
{
    public struct WerteKeyValue
    {
        public WerteKeyValue( string key, string value )
        {
            Key = key;
            Value = value;
        }
        public string Key { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            return Key + " " + Value;
        }
    }
}
