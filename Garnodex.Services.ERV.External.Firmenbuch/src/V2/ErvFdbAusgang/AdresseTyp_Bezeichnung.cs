namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
    using System;
    using com.objsys.xbinder.runtime;


    /// <summary>
    /// A list of one to three Zeile lines, each 1 to 38 characters long. The count and the lengths
    /// are checked on both decode and encode.
    /// </summary>
    public class AdresseTyp_Bezeichnung: global::com.objsys.xbinder.runtime.XBComplexType {
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "AdresseTyp_Bezeichnung");
        protected static object[] particleInfo = new object[] {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Zeile")};
        
        protected bool elementEmpty;

        /// <summary>
        /// Returns a copy trimmed to the used length. After decode the backing array always holds 3
        /// slots, so for 2 lines only those 2 are copied.
        /// </summary>
        public string[] getZeile() {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            string[] _copy = new string[_length_zeile];
            System.Array.Copy((System.Array)zeile, (System.Array)_copy, _length_zeile);
            return _copy;
        }

		/// <param name="index">The index in the array at which to get the value.
		/// </param>
        public string getZeile(int index) {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            // Only the upper bound is checked. A negative index reaches the array access directly.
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
		/// 
		/// In minOccurs=0 situations it may be useful to check whether the
		/// array was actually added to. This method provides that service
		/// to the user.
		/// </summary>
        public bool isSetZeile() {
            // False until a setter or decode has allocated the array. Any set array, even one of
            // length zero, counts as set.
            return zeile != null;
        }


		/// <param name="value">The array to set.
		/// </param>
        public void setZeile(string[] value) {
            // Copies the input array so later changes by the caller do not affect this object. A
            // null value throws at the Length access.
            zeile = new string[value.Length];
            value.CopyTo((System.Array)zeile, 0);
            _length_zeile = value.Length;
        }


		/// <param name="index">The index in the array at which to get the value.
		/// </param>
		/// <param name="value">The value to set.
		/// </param>
        public void setZeile(int index, string value) {
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            if (index >= _length_zeile) {
                throw new com.objsys.xbinder.runtime.XBArrayException(index);
            }
            zeile[index] = value;
        }


		/// <param name="length">The new length to set.
		/// </param>
        public void setZeile(int length) {
            // Allocates empty slots; each slot must be filled before encoding, or the Length check
            // on a null line throws.
            _length_zeile = length;
            zeile = new string[length];
        }

        public string[] Zeile {
            get { 
            if (zeile == null) {
                throw new com.objsys.xbinder.runtime.XBException("field zeile not set");
            }
            string[] _copy = new string[_length_zeile];
            System.Array.Copy((System.Array)zeile, (System.Array)_copy, _length_zeile);
            return _copy;
            }
            set {
                // This assignment is overwritten by the copy on the next line, so the caller's
                // array is never kept.
                zeile = value;
            zeile = new string[value.Length];
            value.CopyTo((System.Array)zeile, 0);
            _length_zeile = value.Length;
        }
        }
        
        protected string[] zeile;
        
        protected int _length_zeile;
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {}

        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            string _ln = null;
            string _ns = null;
            try {
                bool _more;
                if (elementEmpty != true) {
                    _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                } else {
                    _more = false;
                }
                if (_more) {
                    _ln = reader.LocalName;
                    _ns = reader.NamespaceURI;
                    _length_zeile = 0;
                    // Fixed capacity of 3 matches the maximum occurrence count. The loop stops at
                    // 3 lines, so a fourth Zeile is left in the reader and is rejected as
                    // unexpected when all content must be decoded.
                    this.zeile = new string[3];
                    if (_more) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _ns, _ln)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string _itemValue1 = reader.ReadString();
                            this.zeile[_length_zeile] = _itemValue1;
                            // Length check for one line: 1 to 38 characters. An empty Zeile fails
                            // here.
                            if (this.zeile[_length_zeile].Length < 1 || this.zeile[_length_zeile].Length > 38) {
                                throw new com.objsys.xbinder.runtime.XBLengthVioException(this.zeile[_length_zeile].Length);
                            }
                            _length_zeile++;
                            _more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Example: after the third line _length_zeile is 3, so the loop breaks
                            // even if more elements follow. Those elements are then handled by the
                            // checks below.
                            if (_more && _length_zeile < 3) {
                                _ln = reader.LocalName;
                                _ns = reader.NamespaceURI;
                            } else {
                                break;
                            }
                        }
                    }
                    // The element had content but produced no lines, so the minimum of one is
                    // violated.
                    if (_length_zeile < 1 && !_more) {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(_length_zeile, "zeile");
                    }
                    // The first child was not a Zeile element.
                    if (_length_zeile == 0 & _more) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_ns, _ln);
                    }
                    if (decodeAllContent && _more) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return _more;
            } catch(System.Xml.XmlException e) {
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // The occurrence limits of 1 to 3 are enforced before any line is written. A null
            // array reports 0 occurrences.
            if (zeile == null || _length_zeile < 1 || _length_zeile > 3) {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(zeile == null ? 0 : _length_zeile);
            }
            if (zeile != null) {
                for (int _i = 0; _i < _length_zeile; _i++) {
                    encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                    if (zeile[_i].Length < 1 || zeile[_i].Length > 38) {
                        throw new com.objsys.xbinder.runtime.XBLengthVioException(this.zeile[_i].Length);
                    }
                    string _itemValue1 = zeile[_i];
                    encoder.encodeChars(_itemValue1);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Decodes an XML document.
        /// The instance XML is decoded from an XML reader in to
        /// this XBinder content object representation.
        /// 
        /// </summary>
        /// <param name="reader">Reader from which to pull the XML.
        /// </param>
        /// <param name="xbContext">Encapsulates information passed down the call stack,
        /// including XML Schema location hints.
        /// </param>
        /// <param name="isNilled">Indicates that the element was xsi:nilled
        /// per XML Schema rules.
        /// </param><param name="hasDefault">Not used in this version.
        /// </param>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool read = reader.MoveToFirstAttribute(); read; read = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string itemNamespaceURI = reader.NamespaceURI;
                string itemLocalName = reader.LocalName;
                string itemPrefix = reader.Prefix;
                if (itemNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && itemNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(itemLocalName, itemNamespaceURI, itemPrefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Encodes an XML document.
        /// This content object instance is encoded as an XML element
        /// using the given XML encoder.
        /// 
        /// </summary>
        /// <param name="encoder">The encoder to which the XML is sent.
        /// </param>
        /// <param name="xbContext">Encapsulates information passed down the
        /// call stack, including XML Schema location hints.
        /// The element tag name is taken from here.
        /// </param>
        /// <param name="elemDeclType">The XSD type of the element in the parent, if any.
        /// </param>
        /// <param name="ignoreContent">If true, encode as a null element or an empty element.
        /// </param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
