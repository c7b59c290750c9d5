/*
 * Reads and writes the content of an element that must hold exactly one child from a two-way
 * choice, kept in a SUCHEURKUNDEREQUEST_ELEM_1 instance. Decoding runs namespaces, then
 * attributes, then content: decode reads the element's namespace declarations, skips its
 * attributes because none are declared, and passes the child to the choice object once acceptsElem
 * approves its name. Encoding writes namespace declarations, an optional xsi:type or xsi:nil, and
 * then the chosen child, but not this element's own start and end tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.sucheUrkundeRequest {
    /// <summary>
    /// Element 'SUCHEURKUNDEREQUEST_ELEM' of complex type 'SUCHEURKUNDEREQUEST_ELEM'
    /// declared by the schema.
    /// </summary>
    public class SUCHEURKUNDEREQUEST_ELEM : XBComplexType
    {
        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent reads no children and rejects
        /// the element, because the choice is required.
        /// </summary>
        protected  bool elementEmpty;
        
        /// <summary>
        /// The required choice content; null means unset, and both the getter and encodeContent
        /// throw rather than return or write nothing.
        /// </summary>
        protected  SUCHEURKUNDEREQUEST_ELEM_1 sUCHEURKUNDEREQUEST_ELEM_1;

        /// <summary>
        /// Compared with the declared type passed to encode; when they differ, encode writes this
        /// name as xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", 
            "SUCHEURKUNDEREQUEST_ELEM");


        /// <summary>
        /// Choice group content (element 'FNR' or element 'AZ').
        /// (As type {ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest}SUCHEURKUNDEREQUEST_ELEM_1) 
        /// </summary>
        public SUCHEURKUNDEREQUEST_ELEM_1 getSUCHEURKUNDEREQUEST_ELEM_1() {
            if (sUCHEURKUNDEREQUEST_ELEM_1 == null) {
                throw new XBException ("field sUCHEURKUNDEREQUEST_ELEM_1 not set");
            }
            return sUCHEURKUNDEREQUEST_ELEM_1;
        }
        public bool isSetSUCHEURKUNDEREQUEST_ELEM_1() { return sUCHEURKUNDEREQUEST_ELEM_1 != null; }
        public void setSUCHEURKUNDEREQUEST_ELEM_1 (SUCHEURKUNDEREQUEST_ELEM_1 value) {
            sUCHEURKUNDEREQUEST_ELEM_1 = value;
        }

        public SUCHEURKUNDEREQUEST_ELEM_1 SUCHEURKUNDEREQUEST_ELEM_1 {
            get {
                if (sUCHEURKUNDEREQUEST_ELEM_1 == null) {
                    throw new XBException ("field sUCHEURKUNDEREQUEST_ELEM_1 not set");
                }
                return sUCHEURKUNDEREQUEST_ELEM_1;
            }
            set {
                sUCHEURKUNDEREQUEST_ELEM_1 = value;
            }
        }


        protected static object[] particleInfo = {
        };

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// No attributes are declared, so this always returns false and decode silently ignores
        /// every attribute outside the xsi and xmlns namespaces.
        /// </summary>
        protected virtual bool decodeAttr (string name, string ns, string prefix,
            string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected virtual bool decodeContent (XmlTextReader reader,
            XBContext xbContext, bool decodeAllContent)
        {
            try {
            bool hasNext;
            // An empty element such as a self-closing tag takes the final else branch and throws
            // XBOccurrencesException(0), since the choice needs one child.
            if (elementEmpty) {
                hasNext = false;
            }
            else {
            hasNext = XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasNext) {
            String name = null;
            String ns = null;
            name = reader.LocalName;
            ns = reader.NamespaceURI;
            // acceptsElem approves the name before the choice object is created, so an unknown
            // child raises XBUnexpectedElementException here rather than inside the choice
            // decoder.
            if ((hasNext) && (SUCHEURKUNDEREQUEST_ELEM_1.acceptsElem (ns, name))) {
                sUCHEURKUNDEREQUEST_ELEM_1 = new SUCHEURKUNDEREQUEST_ELEM_1 ();
                sUCHEURKUNDEREQUEST_ELEM_1.decode(reader, xbContext);
                // After the choice consumes its one child, any further content before the end tag
                // makes hasNext true.
                hasNext = !XMLStreamHelper.isEndContent(reader);
            }
            else if (hasNext) {
                throw new XBUnexpectedElementException (ns, name);
            }
            else {
                throw new XBOccurrencesException (0, "sUCHEURKUNDEREQUEST_ELEM_1");
            }
            // With decodeAllContent set, a second child after the first one throws; for example,
            // FNR followed by AZ is rejected at the AZ tag.
            if (decodeAllContent && hasNext) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            }
            else {
                throw new XBOccurrencesException (0);
            }
            return hasNext;
            }
            catch (XmlException e) {
                // Reader-level XML errors are rethrown as XBException, keeping the original as the
                // inner exception.
                throw new XBException (e.ToString(), e);
            }
        }

        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            if (sUCHEURKUNDEREQUEST_ELEM_1 == null) {
                throw new XBException ("field sUCHEURKUNDEREQUEST_ELEM_1 not set");
            }
            sUCHEURKUNDEREQUEST_ELEM_1.encode(encoder, xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; _attrFound = reader.MoveToNextAttribute()) {
              string _attrValue = reader.Value;
              string _attrNs = reader.NamespaceURI;
              string _attrName = reader.LocalName;
              string _attrPrefix = reader.Prefix;
              // The xsi and xmlns attributes are skipped because namespace declarations were read
              // by decodeNamespaces and nil arrives through isNilled.
              if ((_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (_attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) 
                 continue;
              decodeAttr(_attrName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
            }
            validateAttrs (null);
            // A nilled element must have no content, and the choice stays unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }

        }

        /// <summary>
        /// Writes no start or end tag of its own, so the caller must open the element before
        /// calling and close it afterwards.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode any namespace prefix declarations on the element
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs (encoder, xbContext);
            // When ignoreContent is true, xsi:nil="true" is written after the attributes and the
            // choice is not checked or written, so an unset choice does not throw here.
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

    }
}
