/*
 * Binds one XML element of the complex type named in XSD_TYPE to fields, reading it with decode
 * and writing it with encode. decode handles namespaces and attributes first, then decodeContent
 * walks the children in a fixed order: WHR, KAPITAL, PRIVILEG and GSMIN once each, then one to
 * thirteen ZAHLBAR and one to thirteen TEXT elements. encodeContent writes the same order and
 * refuses list fields whose length is outside 1 to 13. Each list keeps a backing array plus a
 * separate logical length; list getters return a copy cut to that length and throw until the list
 * has been set or decoded.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

    /// <summary>
    /// createObject can return FI_DKZ20_E_Typ through this type, so that class derives from it; the
    /// protected attribute and content methods are virtual and can be overridden there.
    /// </summary>
    public class DKZ20_E_Typ : XBComplexType
    {
        #region Static Fields

        /// <summary>
        /// Namespace and local name of this type; createObject matches type names against it, and
        /// encode compares the declared element type with it to decide whether xsi:type is written.
        /// </summary>
        public static readonly XBQualifiedName
            XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ20_E_Typ");

        #endregion

        #region Protected Fields

        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent does not look for children
        /// and ends in an occurrence error, because every child element is required.
        /// </summary>
        protected bool elementEmpty;
        protected string wHR;
        /// <summary>
        /// Holds decimal.Zero until set or decoded; encodeContent writes zero as the literal 0
        /// instead of formatting it.
        /// </summary>
        protected decimal kAPITAL;
        protected bool pRIVILEG;
        protected string gSMIN;
        /// <summary>
        /// Backing array for the ZAHLBAR list. After decoding it has 13 slots, of which only the
        /// first _length_zAHLBAR are meaningful; null means the list was never set.
        /// </summary>
        protected string[] zAHLBAR;
        /// <summary>
        /// Logical count of ZAHLBAR entries; the accessors and encodeContent go by this count, not
        /// by zAHLBAR.Length.
        /// </summary>
        protected int _length_zAHLBAR;
        /// <summary>
        /// Same layout as zAHLBAR: a 13-slot array after decoding, read only up to _length_tEXT.
        /// </summary>
        protected string[] tEXT;
        protected int _length_tEXT;

        /// <summary>
        /// Expected child names in schema order. decodeContent addresses them by position 0 to 5,
        /// so this order must match the order of its decoding steps.
        /// </summary>
        protected static object[] particleInfo = new object [] {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "WHR"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KAPITAL"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PRIVILEG"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "GSMIN"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZAHLBAR"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")};

        #endregion

        #region Constructors

        public DKZ20_E_Typ ()
        {
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Maps an xsi:type name to an instance: a null name or this type's own name gives a plain
        /// instance, the name of FI_DKZ20_E_Typ gives that class, and any other name throws
        /// XBValidationException.
        /// </summary>
        public static DKZ20_E_Typ createObject (XBQualifiedName type)
        {
            if (type == null || type.equals (XSD_TYPE)) {
                return new DKZ20_E_Typ ();
            }
            else if (type.equals (FI_DKZ20_E_Typ.XSD_TYPE)) {
                return new FI_DKZ20_E_Typ ();
            }
            else {
                throw new XBValidationException ("unknown type:" + type);
            }
        }

        #endregion

        #region WHR Property

        public string getWHR ()
        {
            return wHR;
        }

        public void setWHR (string value)
        {
            wHR = value;
        }

        public string WHR {
            get {
                return wHR;
            }
            set {
                wHR = value;
            }
        }

        #endregion

        #region KAPITAL Property

        public decimal getKAPITAL ()
        {
            return kAPITAL;
        }

        public void setKAPITAL (decimal value)
        {
            kAPITAL = value;
        }

        public decimal KAPITAL {
            get {
                return kAPITAL;
            }
            set {
                kAPITAL = value;
            }
        }

        #endregion

        #region PRIVILEG Property

        public bool getPRIVILEG ()
        {
            return pRIVILEG;
        }

        public void setPRIVILEG (bool value)
        {
            pRIVILEG = value;
        }

        public bool PRIVILEG {
            get {
                return pRIVILEG;
            }
            set {
                pRIVILEG = value;
            }
        }

        #endregion

        #region GSMIN Property

        public string getGSMIN ()
        {
            return gSMIN;
        }

        public void setGSMIN (string value)
        {
            gSMIN = value;
        }

        public string GSMIN {
            get {
                return gSMIN;
            }
            set {
                gSMIN = value;
            }
        }

        #endregion

        #region ZAHLBAR Property

        /// <summary>
        /// Returns a fresh array of exactly _length_zAHLBAR entries, so callers never see spare
        /// capacity or alter the stored list; after decoding two ZAHLBAR elements the backing array
        /// has 13 slots, but this returns 2.
        /// </summary>
        public string[] getZAHLBAR ()
        {
            if (zAHLBAR == null) {
                throw new XBException ("field zAHLBAR not set");
            }

            string[] arrayCopy = new string [_length_zAHLBAR];
            Array.Copy (zAHLBAR, arrayCopy, _length_zAHLBAR);
            return arrayCopy;
        }

        /// <summary>
        /// The index is checked against the logical length, not the capacity, so index 5 of a
        /// decoded two-entry list is rejected with XBArrayException even though slot 5 exists.
        /// </summary>
        public string getZAHLBAR (int index)
        {
            if (zAHLBAR == null) {
                throw new XBException ("field zAHLBAR not set");
            }

            if (index >= _length_zAHLBAR) {
                throw new XBArrayException (index);
            }

            return zAHLBAR [index];
        }

        /// <summary>
        /// Throws instead of returning 0 when the list was never set, so call isSetZAHLBAR first
        /// where the list may be absent.
        /// </summary>
        public int getZAHLBARLength ()
        {
            if (zAHLBAR == null) {
                throw new XBException ("field zAHLBAR not set");
            }

            return _length_zAHLBAR;
        }

        public bool isSetZAHLBAR ()
        {
            return (zAHLBAR != null);
        }

        /// <summary>
        /// Stores a copy of the caller's array, so later changes to that array have no effect here;
        /// a null argument throws on value.Length.
        /// </summary>
        public void setZAHLBAR (string[] value)
        {
            zAHLBAR = new string [value.Length];
            value.CopyTo (zAHLBAR, 0);
            _length_zAHLBAR = value.Length;
        }

        /// <summary>
        /// Needs a list that already exists from another setter or from decoding; this only
        /// replaces an entry and never grows the list.
        /// </summary>
        public void setZAHLBAR (int index, string value)
        {
            if (zAHLBAR == null) {
                throw new XBException ("field zAHLBAR not set");
            }

            if (index >= _length_zAHLBAR) {
                throw new XBArrayException (index);
            }

            zAHLBAR [index] = value;
        }

        /// <summary>
        /// Discards any earlier entries and allocates length null slots for setZAHLBAR(index,
        /// value) to fill; entries left null are still handed to FBString60.encode by
        /// encodeContent.
        /// </summary>
        public void setZAHLBAR (int length)
        {
            _length_zAHLBAR = length;
            zAHLBAR = new string [length];
        }

        /// <summary>
        /// Property form of the array accessors: the getter returns a trimmed copy and the setter
        /// keeps a copy of the given array, under the same rules as getZAHLBAR and
        /// setZAHLBAR(string[]).
        /// </summary>
        public string[] ZAHLBAR {
            get {
                if (zAHLBAR == null) {
                    throw new XBException ("field zAHLBAR not set");
                }

                string[] arrayCopy = new string [_length_zAHLBAR];
                Array.Copy (zAHLBAR, arrayCopy, _length_zAHLBAR);
                return arrayCopy;
            }
            set {
                zAHLBAR = value;
                zAHLBAR = new string [value.Length];
                value.CopyTo (zAHLBAR, 0);
                _length_zAHLBAR = value.Length;
            }
        }

        #endregion

        #region TEXT Property

        /// <summary>
        /// The TEXT accessors follow the ZAHLBAR contract: trimmed copies of the first _length_tEXT
        /// entries, index checks against the logical length, and XBException while the list is
        /// unset.
        /// </summary>
        public string[] getTEXT ()
        {
            if (tEXT == null) {
                throw new XBException ("field tEXT not set");
            }

            string[] arrayCopy = new string [_length_tEXT];
            Array.Copy (tEXT, arrayCopy, _length_tEXT);
            return arrayCopy;
        }

        public string getTEXT (int index)
        {
            if (tEXT == null) {
                throw new XBException ("field tEXT not set");
            }

            if (index >= _length_tEXT) {
                throw new XBArrayException (index);
            }

            return tEXT [index];
        }

        public int getTEXTLength ()
        {
            if (tEXT == null) {
                throw new XBException ("field tEXT not set");
            }

            return _length_tEXT;
        }

        public bool isSetTEXT ()
        {
            return (tEXT != null);
        }

        public void setTEXT (string[] value)
        {
            tEXT = new string [value.Length];
            value.CopyTo (tEXT, 0);
            _length_tEXT = value.Length;
        }

        public void setTEXT (int index, string value)
        {
            if (tEXT == null) {
                throw new XBException ("field tEXT not set");
            }

            if (index >= _length_tEXT) {
                throw new XBArrayException (index);
            }

            tEXT [index] = value;
        }

        /// <summary>
        /// Replaces the list with length empty slots; pair it with setTEXT(index, value) to fill
        /// them.
        /// </summary>
        public void setTEXT (int length)
        {
            _length_tEXT = length;
            tEXT = new string [length];
        }

        /// <summary>
        /// The setter keeps its own copy, so the caller's array can be reused afterwards.
        /// </summary>
        public string[] TEXT {
            get {
                if (tEXT == null) {
                    throw new XBException ("field tEXT not set");
                }

                string[] arrayCopy = new string [_length_tEXT];
                Array.Copy (tEXT, arrayCopy, _length_tEXT);
                return arrayCopy;
            }
            set {
                tEXT = value;
                tEXT = new string [value.Length];
                value.CopyTo (tEXT, 0);
                _length_tEXT = value.Length;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// This type declares no attributes, so there is nothing to check after decode has scanned
        /// them.
        /// </summary>
        protected virtual void validateAttrs (bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute; decode ignores that result, so attributes it passes
        /// here are not rejected.
        /// </summary>
        protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
                                           XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes nothing, as the type has no attributes of its own.
        /// </summary>
        protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Each block checks the current child name against particleInfo, reads its text, decodes
        /// it, advances to the next element and caches that element's name for the following block.
        /// A missing required element gives XBOccurrencesException, an element in the wrong place
        /// XBUnexpectedElementException. The result is true only when an element remains after
        /// TEXT, which can happen only when decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool moveToNext;

                // An empty start tag has no children to read, which leads to
                // XBOccurrencesException(0) below.
                if (elementEmpty) {
                    moveToNext = false;
                }
                else {
                    moveToNext = XMLStreamHelper.moveToContentElement (reader);
                }

                if (moveToNext) {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // WHR must come first; its text goes to FBGross3.decode without whitespace
                    // collapsing.
                    if (moveToNext &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [0], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        string needDecodeText = reader.ReadString ();

                        // Decode / parse value
                        wHR = FBGross3.decode (needDecodeText, xbContext);
                        moveToNext = XMLStreamHelper.moveToContentElement (reader);
                        if (moveToNext) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moveToNext) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException (0, "wHR");
                        }
                    }

                    // If WHR was the last child, moveToNext is false here and the else branch
                    // reports KAPITAL as missing.
                    if (moveToNext &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [1], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        string needDecodeText = reader.ReadString ();
                        // Whitespace is collapsed before numeric parsing, unlike the string
                        // elements, which are decoded from their text unchanged.
                        needDecodeText = XBSimpleType.whitespaceCollapse (needDecodeText);

                        // Decode / parse value
                        kAPITAL = XBSimpleType.parseDecimal (needDecodeText);
                        moveToNext = XMLStreamHelper.moveToContentElement (reader);
                        if (moveToNext) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moveToNext) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException (0, "kAPITAL");
                        }
                    }

                    // PRIVILEG text is collapsed in the same way and then parsed by parseBoolean.
                    if (moveToNext &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [2], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        string needDecodeText = reader.ReadString ();
                        needDecodeText = XBSimpleType.whitespaceCollapse (needDecodeText);

                        // Decode / parse value
                        pRIVILEG = XBSimpleType.parseBoolean (needDecodeText);
                        moveToNext = XMLStreamHelper.moveToContentElement (reader);
                        if (moveToNext) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moveToNext) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException (0, "pRIVILEG");
                        }
                    }

                    // GSMIN is decoded by FBString7 from the raw text.
                    if (moveToNext &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [3], namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        string needDecodeText = reader.ReadString ();

                        // Decode / parse value
                        gSMIN = FBString7.decode (needDecodeText, xbContext);
                        moveToNext = XMLStreamHelper.moveToContentElement (reader);
                        if (moveToNext) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (moveToNext) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        else {
                            throw new XBOccurrencesException (0, "gSMIN");
                        }
                    }

                    // Resetting before reading keeps a reused instance from carrying entries over
                    // from an earlier decode; 13 slots cover the upper bound that the loop
                    // enforces.
                    _length_zAHLBAR = 0;
                    zAHLBAR = new string [13];

                    if (moveToNext) {

                        // Collects consecutive ZAHLBAR elements until the next child has another
                        // name, the children run out, or 13 have been read. The count check comes
                        // after the name refresh, so on reaching 13 the cached names describe the
                        // following element.
                        while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [4], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs (reader);
                            string needDecodeText = reader.ReadString ();

                            // Decode / parse value
                            zAHLBAR [_length_zAHLBAR] = FBString60.decode (needDecodeText, xbContext);
                            _length_zAHLBAR++;
                            moveToNext = XMLStreamHelper.moveToContentElement (reader);
                            if (!moveToNext) {
                                break;
                            }

                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;

                            // A 14th ZAHLBAR is left unread: it then fails the TEXT name check,
                            // _length_tEXT stays 0, and the check after the TEXT loop throws
                            // XBUnexpectedElementException naming ZAHLBAR.
                            if (_length_zAHLBAR >= 13) {
                                break;
                            }
                        }
                    }

                    // Together these enforce at least one ZAHLBAR: with nothing left to read, the
                    // zero count is reported as an occurrence error; otherwise the element found
                    // in its place is reported as unexpected.
                    if (moveToNext != true && _length_zAHLBAR < 1) {
                        throw new XBOccurrencesException (_length_zAHLBAR, "zAHLBAR");
                    }

                    if (moveToNext && _length_zAHLBAR == 0) {
                        throw new XBUnexpectedElementException (namespaceURI, localName);
                    }

                    // TEXT uses the same scheme with its own 13-slot array, reset for the same
                    // reason.
                    _length_tEXT = 0;
                    tEXT = new string [13];

                    if (moveToNext) {

                        while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo [5], namespaceURI, localName)) {
                            xbContext.decodeSchemaLocationAttrs (reader);
                            string needDecodeText = reader.ReadString ();

                            // Decode / parse value
                            tEXT [_length_tEXT] = FBString60.decode (needDecodeText, xbContext);
                            _length_tEXT++;
                            moveToNext = XMLStreamHelper.moveToContentElement (reader);
                            // Unlike the ZAHLBAR loop, this breaks at 13 before refreshing
                            // localName and namespaceURI, so they may still name the 13th TEXT;
                            // the trailing check below therefore reads the names directly from the
                            // reader.
                            if (!moveToNext || _length_tEXT >= 13) {
                                break;
                            }

                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }

                    // Same minimum of one as for ZAHLBAR, reported as an occurrence error or as an
                    // unexpected element.
                    if (moveToNext != true && _length_tEXT < 1) {
                        throw new XBOccurrencesException (_length_tEXT, "tEXT");
                    }

                    if (moveToNext && _length_tEXT == 0) {
                        throw new XBUnexpectedElementException (namespaceURI, localName);
                    }

                    // With decodeAllContent set, any element after the last TEXT is an error;
                    // decode always passes true.
                    if (decodeAllContent && moveToNext) {
                        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element is empty or has no child element at all, because
                    // WHR is required.
                    throw new XBOccurrencesException (0);
                }

                return moveToNext;
            }
            catch (XmlException e) {
                // Parser errors from XmlTextReader are rethrown as XBException, with the original
                // exception passed along.
                throw new XBException (e.ToString (), e);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects. The four scalar elements are
        /// written unconditionally, while each list is checked against its 1 to 13 bound before it
        /// is written.
        /// </summary>
        protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            // 0  WHR
            encoder.encodeStartElement ("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string printValue = FBGross3.encode (wHR, xbContext);
            encoder.encodeChars (printValue);
            encoder.encodeEndElement ();

            // 1  KAPITAL
            encoder.encodeStartElement ("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Zero is written as 0 directly; any other value goes through formatDecimal with fixed
            // arguments, and the result is written without escaping.
            printValue = kAPITAL == decimal.Zero
                ? "0"
                : XBSimpleType.formatDecimal (kAPITAL, 20, 4, 0, 0, false, false, false);
            encoder.encodeCharsNoEscaping (printValue);
            encoder.encodeEndElement ();

            // 2  PRIVILEG
            encoder.encodeStartElement ("PRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // bool.ToString gives True or False; lowercasing yields true or false, the lexical
            // forms of xs:boolean.
            printValue = pRIVILEG.ToString().ToLower();
            encoder.encodeCharsNoEscaping (printValue);
            encoder.encodeEndElement ();

            // 3  GSMIN
            encoder.encodeStartElement ("GSMIN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            printValue = FBString7.encode (gSMIN, xbContext);
            encoder.encodeChars (printValue);
            encoder.encodeEndElement ();

            // 4  ZAHLBAR
            if (zAHLBAR == null || _length_zAHLBAR < 1 || _length_zAHLBAR > 13) {
                // This fires after WHR to GSMIN have already gone to the encoder, so they are
                // present in its output when the exception is raised; the list must hold 1 to 13
                // entries, the same bound as in decoding.
                throw new XBOccurrencesException (zAHLBAR == null ? 0 : _length_zAHLBAR);
            }

            if (zAHLBAR != null) {
                // Only the first _length_zAHLBAR entries are written, so spare slots of a decoded
                // 13-slot array never reach the output.
                for (int i_zAHLBAR = 0; i_zAHLBAR < _length_zAHLBAR; i_zAHLBAR++) {
                    encoder.encodeStartElement ("ZAHLBAR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    printValue = FBString60.encode (zAHLBAR [i_zAHLBAR], xbContext);
                    encoder.encodeChars (printValue);
                    encoder.encodeEndElement ();
                }
            }

            // 5  TEXT
            if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) {
                // Same 1 to 13 bound for TEXT, checked after every ZAHLBAR element has been
                // written.
                throw new XBOccurrencesException (tEXT == null ? 0 : _length_tEXT);
            }

            if (tEXT != null) {
                for (int i_tEXT = 0; i_tEXT < _length_tEXT; i_tEXT++) {
                    encoder.encodeStartElement ("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    printValue = FBString60.encode (tEXT [i_tEXT], xbContext);
                    encoder.encodeChars (printValue);
                    encoder.encodeEndElement ();
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads one element whose start tag the reader is on, in the order namespaces, emptiness,
        /// attributes, then either the nil check or the content.
        /// </summary>
        public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces (reader);

            // Taken while the reader is still positioned on the element, before the attribute loop
            // below moves it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for (bool moveToNext = reader.MoveToFirstAttribute (); moveToNext; moveToNext = reader.MoveToNextAttribute ()) {
                string value = reader.Value;
                string uri = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are not handed to
                // decodeAttr; all others are, with null presence flags.
                if (uri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    uri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr (name, uri, prefix, value, null, xbContext);
                }
            }

            validateAttrs (null);

            // A nilled element must be empty, and no field is assigned, so the fields keep
            // whatever values they had.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else {
                decodeContent (reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, attributes, and then either xsi:nil or the
        /// content, so every attribute is emitted before any child element.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                                    bool ignoreContent)
        {
            encodeNamespaces (encoder);

            // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
            // null elemDeclType writes none.
            if (elemDeclType != null && !(XSD_TYPE.equals (elemDeclType))) {
                encoder.encodeXsiType (XSD_TYPE);
            }

            encodeAttrs (encoder, xbContext);

            // With ignoreContent, xsi:nil="true" replaces the children, so the list bounds in
            // encodeContent are not checked.
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent (encoder, xbContext);
            }
        }


        #endregion
    }
}
