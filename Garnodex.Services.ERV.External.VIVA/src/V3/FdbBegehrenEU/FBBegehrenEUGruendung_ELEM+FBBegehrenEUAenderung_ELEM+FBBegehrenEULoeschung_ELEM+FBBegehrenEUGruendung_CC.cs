/*
 * Reads and writes three related XML element types, plus a document wrapper, as C# objects, using
 * an XmlTextReader for input and an XBXmlEncoder for output. Each _ELEM class extends
 * FBBegehrenType. Its decode handles namespaces, then attributes, then either a nil check or
 * decodeContent. decodeContent lets the base class consume its own children first and then reads
 * this class's required children in fixed schema order, and encodeContent writes them in that same
 * order. FBBegehrenEUGruendung_CC is the document entry point around the single
 * FBBegehrenEUGruendung root, and one XBContext is passed through every level so schema-location
 * attributes travel with the decode and encode calls.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenEU
{
    /// <summary>
    /// Element with exactly one required child, FBAntrag of type FBAntrag_Gruendung_Typ, which
    /// follows whatever children the FBBegehrenType base content decodes.
    /// </summary>
    public class FBBegehrenEUGruendung_ELEM : FBBegehrenType {
        /// <summary>
        /// Schema type name that encode compares with the declared element type; when they differ,
        /// an xsi:type attribute naming this type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE
                = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU",
                        "FBBegehrenEUGruendung_ELEM");

        /// <summary>
        /// Qualified names of this class's own children in schema order; decodeContent matches the
        /// reader's current namespace and local name against entry 0.
        /// </summary>
        protected static object[] particleInfo
            = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag") };

        /// <summary>
        /// Null until it is set or decoded; null counts as absent, so the getter, the property and
        /// encodeContent all throw on it.
        /// </summary>
        protected FBAntrag_Gruendung_Typ fBAntrag;

        /// <summary>
        /// Throws instead of returning null, so callers that may see an absent child should test
        /// isSetFBAntrag first.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntrag() { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
        public bool isSetFBAntrag() { return fBAntrag != null; }
        /// <summary>
        /// Passing null un-sets the child, after which encodeContent throws.
        /// </summary>
        public void setFBAntrag(FBAntrag_Gruendung_Typ value) { fBAntrag = value; }
        public FBAntrag_Gruendung_Typ FBAntrag {
            get { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
            set { fBAntrag = value; }
        }

        /// <summary>
        /// Adds no attribute rules of its own; the base call keeps the FBBegehrenType checks in
        /// force.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true only when the base class recognised the attribute; decode ignores this
        /// result.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix,
                string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (base.decodeAttr(name,ns,prefix,text,_attrPresenceFlags,xbContext))
                  return true;
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Returns whether another child element follows FBAntrag. No child after the base content
        /// throws XBOccurrencesException(0), a wrongly named child throws
        /// XBUnexpectedElementException, and with decodeAllContent true any element after FBAntrag
        /// throws as well.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext,
                bool decodeAllContent) {
            try {
                // Passing false makes the base stop without rejecting the remaining children,
                // which belong to this class; its result tells whether the reader sits on one.
                bool morePresentChildren = base.decodeContent(reader, xbContext, false);
                if (morePresentChildren) {
                    string _curName = null;
                    string _curNs = null;
                    _curName = reader.LocalName;
                    _curNs = reader.NamespaceURI;

                        // Both namespace and local name must match, so an FBAntrag element in a
                        // different namespace is rejected as unexpected.
                        if (morePresentChildren
                            && XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[0], _curNs, _curName)) {
                            fBAntrag = new FBAntrag_Gruendung_Typ();
                            // Lets the shared context pick up schema-location attributes on the
                            // child's start tag before the child decodes it.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child is decoded as not nilled and without a default value.
                            fBAntrag.decode(reader, xbContext, false, false);
                            // The result becomes the answer to whether another child follows; when
                            // it is false the parent's content has ended.
                            morePresentChildren = XMLStreamHelper.moveToContentElement(reader);
                        }
                        else if (morePresentChildren)
                            throw new XBUnexpectedElementException(_curNs, _curName);
                        else
                            throw new XBOccurrencesException(0, "fBAntrag");

                    // Trailing elements are rejected only when the caller asked for all content; a
                    // subclass calling with false gets true back instead.
                    if ((decodeAllContent) && (morePresentChildren))
                      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return morePresentChildren;
            }
            catch (XmlException e) {
                // Wraps XmlException as XBException so callers deal with one exception type,
                // keeping the original as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Base content is written first, then FBAntrag, matching the order decodeContent expects.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);

            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            // The element name and namespace come from _FdbBegehrenEU constants, not from
            // particleInfo; both must name the same element or decode will reject what encode
            // writes.
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI,
                _FdbBegehrenEU.NS_PREFIX);
            // Null declared type means the child writes no xsi:type attribute of its own.
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // ------ from XmlBeanCodec ------

        public override void decode(XmlTextReader reader, XBContext xbContext,
                bool isNilled, bool hasDefault) {
            // Namespaces are read before attributes, and elementEmpty is recorded before the
            // attribute loop moves the reader off the element.
            decodeNamespaces(reader);
            this.elementEmpty
                    = XMLStreamHelper.checkEmptyElement(reader);

            // Every attribute outside the xsi and xmlns namespaces is passed to decodeAttr.
            for (bool _more = reader.MoveToFirstAttribute(); _more;
                   _more = reader.MoveToNextAttribute()) {
                string _text = reader.Value;
                string _ns = reader.NamespaceURI;
                string _name = reader.LocalName;
                string _prefix = reader.Prefix;
                // Ignore special namespaces, already handled:
                // "http://www.w3.org/2001/XMLSchema-instance", "http://www.w3.org/2000/xmlns/"
                if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && (_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    decodeAttr(_name, _ns, _prefix, _text, null, xbContext);
            }
            // Null presence flags are passed because attributes are not tracked per position here.
            validateAttrs(null);

            // A nilled element must be empty; content is not decoded, so fBAntrag stays null.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // true makes decodeContent reject any element left after FBAntrag.
                decodeContent(reader, xbContext, true);
            }
        }

        // caller must emit start and end marker for element
        public override void encode(XBXmlEncoder encoder, XBContext xbContext,
                XBQualifiedName elemDeclType, bool ignoreContent) {
            // Namespaces, an optional xsi:type and the attributes all go onto the start tag the
            // caller has already opened, so they must precede any content.
            encodeNamespaces(encoder);

            // Example: declared type null writes no xsi:type; declared type equal to XSD_TYPE also
            // writes none; any other declared type writes xsi:type naming
            // FBBegehrenEUGruendung_ELEM.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, xsi:nil="true" is written in place of content, and unset
            // children do not cause an exception.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    } // FBBegehrenEUGruendung_ELEM


    /// <summary>
    /// Element with two required children in this order: FBAuszug of type AUSZUGRESPONSE_Typ, then
    /// FBAntrag of type FBAntrag_Typ, both after the FBBegehrenType base content.
    /// </summary>
    public class FBBegehrenEUAenderung_ELEM : FBBegehrenType {
        public static readonly XBQualifiedName XSD_TYPE
                = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU",
                        "FBBegehrenEUAenderung_ELEM");

        /// <summary>
        /// Order matters: decodeContent checks entry 0, then entry 1, against consecutive elements.
        /// </summary>
        protected static object[] particleInfo
            = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAuszug"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag") };

        /// <summary>
        /// Null until set or decoded; both children must be set before encodeContent will succeed.
        /// </summary>
        protected AUSZUGRESPONSE_Typ fBAuszug;
        protected FBAntrag_Typ fBAntrag;

        /// <summary>
        /// Throws instead of returning null; use isSetFBAuszug to test for presence.
        /// </summary>
        public AUSZUGRESPONSE_Typ getFBAuszug() { if (fBAuszug == null) throw new XBException("field fBAuszug not set"); return fBAuszug; }
        public bool isSetFBAuszug() { return fBAuszug != null; }
        public void setFBAuszug(AUSZUGRESPONSE_Typ value) { fBAuszug = value; }
        public AUSZUGRESPONSE_Typ FBAuszug {
            get { if (fBAuszug == null) throw new XBException("field fBAuszug not set"); return fBAuszug; }
            set { fBAuszug = value; }
        }
        public FBAntrag_Typ getFBAntrag() { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
        public bool isSetFBAntrag() { return fBAntrag != null; }
        public void setFBAntrag(FBAntrag_Typ value) { fBAntrag = value; }
        public FBAntrag_Typ FBAntrag {
            get { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
            set { fBAntrag = value; }
        }

        /// <summary>
        /// Adds no attribute rules; the base checks still run.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// Returns true only when the base class recognised the attribute.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix,
                string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (base.decodeAttr(name,ns,prefix,text,_attrPresenceFlags,xbContext))
                  return true;
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Children are matched one after another. Example: if FBAntrag comes first, the first
        /// check fails and XBUnexpectedElementException names FBAntrag. If only FBAuszug is
        /// present, the second check sees no more children and throws XBOccurrencesException(0,
        /// "fBAntrag").
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext,
                bool decodeAllContent) {
            try {
                // false leaves this class's children for the code below.
                bool morePresentChildren = base.decodeContent(reader, xbContext, false);
                if (morePresentChildren) {
                    string _curName = null;
                    string _curNs = null;
                    _curName = reader.LocalName;
                    _curNs = reader.NamespaceURI;

                        if (morePresentChildren
                            && XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[0], _curNs, _curName)) {
                            fBAuszug = new AUSZUGRESPONSE_Typ();
                            // Schema-location attributes on the FBAuszug start tag are handed to
                            // the shared context first.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fBAuszug.decode(reader, xbContext, false, false);
                            morePresentChildren = XMLStreamHelper.moveToContentElement(reader);
                            // Names are refreshed only when another element follows; otherwise the
                            // old names remain, which is harmless because the next check tests
                            // morePresentChildren first.
                            if (morePresentChildren){
                                _curName = reader.LocalName;
                                _curNs = reader.NamespaceURI;
                            }
                        }
                        else if (morePresentChildren)
                            throw new XBUnexpectedElementException(_curNs, _curName);
                        else
                            throw new XBOccurrencesException(0, "fBAuszug");

                        // The second child must match FBAntrag in both namespace and local name.
                        if (morePresentChildren
                            && XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[1], _curNs, _curName)) {
                            fBAntrag = new FBAntrag_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fBAntrag.decode(reader, xbContext, false, false);
                            morePresentChildren = XMLStreamHelper.moveToContentElement(reader);
                        }
                        else if (morePresentChildren)
                            throw new XBUnexpectedElementException(_curNs, _curName);
                        else
                            throw new XBOccurrencesException(0, "fBAntrag");

                    // With decodeAllContent true, any third element after FBAntrag is rejected.
                    if ((decodeAllContent) && (morePresentChildren))
                      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return morePresentChildren;
            }
            catch (XmlException e) {
                // Wraps XmlException as XBException with the original as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes FBAuszug before FBAntrag, the order decodeContent requires.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);

            // An unset FBAuszug throws after the base content has already been written to the
            // encoder.
            if (fBAuszug == null) throw new XBException("field fBAuszug not set");
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenEU.NS_URI,
                _FdbBegehrenEU.NS_PREFIX);
            fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI,
                _FdbBegehrenEU.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // ------ from XmlBeanCodec ------

        public override void decode(XmlTextReader reader, XBContext xbContext,
                bool isNilled, bool hasDefault) {
            // Namespaces are read first, and emptiness is noted before the attribute loop moves
            // the reader.
            decodeNamespaces(reader);
            this.elementEmpty
                    = XMLStreamHelper.checkEmptyElement(reader);

            // Attributes in the xsi and xmlns namespaces are skipped; all others go to decodeAttr.
            for (bool _more = reader.MoveToFirstAttribute(); _more;
                   _more = reader.MoveToNextAttribute()) {
                string _text = reader.Value;
                string _ns = reader.NamespaceURI;
                string _name = reader.LocalName;
                string _prefix = reader.Prefix;
                // Ignore special namespaces, already handled:
                // "http://www.w3.org/2001/XMLSchema-instance", "http://www.w3.org/2000/xmlns/"
                if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && (_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    decodeAttr(_name, _ns, _prefix, _text, null, xbContext);
            }
            validateAttrs(null);

            // A nilled element must be empty and leaves both children null.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        // caller must emit start and end marker for element
        public override void encode(XBXmlEncoder encoder, XBContext xbContext,
                XBQualifiedName elemDeclType, bool ignoreContent) {
            // Everything up to the nil check writes onto the start tag the caller has opened.
            encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, xsi:nil="true" replaces the content, and unset children are
            // not checked.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    } // FBBegehrenEUAenderung_ELEM


    /// <summary>
    /// Same layout as FBBegehrenEUAenderung_ELEM: required FBAuszug (AUSZUGRESPONSE_Typ) then
    /// FBAntrag, except that FBAntrag here is FBAntrag_Loeschung_Typ.
    /// </summary>
    public class FBBegehrenEULoeschung_ELEM : FBBegehrenType {
        public static readonly XBQualifiedName XSD_TYPE
                = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU",
                        "FBBegehrenEULoeschung_ELEM");

        /// <summary>
        /// Entry 0 is matched against the first own child and entry 1 against the next.
        /// </summary>
        protected static object[] particleInfo
            = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAuszug"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag") };

        protected AUSZUGRESPONSE_Typ fBAuszug;
        /// <summary>
        /// Null until set or decoded; encodeContent throws if it is still null.
        /// </summary>
        protected FBAntrag_Loeschung_Typ fBAntrag;

        public AUSZUGRESPONSE_Typ getFBAuszug() { if (fBAuszug == null) throw new XBException("field fBAuszug not set"); return fBAuszug; }
        public bool isSetFBAuszug() { return fBAuszug != null; }
        public void setFBAuszug(AUSZUGRESPONSE_Typ value) { fBAuszug = value; }
        public AUSZUGRESPONSE_Typ FBAuszug {
            get { if (fBAuszug == null) throw new XBException("field fBAuszug not set"); return fBAuszug; }
            set { fBAuszug = value; }
        }
        public FBAntrag_Loeschung_Typ getFBAntrag() { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
        public bool isSetFBAntrag() { return fBAntrag != null; }
        public void setFBAntrag(FBAntrag_Loeschung_Typ value) { fBAntrag = value; }
        public FBAntrag_Loeschung_Typ FBAntrag {
            get { if (fBAntrag == null) throw new XBException("field fBAntrag not set"); return fBAntrag; }
            set { fBAntrag = value; }
        }

        protected override void validateAttrs(bool[] _attrPresenceFlags) {
            base.validateAttrs(_attrPresenceFlags);
        }

        protected override bool decodeAttr(string name, string ns, string prefix,
                string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (base.decodeAttr(name,ns,prefix,text,_attrPresenceFlags,xbContext))
                  return true;
            return false;
        }

        protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeAttrs(encoder, xbContext);
        }

        /// <summary>
        /// Needs FBAuszug and then FBAntrag after the base content; a missing, misnamed or
        /// reordered child throws before any later child is read.
        /// </summary>
        protected override bool decodeContent(XmlTextReader reader, XBContext xbContext,
                bool decodeAllContent) {
            try {
                bool morePresentChildren = base.decodeContent(reader, xbContext, false);
                if (morePresentChildren) {
                    string _curName = null;
                    string _curNs = null;
                    _curName = reader.LocalName;
                    _curNs = reader.NamespaceURI;

                        if (morePresentChildren
                            && XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[0], _curNs, _curName)) {
                            fBAuszug = new AUSZUGRESPONSE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fBAuszug.decode(reader, xbContext, false, false);
                            // Moves on to the next element; when none follows, the FBAntrag check
                            // below throws XBOccurrencesException(0, "fBAntrag").
                            morePresentChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (morePresentChildren){
                                _curName = reader.LocalName;
                                _curNs = reader.NamespaceURI;
                            }
                        }
                        else if (morePresentChildren)
                            throw new XBUnexpectedElementException(_curNs, _curName);
                        else
                            throw new XBOccurrencesException(0, "fBAuszug");

                        if (morePresentChildren
                            && XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[1], _curNs, _curName)) {
                            // A fresh FBAntrag_Loeschung_Typ replaces any earlier value each time
                            // the element is decoded.
                            fBAntrag = new FBAntrag_Loeschung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fBAntrag.decode(reader, xbContext, false, false);
                            morePresentChildren = XMLStreamHelper.moveToContentElement(reader);
                        }
                        else if (morePresentChildren)
                            throw new XBUnexpectedElementException(_curNs, _curName);
                        else
                            throw new XBOccurrencesException(0, "fBAntrag");

                    // Extra elements are rejected only when the whole content is being decoded.
                    if ((decodeAllContent) && (morePresentChildren))
                      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return morePresentChildren;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Base content first, then FBAuszug, then FBAntrag.
        /// </summary>
        protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            base.encodeContent(encoder, xbContext);

            if (fBAuszug == null) throw new XBException("field fBAuszug not set");
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenEU.NS_URI,
                _FdbBegehrenEU.NS_PREFIX);
            fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fBAntrag == null) throw new XBException("field fBAntrag not set");
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI,
                _FdbBegehrenEU.NS_PREFIX);
            fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // ------ from XmlBeanCodec ------

        public override void decode(XmlTextReader reader, XBContext xbContext,
                bool isNilled, bool hasDefault) {
            // Namespaces and the empty-element flag are handled before the attribute loop.
            decodeNamespaces(reader);
            this.elementEmpty
                    = XMLStreamHelper.checkEmptyElement(reader);

            for (bool _more = reader.MoveToFirstAttribute(); _more;
                   _more = reader.MoveToNextAttribute()) {
                string _text = reader.Value;
                string _ns = reader.NamespaceURI;
                string _name = reader.LocalName;
                string _prefix = reader.Prefix;
                // Ignore special namespaces, already handled:
                // "http://www.w3.org/2001/XMLSchema-instance", "http://www.w3.org/2000/xmlns/"
                if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && (_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    decodeAttr(_name, _ns, _prefix, _text, null, xbContext);
            }
            validateAttrs(null);

            // Nilled input must be an empty element and decodes no children.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        // caller must emit start and end marker for element
        public override void encode(XBXmlEncoder encoder, XBContext xbContext,
                XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);

            // Example: a declared type other than XSD_TYPE writes xsi:type naming
            // FBBegehrenEULoeschung_ELEM.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // xsi:nil="true" stands in for content; the children are not required in that case.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    } // FBBegehrenEULoeschung_ELEM

    /// <summary>
    /// Document-level codec whose only content is one FBBegehrenEUGruendung root element, decoded
    /// into and encoded from a FBBegehrenEUGruendung_ELEM.
    /// </summary>
    public class FBBegehrenEUGruendung_CC : XBDocumentCodec {

        /// <summary>
        /// The single expected root name; decode rejects any other root.
        /// </summary>
        protected static object[] particleInfo
            = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBBegehrenEUGruendung") };

        protected bool elementEmpty;
        /// <summary>
        /// Both decodeDocument and encodeDocument pass this one instance, so state it gathers while
        /// decoding is the same state encode sees.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /// <summary>
        /// Null until set or decoded; encode throws if it is still null.
        /// </summary>
        protected FBBegehrenEUGruendung_ELEM fBBegehrenEUGruendung;

        public FBBegehrenEUGruendung_ELEM getFBBegehrenEUGruendung() { if (fBBegehrenEUGruendung == null) throw new XBException("field fBBegehrenEUGruendung not set"); return fBBegehrenEUGruendung; }
        public bool isSetFBBegehrenEUGruendung() { return fBBegehrenEUGruendung != null; }
        public void setFBBegehrenEUGruendung(FBBegehrenEUGruendung_ELEM value) { fBBegehrenEUGruendung = value; }
        public FBBegehrenEUGruendung_ELEM FBBegehrenEUGruendung {
            get { if (fBBegehrenEUGruendung == null) throw new XBException("field fBBegehrenEUGruendung not set"); return fBBegehrenEUGruendung; }
            set { fBBegehrenEUGruendung = value; }
        }

        /// <summary>
        /// beginDocumentDecode prepares the reader for the root before decode compares its name.
        /// </summary>
        public void decodeDocument(XmlTextReader reader) {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        /// <summary>
        /// The document start is written before the root element.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder) {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Clears schema-location attributes first so that a reused context does not carry over
        /// those of an earlier document.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext) {

            xbContext.clearSchemaLocationAttrs();
            try {
                string _curName = null;
                string _curNs = null;
                _curName = reader.LocalName;
                _curNs = reader.NamespaceURI;

                // Starts true because the reader is expected on the root element; any other root
                // name throws XBUnexpectedElementException.
                bool morePresentChildren = true;
                    if (morePresentChildren
                        && XBQualifiedName.namesMatch(
                           (XBQualifiedName)particleInfo[0], _curNs, _curName)) {
                        fBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fBBegehrenEUGruendung.decode(reader, xbContext, false, false);
                        morePresentChildren = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else if (morePresentChildren)
                        throw new XBUnexpectedElementException(_curNs, _curName);
                    else
                        throw new XBOccurrencesException(0, "fBBegehrenEUGruendung");

                // Any element after the root's end is rejected.
                if (morePresentChildren)
                  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException e) {
                // Wraps XmlException as XBException with the original as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// The null check runs before anything is written, so an unset root leaves the encoder
        /// output untouched.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {

            if (fBBegehrenEUGruendung == null)
                throw new XBException("field fBBegehrenEUGruendung not set");

            encoder.encodeStartElement("FBBegehrenEUGruendung", _FdbBegehrenEU.NS_URI,
                _FdbBegehrenEU.NS_PREFIX);
            // Schema-location attributes go onto the root start tag before the element writes its
            // own namespaces and attributes.
            xbContext.encodeSchemaLocationAttrs(encoder);
            // Null declared type means the root writes no xsi:type.
            fBBegehrenEUGruendung.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    } // FBBegehrenEUGruendung_CC
}
