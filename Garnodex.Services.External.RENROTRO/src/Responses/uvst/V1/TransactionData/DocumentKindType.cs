/*
 * Turns the four allowed document-kind strings into shared singleton instances. decode finds the
 * instance whose text matches the incoming value, and encode writes an instance's text back out.
 */
using System;
using System.ServiceModel;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData
{
    public class DocumentKindType
    {
        public static readonly DocumentKindType SOAPBody = new DocumentKindType("SOAPBody");
        public static readonly DocumentKindType SOAPHeader = new DocumentKindType("SOAPHeader");
        public static readonly DocumentKindType DOKUMENT = new DocumentKindType("DOKUMENT");
        public static readonly DocumentKindType JOBJECT = new DocumentKindType("JOBJECT");
        private static XBContext xbContext = null;
        private string lexicalValue;
        private string actualValue;
        /// <summary>
        /// The constructor is private, so the four static fields are the only instances and kinds
        /// can be compared by reference.
        /// </summary>
        private DocumentKindType(string lexicalValue)
        {
            this.lexicalValue = lexicalValue;
            this.assignValue();
        }
        private void assignValue()
        {
            if (xbContext == null) {
                xbContext = new XBContext();
            }
            actualValue = lexicalValue;
        }
        public string valueOf()
        {
            return actualValue;
        }
        /// <summary>
        /// Checks the four instances in order and returns the first whose text equals the input.
        /// Any other value, including null or a differently cased "soapbody", throws
        /// XBEnumException with the value in quotes.
        /// </summary>
        public static DocumentKindType validate(string value)
        {
            if (SOAPBody.actualValue.CompareTo(value) == 0) {
                return SOAPBody;
            }
            if (SOAPHeader.actualValue.CompareTo(value) == 0) {
                return SOAPHeader;
            }
            if (DOKUMENT.actualValue.CompareTo(value) == 0) {
                return DOKUMENT;
            }
            if (JOBJECT.actualValue.CompareTo(value) == 0) {
                return JOBJECT;
            }
            throw new XBEnumException("\"" + value + "\"");
        }
        public string toString()
        {
            return lexicalValue;
        }
        public override string ToString()
        {
            return lexicalValue;
        }
        public static string encode(DocumentKindType value, XBContext xbContext)
        {
            return value.toString();
        }
        /// <summary>
        /// Decoding is the same lookup as validate, so unknown text reaches callers such as
        /// UVSTDocumentType's DocumentKind step as XBEnumException.
        /// </summary>
        public static DocumentKindType decode(string text, XBContext xbContext)
        {
            return validate(text);
        }
    }
}
