/*
 * Maps a response document to objects and back. The root holds two optional namespace-qualified
 * attributes and a repeated ERGEBNIS child list. The document codec checks the root element name,
 * records the root's schemaLocation attributes in its shared XBContext, and passes the element to
 * SUCHEURKUNDERESPONSE_ELEM.decode. That method reads namespaces, then attributes, then the
 * ERGEBNIS children in order, and rejects any other trailing element. Encoding runs in reverse.
 * The codec writes the root tag and the recorded schemaLocation attributes, the element writes its
 * set attributes, and the codec then wraps each list entry in its own ERGEBNIS tags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.sucheUrkundeResponse {
    /// <summary>
    /// Holds the namespace and prefix that the encoders below use for every element and attribute
    /// they write.
    /// </summary>
    public class _sucheUrkundeResponse {
        /// <summary>
        /// Default namespace for this document type
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse";

        /// <summary>
        /// Default namespace prefix for this document type
        /// </summary>
        public static readonly string NS_PREFIX = "fb";

        /// <summary>
        /// Default double format
        /// </summary>
        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

        /// <summary>
        /// The empty prefix makes the response namespace the default namespace. Each other entry
        /// binds a prefix to a related request or response namespace.
        /// </summary>
        public static XBXmlNamespace[]  namespaceContext = {
new XBXmlNamespace("fb","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest" )
,new XBXmlNamespace("ns","ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse" )
,new XBXmlNamespace("ns1","ns://erv.justiz.gv.at/Fdb/V1_0" )
,new XBXmlNamespace("ns2","ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest" )
,new XBXmlNamespace("ns3","ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse" )
,new XBXmlNamespace("ns4","ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest" )
,new XBXmlNamespace("","ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse" )
,new XBXmlNamespace("ns6","ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest" )
,new XBXmlNamespace("ns7","ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse" )
,new XBXmlNamespace("ns8","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest" )
,new XBXmlNamespace("ns9","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse" )
,new XBXmlNamespace("ns10","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest" )
,new XBXmlNamespace("ns11","ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse" )
 };

    }
}
    namespace Garnodex.Services.External.FB.V2.sucheUrkundeResponse {
    
    /// <summary>
    /// Element 'SUCHEURKUNDERESPONSE' of complex type 'SUCHEURKUNDERESPONSE_ELEM'
    /// declared by the schema.
    /// </summary>
    public class SUCHEURKUNDERESPONSE_ELEM : XBComplexType
    {
        /// <summary>
        /// Each attribute has a separate flag, so "absent" is kept apart from "present with a null
        /// or empty value". Encoding and the getters look only at the flag.
        /// </summary>
        protected  string rEQUEST_FNR;
        protected  bool _set_rEQUEST_FNR;
        protected  string rEQUEST_AZ;
        protected  bool _set_rEQUEST_AZ;
        protected  bool elementEmpty;
        /// <summary>
        /// A null list means the child list has never been set or decoded. An empty list is a set
        /// but empty state, and isSetERGEBNIS tells the two apart.
        /// </summary>
        protected IList<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS> eRGEBNIS;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", 
            "SUCHEURKUNDERESPONSE_ELEM");


        /// <summary>
        /// Attribute 'REQUEST_FNR'.
        /// (As type string) 
        /// </summary>
        public string getREQUEST_FNR() {
            if (!_set_rEQUEST_FNR) {
                throw new XBException ("field rEQUEST_FNR not set");
            }
            return rEQUEST_FNR;
        }
        public bool isSetREQUEST_FNR() { return _set_rEQUEST_FNR; }
        /// <summary>
        /// Sets the flag even when the value is null, so isSetREQUEST_FNR becomes true and
        /// encodeAttrs will write the attribute.
        /// </summary>
        public void setREQUEST_FNR (string value) {
            rEQUEST_FNR = value;
            _set_rEQUEST_FNR = true;
        }
        /// <summary>
        /// Clears only the flag and keeps the old value, which the getter then refuses to return.
        /// </summary>
        public void setREQUEST_FNR () {
            _set_rEQUEST_FNR = false;
        }

        public string REQUEST_FNR {
            get {
                if (!_set_rEQUEST_FNR) {
                    throw new XBException ("field rEQUEST_FNR not set");
                }
                return rEQUEST_FNR;
            }
            set {
                rEQUEST_FNR = value;
                _set_rEQUEST_FNR = true;
            }
        }

        /// <summary>
        /// Attribute 'REQUEST_AZ'.
        /// (As type string) 
        /// </summary>
        public string getREQUEST_AZ() {
            if (!_set_rEQUEST_AZ) {
                throw new XBException ("field rEQUEST_AZ not set");
            }
            return rEQUEST_AZ;
        }
        public bool isSetREQUEST_AZ() { return _set_rEQUEST_AZ; }
        public void setREQUEST_AZ (string value) {
            rEQUEST_AZ = value;
            _set_rEQUEST_AZ = true;
        }
        public void setREQUEST_AZ () {
            _set_rEQUEST_AZ = false;
        }

        public string REQUEST_AZ {
            get {
                if (!_set_rEQUEST_AZ) {
                    throw new XBException ("field rEQUEST_AZ not set");
                }
                return rEQUEST_AZ;
            }
            set {
                rEQUEST_AZ = value;
                _set_rEQUEST_AZ = true;
            }
        }

        /// <summary>
        /// Element 'ERGEBNIS'.
        /// (As type {ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse}SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS) 
        /// </summary>
        public IList<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS> getERGEBNIS() {
            // Creates the list on first access, so calling this getter makes isSetERGEBNIS return
            // true even when no item is ever added.
            if (eRGEBNIS == null) {
                eRGEBNIS = new List<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS>();
            }
            return eRGEBNIS;
        }
        public bool isSetERGEBNIS() { return eRGEBNIS != null; }
        public void unsetERGEBNIS() { eRGEBNIS = null; }
        /// <summary>
        /// The property has no setter, so callers fill the list returned by the getter.
        /// unsetERGEBNIS is the only way to return to null.
        /// </summary>
        public IList<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS> ERGEBNIS {
            get {
                if (eRGEBNIS == null) {
                    eRGEBNIS = new List<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS>();
                }
                return eRGEBNIS;
            }
        }

        protected static object[] particleInfo = {
                new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "ERGEBNIS"),
        };

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr (string name, string ns, string prefix,
            string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // Matches only attributes in the response namespace; an attribute without a prefix has
            // an empty namespace in XmlReader, so it does not match and is silently ignored.
            if ((name.CompareTo("REQUEST_FNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse") == 0)) {
                rEQUEST_FNR = text;
                _set_rEQUEST_FNR = true;
                return true;
            }
            if ((name.CompareTo("REQUEST_AZ") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse") == 0)) {
                rEQUEST_AZ = text;
                _set_rEQUEST_AZ = true;
                return true;
            }
            return false;
        }

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
                // Writes an attribute only when its flag is set, with the response namespace and
                // prefix.
                if (_set_rEQUEST_FNR) {
                    string a0 = rEQUEST_FNR;
                    encoder.encodeAttr("REQUEST_FNR", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX, a0);
                }
                if (_set_rEQUEST_AZ) {
                    string a0 = rEQUEST_AZ;
                    encoder.encodeAttr("REQUEST_AZ", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX, a0);
                }
        }

        protected virtual bool decodeContent (XmlTextReader reader,
            XBContext xbContext, bool decodeAllContent)
        {
            try {
            bool hasNext;
            // An empty element leaves eRGEBNIS untouched. On a fresh instance the list stays null,
            // so isSetERGEBNIS is false afterwards.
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
            int count = 0;
            // The list is replaced rather than appended to, so decoding into an object that was
            // used before drops any items it held.
            eRGEBNIS = new List<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS>();
            if (hasNext) {
            // Reads consecutive ERGEBNIS children until another name appears or no element
            // follows. For example, three ERGEBNIS children give a list of three items.
            while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
                SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS _tmp_eRGEBNIS = new SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS();
                xbContext.decodeSchemaLocationAttrs (reader);
                _tmp_eRGEBNIS.decode(reader, xbContext, false, false);
                eRGEBNIS.Add(_tmp_eRGEBNIS);
                ++count;
                // When no further element follows, the loop ends with hasNext false, which passes
                // the check below.
                hasNext = XMLStreamHelper.moveToContentElement(reader);
                if (!hasNext) break;
                name = reader.LocalName; ns = reader.NamespaceURI;
              }
            }
            // Any non-ERGEBNIS child left over throws. If the first child has a different name,
            // the list stays empty and the element is still rejected.
            if (decodeAllContent && hasNext) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
            }
            return hasNext;
            }
            catch (XmlException e) {
                throw new XBException (e.ToString(), e);
            }
        }

        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
                // A null list and an empty list both write no children.
                if (eRGEBNIS != null) {
                    foreach (SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS a0 in eRGEBNIS) {
                        encoder.encodeStartElement("ERGEBNIS", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
                        // The item writes only its attributes and content inside the ERGEBNIS tags
                        // opened here. A null declared type means it writes no xsi:type.
                        a0.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            // Follows the same order as the request element: namespaces, then the empty-element
            // check, then attributes other than xsi and xmlns, then content.
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; _attrFound = reader.MoveToNextAttribute()) {
              string _attrValue = reader.Value;
              string _attrNs = reader.NamespaceURI;
              string _attrName = reader.LocalName;
              string _attrPrefix = reader.Prefix;
              if ((_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (_attrNs.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) 
                 continue;
              decodeAttr(_attrName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
            }
            validateAttrs (null);
            // A nilled element must be empty, and its ERGEBNIS list is not decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }

        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode any namespace prefix declarations on the element
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs (encoder, xbContext);
            // When ignoreContent is true, the attributes are written together with xsi:nil="true",
            // and the ERGEBNIS list is left out.
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

    }


    /// <summary>
    /// Top level element 'SUCHEURKUNDERESPONSE'
    /// declared by the schema.
    /// </summary>
    public class SUCHEURKUNDERESPONSE_CC : XBDocumentCodec
    {
        /// <summary>
        /// Shared by decode and encode through decodeDocument and encodeDocument, so schemaLocation
        /// attributes recorded while decoding are written again when encoding.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        
        protected  SUCHEURKUNDERESPONSE_ELEM sUCHEURKUNDERESPONSE;

        /// <summary>
        /// Element 'SUCHEURKUNDERESPONSE'.
        /// (As type {ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse}SUCHEURKUNDERESPONSE_ELEM) 
        /// </summary>
        public SUCHEURKUNDERESPONSE_ELEM getSUCHEURKUNDERESPONSE() {
            if (sUCHEURKUNDERESPONSE == null) {
                throw new XBException ("field sUCHEURKUNDERESPONSE not set");
            }
            return sUCHEURKUNDERESPONSE;
        }
        public bool isSetSUCHEURKUNDERESPONSE() { return sUCHEURKUNDERESPONSE != null; }
        public void setSUCHEURKUNDERESPONSE (SUCHEURKUNDERESPONSE_ELEM value) {
            sUCHEURKUNDERESPONSE = value;
        }

        public SUCHEURKUNDERESPONSE_ELEM SUCHEURKUNDERESPONSE {
            get {
                if (sUCHEURKUNDERESPONSE == null) {
                    throw new XBException ("field sUCHEURKUNDERESPONSE not set");
                }
                return sUCHEURKUNDERESPONSE;
            }
            set {
                sUCHEURKUNDERESPONSE = value;
            }
        }

        protected static object[] particleInfo = {
            new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "SUCHEURKUNDERESPONSE"),
        };

        /// <summary>
        /// beginDocumentDecode runs first because decode reads reader.LocalName right away and
        /// expects the reader to be on the root element.
        /// </summary>
        public void decodeDocument (XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }
        public void encodeDocument (XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext) {
            // Clears the schemaLocation attributes recorded by an earlier decode, so they do not
            // carry over into this document or a later encode.
            xbContext.clearSchemaLocationAttrs();
            try {
                String name = null;
                String ns = null;
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                bool hasNext = true;
                // The root must be SUCHEURKUNDERESPONSE in the response namespace. Any other root
                // throws XBUnexpectedElementException.
                if (hasNext && (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name))) {
                    sUCHEURKUNDERESPONSE = new SUCHEURKUNDERESPONSE_ELEM ();
                    xbContext.decodeSchemaLocationAttrs (reader);
                    sUCHEURKUNDERESPONSE.decode(reader, xbContext, false, false);
                    // After the root is decoded, any further content element makes the document
                    // invalid and throws below.
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (hasNext) {
                    throw new XBUnexpectedElementException (ns, name);
                }
                else {
                    throw new XBOccurrencesException (0, "sUCHEURKUNDERESPONSE");
                }
                if (hasNext) {
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e) {
                throw new XBException (e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Encoding requires a root object. Without one, nothing is written after the document
            // start.
            if (sUCHEURKUNDERESPONSE == null) {
                throw new XBException ("field sUCHEURKUNDERESPONSE not set");
            }
                encoder.encodeStartElement("SUCHEURKUNDERESPONSE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
                // Writes the schemaLocation attributes that were recorded in the context during
                // decoding onto the root start tag.
                xbContext.encodeSchemaLocationAttrs(encoder);
                sUCHEURKUNDERESPONSE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
        }

    }
}
