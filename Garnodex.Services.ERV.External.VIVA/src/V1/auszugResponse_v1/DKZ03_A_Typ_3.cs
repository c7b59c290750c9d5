/*
 * Holds a sequence of five optional text elements, ZUSTELLANWEISUNG, STRASSE, HAUSNUMMER, STIEGE
 * and TUERNUMMER, each with a presence flag. decode reads them in that order from the current
 * reader position and stops at the first element that does not fit, leaving it for the caller.
 * encode writes the flagged ones in the same order. The class has no element of its own:
 * DKZ03_A_Typ_1 detects it through acceptsElem and passes it the reader positioned on its first
 * child. The getters throw XBException for unset members, so callers check the isSet methods
 * first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{

    public class DKZ03_A_Typ_3 {

        protected bool                  elementEmpty;

        /** ZUSTELLANWEISUNG align=1  element */
        protected string                zUSTELLANWEISUNG;

        /** presence flag for zUSTELLANWEISUNG */
        protected bool                  _set_zUSTELLANWEISUNG;

        /** STRASSE align=33 minOcc=0  element */
        protected string                sTRASSE;

        /** presence flag for sTRASSE */
        protected bool                  _set_sTRASSE;

        /** HAUSNUMMER align=33 minOcc=0  element */
        protected string                hAUSNUMMER;

        /** presence flag for hAUSNUMMER */
        protected bool                  _set_hAUSNUMMER;

        /** STIEGE align=33 minOcc=0  element */
        protected string                sTIEGE;

        /** presence flag for sTIEGE */
        protected bool                  _set_sTIEGE;

        /** TUERNUMMER align=33 minOcc=0  element */
        protected string                tUERNUMMER;

        /** presence flag for tUERNUMMER */
        protected bool                  _set_tUERNUMMER;

        public static readonly XBQualifiedName
                XSD_TYPE = new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
                    "DKZ03_A_Typ_3");

        /// <summary>
        /// Order matters: decode tests index 0 to 4 in turn, so each element can only follow the
        /// ones listed before it.
        /// </summary>
        protected static object[] particleInfo = new object [] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZUSTELLANWEISUNG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STRASSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HAUSNUMMER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STIEGE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TUERNUMMER"),
             }; 

        /// <summary>
        /// Any of the five names starts the group, because decode treats every element as optional;
        /// for example, a sequence beginning with HAUSNUMMER is still accepted.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName) {
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)DKZ03_A_Typ_3.particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)DKZ03_A_Typ_3.particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)DKZ03_A_Typ_3.particleInfo[2], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)DKZ03_A_Typ_3.particleInfo[3], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch(
                (XBQualifiedName)DKZ03_A_Typ_3.particleInfo[4], elemNs, elemLocalName)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// decode treats ZUSTELLANWEISUNG as optional like the others, and when it is absent this
        /// getter throws.
        /// </summary>
        public string getZUSTELLANWEISUNG() {
            if (!_set_zUSTELLANWEISUNG) {
                throw new XBException("field zUSTELLANWEISUNG not set");
            }
            return zUSTELLANWEISUNG;
        }

        public bool isSetZUSTELLANWEISUNG() {
            return _set_zUSTELLANWEISUNG;
        }

        /// <summary>
        /// Stores the value and raises the flag; null is accepted and counts as set, so encode will
        /// still write the element.
        /// </summary>
        public void setZUSTELLANWEISUNG(
        string 
        value) {
            zUSTELLANWEISUNG = value;
            _set_zUSTELLANWEISUNG = true;
        }

        /// <summary>
        /// This parameterless overload only lowers the flag; the text stays in the field, but the
        /// getters throw and encode leaves the element out.
        /// </summary>
        public void setZUSTELLANWEISUNG() {
            _set_zUSTELLANWEISUNG = false;
        }

        public string ZUSTELLANWEISUNG {
            get {
            if (!_set_zUSTELLANWEISUNG) {
                throw new XBException("field zUSTELLANWEISUNG not set");
            }
            return zUSTELLANWEISUNG;
            }
            set {
            zUSTELLANWEISUNG = value;
            _set_zUSTELLANWEISUNG = true;
            }
        }

        /// <summary>
        /// Same flag rules as ZUSTELLANWEISUNG; STRASSE is second in the sequence.
        /// </summary>
        public string getSTRASSE() {
            if (!_set_sTRASSE) {
                throw new XBException("field sTRASSE not set");
            }
            return sTRASSE;
        }

        public bool isSetSTRASSE() {
            return _set_sTRASSE;
        }

        public void setSTRASSE(
        string 
        value) {
            sTRASSE = value;
            _set_sTRASSE = true;
        }

        public void setSTRASSE() {
            _set_sTRASSE = false;
        }

        public string STRASSE {
            get {
            if (!_set_sTRASSE) {
                throw new XBException("field sTRASSE not set");
            }
            return sTRASSE;
            }
            set {
            sTRASSE = value;
            _set_sTRASSE = true;
            }
        }

        /// <summary>
        /// Kept as text with no numeric parsing, so the value is returned exactly as read.
        /// </summary>
        public string getHAUSNUMMER() {
            if (!_set_hAUSNUMMER) {
                throw new XBException("field hAUSNUMMER not set");
            }
            return hAUSNUMMER;
        }

        public bool isSetHAUSNUMMER() {
            return _set_hAUSNUMMER;
        }

        public void setHAUSNUMMER(
        string 
        value) {
            hAUSNUMMER = value;
            _set_hAUSNUMMER = true;
        }

        public void setHAUSNUMMER() {
            _set_hAUSNUMMER = false;
        }

        public string HAUSNUMMER {
            get {
            if (!_set_hAUSNUMMER) {
                throw new XBException("field hAUSNUMMER not set");
            }
            return hAUSNUMMER;
            }
            set {
            hAUSNUMMER = value;
            _set_hAUSNUMMER = true;
            }
        }

        /// <summary>
        /// Same flag rules as the other members; STIEGE is fourth in the sequence.
        /// </summary>
        public string getSTIEGE() {
            if (!_set_sTIEGE) {
                throw new XBException("field sTIEGE not set");
            }
            return sTIEGE;
        }

        public bool isSetSTIEGE() {
            return _set_sTIEGE;
        }

        public void setSTIEGE(
        string 
        value) {
            sTIEGE = value;
            _set_sTIEGE = true;
        }

        public void setSTIEGE() {
            _set_sTIEGE = false;
        }

        public string STIEGE {
            get {
            if (!_set_sTIEGE) {
                throw new XBException("field sTIEGE not set");
            }
            return sTIEGE;
            }
            set {
            sTIEGE = value;
            _set_sTIEGE = true;
            }
        }

        /// <summary>
        /// Same flag rules as the other members; TUERNUMMER is last, so decode reads it only after
        /// the other four positions have been tested.
        /// </summary>
        public string getTUERNUMMER() {
            if (!_set_tUERNUMMER) {
                throw new XBException("field tUERNUMMER not set");
            }
            return tUERNUMMER;
        }

        public bool isSetTUERNUMMER() {
            return _set_tUERNUMMER;
        }

        public void setTUERNUMMER(
        string 
        value) {
            tUERNUMMER = value;
            _set_tUERNUMMER = true;
        }

        public void setTUERNUMMER() {
            _set_tUERNUMMER = false;
        }

        public string TUERNUMMER {
            get {
            if (!_set_tUERNUMMER) {
                throw new XBException("field tUERNUMMER not set");
            }
            return tUERNUMMER;
            }
            set {
            tUERNUMMER = value;
            _set_tUERNUMMER = true;
            }
        }

        /// <summary>
        /// Expects the reader on a start tag; when that tag is none of the five names, nothing is
        /// consumed.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)	{
        try {
            String elemLocalName = null;
            String elemNamespaceURI = null;

            elemLocalName = reader.LocalName;
            elemNamespaceURI = reader.NamespaceURI;
            // Tracks whether another element follows; once it is false, the remaining tests are
            // skipped so an exhausted reader is not inspected.
            bool canHaveMoreContent = true;

            // Each element is tried once, in schema order. For example, STRASSE then
            // ZUSTELLANWEISUNG reads STRASSE but leaves ZUSTELLANWEISUNG unread for the caller,
            // because index 0 was tested before STRASSE was seen.
            if (canHaveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespaceURI, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                // The text is stored as read, without whitespace collapsing.
                zUSTELLANWEISUNG = reader.ReadString();
                _set_zUSTELLANWEISUNG = true;
                canHaveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (canHaveMoreContent) {
                    elemLocalName = reader.LocalName;
                    elemNamespaceURI = reader.NamespaceURI;
                }
            }
            if (canHaveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespaceURI, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                sTRASSE = reader.ReadString();
                _set_sTRASSE = true;
                canHaveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (canHaveMoreContent) {
                    elemLocalName = reader.LocalName;
                    elemNamespaceURI = reader.NamespaceURI;
                }
            }
            if (canHaveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespaceURI, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                hAUSNUMMER = reader.ReadString();
                _set_hAUSNUMMER = true;
                canHaveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (canHaveMoreContent) {
                    elemLocalName = reader.LocalName;
                    elemNamespaceURI = reader.NamespaceURI;
                }
            }
            if (canHaveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNamespaceURI, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                sTIEGE = reader.ReadString();
                _set_sTIEGE = true;
                canHaveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                if (canHaveMoreContent) {
                    elemLocalName = reader.LocalName;
                    elemNamespaceURI = reader.NamespaceURI;
                }
            }
            if (canHaveMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNamespaceURI, elemLocalName)) {
                xbContext.decodeSchemaLocationAttrs(reader);
                tUERNUMMER = reader.ReadString();
                _set_tUERNUMMER = true;
                // As the last particle, this still moves the reader to the next content for the
                // caller, but the result is not needed since no further test follows.
                XMLStreamHelper.moveToContentElement(reader);
            }
        }
        catch (XmlException e) {
            // Reader errors are rethrown as XBException, with the original kept as the inner
            // exception.
            throw new XBException(e.ToString(), e);
        }
        }

        /// <summary>
        /// Writes the flagged members in decode's order and escapes their text through encodeChars;
        /// an unflagged member produces no element at all, not an empty one.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
            if (_set_zUSTELLANWEISUNG) {
            string tmpstr = zUSTELLANWEISUNG;
            encoder.encodeStartElement("ZUSTELLANWEISUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_sTRASSE) {
            string tmpstr = sTRASSE;
            encoder.encodeStartElement("STRASSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_hAUSNUMMER) {
            string tmpstr = hAUSNUMMER;
            encoder.encodeStartElement("HAUSNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_sTIEGE) {
            string tmpstr = sTIEGE;
            encoder.encodeStartElement("STIEGE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
            if (_set_tUERNUMMER) {
            string tmpstr = tUERNUMMER;
            encoder.encodeStartElement("TUERNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            encoder.encodeChars(tmpstr);
            encoder.encodeEndElement();
            }
        }

    }  // end of complexType DKZ03_A_Typ_3
}  // end of namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
