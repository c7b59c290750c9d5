/*
 * Represents one XML complex type with nine required child elements, of which RTS may repeat one
 * to thirteen times, and converts it between objects and an XML stream. Values arrive either
 * through the get/set methods and properties or through decode. decode reads the attributes and
 * then calls decodeContent, which fills the fields from the child elements in a fixed order.
 * encode goes the other way: it may write xsi:type or xsi:nil, then encodeContent writes the
 * fields in the same order. The fields, with RTS kept as a buffer plus a separate count, are the
 * only state these paths share; complex children decode and encode themselves.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
    /// <summary>Type RTS_DKZ50_E_SubTyp</summary>
    /// Model group: 
    /// Particles:
    ///   TXTZUS type=String40 element use=required,
    ///   ABSCDE type=GrossZiffer7 element use=required,
    ///   RTS_NAME type=PE_NAME_RTS_E_Typ element use=required,
    ///   RTS_ADRESSE type=DKZ03_E_Typ element use=required,
    ///   RTS type=String60 element use=required, occurrences 1..13,
    ///   AUSL_HG type=String80 element use=required,
    ///   AUSL_FN type=String80 element use=required,
    ///   BEHOERDE type=String80 element use=required,
    ///   FORM type=String3 element use=required
    /// Attributes:
    /// Any element: N/A
    public class RTS_DKZ50_E_SubTyp : XBComplexType {
        //==========================
        // Constants
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RTS_DKZ50_E_SubTyp");

        //==========================
        // content

        /// <summary>TXTZUS Element</summary>
        protected string tXTZUS;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getTXTZUS() {
            return tXTZUS;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setTXTZUS(string value) {
            tXTZUS = value;
        }
        /// <summary>
        /// Property form over the same field as getTXTZUS/setTXTZUS; like the getter it returns
        /// null when nothing has been set or decoded, without throwing.
        /// </summary>
        public string TXTZUS {
            get => tXTZUS;
            set => tXTZUS = value;
        }

        /// <summary>ABSCDE Element</summary>
        protected string aBSCDE;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getABSCDE() {
            return aBSCDE;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setABSCDE(string value) {
            aBSCDE = value;
        }
        public string ABSCDE {
            get => aBSCDE;
            set => aBSCDE = value;
        }

        /// <summary>RTS_NAME Element</summary>
        protected PE_NAME_RTS_E_Typ rTS_NAME;
        /// <returns>Value of content: <see cref="PE_NAME_RTS_E_Typ"/>.</returns>
        public PE_NAME_RTS_E_Typ getRTS_NAME() {
            // Unlike the string accessors, the complex children throw XBException when unset
            // instead of returning null; call isSetRTS_NAME first to test without catching.
            if (rTS_NAME == null) throw new XBException ("field rTS_NAME not set");
            return rTS_NAME;
        }
        /// <returns>True if field rTS_NAME has been set, false otherwise.</returns>
        public bool isSetRTS_NAME() {
            return rTS_NAME != null;
        }
        /// <param name="value">Content to be set: <see cref="PE_NAME_RTS_E_Typ"/></param>
        public void setRTS_NAME(PE_NAME_RTS_E_Typ value) {
            rTS_NAME = value;
        }
        public PE_NAME_RTS_E_Typ RTS_NAME {
            get {
                if (rTS_NAME == null) throw new XBException ("field rTS_NAME not set");
                return rTS_NAME;
            }
            set => rTS_NAME = value;
        }

        /// <summary>RTS_ADRESSE Element</summary>
        protected DKZ03_E_Typ rTS_ADRESSE;
        /// <returns>Value of content: <see cref="DKZ03_E_Typ"/>.</returns>
        public DKZ03_E_Typ getRTS_ADRESSE() {
            if (rTS_ADRESSE == null) throw new XBException ("field rTS_ADRESSE not set");
            return rTS_ADRESSE;
        }
        /// <returns>True if field rTS_ADRESSE has been set, false otherwise.</returns>
        public bool isSetRTS_ADRESSE() {
            return rTS_ADRESSE != null;
        }
        /// <param name="value">Content to be set: <see cref="DKZ03_E_Typ"/></param>
        public void setRTS_ADRESSE(DKZ03_E_Typ value) {
            rTS_ADRESSE = value;
        }
        public DKZ03_E_Typ RTS_ADRESSE {
            get {
                if (rTS_ADRESSE == null) throw new XBException ("field rTS_ADRESSE not set");
                return rTS_ADRESSE;
            }
            set => rTS_ADRESSE = value;
        }

        /// <summary>RTS Element</summary>
        protected string[] rTS;
        /// <summary>
        /// Number of valid entries in rTS. After decoding, rTS has 13 slots but only the first
        /// _length_rTS are filled, so every reader of the array bounds itself by this count rather
        /// than rTS.Length.
        /// </summary>
        protected int _length_rTS = 0;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string[] getRTS() {
            if (rTS == null) throw new XBException ("field rTS not set");
            // Returns a trimmed copy, so changing the returned array does not alter this object;
            // for example, after decoding 3 RTS elements the 13-slot buffer yields a 3-element
            // array.
            string[] val = new string [_length_rTS];
            Array.Copy (rTS, val, _length_rTS);
            return val;
        }
        /// <param name="index">Index of the array element.</param>
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getRTS(int index) {
            if (rTS == null) throw new XBException ("field rTS not set");
            // Checks the index against the valid count, not the buffer size, so index 5 after a
            // 3-entry decode throws XBArrayException even though the buffer holds 13 slots.
            if (index >= _length_rTS) throw new XBArrayException (index);
            return rTS [index];
        }
        /// <summary>
        /// Throws when rTS has never been assigned, so an object that was neither decoded nor set
        /// reports an error rather than a length of 0.
        /// </summary>
        public int getRTSLength() {
            if (rTS == null) throw new XBException ("field rTS not set");
            return _length_rTS;
        }
        /// <returns>True if field rTS has been set, false otherwise.</returns>
        public bool isSetRTS() {
            return rTS != null;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setRTS(string[] value) {
            // Keeps its own copy so later edits to the caller's array do not show up here; value
            // must not be null, since value.Length is read first.
            rTS = new string [value.Length];
            value.CopyTo (rTS, 0);
            _length_rTS = value.Length;
        }
        /// <param name="index">Index of the array element.</param>
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setRTS(int index, string value) {
            // Only replaces an existing entry; the array must already exist with enough valid
            // slots, from setRTS(string[]), setRTS(int) or a decode.
            if (rTS == null) throw new XBException ("field rTS not set");
            if (index >= _length_rTS) throw new XBArrayException (index);
            rTS [index] = value;
        }
        /// <summary>
        /// Allocates length empty slots and counts all of them as valid; fill them with
        /// setRTS(index, value) before encoding, since every slot starts as null.
        /// </summary>
        public void setRTS(int length) {
            _length_rTS = length;
            rTS = new string [length];
        }
        /// <summary>
        /// Mirrors getRTS and setRTS(string[]): the getter returns a copy trimmed to the valid
        /// count, and the setter ends up holding its own copy of the given array.
        /// </summary>
        public string[] RTS {
            get {
                if (rTS == null) throw new XBException ("field rTS not set");
                string[] val = new string [_length_rTS];
                Array.Copy (rTS, val, _length_rTS);
                return val;
            }
            set {
                rTS = value;
                rTS = new string [value.Length];
                value.CopyTo (rTS, 0);
                _length_rTS = value.Length;
            }
        }

        /// <summary>AUSL_HG Element</summary>
        protected string aUSL_HG;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getAUSL_HG() {
            return aUSL_HG;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setAUSL_HG(string value) {
            aUSL_HG = value;
        }
        /// <summary>
        /// AUSL_HG, AUSL_FN, BEHOERDE and FORM are plain string holders like TXTZUS. encodeContent
        /// always writes them, even when null, and leaves that value to the FBString80 or FBString3
        /// encode helper.
        /// </summary>
        public string AUSL_HG {
            get => aUSL_HG;
            set => aUSL_HG = value;
        }

        /// <summary>AUSL_FN Element</summary>
        protected string aUSL_FN;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getAUSL_FN() {
            return aUSL_FN;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setAUSL_FN(string value) {
            aUSL_FN = value;
        }
        public string AUSL_FN {
            get => aUSL_FN;
            set => aUSL_FN = value;
        }

        /// <summary>BEHOERDE Element</summary>
        protected string bEHOERDE;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getBEHOERDE() {
            return bEHOERDE;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setBEHOERDE(string value) {
            bEHOERDE = value;
        }
        public string BEHOERDE {
            get => bEHOERDE;
            set => bEHOERDE = value;
        }

        /// <summary>FORM Element</summary>
        protected string fORM;
        /// <returns>Value of content: <see cref="String"/>.</returns>
        public string getFORM() {
            return fORM;
        }
        /// <param name="value">Content to be set: <see cref="String"/></param>
        public void setFORM(string value) {
            fORM = value;
        }
        public string FORM {
            get => fORM;
            set => fORM = value;
        }

        //==========================
        // attributes and inherited attributes

        protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// This type declares no attributes, so every attribute handed over by decode is ignored;
        /// false reports it as not handled.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        //==========================
        // Encoding / Decoding

        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Qualified names of the nine child elements in their required order. decodeContent
        /// matches the current element against index 0 through 8 in turn, so this order must stay
        /// in step with the decode steps.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTZUS"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ABSCDE"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RTS_NAME"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RTS_ADRESSE"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RTS"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSL_HG"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "AUSL_FN"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "BEHOERDE"),
            new XBQualifiedName  ("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FORM")
        };

        /// <summary>
        /// Set by decode before decodeContent runs. When true the element has no children, so
        /// decodeContent starts with more = false.
        /// </summary>
        protected bool elementEmpty;

        /// <returns><c>true</c> if there are more content elements to be decoded, <c>false</c> otherwise.</returns>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool more;
                // An empty element skips reading and falls straight into the occurrence exception
                // below, because the first child is required.
                if (elementEmpty)
                    more = false;
                else
                    more = XMLStreamHelper.moveToContentElement (reader);
                string localName = null;
                string namespaceURI = null;
                if (more) {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
                else throw new XBOccurrencesException (0);
                // Each required element follows one pattern: match the current name, read its
                // text, advance to the next element and cache its name. A different element raises
                // XBUnexpectedElementException, and running out raises XBOccurrencesException
                // naming the missing field.
                if (more && XBQualifiedName.namesMatch (particleInfo [0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    tXTZUS = FBString40.decode (content, xbContext);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "tXTZUS");
                }
                if (more && XBQualifiedName.namesMatch (particleInfo [1], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    aBSCDE = FBGrossZiffer7.decode (content, xbContext);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "aBSCDE");
                }
                if (more && XBQualifiedName.namesMatch (particleInfo [2], namespaceURI, localName)) {
                    // A fresh child object is created on every decode, and its own decode consumes
                    // the nested content.
                    rTS_NAME = new PE_NAME_RTS_E_Typ ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    rTS_NAME.decode (reader, xbContext, false, false);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "rTS_NAME");
                }
                if (more && XBQualifiedName.namesMatch (particleInfo [3], namespaceURI, localName)) {
                    // The child instance is chosen by createObject from the xsi:type read on the
                    // current element, so an address element carrying a different xsi:type can
                    // produce a different object.
                    rTS_ADRESSE = DKZ03_E_Typ.createObject (XMLStreamHelper.readXsiType (reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    rTS_ADRESSE.decode (reader, xbContext, false, false);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "rTS_ADRESSE");
                }
                // Resets the count and allocates the 13-slot maximum up front, so decoding again
                // does not keep entries from an earlier decode.
                _length_rTS = 0;
                rTS = new string [13];
                // Reads consecutive RTS elements. Example: three RTS elements followed by AUSL_HG
                // leave _length_rTS at 3, with AUSL_HG cached for the next step. After the 13th
                // entry the loop stops, so a 14th RTS is met at the AUSL_HG step and rejected as
                // unexpected.
                if (more) { while (XBQualifiedName.namesMatch (particleInfo [4], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    rTS [_length_rTS] = FBString60.decode (content, xbContext);
                    ++_length_rTS;
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (!more) break;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (_length_rTS >= 13) break;
                }}
                // Zero entries is an error either way. With no further content it is reported as
                // an occurrence count of 0; with some other element present, that element is
                // reported as unexpected.
                if (_length_rTS < 1 && !more) throw new XBOccurrencesException (_length_rTS, "rTS");
                if (_length_rTS == 0 & more) throw new XBUnexpectedElementException (namespaceURI, localName);
                if (more && XBQualifiedName.namesMatch (particleInfo [5], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    aUSL_HG = FBString80.decode (content, xbContext);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "aUSL_HG");
                }
                if (more && XBQualifiedName.namesMatch (particleInfo [6], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    aUSL_FN = FBString80.decode (content, xbContext);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "aUSL_FN");
                }
                if (more && XBQualifiedName.namesMatch (particleInfo [7], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    bEHOERDE = FBString80.decode (content, xbContext);
                    more = XMLStreamHelper.moveToContentElement (reader);
                    if (more) {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "bEHOERDE");
                }
                if (more && XBQualifiedName.namesMatch (particleInfo [8], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs (reader);
                    string content = reader.ReadString ();
                    fORM = FBString3.decode (content, xbContext);
                    // After the last element the cached names are not refreshed; the check below
                    // reads the reader's current names directly.
                    more = XMLStreamHelper.moveToContentElement (reader);
                } else {
                    if (more) throw new XBUnexpectedElementException (namespaceURI, localName);
                    throw new XBOccurrencesException (0, "fORM");
                }
                // With decodeAllContent true, as decode passes it, any element left after FORM is
                // an error. With false, the caller gets more = true back and can continue reading.
                if (decodeAllContent & more) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                return more;
            } catch (XmlException e) {
                // Parser errors are rethrown as XBException with the original as inner exception,
                // so callers deal with a single exception family.
                throw new XBException (e.ToString (), e);
            }
        }
        /// <summary>
        /// Writes the nine elements in the order decodeContent expects, each with the _FdbTypen
        /// namespace and prefix. The complex fields and RTS are null-checked before their own
        /// output, but elements already written before a throw stay in the encoder.
        /// </summary>
        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement ("TXTZUS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string val = FBString40.encode (tXTZUS, xbContext);
            encoder.encodeChars (val);
            encoder.encodeEndElement ();
            encoder.encodeStartElement ("ABSCDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            val = FBGrossZiffer7.encode (aBSCDE, xbContext);
            encoder.encodeChars (val);
            encoder.encodeEndElement ();
            if (rTS_NAME == null) throw new XBException ("field rTS_NAME not set");
            encoder.encodeStartElement ("RTS_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // RTS_NAME gets no declared type, while RTS_ADRESSE below gets DKZ03_E_Typ.XSD_TYPE.
            // In this class's own encode, a declared type that differs from the actual one is what
            // triggers xsi:type; decoding of RTS_ADRESSE likewise reads it.
            rTS_NAME.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
            if (rTS_ADRESSE == null) throw new XBException ("field rTS_ADRESSE not set");
            encoder.encodeStartElement ("RTS_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            rTS_ADRESSE.encode (encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement ();
            // Enforces 1 to 13 entries before any RTS element is written. For example, a count of
            // 0 or 14 throws with that count, and an unset array reports 0.
            if (rTS == null || _length_rTS < 1 || _length_rTS > 13) throw new XBOccurrencesException (rTS == null ? 0 : _length_rTS);
            if (rTS != null) {
                // Bounded by the valid count, so unused buffer slots from a decode are never
                // written.
                for (int i = 0; i < _length_rTS; ++i) {
                    encoder.encodeStartElement ("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    val = FBString60.encode (rTS [i], xbContext);
                    encoder.encodeChars (val);
                    encoder.encodeEndElement ();
                }
            }
            encoder.encodeStartElement ("AUSL_HG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            val = FBString80.encode (aUSL_HG, xbContext);
            encoder.encodeChars (val);
            encoder.encodeEndElement ();
            encoder.encodeStartElement ("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            val = FBString80.encode (aUSL_FN, xbContext);
            encoder.encodeChars (val);
            encoder.encodeEndElement ();
            encoder.encodeStartElement ("BEHOERDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            val = FBString80.encode (bEHOERDE, xbContext);
            encoder.encodeChars (val);
            encoder.encodeEndElement ();
            encoder.encodeStartElement ("FORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            val = FBString3.encode (fORM, xbContext);
            encoder.encodeChars (val);
            encoder.encodeEndElement ();
        }

        /// <summary>
        /// Reads this type from the reader's current element: namespaces, then attributes, then
        /// children unless the element is nilled.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Recorded before the attribute loop moves the reader onto attributes, and read later
            // by decodeContent.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            bool more;
            for (more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {
                string value = reader.Value;
                string namespaceURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest
                // go to decodeAttr, which ignores them for this type.
                if (String.Compare(namespaceURI, "http://www.w3.org/2001/XMLSchema-instance") != 0 && String.Compare(namespaceURI, "http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
            }
            validateAttrs (null);
            // A nilled element must be empty, and its fields stay unset, so later reads of
            // RTS_NAME, RTS_ADRESSE or RTS throw.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any element after FORM an error, so the returned flag is not
            // needed here.
            decodeContent (reader, xbContext, true);
        }
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            // xsi:type is written only when a declared type is given and differs from this type's
            // name, so the reader can pick this class for an element declared with another type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs (encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent the element is marked xsi:nil="true" and no children are
                // written. This is the counterpart of the isNilled path in decode.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance" , "xsi" , "true");
            } else {
                encodeContent (encoder, xbContext);
            }
        }
    }
}
