/*
 * Maps an XML complex type holding one to three Zeile text lines, each 1 to 80 characters long, to
 * a string array paired with a fill count. decode consumes attributes and then hands the reader to
 * decodeContent, which collects the lines and checks their number and length. encode emits
 * namespaces, an optional xsi:type, and then either xsi:nil or the lines written by encodeContent.
 * The array getters and setters copy, so outside code never holds the stored array. The count in
 * _length_zeile, not zeile.Length, decides which entries are read, written or indexed.
 */
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
    /// <summary>
    /// Only the first _length_zeile entries of zeile are treated as address lines.
    /// </summary>
    public class AdresseTyp_Strasse : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// decode sets this from the start tag. When it is true, decodeContent reads nothing and
        /// fails with an occurrences error.
        /// </summary>
        protected bool elementEmpty;

        // --- Element Zeile of type: xs:string
        protected string[] zeile;
        /// <summary>
        /// Count of filled slots. Decoding always allocates three slots, so one decoded line leaves
        /// this at 1 while zeile.Length is 3.
        /// </summary>
        protected int _length_zeile;
        // Comments from schema:
        // <p>Textzeile der Adresse</p>

        public string[] getZeile() {
            // A null array means the lines were never set. This differs from an empty array that
            // was set.
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            // The returned copy has exactly the counted length, without any trailing empty slots.
            string[] zeileCopy = new string[_length_zeile];
            System.Array.Copy(zeile, 0, zeileCopy, 0, _length_zeile);
            return zeileCopy;
        }

        public string getZeile(int index) {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            // Only indices from 0 to _length_zeile - 1 pass. A negative value fails in the array
            // access itself.
            if (index >= _length_zeile) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            return zeile[index];
        }

        public int getZeileLength() {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            return _length_zeile;
        }

        /// <summary>
        /// Unlike the other getters, this one does not throw when nothing is set.
        /// </summary>
        public bool isSetZeile() {
            return zeile != null;
        }

        /// <summary>
        /// value must not be null. The new count is its length, and the limits of one to three
        /// lines and 80 characters are checked only when encoding.
        /// </summary>
        public void setZeile(string[] value) {
            zeile = new string[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }

        /// <summary>
        /// Overwrites an existing slot and never enlarges the array.
        /// </summary>
        public void setZeile(int index, string value) {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            if (index >= _length_zeile) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            zeile[index] = value;
        }

        /// <summary>
        /// Creates length null slots. Each must be assigned before encode, because encodeContent
        /// takes the Length of every counted entry.
        /// </summary>
        public void setZeile(int length) {
            _length_zeile = length;
            zeile = new string[length];
        }

        public string[] Zeile {
            get {
                if (zeile == null) {
                    throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
                }
                string[] zeileCopy = new string[_length_zeile];
                System.Array.Copy(zeile, 0, zeileCopy, 0, _length_zeile);
                return zeileCopy;
            }
            // The stored array ends up as a fresh copy of value, and the count is taken from
            // value.Length.
            set {
                zeile = value;
                zeile = new string[value.Length];
                value.CopyTo(zeile, 0);
                _length_zeile = value.Length;
            }
        }

        /// <summary>
        /// encode compares this name with the declared type to decide whether xsi:type is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp_Strasse");
        /// <summary>
        /// Name each child must have to be taken as a Zeile in decodeContent.
        /// </summary>
        protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile")};

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// No attributes belong to this type. Any attribute passed in returns false and is
        /// otherwise ignored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            bool moreData;
            try {
                // A self-closing element leaves nothing to read.
                if (elementEmpty) {
                    moreData = false;
                } else {
                    moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreData == true) {
                    String localName_ = null;
                    String namespace_ = null;
                    localName_ = reader.LocalName;
                    namespace_ = reader.NamespaceURI;
                    _length_zeile = 0;
                    // Three slots match the loop's limit of three iterations, so the write index
                    // stays within 0 to 2.
                    zeile = new string[3];
                    if (moreData == true) {
                        // Collects Zeile siblings in order until another element name appears, the
                        // content ends, or three have been read.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespace_, localName_)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String stringValue;
                            stringValue = reader.ReadString();
                            zeile[_length_zeile] = stringValue;
                            // Each line needs 1 to 80 characters. An 81-character line or an empty
                            // element fails here.
                            if (zeile[_length_zeile].Length < 1 || zeile[_length_zeile].Length > 80) {
                                throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[_length_zeile].Length);
                            }
                            _length_zeile++;
                            moreData = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Stops after the third line. A following fourth Zeile is then caught
                            // by the decodeAllContent check.
                            if (moreData != true || _length_zeile >= 3) {
                                break;
                            }
                            localName_ = reader.LocalName;
                            namespace_ = reader.NamespaceURI;
                        }
                    }
                    // No line was found before the content ended.
                    if (_length_zeile < 1 && moreData == false) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_zeile, "zeile");
                    }
                    // The first child is not a Zeile, so nothing was read. The error reports that
                    // child's name.
                    if (_length_zeile == 0 & moreData == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespace_, localName_);
                    }
                    // With decodeAllContent, any leftover element is rejected. Without it, true
                    // tells the caller that more siblings follow.
                    if (decodeAllContent == true && moreData == true) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    // The element has no child elements at all.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreData;
            } catch (System.Xml.XmlException xmlException) {
                // Parser errors from the reader are rethrown as XBException, wrapping the
                // original.
                throw new com.objsys.xbinder.runtime.XBException(xmlException.ToString(), xmlException);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // Requires one to three lines. An unset array is reported as count 0.
            if (zeile == null || _length_zeile < 1 || _length_zeile > 3) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(zeile == null ? 0 : _length_zeile);
            }
            for (int i=0; i < _length_zeile; i++) {
                encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // Each line is length-checked after its start tag has been passed to the encoder.
                if (zeile[i].Length < 1 || zeile[i].Length > 80) {
                    throw new com.objsys.xbinder.runtime.XBLengthVioException(zeile[i].Length);
                }
                string stringValue;
                stringValue = zeile[i];
                encoder.encodeChars(stringValue);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Attributes are processed on the start tag before decodeContent moves into the children.
        /// A nilled element must be empty and skips content decoding.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Read while the reader is still on the element node, before the attribute loop moves
            // it.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr == true; haveAttr = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String namespace_ = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Leaves out xsi attributes and namespace declarations.
                if (namespace_.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespace_.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, namespace_, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// ignoreContent writes only xsi:nil="true". Otherwise the counted lines are written
        /// through encodeContent.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // The type is announced with xsi:type only when a declared type is passed and differs
            // from this one.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            } else {
                encodeContent(encoder, xbContext);
            }
        }

    }
}
