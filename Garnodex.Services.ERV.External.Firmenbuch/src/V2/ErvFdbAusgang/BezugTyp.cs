using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
    /// <summary>
    /// Static helper for a string type with only a maximum length; it cannot be instantiated.
    /// </summary>
    public class BezugTyp {
        private BezugTyp() {
        }

        /// <summary>
        /// Encodes the content of a XBSimpleType to an XML stream.
        /// </summary>
        /// <param name="value">
        /// The string value to encode.
        /// </param>
        /// <param name="xbContext">
        /// The XBContext object containing encode context information.
        /// </param>
        /// <returns>
        /// The content of the XBSimpleType as a string suitable for
        /// wrting in element or attribute content.
        /// </returns>
        public static string encode(string value,XBContext xbContext) {
            // Check length facets...
            if (value.Length > 25) {
                // The limit is at most 25 characters and an empty string passes; a null value
                // throws NullReferenceException instead of a length error.
                throw new XBLengthVioException(value.Length);
            }
            return(value);
        }

        public static string decode(string text,XBContext xbContext) {
            // Check length facets...
            if (text.Length > 25) {
                // Decoding uses the same rule as encoding, so a value that round-trips keeps at
                // most 25 characters.
                throw new XBLengthVioException(text.Length);
            }
            return(text);
        }

    }

}
