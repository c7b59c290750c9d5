using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
    /// <summary>
    /// Static helper for a string type of length 1 to 150, including both ends.
    /// </summary>
    public class EingabeMessageIdTyp {
        private EingabeMessageIdTyp() {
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
            if (value.Length < 1 || value.Length > 150) {
                // Both an empty string and 151 or more characters are rejected; a null value fails
                // before the check.
                throw new XBLengthVioException(value.Length);
            }
            return(value);
        }

        public static string decode(string text,XBContext xbContext) {
            // Check length facets...
            if (text.Length < 1 || text.Length > 150) {
                // The same range is enforced on input, so an empty element received for this id
                // fails to decode.
                throw new XBLengthVioException(text.Length);
            }
            return(text);
        }

    }

}
