/*
 * Suggestion types that hold a name and a value and differ only in the text ToString gives for
 * display.
 */
using System;

namespace Garnodex.Controls
{
    public class BaseSuggestions : ISuggestion
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString() {
            // With Name "Bob" and Value "42" this gives "Bob (42)"; a blank Value, or one equal to
            // Name, gives just the name.
            if (!String.IsNullOrWhiteSpace(Value) && Value != Name) {
                return $"{Name} ({Value})";
            }
            return Name;
        }
    }


    public class BaseNameOnlySuggestions : ISuggestion
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString() {
            return Name;
        }
    }
}
