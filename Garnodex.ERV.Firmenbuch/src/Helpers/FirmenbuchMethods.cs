/*
 * Formats numbers as Firmenbuch identifiers: person ids become zero-padded digits, and branch and
 * legal-fact ids become letter codes left-padded with spaces to width three.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.Helpers
{
    public static class FirmenbuchMethods
    {
        /// Generiert aus einer Zahl eine 3-Ziffern-Kennung
        /// Aus "51" wird "051"
        public static string ToPersonenKennung(int i)
        {
            // Pads only, never truncates: 51 becomes "051", but 1234 stays "1234".
            return i.ToString().PadLeft(3, '0');
        }

        /// Liefert die Zweigniederlassungskennung im Format AAA - ZZZ
        public static string ToZweigniederlassungKennung(int i)
        {
            return IntToBase26(i).PadLeft(3, ' ');
        }

        /// Liefert die Rechtsaktkennung im Format AAA - ZZZ
        public static string ToRechtstatsacheKennung(int i)
        {
            return IntToBase26(i).PadLeft(3, ' ');
        }

        /// <summary>
        /// Bijective base 26 with digits 1 to 26 mapped to A to Z: 26 gives "Z" and 27 gives "AA".
        /// For 52 the remainder is 0, so it stores 26 and continues with 52/26-1 = 1, giving "AZ".
        /// </summary>
        private static string IntToBase26(int i)
        {
            LinkedList<int> values = new LinkedList<int>();

            while (i > 26)
            {
                int remain = i % 26;

                if (remain == 0)
                {
                    i = (i / 26) - 1;
                    values.AddFirst(26);
                }
                else
                {
                    i /= 26;
                    values.AddFirst(remain);
                }
            }

            // Zero or a negative input leaves the list empty, so the public callers return three
            // spaces.
            if (i > 0)
            {
                values.AddFirst(i);
            }

            return new string(values.Select(s => (char)(('A' + s) - 1)).ToArray());
        }
    }
}
