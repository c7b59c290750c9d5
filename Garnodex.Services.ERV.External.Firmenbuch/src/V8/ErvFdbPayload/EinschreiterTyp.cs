/*
 * Maps one XML schema complex type to a mutable object and converts it to and from XML in a fixed
 * child order: a nested choice element handled by EinschreiterTyp_1, then Bezug, IBAN, an optional
 * BIC and an optional Kundendaten. The public decode reads the start tag's attributes, then calls
 * decodeContent to walk the children with XMLStreamHelper. The public encode writes an xsi:type or
 * xsi:nil marker if needed, then calls encodeContent. Both directions apply the same static
 * pattern validators and the same length limits, so a value that decodes also passes the checks on
 * re-encoding. Presence is tracked by null for the nested choice and by _set flags for the two
 * optional strings.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload
{
    /// <summary>Schema type name: EinschreiterTyp</summary>
    [Serializable]
    public class EinschreiterTyp : XBComplexType
    {
        /// <summary>XML Schema type name for EinschreiterTyp</summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp");
        /// <summary>Internal information for particles in this type</summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_8", "Bezug" ),
            new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_8", "IBAN" ),
            new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_8", "BIC" ),
            new XBQualifiedName ( "ns://erv.justiz.gv.at/Fdb/V1_8", "Kundendaten" ),
        };
        /// <summary>XML Schema simple type validation object(s)</summary>
        private static XBPatternValidator bezug_patval = new XBPatternValidator();
        /// <summary>
        /// Each validator is static, so all instances share it; each is filled with exactly one
        /// pattern in the static constructor before any instance exists.
        /// </summary>
        private static XBPatternValidator iBAN_patval = new XBPatternValidator();
        private static XBPatternValidator bIC_patval = new XBPatternValidator();
        private static XBPatternValidator kundendaten_patval = new XBPatternValidator();
        /// <summary>
        /// Runs once when the type is first used, so patterns are registered before any decode or
        /// encode call validates against them.
        /// </summary>
        static EinschreiterTyp ()
        {
            // The character class ends in '*', so an empty Bezug matches; the 25-character limit
            // is not part of the pattern and is checked separately in decodeContent and
            // encodeContent.
            bezug_patval.addPattern ( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*" );
            // Digits and uppercase letters only, 5 to 34 long; for example a 4-character value or
            // one with lowercase letters is rejected by validate.
            iBAN_patval.addPattern ( "[0-9A-Z]{5,34}" );
            // Same alphabet as IBAN but 8 to 11 characters, so "ABCDEFGH" (8) passes and a
            // 7-character value fails.
            bIC_patval.addPattern ( "[0-9A-Z]{8,11}" );
            // Same open character class as Bezug; the 12-character maximum is enforced by explicit
            // Length checks, not by the pattern.
            kundendaten_patval.addPattern ( "[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>_#]*" );
        }

        /// <summary>
        /// Set by decode from checkEmptyElement; when true, decodeContent skips reading and fails,
        /// because the first child is required.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// Null means unset; there is no separate flag, so passing null to the setter also marks it
        /// absent.
        /// </summary>
        protected EinschreiterTyp_1 einschreiterTyp_1;

        /// <returns>field from XML Schema element 'EinschreiterTyp'</returns>
        public EinschreiterTyp_1 getEinschreiterTyp_1 ()  {
            // Unlike Bezug and IBAN, reading this field before it is set throws instead of
            // returning null.
            if ( einschreiterTyp_1 == null )
                throw new XBException ( "field einschreiterTyp_1 not set" );
            return einschreiterTyp_1;
        }

        /// <returns>true if field from XML Schema element 'EinschreiterTyp' is set</returns>
        public bool isSetEinschreiterTyp_1 ()  {
            return ( einschreiterTyp_1 != null );
        }

        /// <param name="value">field from XML Schema element 'EinschreiterTyp'</param>
        public void setEinschreiterTyp_1 ( EinschreiterTyp_1 value )  {
            // Stores the reference as given; encodeContent later refuses a null value with an
            // XBException.
            einschreiterTyp_1 = value;
        }
        /// <value>field from XML Schema element 'EinschreiterTyp'</value>
        public EinschreiterTyp_1 EinschreiterTyp_1 {
            get {
                if ( einschreiterTyp_1 == null )
                    throw new XBException ( "field einschreiterTyp_1 not set" );
                return einschreiterTyp_1;
            }
            set {
                einschreiterTyp_1 = value;
            }
        }

        /// <summary>
        /// Required element without a presence flag; the getter returns null until a value is set
        /// or decoded.
        /// </summary>
        protected string bezug;

        /// <returns>field from XML Schema element 'Bezug'</returns>
        public string getBezug ()  {
            return bezug;
        }

        /// <param name="value">field from XML Schema element 'Bezug'</param>
        public void setBezug ( string value )  {
            bezug = value;
        }
        /// <value>field from XML Schema element 'Bezug'</value>
        public string Bezug {
            get {
                return bezug;
            }
            set {
                bezug = value;
            }
        }

        protected string iBAN;

        /// <returns>field from XML Schema element 'IBAN'</returns>
        public string getIBAN ()  {
            return iBAN;
        }

        /// <param name="value">field from XML Schema element 'IBAN'</param>
        public void setIBAN ( string value )  {
            iBAN = value;
        }
        /// <value>field from XML Schema element 'IBAN'</value>
        public string IBAN {
            get {
                return iBAN;
            }
            set {
                iBAN = value;
            }
        }

        /// <summary>
        /// Optional element: the value and its presence are kept apart, so _set_bIC, not a null
        /// check, decides whether BIC is emitted.
        /// </summary>
        protected string bIC;
        protected bool _set_bIC = false;

        /// <returns>field from XML Schema element 'BIC'</returns>
        public string getBIC ()  {
            // Throws when the flag is clear, even if bIC still holds an older value.
            if ( !_set_bIC )
                throw new XBException ( "field bIC not set" );
            return bIC;
        }

        /// <returns>true if field from XML Schema element 'BIC' is set</returns>
        public bool isSetBIC ()  {
            return _set_bIC;
        }

        /// <param name="value">field from XML Schema element 'BIC'</param>
        public void setBIC ( string value )  {
            bIC = value;
            // Any call marks the field present, including one with null, so encodeContent will try
            // to write it.
            _set_bIC = true;
        }

        /// <summary>This method marks the bIC field as being not set.</summary>
        public void setBIC ()  {
            // Only clears the flag; the old string stays in bIC but is no longer returned or
            // encoded.
            _set_bIC = false;
        }

        /// <value>field from XML Schema element 'BIC'</value>
        public string BIC {
            get {
                if ( !_set_bIC )
                    throw new XBException ( "field bIC not set" );
                return bIC;
            }
            set {
                bIC = value;
                _set_bIC = true;
            }
        }

        /// <summary>
        /// Optional like BIC, with its own flag; on decode the flag is set only after the
        /// 12-character check passes.
        /// </summary>
        protected string kundendaten;
        protected bool _set_kundendaten = false;

        /// <returns>field from XML Schema element 'Kundendaten'</returns>
        public string getKundendaten ()  {
            if ( !_set_kundendaten )
                throw new XBException ( "field kundendaten not set" );
            return kundendaten;
        }

        /// <returns>true if field from XML Schema element 'Kundendaten' is set</returns>
        public bool isSetKundendaten ()  {
            return _set_kundendaten;
        }

        /// <param name="value">field from XML Schema element 'Kundendaten'</param>
        public void setKundendaten ( string value )  {
            kundendaten = value;
            _set_kundendaten = true;
        }

        /// <summary>This method marks the kundendaten field as being not set.</summary>
        public void setKundendaten ()  {
            // Clears presence without discarding the stored string, matching the no-argument
            // setBIC.
            _set_kundendaten = false;
        }

        /// <value>field from XML Schema element 'Kundendaten'</value>
        public string Kundendaten {
            get {
                if ( !_set_kundendaten )
                    throw new XBException ( "field kundendaten not set" );
                return kundendaten;
            }
            set {
                kundendaten = value;
                _set_kundendaten = true;
            }
        }

        /// <summary>Validate the state of the attributes of the type.</summary>
        protected virtual void validateAttrs ( bool[] _attrPresenceFlags )  {
        }

        /// <summary>Decode an attribute from the stream.</summary>
        /// <param name="name">attribute name</param>
        /// <param name="text">attribute value</param>
        /// <param name="_attrPresenceFlags">presence flags for validating required attributes</param>
        protected virtual bool decodeAttr ( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext )  {
            // Returns false because this type declares no attributes; decode ignores the result,
            // and overriding types may handle attributes here.
            return false;
        }
        /// <summary>Encode attributes</summary>
        /// <param name="xbContext">processing context with standard properties</param>
        protected virtual void encodeAttrs ( XBXmlEncoder encoder, XBContext xbContext )  {
        }

        /// <summary>Decode content from stream</summary>
        /// <param name="reader">incoming stream to be decoded</param>
        /// <param name="xbContext">processing context with standard properties</param>
        protected virtual bool decodeContent ( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )  {
            try {
                bool foundElem;
                // A self-closing start tag has no children to read, so foundElem stays false and
                // the else branch below throws.
                if (elementEmpty) {
                    foundElem = false;
                }
                else {
                    // Moves the reader to the first child element; false means the element had no
                    // child elements.
                    foundElem = XMLStreamHelper.moveToContentElement (reader);
                }
                if ( foundElem  )  {
                    String localName = null, ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // The first child must belong to the choice (Code or bPk, per acceptsElem);
                    // anything else throws immediately.
                    if ( foundElem && EinschreiterTyp_1.acceptsElem ( ns, localName ) )  {
                        einschreiterTyp_1 = new EinschreiterTyp_1 ();
                        einschreiterTyp_1.decode ( reader, xbContext );
                        // The nested decode leaves the reader past its element; if the parent's
                        // end tag is next, foundElem becomes false and the Bezug check then throws
                        // an occurrences error.
                        foundElem = !XMLStreamHelper.isEndContent ( reader );
                        if ( foundElem )  {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                }                         else  {
                        // A different element in this position gives an unexpected-element error;
                        // reaching the end gives a missing-occurrence error.
                        if ( foundElem )
                            throw new XBUnexpectedElementException ( ns, localName );
                        throw new XBOccurrencesException ( 0, "einschreiterTyp_1" );
                    }
                    // particleInfo indexes follow schema order: 0 Bezug, 1 IBAN, 2 BIC, 3
                    // Kundendaten.
                    if ( foundElem && XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[0], ns, localName ) )  {
                        xbContext.decodeSchemaLocationAttrs ( reader );
                        // ReadString returns the element's text, so the pattern and length checks
                        // below run on the raw string.
                        string bezug__val = (string)reader.ReadString();
                        bezug_patval.validate ( bezug__val );
                        bezug = bezug__val;
                        // For example, a 26-character Bezug raises XBLengthVioException(26);
                        // exactly 25 characters are accepted.
                        if ( bezug.Length > 25 )
                            throw new XBLengthVioException ( bezug.Length );
                        // Advances to the next sibling; localName and ns are refreshed only when
                        // one exists, because the later checks all test foundElem first.
                        foundElem = XMLStreamHelper.moveToContentElement ( reader );
                        if ( foundElem )  {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                }                         else  {
                        if ( foundElem )
                            throw new XBUnexpectedElementException ( ns, localName );
                        throw new XBOccurrencesException ( 0, "bezug" );
                    }
                    // IBAN is required like Bezug, so its absence throws; it has a pattern check
                    // but no separate length check.
                    if ( foundElem && XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[1], ns, localName ) )  {
                        xbContext.decodeSchemaLocationAttrs ( reader );
                        string iBAN__val = (string)reader.ReadString();
                        iBAN_patval.validate ( iBAN__val );
                        iBAN = iBAN__val;
                        foundElem = XMLStreamHelper.moveToContentElement ( reader );
                        if ( foundElem )  {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                }                         else  {
                        if ( foundElem )
                            throw new XBUnexpectedElementException ( ns, localName );
                        throw new XBOccurrencesException ( 0, "iBAN" );
                    }
                    // No else branch: BIC is optional, so a non-matching element is left for the
                    // Kundendaten test.
                    if ( foundElem && XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[2], ns, localName ) )  {
                        xbContext.decodeSchemaLocationAttrs ( reader );
                        string bIC__val = (string)reader.ReadString();
                        bIC_patval.validate ( bIC__val );
                        bIC = bIC__val;
                        _set_bIC = true;
                        foundElem = XMLStreamHelper.moveToContentElement ( reader );
                        if ( foundElem )  {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    // Kundendaten is also optional, and nothing follows it in the sequence.
                    if ( foundElem && XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[3], ns, localName ) )  {
                        xbContext.decodeSchemaLocationAttrs ( reader );
                        string kundendaten__val = (string)reader.ReadString();
                        kundendaten_patval.validate ( kundendaten__val );
                        kundendaten = kundendaten__val;
                        // For example, 13 characters throw XBLengthVioException(13) before
                        // _set_kundendaten is set.
                        if ( kundendaten.Length > 12 )
                            throw new XBLengthVioException ( kundendaten.Length );
                        _set_kundendaten = true;
                        foundElem = XMLStreamHelper.moveToContentElement ( reader );
                    }
                    // When the caller requires all content to be consumed, any element still left
                    // after the last optional child is an error.
                    if ( decodeAllContent && foundElem )  {
                        throw new XBUnexpectedElementException ( reader.NamespaceURI, reader.LocalName );
                    }
                }
                else  {
                    // Reached when there are no child elements at all; the count 0 reports that
                    // nothing was found.
                    throw new XBOccurrencesException ( 0 );
                }
                // True means the reader rests on an element this type did not consume, which a
                // caller can process when decodeAllContent is false.
                return foundElem;
            }
            catch ( XmlException e ) {
                // Wraps low-level XML parser errors so callers only need to handle XBException
                // types.
                throw new XBException ( e.ToString (), e );
            }
        }

        /// <summary>Encode content to 'stream'.</summary>
        /// <param name="encoder">outgoing stream to be encoded</param>
        /// <param name="xbContext">processing context with standard properties</param>
        protected virtual void encodeContent ( XBXmlEncoder encoder, XBContext xbContext )  {
            // The choice element comes first in the schema sequence, so encoding stops here if it
            // is missing.
            if ( einschreiterTyp_1 == null )
                throw new XBException ( "field einschreiterTyp_1 not set" );
            einschreiterTyp_1.encode ( encoder, xbContext );
            encoder.encodeStartElement ( "Bezug", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX );
            // Length is checked before the pattern, so an over-long value reports a length
            // violation rather than a pattern error.
            if ( bezug.Length > 25 )
                throw new XBLengthVioException ( bezug.Length );
            string bezug__val = bezug;
            bezug_patval.validate ( bezug__val );
            encoder.encodeChars ( bezug__val );
            encoder.encodeEndElement ();
            // IBAN is always written; it has no presence flag, so the stored value is validated
            // unconditionally.
            encoder.encodeStartElement ( "IBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX );
            string iBAN__val = iBAN;
            iBAN_patval.validate ( iBAN__val );
            encoder.encodeChars ( iBAN__val );
            encoder.encodeEndElement ();
            // Optional elements are written only when their flag is set, keeping the output in
            // schema order.
            if ( _set_bIC )  {
                encoder.encodeStartElement ( "BIC", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX );
                string bIC__val = bIC;
                bIC_patval.validate ( bIC__val );
                encoder.encodeChars ( bIC__val );
                encoder.encodeEndElement ();
            }
            // Applies the same 12-character limit used in decoding, so a value set through the
            // setter cannot exceed it when encoded.
            if ( _set_kundendaten )  {
                encoder.encodeStartElement ( "Kundendaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX );
                if ( kundendaten.Length > 12 )
                    throw new XBLengthVioException ( kundendaten.Length );
                string kundendaten__val = kundendaten;
                kundendaten_patval.validate ( kundendaten__val );
                encoder.encodeChars ( kundendaten__val );
                encoder.encodeEndElement ();
            }
        }
        /// <summary>Decode from stream.</summary>
        /// <param name="reader">incoming stream to be decoded</param>
        /// <param name="xbContext">processing context with standard properties</param>
        /// <param name="isNilled">attribute used in decoding base types</param>
        /// <param name="hasDefault">attribute used in decoding base types</param>
        public virtual void decode ( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault )  {
            // Namespace declarations are processed before the attribute loop and before emptiness
            // is checked.
            decodeNamespaces( reader );
            // Must be checked while the reader is still on the start tag, before the attribute
            // loop moves it onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for ( bool readAttr = reader.MoveToFirstAttribute (); readAttr; readAttr = reader.MoveToNextAttribute () )  {
                String text  = reader.Value;
                String ns    = reader.NamespaceURI;
                String local = reader.LocalName;
                String prefix= reader.Prefix;
                // Skips xsi and xmlns attributes, which are schema or namespace markup rather than
                // data attributes of this type.
                if ( ns.CompareTo( "http://www.w3.org/2001/XMLSchema-instance" ) != 0  &&  ns.CompareTo( "http://www.w3.org/2000/xmlns/" ) != 0 )  {
                    decodeAttr ( local, ns, prefix, text, null, xbContext );
                }
            }
			// Passing null presence flags works because this type declares no required attributes
			// to check.
			validateAttrs ( null );
			// For a nilled element the body must be empty; no fields are decoded, so all of them
			// keep their prior values.
			if ( isNilled )  {
				XMLStreamHelper.assertEmptyElement (reader);
			}
			else {
				// Passes true so that any extra trailing child element is rejected rather than
				// left in the stream.
				decodeContent ( reader, xbContext, true );
			}
		}

		/// <summary>   Encode to 'stream'.</summary>
        /// <param name="encoder">outgoing stream to be encoded</param>
        /// <param name="xbContext">processing context with standard properties</param>
        /// <param name="elemDeclType">XML Qualified name indicate the element declared type</param>
        /// <param name="ignoreContent">whether or not to ignore field content - does nothing.</param>
        public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent ) {
            encodeNamespaces( encoder );
            // Writes xsi:type only when the declared element type differs from this type, so a
            // reader can recover the actual type.
            if ( elemDeclType != null && !XSD_TYPE.equals ( elemDeclType ) ) {
                encoder.encodeXsiType ( XSD_TYPE );
            }
            encodeAttrs ( encoder, xbContext );
            // When true, writes xsi:nil="true" and no child content, so field values and their
            // validation are skipped.
            if ( ignoreContent ) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );
            }
            else {
                encodeContent ( encoder, xbContext );
            }
        }
    }
}
