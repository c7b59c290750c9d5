// --------------------------------------------------------------------------
//  The source code contained in this file was generated from an XML
//  schema using the XML Data Binding compiler (xbc). Do not, repeat, DO
//  NOT modify its contents in any way. Doing so will cause unexpected
//  program behavior and most likely result in lost data.
//
// --------------------------------------------------------------------------

using System;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
    /// <summary>
    /// Checks codes of at most seven characters, using uppercase A–Z and digits; an empty string
    /// passes both checks.
    /// </summary>
    public
    class CodeTyp
    {
        private static XBPatternValidator patternValidator;

        static CodeTyp ()
        {
            patternValidator = new XBPatternValidator ();
            patternValidator.addPattern ("[A-Z0-9]*");
        }


        private CodeTyp ()
        {
        }

        public static
        String encode (String value, XBContext xbContext)
        {
            // When encoding, the length is checked before the pattern; when decoding, the order is
            // the reverse, so an input that breaks both rules raises a different exception
            // depending on direction.
            if (value.Length > 7) {
                throw new XBLengthVioException (value.Length);
            }
            patternValidator.validate (value);
            return value;
        }

        public static
        String decode (String text, XBContext xbContext)
        {
            patternValidator.validate (text);
            if (text.Length > 7) {
                throw new XBLengthVioException (text.Length);
            }
            return text;
        }
    }
}
