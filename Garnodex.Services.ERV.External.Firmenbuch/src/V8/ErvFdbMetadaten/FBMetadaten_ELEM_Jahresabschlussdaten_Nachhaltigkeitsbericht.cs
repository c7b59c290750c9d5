/*
 * Binds an XML element for sustainability-report metadata to an object and back. It has a required
 * J/N child NachhaltigkeitsberichtAnwendbar, an optional J/N child Befreiung and an optional text
 * child Begruendung. decode takes namespaces, attributes and the empty-element state from the
 * current element, then decodeContent reads the children strictly in that order, validating
 * pattern and length as it goes. encode emits namespaces, an optional xsi:type or xsi:nil, and
 * then encodeContent writes the same children with the same checks. Presence of the two optional
 * children is tracked by _set_ flags shared by getters, decoding and encoding.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    /// <summary>
    /// Instance fields hold one decoded or to-be-encoded element. The pattern validators are static
    /// and shared by all instances.
    /// </summary>
    public class FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht : XBComplexType {
        /// <summary>
        /// Schema type name written as xsi:type by encode whenever the caller's declared type is a
        /// different one.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_ErvFdbMetadaten.NS_URI, "FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht");
        
        /// <summary>
        /// Child names in required sequence; decodeContent tests index 0 for the mandatory flag,
        /// index 1 for Befreiung and index 2 for Begruendung.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName(_ErvFdbMetadaten.NS_URI, "NachhaltigkeitsberichtAnwendbar"),
                new XBQualifiedName(_ErvFdbMetadaten.NS_URI, "Befreiung"),
                new XBQualifiedName(_ErvFdbMetadaten.NS_URI, "Begruendung")};
        /// <summary>
        /// Captured by decode from the reader before content is read; decodeContent treats true as
        /// "no children" and throws, since the first child cannot be absent.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// No presence flag exists for this child, so it is null until set or decoded;
        /// encodeContent dereferences it, which makes assigning it a precondition of encode.
        /// </summary>
        protected string nachhaltigkeitsberichtAnwendbar;
        private static XBPatternValidator nachhaltigkeitsberichtAnwendbar_patval;
        /// <summary>
        /// Runs once before first use of the type: the two flags are limited to J or N, and
        /// Begruendung to a fixed set of letters, digits, space and punctuation.
        /// </summary>
        static FBMetadaten_ELEM_Jahresabschlussdaten_Nachhaltigkeitsbericht() {
            nachhaltigkeitsberichtAnwendbar_patval = new XBPatternValidator();
            nachhaltigkeitsberichtAnwendbar_patval.addPattern(@"[JN]");
            befreiung_patval = new XBPatternValidator();
            befreiung_patval.addPattern(@"[JN]");
            begruendung_patval = new XBPatternValidator();
            begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
        }
        public String getNachhaltigkeitsberichtAnwendbar() {
            return nachhaltigkeitsberichtAnwendbar;
        }
        /// <summary>
        /// Plain assignment; nothing is validated until the value is encoded.
        /// </summary>
        public void setNachhaltigkeitsberichtAnwendbar(String value) {
            nachhaltigkeitsberichtAnwendbar = value;
        }
        
        public string NachhaltigkeitsberichtAnwendbar {
                get {
                    return nachhaltigkeitsberichtAnwendbar;
                }
                set {
                    nachhaltigkeitsberichtAnwendbar = value;
                }
            }
        
        protected string befreiung;
        /// <summary>
        /// True only after setBefreiung(String), the Befreiung setter or a successful decode of
        /// that child; it controls both the getter's exception and whether encodeContent writes the
        /// element.
        /// </summary>
        protected bool _set_befreiung;
        private static XBPatternValidator befreiung_patval;
        public String getBefreiung() {
            if (! _set_befreiung) {
                throw new XBException("field befreiung not set");
            }
            return befreiung;
        }
        public bool isSetBefreiung() {
            return _set_befreiung;
        }
        public void setBefreiung(String value) {
            befreiung = value;
            _set_befreiung = true;
        }
        /// <summary>
        /// Marks Befreiung absent again while the old string stays in the field; a new value must
        /// be set before the getter works.
        /// </summary>
        public void setBefreiung() {
            _set_befreiung = false;
        }
        
        /// <summary>
        /// Same contract as the get and set methods: reading while unset throws XBException, and
        /// assigning marks the child present.
        /// </summary>
        public string Befreiung {
                get {
                    if (! _set_befreiung) {
                        throw new XBException("field befreiung not set");
                    }
                    return befreiung;
                }
                set {
                    befreiung = value;
                    _set_befreiung = true;
                }
            }
        
        protected string begruendung;
        /// <summary>
        /// Tracks whether Begruendung is present, in the same way _set_befreiung does for
        /// Befreiung.
        /// </summary>
        protected bool _set_begruendung;
        private static XBPatternValidator begruendung_patval;
        public String getBegruendung() {
            if (! _set_begruendung) {
                throw new XBException("field begruendung not set");
            }
            return begruendung;
        }
        public bool isSetBegruendung() {
            return _set_begruendung;
        }
        public void setBegruendung(String value) {
            begruendung = value;
            _set_begruendung = true;
        }
        /// <summary>
        /// Marks Begruendung absent; the stored text is kept but no longer encoded or returned.
        /// </summary>
        public void setBegruendung() {
            _set_begruendung = false;
        }
        
        public string Begruendung {
                get {
                    if (! _set_begruendung) {
                        throw new XBException("field begruendung not set");
                    }
                    return begruendung;
                }
                set {
                    begruendung = value;
                    _set_begruendung = true;
                }
            }
    
        /// <summary>
        /// No attributes belong to this type, so these overridable hooks are empty and decodeAttr
        /// always answers false.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// Consumes the children in sequence and reports whether another element follows. When
        /// decodeAllContent is true, a following element is an error rather than being left for the
        /// caller.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool more;
                if (elementEmpty) {
                    more = false;
                }
                else {
                    // Moves the reader onto the first child element when the element is not empty.
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if (more) {
                    String localName = null;
                    String namespaceName = null;
                    localName = reader.LocalName;
                    namespaceName = reader.NamespaceURI;
                    // Step for the required first child. Its text must match J or N and be at most
                    // 1 character long; for example N is accepted, while NN is rejected with
                    // length 2.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tmp;
                        tmp = reader.ReadString();
                        nachhaltigkeitsberichtAnwendbar_patval.validate(tmp);
                        nachhaltigkeitsberichtAnwendbar = tmp;
                        if (nachhaltigkeitsberichtAnwendbar.Length > 1) {
                            throw new XBLengthVioException(nachhaltigkeitsberichtAnwendbar.Length);
                        }
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else {
                        // Only the required first child may open the sequence; any other element
                        // name, or none at all, ends decoding with an exception.
                        if (more) {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "nachhaltigkeitsberichtAnwendbar");
                        }
                    }
                    // Optional step: if the current element is not Befreiung, nothing is consumed
                    // and the same element falls through to the Begruendung check.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceName, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tmp;
                        tmp = reader.ReadString();
                        befreiung_patval.validate(tmp);
                        befreiung = tmp;
                        if (befreiung.Length > 1) {
                            throw new XBLengthVioException(befreiung.Length);
                        }
                        _set_befreiung = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceName, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tmp;
                        tmp = reader.ReadString();
                        begruendung_patval.validate(tmp);
                        begruendung = tmp;
                        // Length must lie in 1 to 410; a 410-character text is accepted, while 0
                        // or 411 characters raise XBLengthVioException.
                        if (begruendung.Length < 1 || begruendung.Length > 410) {
                            throw new XBLengthVioException(begruendung.Length);
                        }
                        _set_begruendung = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // An element still pending here was not consumed by any step, such as a
                    // duplicate Begruendung, and is rejected when all content must be decoded.
                    if (decodeAllContent && more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Missing content: either the element was empty or it contained no child
                    // element, and the first child is mandatory.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Emits the children in schema order. The required child is always written, so its field
        /// must not be null, and each length check precedes its pattern check.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("NachhaltigkeitsberichtAnwendbar", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
            if (nachhaltigkeitsberichtAnwendbar.Length > 1) {
                throw new XBLengthVioException(nachhaltigkeitsberichtAnwendbar.Length);
            }
            {
                String tmp = nachhaltigkeitsberichtAnwendbar;
                nachhaltigkeitsberichtAnwendbar_patval.validate(tmp);
                encoder.encodeChars(tmp);
            }
            encoder.encodeEndElement();
            // Befreiung and Begruendung are emitted only while their presence flags are true,
            // whatever text their fields still hold.
            if (_set_befreiung) {
                encoder.encodeStartElement("Befreiung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                if (befreiung.Length > 1) {
                    throw new XBLengthVioException(befreiung.Length);
                }
                {
                    String tmp = befreiung;
                    befreiung_patval.validate(tmp);
                    encoder.encodeChars(tmp);
                }
                encoder.encodeEndElement();
            }
            if (_set_begruendung) {
                encoder.encodeStartElement("Begruendung", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                // Enforces the same 1 to 410 range as decoding, so an empty Begruendung can be set
                // but not encoded.
                if (begruendung.Length < 1 || begruendung.Length > 410) {
                    throw new XBLengthVioException(begruendung.Length);
                }
                {
                    String tmp = begruendung;
                    begruendung_patval.validate(tmp);
                    encoder.encodeChars(tmp);
                }
                encoder.encodeEndElement();
            }
        }
        
        /// <summary>
        /// Reading starts from the current element: namespaces, emptiness and attributes come first
        /// because decodeContent depends on elementEmpty and moves the reader past the attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Walks every attribute, ignoring XSI and XMLNS ones, and passes the rest to
            // decodeAttr.
            for (bool attrMore = reader.MoveToFirstAttribute(); attrMore; attrMore = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (!ns.Equals(XMLStreamHelper.NS_XSI)
                        && !ns.Equals(XMLStreamHelper.NS_XMLNS)) {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            // For a nilled element, only emptiness is asserted; no fields are changed.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// Produces namespaces, attributes and then either the nil marker or the children; the
        /// element's own tags are not written here.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // A type attribute is needed only when the declared element type differs from this
            // class's XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Nil output replaces the children entirely, mirroring decode, which asserts an empty
            // element when isNilled is set.
            if (ignoreContent) {
                encoder.encodeAttr("nil", XMLStreamHelper.NS_XSI, XMLStreamHelper.PFX_XSI, "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
