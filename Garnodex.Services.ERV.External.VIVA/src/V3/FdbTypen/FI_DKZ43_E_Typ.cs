/*
 * Converts between an XML element with one to thirteen TEXT children and a string array. decode
 * handles the element's attributes and then calls decodeContent, which fills tEXT with values
 * passed through FBString60.decode. encode adds any xsi:type or xsi:nil marker and then calls
 * encodeContent, which writes each stored string back as a TEXT element. Every accessor and both
 * directions share the array and its counter _length_tEXT, and only the first _length_tEXT slots
 * hold data.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FI_DKZ43_E_Typ : XBComplexType
    {
        /// <summary>
        /// encode checks this qualified type name against the declared element type and writes
        /// xsi:type only when they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ43_E_Typ");
        /// <summary>
        /// Captured by decode so that decodeContent can treat a self-closing element as having no
        /// children without moving the reader.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Decoding always allocates 13 slots here, so the real item count lives in _length_tEXT
        /// rather than in Length.
        /// </summary>
        protected string[] tEXT;
        protected int _length_tEXT;

        /// <summary>
        /// Copies out only the used slots. For example, two decoded TEXT values yield a 2-element
        /// array taken from the 13-slot backing store.
        /// </summary>
        public string[] getTEXT() {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            string[] result = new string[_length_tEXT];
            System.Array.Copy(tEXT, result, _length_tEXT);
            return result;
        }
        /// <summary>
        /// An index at or past _length_tEXT throws XBArrayException, even if the backing array is
        /// larger.
        /// </summary>
        public string getTEXT(int index) {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            if (index >= _length_tEXT)
                throw new XBArrayException(index);
            return tEXT[index];
        }
        public int getTEXTLength() {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            return _length_tEXT;
        }
        /// <summary>
        /// Reports only whether the array exists. An empty or freshly allocated array also counts
        /// as set.
        /// </summary>
        public bool isSetTEXT() {
            return (tEXT != null);
        }
        public void setTEXT(string[] value) {
            tEXT = new string[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
        public void setTEXT(int index, string value) {
            if (tEXT == null)
                throw new XBException("field tEXT not set");
            if (index >= _length_tEXT)
                throw new XBArrayException(index);
            tEXT[index] = value;
        }
        /// <summary>
        /// Creates length empty slots for later setTEXT(index, value) calls. A length of 0 or above
        /// 13 is rejected at encode time.
        /// </summary>
        public void setTEXT(int length) {
            _length_tEXT = length;
            tEXT = new string[length];
        }

        public string[] TEXT {
            get { return getTEXT(); }
            set { setTEXT(value); }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// No attributes are declared for this type, so any non-schema attribute passed here is
        /// ignored by returning false.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix,
                                          string text, bool[] _attrPresenceFlags,
                                          XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// The return value tells whether the reader stopped on another element after the TEXT run.
        /// With decodeAllContent set, that case throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool _result;

                // An empty element is not read at all and leads to XBOccurrencesException(0)
                // below.
                if (elementEmpty) {
                    _result = false;
                } else {
                    _result = XMLStreamHelper.moveToContentElement(reader);
                }
                if (_result) {
                    string _name = null;
                    string _ns = null;

                    _name = reader.LocalName;
                    _ns = reader.NamespaceURI;
                    _length_tEXT = 0;
                    // Each decode replaces the array with a new 13-slot one, so values set earlier
                    // are lost.
                    tEXT = new string[13];
                    if (_result) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _ns, _name)) {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string _tmp = reader.ReadString();
                            tEXT[_length_tEXT] = FBString60.decode(_tmp, xbContext);

                            _length_tEXT++;
                            _result = XMLStreamHelper.moveToContentElement(reader);
                            // Reading stops after 13 items. Any fourteenth TEXT element stays
                            // unread and is then rejected as unexpected content.
                            if (!_result || (_length_tEXT >= 13))
                                break;
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if ((_length_tEXT < 1) && !_result) {
                        throw new XBOccurrencesException(_length_tEXT, "tEXT");
                    }
                    // The first child was not a TEXT element, so that element's name is reported
                    // as unexpected.
                    if (_length_tEXT == 0 && _result) {
                        throw new XBUnexpectedElementException(_ns, _name);
                    }
                    if (decodeAllContent && _result) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                } else {
                    throw new XBOccurrencesException(0);
                }
                return _result;
            } catch (XmlException ex) {
                // Reader parsing failures are wrapped in XBException, with the original kept as
                // the inner exception.
                throw new XBException(ex.ToString(), ex);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Checks the range of 1 to 13 occurrences before writing anything, so an invalid count
            // produces no partial output.
            if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13)
                throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
            if (tEXT != null) {
                for (int i = 0;
                     i < _length_tEXT;
                     i++) {
                    encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    {
                        string _tmp = FBString60.encode(tEXT[i], xbContext);
                        encoder.encodeChars(_tmp);
                    }

                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Taken while the reader still sits on the element node, before the attribute loop
            // moves it away.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool more_atts = reader.MoveToFirstAttribute();
            while (more_atts) {
                string _attr_value = reader.Value;
                string _attr_namespace = reader.NamespaceURI;
                string _attr_name = reader.LocalName;
                string _attr_prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped. All
                // other attributes go to decodeAttr.
                if (_attr_namespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && _attr_namespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(_attr_name, _attr_namespace, _attr_prefix, _attr_value, null, xbContext);
                more_atts = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty, so the TEXT children are neither required nor
            // decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                   XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is emitted only when a declared type is supplied and it differs from
            // XSD_TYPE.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" in place of the TEXT children and skips their
            // count check.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Holds the expected TEXT element name that decodeContent compares against each child.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
            };
    }
}
