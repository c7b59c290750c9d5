/*
 * Describes one legal form entry, computing its lookup key and display name once, in the
 * constructor.
 */
namespace Garnodex.ERV.Firmenbuch
{
    public class Rechtsform
    {
        public Rechtsform(string form, string text, string staat)
        {
            Form = form;
            Staat = staat;
            Text = text;
            Key = form + "|" + staat;
            // Form A, text B, state C gives key A|C and name A) B (C); with a blank form the name
            // is just the text. Later changes to Form, Staat or Text leave Key and Name as they
            // were.
            Name = string.IsNullOrWhiteSpace(Form) ? Text : Form + ") " + Text + " (" + Staat + ")";
        }

        public string Form { get; set; }
        public string Staat { get; set; }
        public string Text { get; set; }

        public string Key { get; set; }
        public string GroupedBy { get; set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
