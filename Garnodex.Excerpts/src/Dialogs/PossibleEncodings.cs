/*
 * Wraps an Encoding so that a list can show it by its display name, through both Name and
 * ToString.
 */
using System.Text;

namespace Garnodex.Excerpts.Dialogs
{
    public class PossibleEncodings
    {
        public PossibleEncodings(Encoding encoding)
        {
            Encoding = encoding;
        }

        public Encoding Encoding { get; private set; }

        public string Name
        {
            get
            {
                return Encoding.EncodingName;
            }
        }

        public override string ToString()
        {
            return Encoding.EncodingName;
        }
    }
}
