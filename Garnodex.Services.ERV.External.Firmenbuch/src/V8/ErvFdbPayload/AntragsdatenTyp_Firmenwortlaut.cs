/*
 * Holds the Firmenwortlaut content and converts it to and from XML. The content is a sequence of
 * up to three Zeile text elements, each at most 38 characters and checked against a shared
 * pattern. decode reads namespace declarations and attributes, then decodeContent fills the zeile
 * buffer and _length_zeile from the reader. encode writes an optional xsi:type, then either
 * xsi:nil or the lines through encodeContent. Getters return only the first _length_zeile entries,
 * and every accessor except isSetZeile throws while zeile is null.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload
{
    public class AntragsdatenTyp_Firmenwortlaut : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// encode compares the declared element type with this name to decide whether xsi:type must
        /// be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
        /// <summary>
        /// Expected child names by position; index 0 is Zeile, which decodeContent matches each
        /// child against.
        /// </summary>
        protected static object[] particleInfo;
        /// <summary>
        /// Shared by all instances; validate is called on every line both when decoding and when
        /// encoding.
        /// </summary>
        private static com.objsys.xbinder.runtime.XBPatternValidator zeile_patval;
        /// <summary>
        /// Set by decode so that decodeContent does not look for children inside an empty element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Backing buffer, which can be longer than the number of lines in use, because
        /// decodeContent allocates three slots up front.
        /// </summary>
        protected string[] zeile;
        /// <summary>
        /// Number of used slots in zeile; for example, after decoding two Zeile elements it is 2
        /// while zeile.Length is 3.
        /// </summary>
        protected int _length_zeile;
        static AntragsdatenTyp_Firmenwortlaut()
        {
            XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp_Firmenwortlaut");
            particleInfo = new object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Zeile") };
            zeile_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
            zeile_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖ×ØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõö÷øùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƀƁƂƃƄƅƆƇƈƉƊƋƌƍƎƏƐƑƒƓƔƕƖƗƘƙƚƛƜƝƞƟƠơƢƣƤƥƦƧƨƩƪƫƬƭƮƯưƱƲƳƴƵƶƷƸƹƺƻƼƽƾƿǀǁǂǃǄǅǆǇǈǉǊǋǌǍǎǏǐǑǒǓǔǕǖǗǘǙǚǛǜǝǞǟǠǡǢǣǤǥǦǧǨǩǪǫǬǭǮǯǰǱǲǳǴǵǶǷǸǹǺǻǼǽǾǿȀȁȂȃȄȅȆȇȈȉȊȋȌȍȎȏȐȑȒȓȔȕȖȗȘșȚțȜȝȞȟȠȡȢȣȤȥȦȧȨȩȪȫȬȭȮȯȰȱȲȳȴȵȶȷȸȹȺȻȼȽȾȿɀɁɂɃɄɅɆɇɈɉɊɋɌɍɎɏḀḁḂḃḄḅḆḇḈḉḊḋḌḍḎḏḐḑḒḓḔḕḖḗḘḙḚḛḜḝḞḟḠḡḢḣḤḥḦḧḨḩḪḫḬḭḮḯḰḱḲḳḴḵḶḷḸḹḺḻḼḽḾḿṀṁṂṃṄṅṆṇṈṉṊṋṌṍṎṏṐṑṒṓṔṕṖṗṘṙṚṛṜṝṞṟṠṡṢṣṤṥṦṧṨṩṪṫṬṭṮṯṰṱṲṳṴṵṶṷṸṹṺṻṼṽṾṿẀẁẂẃẄẅẆẇẈẉẊẋẌẍẎẏẐẑẒẓẔẕẖẗẘẙẚẛẜẝẞẟẠạẢảẤấẦầẨẩẪẫẬậẮắẰằẲẳẴẵẶặẸẹẺẻẼẽẾếỀềỂểỄễỆệỈỉỊịỌọỎỏỐốỒồỔổỖỗỘộỚớỜờỞởỠỡỢợỤụỦủỨứỪừỬửỮữỰựỲỳỴỵỶỷỸỹỺỻỼỽỾỿɐɑɒɓɔɕɖɗɘəɚɛɜɝɞɟɠɡɢɣɤɥɦɧɨɩɪɫɬɭɮɯɰɱɲɳɴɵɶɷɸɹɺɻɼɽɾɿʀʁʂʃʄʅʆʇʈʉʊʋʌʍʎʏʐʑʒʓʔʕʖʗʘʙʚʛʜʝʞʟʠʡʢʣʤʥʦʧʨʩʪʫʬʭʮʯ€!\\$&\"\\(\\),;\\[%'\\]\\{\\}\\*\\+\\-\\./:=\\?@|\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>]*");
        }
        /// <summary>
        /// Returns a new array cut to _length_zeile, so a caller that changes it does not alter
        /// this object.
        /// </summary>
        public string[] getZeile()
        {
            if (zeile == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            string[] o_getZeile = new string[_length_zeile];
            System.Array.Copy(zeile, 0, o_getZeile, 0, _length_zeile);
            return o_getZeile;
        }
        public string getZeile(int index)
        {
            if (zeile == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            // Compared with the used count rather than zeile.Length: with two decoded lines, index
            // 2 throws even though the buffer has a third slot.
            if (index >= _length_zeile)
            {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return zeile[index];
        }
        public int getZeileLength()
        {
            if (zeile == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            return _length_zeile;
        }
        /// <summary>
        /// Decoding an empty element never allocates zeile, so this stays false in that case.
        /// </summary>
        public bool isSetZeile()
        {
            return zeile != null;
        }
        /// <summary>
        /// Copies the given array, so later changes to the caller's array do not reach this object;
        /// the count becomes its full length.
        /// </summary>
        public void setZeile(string[] value)
        {
            zeile = new string[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }
        /// <summary>
        /// Only replaces an existing line and cannot grow the sequence, so size it first with
        /// setZeile(int) or setZeile(string[]).
        /// </summary>
        public void setZeile(int index, string value)
        {
            if (zeile == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            if (index >= _length_zeile)
            {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            zeile[index] = value;
        }
        /// <summary>
        /// Allocates length null slots and counts them all as used; each must be filled before
        /// encode, because encodeContent reads the Length of every used entry.
        /// </summary>
        public void setZeile(int length)
        {
            _length_zeile = length;
            zeile = new string[length];
        }
        /// <summary>
        /// Copies on the way in and on the way out, the same as getZeile() and setZeile(string[]).
        /// </summary>
        public string[] Zeile
        {
            get
            {
                if (zeile == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
                }
                string[] o_Zeile = new string[_length_zeile];
                System.Array.Copy(zeile, 0, o_Zeile, 0, _length_zeile);
                return o_Zeile;
            }
            set
            {
                zeile = value;
                zeile = new string[value.Length];
                value.CopyTo(zeile, 0);
                _length_zeile = value.Length;
            }
        }
        /// <summary>
        /// The type has no attributes, so these hooks do nothing, and decodeAttr reports every
        /// attribute as unhandled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }
        /// <summary>
        /// Returns whether the reader is left on an element that this method did not consume.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool foundElement;
                // An empty element has no children, so the reader is not moved forward.
                if (elementEmpty)
                {
                    foundElement = false;
                }
                else
                {
                    foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement)
                {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // Resets the count and allocates three slots, the most that the loop below
                    // will fill.
                    _length_zeile = 0;
                    zeile = new string[3];
                    if (foundElement)
                    {
                        while (true)
                        {
                            // Each pass consumes one matching child; a child with another name
                            // ends the loop with foundElement still true.
                            if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName) == true)
                            {
                                xbContext.decodeSchemaLocationAttrs(reader);
                                string value = reader.ReadString();
                                zeile_patval.validate(value);
                                zeile[_length_zeile] = value;
                                // The length limit is checked after the pattern, so a value that
                                // is too long and also off-pattern fails on the pattern first.
                                if (zeile[_length_zeile].Length > 38)
                                {
                                    throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[_length_zeile].Length);
                                }
                                _length_zeile++;
                                foundElement = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                                if (!foundElement)
                                {
                                    break;
                                }
                                // After three lines, reading stops even if more elements follow;
                                // foundElement stays true, so the next element reaches the check
                                // below.
                                if (_length_zeile >= 3)
                                {
                                    break;
                                }
                                localName = reader.LocalName;
                                nsURI = reader.NamespaceURI;
                                continue;
                            }
                            break;
                        }
                    }
                    // When the caller requires all content to be decoded, any element still under
                    // the reader, whether a fourth Zeile or a different name, raises
                    // XBUnexpectedElementException.
                    if (decodeAllContent & foundElement)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return foundElement;
            }
            catch (System.Xml.XmlException xe)
            {
                // Reader errors are wrapped in XBException with the original kept as the inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(xe.ToString(), xe);
            }
        }
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // More than three lines is rejected before anything is written; for example,
            // setZeile(4) fails here.
            if ((zeile != null) && (_length_zeile > 3))
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(zeile == null ? 0 : _length_zeile);
            }
            if (zeile != null)
            {
                for (int i = 0; i < _length_zeile; i++)
                {
                    encoder.encodeStartElement("Zeile", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
                    // Each line gets the same length and pattern checks as in decodeContent, but
                    // only after its start tag has been written to the encoder.
                    if (zeile[i].Length > 38)
                    {
                        throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[i].Length);
                    }
                    string value = zeile[i];
                    zeile_patval.validate(value);
                    encoder.encodeChars(value);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Order matters: namespaces, then the empty-element flag, then attributes, and finally
        /// content unless the element is nilled.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs)
            {
                string anyAttrValue = reader.Value;
                string anyAttrNsURI = reader.NamespaceURI;
                string anyAttrLocalName = reader.LocalName;
                string anyAttrPrefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped; all
                // others are passed to decodeAttr.
                if ((anyAttrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (anyAttrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(anyAttrLocalName, anyAttrNsURI, anyAttrPrefix, anyAttrValue, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty, and zeile keeps whatever value it had before.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// Writes namespaces, an optional xsi:type and attributes, then either the nil marker or
        /// the Zeile lines.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from this
            // type.
            if ((elemDeclType != null) && !(XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, xsi:nil="true" is written and no Zeile elements follow.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
            return;
        }
        /// <summary>
        /// Leaves zeile null, so isSetZeile returns false and the other accessors throw until a
        /// setter or decode fills it.
        /// </summary>
        public AntragsdatenTyp_Firmenwortlaut()
        {
        }
    }
}
