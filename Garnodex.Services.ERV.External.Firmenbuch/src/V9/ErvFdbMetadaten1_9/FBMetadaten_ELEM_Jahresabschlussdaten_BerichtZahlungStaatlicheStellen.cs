/*
 * Holds the content of a BerichtZahlungStaatlicheStellen XML element, a required
 * BerichtZahlungStaatlicheStellenAnwendbar value followed by optional Befreiung and Begruendung,
 * and converts it to and from XML through the XBinder runtime. decode reads namespaces and
 * attributes, then decodeContent reads the children in that fixed order and checks each text
 * against a pattern validator and a length range. encode may write xsi:type or xsi:nil, and
 * encodeContent writes the children in the same order. All three validators are static and built
 * in the static constructor, which .NET runs before the type's static members are first used.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9 {
    using System;
    using System.Xml;
    using com.objsys.xbinder.runtime;
    
    public class FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen : XBComplexType {
        /// <summary>
        /// encode compares the declared element type with this name to decide whether to write
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_ErvFdbMetadaten1_9.NS_URI, "FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen");

        /// <summary>
        /// Expected child names by position; decodeContent tests index 0, 1 and 2 in this order,
        /// which must match the schema order.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new XBQualifiedName(_ErvFdbMetadaten1_9.NS_URI, "BerichtZahlungStaatlicheStellenAnwendbar"),
                new XBQualifiedName(_ErvFdbMetadaten1_9.NS_URI, "Befreiung"),
                new XBQualifiedName(_ErvFdbMetadaten1_9.NS_URI, "Begruendung")};
        /// <summary>
        /// Recorded by decode before the attributes are read; when true, decodeContent finds no
        /// content and throws at once because the first child is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required child with no presence flag: the getter and property return the stored value
        /// directly, and encodeContent always writes this element.
        /// </summary>
        protected string berichtZahlungStaatlicheStellenAnwendbar;
        private static XBPatternValidator berichtZahlungStaatlicheStellenAnwendbar_patval;
        /// <summary>
        /// Builds all three validators: the first two get the pattern [JN], the third gets the
        /// pattern applied to Begruendung text.
        /// </summary>
        static FBMetadaten_ELEM_Jahresabschlussdaten_BerichtZahlungStaatlicheStellen() {
            berichtZahlungStaatlicheStellenAnwendbar_patval = new XBPatternValidator();
            berichtZahlungStaatlicheStellenAnwendbar_patval.addPattern(@"[JN]");
            befreiung_patval = new XBPatternValidator();
            befreiung_patval.addPattern(@"[JN]");
            begruendung_patval = new XBPatternValidator();
            begruendung_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*");
        }
        public String getBerichtZahlungStaatlicheStellenAnwendbar() {
            return berichtZahlungStaatlicheStellenAnwendbar;
        }
        public void setBerichtZahlungStaatlicheStellenAnwendbar(String value) {
            berichtZahlungStaatlicheStellenAnwendbar = value;
        }
        
        public string BerichtZahlungStaatlicheStellenAnwendbar {
                get {
                    return berichtZahlungStaatlicheStellenAnwendbar;
                }
                set {
                    berichtZahlungStaatlicheStellenAnwendbar = value;
                }
            }
        
        protected string befreiung;
        /// <summary>
        /// Presence flag for the optional Befreiung; the getters, isSet and encodeContent read it
        /// rather than the field.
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
        /// Clears only the flag; the old value stays stored but is no longer returned or encoded.
        /// </summary>
        public void setBefreiung() {
            _set_befreiung = false;
        }
        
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
        /// Uses the same flag scheme as Befreiung: either setter form or decoding sets it, and the
        /// parameterless setBegruendung clears it.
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
        /// No attributes are declared, so these hooks do nothing and decodeAttr returns false for
        /// every attribute.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        
        /// <summary>
        /// The first child is required: an element with no child throws XBOccurrencesException(0),
        /// and a different first child throws XBUnexpectedElementException. The return value tells
        /// whether an unconsumed element remains; when decodeAllContent is true, that case throws
        /// instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool more;
                if (elementEmpty) {
                    more = false;
                }
                else {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
                if (more) {
                    String localName = null;
                    String namespaceName = null;
                    localName = reader.LocalName;
                    namespaceName = reader.NamespaceURI;
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tmp;
                        // The text is pattern-checked, stored, then length-checked, so a value
                        // longer than one character is rejected only after it has been written
                        // into the field.
                        tmp = reader.ReadString();
                        berichtZahlungStaatlicheStellenAnwendbar_patval.validate(tmp);
                        berichtZahlungStaatlicheStellenAnwendbar = tmp;
                        if (berichtZahlungStaatlicheStellenAnwendbar.Length > 1) {
                            throw new XBLengthVioException(berichtZahlungStaatlicheStellenAnwendbar.Length);
                        }
                        // Moving on and refreshing the name lets the next test see the following
                        // sibling; when no element follows, more becomes false and the remaining
                        // optional tests are skipped.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else {
                        // Reached when the first child has another name, for example when
                        // Befreiung comes first; the exception names the element actually found.
                        if (more) {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else {
                            throw new XBOccurrencesException(0, "berichtZahlungStaatlicheStellenAnwendbar");
                        }
                    }
                    // Befreiung is optional: if the name does not match, the reader stays where it
                    // is and the same element is tried against Begruendung.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceName, localName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tmp;
                        tmp = reader.ReadString();
                        befreiung_patval.validate(tmp);
                        befreiung = tmp;
                        if (befreiung.Length > 1) {
                            throw new XBLengthVioException(befreiung.Length);
                        }
                        // The flag is set only after both checks pass, so a rejected value leaves
                        // isSetBefreiung unchanged.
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
                        // Begruendung must hold 1 to 410 characters: a 411-character text that
                        // passes the pattern throws XBLengthVioException(411), and a text of
                        // length 0 that passes it throws XBLengthVioException(0).
                        if (begruendung.Length < 1 || begruendung.Length > 410) {
                            throw new XBLengthVioException(begruendung.Length);
                        }
                        _set_begruendung = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Any element after Begruendung, or an out-of-order one, ends up here. For
                    // example, with Befreiung after Begruendung, the Befreiung test fails,
                    // Begruendung is consumed, and Befreiung is left over.
                    if (decodeAllContent && more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element has no child element at all, since
                    // BerichtZahlungStaatlicheStellenAnwendbar is required.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Always writes the required first element, then each optional one whose flag is set. Each
        /// value is checked for length and pattern after its start element is written, so a bad
        /// value throws partway through the output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            encoder.encodeStartElement("BerichtZahlungStaatlicheStellenAnwendbar", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);
            if (berichtZahlungStaatlicheStellenAnwendbar.Length > 1) {
                throw new XBLengthVioException(berichtZahlungStaatlicheStellenAnwendbar.Length);
            }
            {
                String tmp = berichtZahlungStaatlicheStellenAnwendbar;
                berichtZahlungStaatlicheStellenAnwendbar_patval.validate(tmp);
                encoder.encodeChars(tmp);
            }
            encoder.encodeEndElement();
            if (_set_befreiung) {
                encoder.encodeStartElement("Befreiung", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);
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
                encoder.encodeStartElement("Begruendung", _ErvFdbMetadaten1_9.NS_URI, _ErvFdbMetadaten1_9.NS_PREFIX);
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
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Attributes outside the xsi and xmlns namespaces go to decodeAttr. Those two are
            // skipped because namespace declarations come through decodeNamespaces and nil arrives
            // as isNilled.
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
            // A nilled element must be empty and its children are not decoded, so the check for
            // the required child is skipped as well.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }
        
        /// <summary>
        /// With ignoreContent true, writes xsi:nil="true" instead of the children. xsi:type is
        /// added only when a declared type is given and it differs from XSD_TYPE.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", XMLStreamHelper.NS_XSI, XMLStreamHelper.PFX_XSI, "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
