/*
 * Holds the SUCHEFIRMARESPONSE element: seven optional REQUEST_* attributes, each kept as a value
 * plus its own presence flag, and an ordered list of ERGEBNIS child elements. decode first reads
 * namespaces and notes whether the element is empty. It then passes every attribute except xsi and
 * xmlns ones to decodeAttr and finally calls decodeContent, which collects consecutive ERGEBNIS
 * children and rejects any other child. encode mirrors this order: namespaces, an optional
 * xsi:type, the flagged attributes through encodeAttrs, then either xsi:nil or the ERGEBNIS
 * children through encodeContent. The element's own start and end tags are written by the caller.
 */
using System;

using System.Collections.Generic;

using System.Xml;

using com.objsys.xbinder.runtime;


namespace Garnodex.Services.External.FB.V2.sucheFirmaResponse {

    public class SUCHEFIRMARESPONSE_ELEM : XBComplexType {

        public SUCHEFIRMARESPONSE_ELEM() {
        }

        /// <summary>
        /// Compared with the declared type passed to encode; when a caller passes a different
        /// non-null type, this name is written out as xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
          new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse",
            "SUCHEFIRMARESPONSE_ELEM");

        /// <summary>
        /// Each REQUEST_* attribute is stored as a value field plus a _set_ flag. The flag, not the
        /// value, decides whether getters succeed and whether encodeAttrs writes the attribute, so
        /// a null or empty string with the flag set still counts as present.
        /// </summary>
        protected String rEQUEST_FIRMENWORTLAUT;
        protected bool _set_rEQUEST_FIRMENWORTLAUT;


        /// <summary>
        /// Throws XBException while the flag is clear, even if the value field still holds an
        /// earlier value.
        /// </summary>
        public String getREQUEST_FIRMENWORTLAUT() {
            if (!_set_rEQUEST_FIRMENWORTLAUT) {
                throw new XBException("field rEQUEST_FIRMENWORTLAUT not set");
            } 
            return rEQUEST_FIRMENWORTLAUT;
        }

        public bool isSetREQUEST_FIRMENWORTLAUT() {
            return _set_rEQUEST_FIRMENWORTLAUT;
        }

        public void setREQUEST_FIRMENWORTLAUT(String value) {
            this.rEQUEST_FIRMENWORTLAUT = value;
            this._set_rEQUEST_FIRMENWORTLAUT = true;
        }

        /// <summary>
        /// This parameterless overload unsets the attribute by clearing only the flag; the old
        /// string stays in the field but is hidden from getters and from encodeAttrs.
        /// </summary>
        public void setREQUEST_FIRMENWORTLAUT() {
            this._set_rEQUEST_FIRMENWORTLAUT = false;
        }

        /// <summary>
        /// Same rules as the get and set methods above: reading an unset attribute throws, and
        /// assigning marks it present.
        /// </summary>
        public String REQUEST_FIRMENWORTLAUT {
            get {
                if (!_set_rEQUEST_FIRMENWORTLAUT) {
                    throw new XBException("field rEQUEST_FIRMENWORTLAUT not set");
                } 
                return rEQUEST_FIRMENWORTLAUT;
            }
            set {
                this.rEQUEST_FIRMENWORTLAUT = value;
                this._set_rEQUEST_FIRMENWORTLAUT = true;
            }
        }

        /// <summary>
        /// A bool field defaults to false, so only the flag tells an explicit false apart from an
        /// absent attribute.
        /// </summary>
        protected bool rEQUEST_EXAKTESUCHE;
        protected bool _set_rEQUEST_EXAKTESUCHE;


        public bool getREQUEST_EXAKTESUCHE() {
            if (!_set_rEQUEST_EXAKTESUCHE) {
                throw new XBException("field rEQUEST_EXAKTESUCHE not set");
            } 
            return rEQUEST_EXAKTESUCHE;
        }

        public bool isSetREQUEST_EXAKTESUCHE() {
            return _set_rEQUEST_EXAKTESUCHE;
        }

        public void setREQUEST_EXAKTESUCHE(bool value) {
            this.rEQUEST_EXAKTESUCHE = value;
            this._set_rEQUEST_EXAKTESUCHE = true;
        }

        public void setREQUEST_EXAKTESUCHE() {
            this._set_rEQUEST_EXAKTESUCHE = false;
        }

        public bool REQUEST_EXAKTESUCHE {
            get {
                if (!_set_rEQUEST_EXAKTESUCHE) {
                    throw new XBException("field rEQUEST_EXAKTESUCHE not set");
                } 
                return rEQUEST_EXAKTESUCHE;
            }
            set {
                this.rEQUEST_EXAKTESUCHE = value;
                this._set_rEQUEST_EXAKTESUCHE = true;
            }
        }

        /// <summary>
        /// As with the bool, a zero here is indistinguishable from an absent attribute without the
        /// flag.
        /// </summary>
        protected int rEQUEST_SUCHBEREICH;
        protected bool _set_rEQUEST_SUCHBEREICH;


        public int getREQUEST_SUCHBEREICH() {
            if (!_set_rEQUEST_SUCHBEREICH) {
                throw new XBException("field rEQUEST_SUCHBEREICH not set");
            } 
            return rEQUEST_SUCHBEREICH;
        }

        public bool isSetREQUEST_SUCHBEREICH() {
            return _set_rEQUEST_SUCHBEREICH;
        }

        public void setREQUEST_SUCHBEREICH(int value) {
            this.rEQUEST_SUCHBEREICH = value;
            this._set_rEQUEST_SUCHBEREICH = true;
        }

        public void setREQUEST_SUCHBEREICH() {
            this._set_rEQUEST_SUCHBEREICH = false;
        }

        public int REQUEST_SUCHBEREICH {
            get {
                if (!_set_rEQUEST_SUCHBEREICH) {
                    throw new XBException("field rEQUEST_SUCHBEREICH not set");
                } 
                return rEQUEST_SUCHBEREICH;
            }
            set {
                this.rEQUEST_SUCHBEREICH = value;
                this._set_rEQUEST_SUCHBEREICH = true;
            }
        }

        /// <summary>
        /// REQUEST_GERICHT, REQUEST_RECHTSFORM, REQUEST_RECHTSEIGENSCHAFT and REQUEST_ORTNR follow
        /// the same string pattern as REQUEST_FIRMENWORTLAUT; decodeAttr stores their text
        /// verbatim, with no whitespace processing.
        /// </summary>
        protected String rEQUEST_GERICHT;
        protected bool _set_rEQUEST_GERICHT;


        public String getREQUEST_GERICHT() {
            if (!_set_rEQUEST_GERICHT) {
                throw new XBException("field rEQUEST_GERICHT not set");
            } 
            return rEQUEST_GERICHT;
        }

        public bool isSetREQUEST_GERICHT() {
            return _set_rEQUEST_GERICHT;
        }

        public void setREQUEST_GERICHT(String value) {
            this.rEQUEST_GERICHT = value;
            this._set_rEQUEST_GERICHT = true;
        }

        public void setREQUEST_GERICHT() {
            this._set_rEQUEST_GERICHT = false;
        }

        public String REQUEST_GERICHT {
            get {
                if (!_set_rEQUEST_GERICHT) {
                    throw new XBException("field rEQUEST_GERICHT not set");
                } 
                return rEQUEST_GERICHT;
            }
            set {
                this.rEQUEST_GERICHT = value;
                this._set_rEQUEST_GERICHT = true;
            }
        }

        protected String rEQUEST_RECHTSFORM;
        protected bool _set_rEQUEST_RECHTSFORM;


        public String getREQUEST_RECHTSFORM() {
            if (!_set_rEQUEST_RECHTSFORM) {
                throw new XBException("field rEQUEST_RECHTSFORM not set");
            } 
            return rEQUEST_RECHTSFORM;
        }

        public bool isSetREQUEST_RECHTSFORM() {
            return _set_rEQUEST_RECHTSFORM;
        }

        public void setREQUEST_RECHTSFORM(String value) {
            this.rEQUEST_RECHTSFORM = value;
            this._set_rEQUEST_RECHTSFORM = true;
        }

        public void setREQUEST_RECHTSFORM() {
            this._set_rEQUEST_RECHTSFORM = false;
        }

        public String REQUEST_RECHTSFORM {
            get {
                if (!_set_rEQUEST_RECHTSFORM) {
                    throw new XBException("field rEQUEST_RECHTSFORM not set");
                } 
                return rEQUEST_RECHTSFORM;
            }
            set {
                this.rEQUEST_RECHTSFORM = value;
                this._set_rEQUEST_RECHTSFORM = true;
            }
        }

        protected String rEQUEST_RECHTSEIGENSCHAFT;
        protected bool _set_rEQUEST_RECHTSEIGENSCHAFT;


        public String getREQUEST_RECHTSEIGENSCHAFT() {
            if (!_set_rEQUEST_RECHTSEIGENSCHAFT) {
                throw new XBException("field rEQUEST_RECHTSEIGENSCHAFT not set");
            } 
            return rEQUEST_RECHTSEIGENSCHAFT;
        }

        public bool isSetREQUEST_RECHTSEIGENSCHAFT() {
            return _set_rEQUEST_RECHTSEIGENSCHAFT;
        }

        public void setREQUEST_RECHTSEIGENSCHAFT(String value) {
            this.rEQUEST_RECHTSEIGENSCHAFT = value;
            this._set_rEQUEST_RECHTSEIGENSCHAFT = true;
        }

        public void setREQUEST_RECHTSEIGENSCHAFT() {
            this._set_rEQUEST_RECHTSEIGENSCHAFT = false;
        }

        public String REQUEST_RECHTSEIGENSCHAFT {
            get {
                if (!_set_rEQUEST_RECHTSEIGENSCHAFT) {
                    throw new XBException("field rEQUEST_RECHTSEIGENSCHAFT not set");
                } 
                return rEQUEST_RECHTSEIGENSCHAFT;
            }
            set {
                this.rEQUEST_RECHTSEIGENSCHAFT = value;
                this._set_rEQUEST_RECHTSEIGENSCHAFT = true;
            }
        }

        protected String rEQUEST_ORTNR;
        protected bool _set_rEQUEST_ORTNR;


        public String getREQUEST_ORTNR() {
            if (!_set_rEQUEST_ORTNR) {
                throw new XBException("field rEQUEST_ORTNR not set");
            } 
            return rEQUEST_ORTNR;
        }

        public bool isSetREQUEST_ORTNR() {
            return _set_rEQUEST_ORTNR;
        }

        public void setREQUEST_ORTNR(String value) {
            this.rEQUEST_ORTNR = value;
            this._set_rEQUEST_ORTNR = true;
        }

        public void setREQUEST_ORTNR() {
            this._set_rEQUEST_ORTNR = false;
        }

        public String REQUEST_ORTNR {
            get {
                if (!_set_rEQUEST_ORTNR) {
                    throw new XBException("field rEQUEST_ORTNR not set");
                } 
                return rEQUEST_ORTNR;
            }
            set {
                this.rEQUEST_ORTNR = value;
                this._set_rEQUEST_ORTNR = true;
            }
        }

        /// <summary>
        /// Set by decode from the start tag and read by decodeContent to skip looking for children;
        /// it reflects only the most recent decode.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Null means no list exists yet. getERGEBNIS and the ERGEBNIS property create an empty
        /// list on first access, so isSetERGEBNIS becomes true after a mere read.
        /// </summary>
        protected IList<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS>  eRGEBNIS;


        public IList<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS>  getERGEBNIS() { 
            if (this.eRGEBNIS == null) {
                this.eRGEBNIS = new List<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS> ();
            }
            return this.eRGEBNIS; 
        }

        public bool isSetERGEBNIS() {
            return (this.eRGEBNIS != null);
        }

        /// <summary>
        /// With the list back at null, encodeContent writes no ERGEBNIS children; an empty non-null
        /// list gives the same output.
        /// </summary>
        public void unsetERGEBNIS() {
            this.eRGEBNIS = null;
        }

        public IList<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS>  ERGEBNIS {
            get { 
                if (this.eRGEBNIS == null) {
                    this.eRGEBNIS = new List<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS> ();
                }
                return this.eRGEBNIS; 
            }
        }

        /// <summary>
        /// The qualified name decodeContent tests each child against; only a child matching both
        /// namespace and local name is decoded as ERGEBNIS.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
                                            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse", "ERGEBNIS")   
                                               };


        /// <summary>
        /// Does nothing here, so no attribute is required; decode calls it once all attributes are
        /// read, passing null for the presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }


        /// <summary>
        /// Compares the attribute's local name and namespace against each known REQUEST_*
        /// attribute, stores the value and sets its flag. It returns false for anything else;
        /// decode ignores that result, so unknown attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if ((name.CompareTo( "REQUEST_FIRMENWORTLAUT") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                this.rEQUEST_FIRMENWORTLAUT = text;
                this._set_rEQUEST_FIRMENWORTLAUT = true;
                return true;
            }

            if ((name.CompareTo( "REQUEST_EXAKTESUCHE") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                // Whitespace is collapsed before parsing, so padded text such as " true " becomes
                // "true" and parses to true. If parseBoolean throws, the flag assignment after it
                // is not reached.
                text = XBSimpleType.whitespaceCollapse(text);
                this.rEQUEST_EXAKTESUCHE = XBSimpleType.parseBoolean(text);
                this._set_rEQUEST_EXAKTESUCHE = true;
                return true;
            }

            if ((name.CompareTo( "REQUEST_SUCHBEREICH") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                // Same for the integer: " 42 " collapses to "42" and is stored as 42.
                text = XBSimpleType.whitespaceCollapse(text);
                this.rEQUEST_SUCHBEREICH = XBSimpleType.parseInt32(text);
                this._set_rEQUEST_SUCHBEREICH = true;
                return true;
            }

            if ((name.CompareTo( "REQUEST_GERICHT") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                this.rEQUEST_GERICHT = text;
                this._set_rEQUEST_GERICHT = true;
                return true;
            }

            if ((name.CompareTo( "REQUEST_RECHTSFORM") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                this.rEQUEST_RECHTSFORM = text;
                this._set_rEQUEST_RECHTSFORM = true;
                return true;
            }

            if ((name.CompareTo( "REQUEST_RECHTSEIGENSCHAFT") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                this.rEQUEST_RECHTSEIGENSCHAFT = text;
                this._set_rEQUEST_RECHTSEIGENSCHAFT = true;
                return true;
            }

            if ((name.CompareTo( "REQUEST_ORTNR") == 0) && (ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse") == 0)) {
                this.rEQUEST_ORTNR = text;
                this._set_rEQUEST_ORTNR = true;
                return true;
            }

            return false;
        }


        /// <summary>
        /// Writes only the attributes whose flag is set, in a fixed order, each with the response
        /// namespace URI and NS_PREFIX.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if (this._set_rEQUEST_FIRMENWORTLAUT) {
                String encAttrValue;
                encAttrValue = this.rEQUEST_FIRMENWORTLAUT;
                encoder.encodeAttr("REQUEST_FIRMENWORTLAUT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
            if (this._set_rEQUEST_EXAKTESUCHE) {
                String encAttrValue;
                // Boolean.ToString yields "True" or "False"; lowering it gives the "true"/"false"
                // spelling that XML Schema booleans use.
                encAttrValue = this.rEQUEST_EXAKTESUCHE.ToString().ToLower();
                encoder.encodeAttr("REQUEST_EXAKTESUCHE", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
            if (this._set_rEQUEST_SUCHBEREICH) {
                String encAttrValue;
                encAttrValue = this.rEQUEST_SUCHBEREICH.ToString();
                encoder.encodeAttr("REQUEST_SUCHBEREICH", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
            if (this._set_rEQUEST_GERICHT) {
                String encAttrValue;
                encAttrValue = this.rEQUEST_GERICHT;
                encoder.encodeAttr("REQUEST_GERICHT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
            if (this._set_rEQUEST_RECHTSFORM) {
                String encAttrValue;
                encAttrValue = this.rEQUEST_RECHTSFORM;
                encoder.encodeAttr("REQUEST_RECHTSFORM", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
            if (this._set_rEQUEST_RECHTSEIGENSCHAFT) {
                String encAttrValue;
                encAttrValue = this.rEQUEST_RECHTSEIGENSCHAFT;
                encoder.encodeAttr("REQUEST_RECHTSEIGENSCHAFT", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
            if (this._set_rEQUEST_ORTNR) {
                String encAttrValue;
                encAttrValue = this.rEQUEST_ORTNR;
                encoder.encodeAttr("REQUEST_ORTNR", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX, encAttrValue);
            } 
        }


        /// <summary>
        /// Returns whether unread content remains after the ERGEBNIS children. With
        /// decodeAllContent true, as decode passes it, leftover content raises
        /// XBUnexpectedElementException instead. Reader XmlExceptions are rewrapped as XBException.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                // move to first element
                bool moreContent;
                // An empty element has no children, so the scan is skipped and any existing
                // ERGEBNIS list is left untouched.
                if (this.elementEmpty) {
                    moreContent = false;
                } else {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }

                String elementName = null;
                String elementNS = null;

                if (moreContent) {
                    elementName = reader.LocalName;
                    elementNS = reader.NamespaceURI;
                }

                int maxOccurs = 0;


                /* decode ERGEBNIS */
                if (moreContent) {
                    // A fresh list replaces any earlier one whenever content exists, even if the
                    // first child is not ERGEBNIS. For example, children ERGEBNIS, ERGEBNIS, then
                    // the end give a list of two. A first child with another name leaves an empty
                    // list and then fails the leftover-content check below.
                    eRGEBNIS = new List<SUCHEFIRMARESPONSE_ELEM_ERGEBNIS> ();
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNS, elementName)) {
                        SUCHEFIRMARESPONSE_ELEM_ERGEBNIS tmpERGEBNIS = new SUCHEFIRMARESPONSE_ELEM_ERGEBNIS();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        tmpERGEBNIS.decode(reader, xbContext, false, false);
                        eRGEBNIS.Add(tmpERGEBNIS);
                        maxOccurs++;
                        // After each item the reader advances; the loop stops as soon as no
                        // further element follows, otherwise the next child's name is read for the
                        // match test.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) break;
                        elementName = reader.LocalName;
                        elementNS = reader.NamespaceURI;
                    }
                }

                if (decodeAllContent && moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
        
                return moreContent;
            } catch (XmlException xe) {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Each item gets its own ERGEBNIS start and end tag wrapped around the item's encode, and
        /// is passed a null declared type.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (eRGEBNIS != null) {
                foreach (SUCHEFIRMARESPONSE_ELEM_ERGEBNIS tmpERGEBNISval in eRGEBNIS) {
                    encoder.encodeStartElement("ERGEBNIS", _sucheFirmaResponse.NS_URI, _sucheFirmaResponse.NS_PREFIX);
                    tmpERGEBNISval.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);

            // Checked while the reader still sits on the element node, before the attribute loop
            // moves it onto attributes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      
            // decode attributes
            bool moreAttrs;

            for (moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // xsi and xmlns attributes carry schema-instance and namespace information, not
                // element data, so they never reach decodeAttr.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                    attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                    continue;
                }

                decodeAttr(attrName, attrNS, attrPrefix, text, null, xbContext);
            }
            validateAttrs(null);

            // A nilled element must be empty; content decoding is skipped, so the ERGEBNIS list
            // keeps whatever it held before.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);

            // xsi:type is written only for a non-null declared type other than XSD_TYPE;
            // SUCHEFIRMARESPONSE_CC passes null, so no xsi:type appears on the root.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                // output xsi:type attr
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes are written before any child content, while the start tag opened by the
            // caller is still open.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, xsi:nil="true" follows the REQUEST_* attributes and the ERGEBNIS
            // list is not written, even if it has items.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                                    "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    }
}
